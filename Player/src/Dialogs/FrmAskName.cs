using System;
using System.Windows.Forms;
using Player.Logging;

namespace Player.Dialogs
{
    /// <summary>
    /// Small modal dialog that asks for a name.
    /// </summary>
    public partial class FrmAskName : Form
    {
        public FrmAskName()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the dialog and returns the name typed, trimmed, or null when the user cancels.
        /// An empty name is not accepted by OK.
        /// </summary>
        public static string AskName(string title, string prompt, string name)
        {
            using (FrmAskName frm = new FrmAskName())
            {
                frm.Text = title;
                frm.lblPrompt.Text = prompt;
                frm.txtName.Text = name;
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    Logger.LogDebug(frm, "Ask name - cancelled");
                    return null;
                }
                return frm.txtName.Text.Trim();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim().Length == 0)
            {
                txtName.Focus();
                MessageBox.Show("Please supply a name", "Validation Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}

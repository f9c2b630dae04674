using System;
using System.Windows.Forms;
using PlayerBus;
using Player.Logging;

namespace Player.Dialogs
{
    /// <summary>
    /// Links the program to a web account: asks for the user name and password, has the online
    /// service check them for this machine and stores the link.
    /// </summary>
    public partial class FrmLogin : Form
    {
        public FrmLogin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the login dialog. On a successful login the link is stored and the user name and
        /// the plain password (as the licence id) are returned. Cancel or closing the dialog
        /// returns false with both values empty.
        /// </summary>
        public static bool IsUserLinked(out string userName, out string licenseId)
        {
            userName = string.Empty;
            licenseId = string.Empty;

            using (FrmLogin frm = new FrmLogin())
            {
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    Logger.LogDebug(frm, "Login - cancelled");
                    return false;
                }

                userName = frm.txtUserName.Text;
                licenseId = frm.txtPassword.Text;
                return true;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Logger.LogDebug(this, "Login - OK clicked");
            bool success;
            string errorMessage;

            Cursor = Cursors.WaitCursor;
            try
            {
                Logger.LogInfo(this, "Validating login for user: " + txtUserName.Text);
                ServiceFcd.ValidateMachineLicense(txtUserName.Text, txtPassword.Text, out success, out errorMessage);
            }
            finally
            {
                Cursor = Cursors.Default;
            }

            // A refusal leaves the dialog open so the user can try again.
            if (!success)
            {
                Logger.LogInfo(this, "Login refused: " + errorMessage);
                MessageBox.Show(errorMessage, "Login failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            FilterDataFcd.LinkUser(txtUserName.Text, txtPassword.Text);
            Logger.LogDebug(this, "Login - user linked DONE");
            DialogResult = DialogResult.OK;
        }
    }
}

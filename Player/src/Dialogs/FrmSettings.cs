/*
 * Edits the general player settings: preview seconds, hiding language descriptions, and backing up
 * filters. Load copies the stored settings into the controls, and Save validates the seconds box
 * and writes all three values back. A dirty flag, set by edits to the seconds box and cleared by a
 * save, makes closing ask for confirmation.
 */
using System;
using System.Windows.Forms;
using PlayerBus;

namespace Player.Dialogs
{
    public partial class FrmSettings : Form
    {
        bool dirty = false;

        public FrmSettings()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmSettings_Load(object sender, EventArgs e)
        {
            // If no stored settings come back, the designer defaults stay: 5 seconds and Yes for
            // both choices.
            ApplicationSetting appSettings = FilterDataFcd.ReadSetting();
            if (appSettings != null)
            {
                if (appSettings.HideLanguageDescriptions)
                    rbYes.Checked = true;
                else
                    rbNo.Checked = true;

                // A null AutoBackup counts as No.
                if (appSettings.AutoBackup.HasValue && appSettings.AutoBackup.Value)
                    rbUploadFilters.Checked = true;
                else
                    rbNoFilterUpload.Checked = true;

                txtSecondsBeforeAfter.Text = appSettings.DefaultSeconds.ToString();
            }
            // Setting the text above raises TextChanged, which marks the form dirty, so it is
            // cleared here to stop an unchanged form from prompting on close.
            dirty = false;
        }

        private void LoadCombo(ComboBox cbo, int maxIndex)
        {
            for (int i = 0; i <= maxIndex; i++)
            {
                cbo.Items.Add(i);
            }
        }
        
        private void txtSecondsBeforeAfter_TextChanged(object sender, EventArgs e)
        {
            dirty = true;
        }

        private void cbo6_SelectedIndexChanged(object sender, EventArgs e)
        {
            dirty = true;
        }
        private void FrmSettings_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (dirty)
            {
                if (MessageBox.Show("You have unsaved changes on this screen."
                                    + "\r\n\r\nReally close?", "Cancel changes", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                }
                else
                {
                    // Answering No keeps the form open with the edits intact.
                    e.Cancel = true;
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!ValidateValues())
                return;

            // The seconds text is passed untrimmed, as typed. Only its trimmed form has been
            // checked to parse as an integer.
            FilterDataFcd.SaveSettings(txtSecondsBeforeAfter.Text, rbYes.Checked, rbUploadFilters.Checked);

            // Cleared only after a successful save, so closing no longer asks.
            dirty = false;
        }

        private bool ValidateValues()
        {
            // Blank input gets its own message, and anything else must parse as a whole number: "
            // 7 " passes, while "7.5" and "abc" fail.
            if (txtSecondsBeforeAfter.Text.Trim().Length == 0)
            {
                txtSecondsBeforeAfter.Focus();
                MessageBox.Show("Please supply a default number of seconds", "Validation Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else if (!validText(txtSecondsBeforeAfter.Text))
            {
                txtSecondsBeforeAfter.Focus();
                MessageBox.Show("Please supply a valid default number of seconds", "Validation Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        private bool validText(string text)
        {
            int result;
            return int.TryParse(text.Trim(), out result);
        }

    }
}

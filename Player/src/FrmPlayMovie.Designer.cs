namespace Player
{
    partial class FrmPlayMovie
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlChoice = new System.Windows.Forms.Panel();
            this.lblFilter = new System.Windows.Forms.Label();
            this.cboFilters = new System.Windows.Forms.ComboBox();
            this.lblProfile = new System.Windows.Forms.Label();
            this.cboProfiles = new System.Windows.Forms.ComboBox();
            this.ctlPlayer = new Player.Controls.CtlPlayer();
            this.pnlChoice.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlChoice
            // 
            this.pnlChoice.Controls.Add(this.lblFilter);
            this.pnlChoice.Controls.Add(this.cboFilters);
            this.pnlChoice.Controls.Add(this.lblProfile);
            this.pnlChoice.Controls.Add(this.cboProfiles);
            this.pnlChoice.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlChoice.Location = new System.Drawing.Point(0, 0);
            this.pnlChoice.Name = "pnlChoice";
            this.pnlChoice.Size = new System.Drawing.Size(907, 33);
            this.pnlChoice.TabIndex = 0;
            // 
            // lblFilter
            // 
            this.lblFilter.AutoSize = true;
            this.lblFilter.Location = new System.Drawing.Point(6, 10);
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.Size = new System.Drawing.Size(29, 13);
            this.lblFilter.TabIndex = 0;
            this.lblFilter.Text = "Filter";
            // 
            // cboFilters
            // 
            this.cboFilters.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFilters.FormattingEnabled = true;
            this.cboFilters.Location = new System.Drawing.Point(41, 7);
            this.cboFilters.Name = "cboFilters";
            this.cboFilters.Size = new System.Drawing.Size(250, 21);
            this.cboFilters.Sorted = true;
            this.cboFilters.TabIndex = 1;
            this.cboFilters.SelectedIndexChanged += new System.EventHandler(this.cboFilters_SelectedIndexChanged);
            // 
            // lblProfile
            // 
            this.lblProfile.AutoSize = true;
            this.lblProfile.Location = new System.Drawing.Point(305, 10);
            this.lblProfile.Name = "lblProfile";
            this.lblProfile.Size = new System.Drawing.Size(36, 13);
            this.lblProfile.TabIndex = 2;
            this.lblProfile.Text = "Profile";
            // 
            // cboProfiles
            // 
            this.cboProfiles.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProfiles.FormattingEnabled = true;
            this.cboProfiles.Location = new System.Drawing.Point(347, 7);
            this.cboProfiles.Name = "cboProfiles";
            this.cboProfiles.Size = new System.Drawing.Size(177, 21);
            this.cboProfiles.Sorted = true;
            this.cboProfiles.TabIndex = 3;
            this.cboProfiles.SelectedIndexChanged += new System.EventHandler(this.cboProfiles_SelectedIndexChanged);
            // 
            // ctlPlayer
            // 
            this.ctlPlayer.ActivePlayer = true;
            this.ctlPlayer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlPlayer.Location = new System.Drawing.Point(0, 33);
            this.ctlPlayer.Name = "ctlPlayer";
            this.ctlPlayer.ShowMessageOnFirstPlay = true;
            this.ctlPlayer.Size = new System.Drawing.Size(907, 588);
            this.ctlPlayer.TabIndex = 1;
            // 
            // FrmPlayMovie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(907, 621);
            this.Controls.Add(this.ctlPlayer);
            this.Controls.Add(this.pnlChoice);
            this.Name = "FrmPlayMovie";
            this.Text = "Play Movie";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmPlayMovie_FormClosing);
            this.Load += new System.EventHandler(this.FrmPlayMovie_Load);
            this.pnlChoice.ResumeLayout(false);
            this.pnlChoice.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlChoice;
        private System.Windows.Forms.Label lblFilter;
        private System.Windows.Forms.ComboBox cboFilters;
        private System.Windows.Forms.Label lblProfile;
        private System.Windows.Forms.ComboBox cboProfiles;
        private Player.Controls.CtlPlayer ctlPlayer;
    }
}

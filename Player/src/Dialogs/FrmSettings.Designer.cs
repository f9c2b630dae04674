namespace Player.Dialogs
{
    partial class FrmSettings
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSettings));
            this.txtSecondsBeforeAfter = new System.Windows.Forms.TextBox();
            this.lblSecondsBeforeAfter = new System.Windows.Forms.Label();
            this.lblAgeRange = new System.Windows.Forms.Label();
            this.lblHeading = new System.Windows.Forms.Label();
            this.lblDefaultIntensity = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblHideLanguage = new System.Windows.Forms.Label();
            this.gbHideLanguage = new System.Windows.Forms.GroupBox();
            this.rbNo = new System.Windows.Forms.RadioButton();
            this.rbYes = new System.Windows.Forms.RadioButton();
            this.gbFilterUpload = new System.Windows.Forms.GroupBox();
            this.rbNoFilterUpload = new System.Windows.Forms.RadioButton();
            this.rbUploadFilters = new System.Windows.Forms.RadioButton();
            this.lblFilterUpload = new System.Windows.Forms.Label();
            this.gbHideLanguage.SuspendLayout();
            this.gbFilterUpload.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtSecondsBeforeAfter
            // 
            this.txtSecondsBeforeAfter.Location = new System.Drawing.Point(16, 50);
            this.txtSecondsBeforeAfter.Name = "txtSecondsBeforeAfter";
            this.txtSecondsBeforeAfter.Size = new System.Drawing.Size(41, 20);
            this.txtSecondsBeforeAfter.TabIndex = 1;
            this.txtSecondsBeforeAfter.Text = "5";
            this.txtSecondsBeforeAfter.TextChanged += new System.EventHandler(this.txtSecondsBeforeAfter_TextChanged);
            // 
            // lblSecondsBeforeAfter
            // 
            this.lblSecondsBeforeAfter.AutoSize = true;
            this.lblSecondsBeforeAfter.Location = new System.Drawing.Point(63, 53);
            this.lblSecondsBeforeAfter.Name = "lblSecondsBeforeAfter";
            this.lblSecondsBeforeAfter.Size = new System.Drawing.Size(346, 13);
            this.lblSecondsBeforeAfter.TabIndex = 2;
            this.lblSecondsBeforeAfter.Text = "The number of seconds played before and after a filtered scene preview";
            // 
            // lblAgeRange
            // 
            this.lblAgeRange.AutoSize = true;
            this.lblAgeRange.Location = new System.Drawing.Point(-4, 88);
            this.lblAgeRange.Name = "lblAgeRange";
            this.lblAgeRange.Size = new System.Drawing.Size(61, 13);
            this.lblAgeRange.TabIndex = 3;
            this.lblAgeRange.Text = "Age Range";
            this.lblAgeRange.Visible = false;
            // 
            // lblHeading
            // 
            this.lblHeading.AutoSize = true;
            this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeading.Location = new System.Drawing.Point(12, 9);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(145, 24);
            this.lblHeading.TabIndex = 0;
            this.lblHeading.Text = "General settings";
            // 
            // lblDefaultIntensity
            // 
            this.lblDefaultIntensity.AutoSize = true;
            this.lblDefaultIntensity.Location = new System.Drawing.Point(122, 88);
            this.lblDefaultIntensity.Name = "lblDefaultIntensity";
            this.lblDefaultIntensity.Size = new System.Drawing.Size(83, 13);
            this.lblDefaultIntensity.TabIndex = 23;
            this.lblDefaultIntensity.Text = "Default Intensity";
            this.lblDefaultIntensity.Visible = false;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(246, 211);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 29;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(327, 211);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 30;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblHideLanguage
            // 
            this.lblHideLanguage.AutoSize = true;
            this.lblHideLanguage.Location = new System.Drawing.Point(17, 88);
            this.lblHideLanguage.Name = "lblHideLanguage";
            this.lblHideLanguage.Size = new System.Drawing.Size(301, 13);
            this.lblHideLanguage.TabIndex = 31;
            this.lblHideLanguage.Text = "Do you want language descriptions hidden by asterisks (*****)?";
            // 
            // gbHideLanguage
            // 
            this.gbHideLanguage.Controls.Add(this.rbNo);
            this.gbHideLanguage.Controls.Add(this.rbYes);
            this.gbHideLanguage.Location = new System.Drawing.Point(326, 69);
            this.gbHideLanguage.Name = "gbHideLanguage";
            this.gbHideLanguage.Size = new System.Drawing.Size(76, 65);
            this.gbHideLanguage.TabIndex = 32;
            this.gbHideLanguage.TabStop = false;
            // 
            // rbNo
            // 
            this.rbNo.AutoSize = true;
            this.rbNo.Location = new System.Drawing.Point(15, 40);
            this.rbNo.Name = "rbNo";
            this.rbNo.Size = new System.Drawing.Size(39, 17);
            this.rbNo.TabIndex = 1;
            this.rbNo.TabStop = true;
            this.rbNo.Text = "No";
            this.rbNo.UseVisualStyleBackColor = true;
            // 
            // rbYes
            // 
            this.rbYes.AutoSize = true;
            this.rbYes.Checked = true;
            this.rbYes.Location = new System.Drawing.Point(15, 17);
            this.rbYes.Name = "rbYes";
            this.rbYes.Size = new System.Drawing.Size(43, 17);
            this.rbYes.TabIndex = 0;
            this.rbYes.TabStop = true;
            this.rbYes.Text = "Yes";
            this.rbYes.UseVisualStyleBackColor = true;
            // 
            // gbFilterUpload
            // 
            this.gbFilterUpload.Controls.Add(this.rbNoFilterUpload);
            this.gbFilterUpload.Controls.Add(this.rbUploadFilters);
            this.gbFilterUpload.Location = new System.Drawing.Point(326, 140);
            this.gbFilterUpload.Name = "gbFilterUpload";
            this.gbFilterUpload.Size = new System.Drawing.Size(76, 65);
            this.gbFilterUpload.TabIndex = 34;
            this.gbFilterUpload.TabStop = false;
            // 
            // rbNoFilterUpload
            // 
            this.rbNoFilterUpload.AutoSize = true;
            this.rbNoFilterUpload.Location = new System.Drawing.Point(15, 40);
            this.rbNoFilterUpload.Name = "rbNoFilterUpload";
            this.rbNoFilterUpload.Size = new System.Drawing.Size(39, 17);
            this.rbNoFilterUpload.TabIndex = 1;
            this.rbNoFilterUpload.TabStop = true;
            this.rbNoFilterUpload.Text = "No";
            this.rbNoFilterUpload.UseVisualStyleBackColor = true;
            // 
            // rbUploadFilters
            // 
            this.rbUploadFilters.AutoSize = true;
            this.rbUploadFilters.Checked = true;
            this.rbUploadFilters.Location = new System.Drawing.Point(15, 17);
            this.rbUploadFilters.Name = "rbUploadFilters";
            this.rbUploadFilters.Size = new System.Drawing.Size(43, 17);
            this.rbUploadFilters.TabIndex = 0;
            this.rbUploadFilters.TabStop = true;
            this.rbUploadFilters.Text = "Yes";
            this.rbUploadFilters.UseVisualStyleBackColor = true;
            // 
            // lblFilterUpload
            // 
            this.lblFilterUpload.AutoSize = true;
            this.lblFilterUpload.Location = new System.Drawing.Point(74, 159);
            this.lblFilterUpload.Name = "lblFilterUpload";
            this.lblFilterUpload.Size = new System.Drawing.Size(244, 13);
            this.lblFilterUpload.TabIndex = 33;
            this.lblFilterUpload.Text = "Do you want to back up your filters to our servers?";
            // 
            // FrmSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(414, 242);
            this.Controls.Add(this.gbFilterUpload);
            this.Controls.Add(this.lblFilterUpload);
            this.Controls.Add(this.gbHideLanguage);
            this.Controls.Add(this.lblHideLanguage);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblDefaultIntensity);
            this.Controls.Add(this.lblAgeRange);
            this.Controls.Add(this.lblSecondsBeforeAfter);
            this.Controls.Add(this.txtSecondsBeforeAfter);
            this.Controls.Add(this.lblHeading);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmSettings";
            this.ShowInTaskbar = false;
            this.Text = "Tools";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmSettings_FormClosing);
            this.Load += new System.EventHandler(this.FrmSettings_Load);
            this.gbHideLanguage.ResumeLayout(false);
            this.gbHideLanguage.PerformLayout();
            this.gbFilterUpload.ResumeLayout(false);
            this.gbFilterUpload.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtSecondsBeforeAfter;
        private System.Windows.Forms.Label lblSecondsBeforeAfter;
        private System.Windows.Forms.Label lblAgeRange;
        private System.Windows.Forms.Label lblHeading;
        private System.Windows.Forms.Label lblDefaultIntensity;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblHideLanguage;
        private System.Windows.Forms.GroupBox gbHideLanguage;
        private System.Windows.Forms.RadioButton rbNo;
        private System.Windows.Forms.RadioButton rbYes;
        private System.Windows.Forms.GroupBox gbFilterUpload;
        private System.Windows.Forms.RadioButton rbNoFilterUpload;
        private System.Windows.Forms.RadioButton rbUploadFilters;
        private System.Windows.Forms.Label lblFilterUpload;
    }
}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Player.Controls;
using PlayerBus;

using Player;
using System.Data.Objects;

namespace Player
{
    partial class FrmFilterManagement
    {
        #region "Designer generated code"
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
        #endregion

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFilterManagement));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnFile = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnBrowse = new System.Windows.Forms.ToolStripMenuItem();
            this.btnExit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnProfiles = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnTools = new System.Windows.Forms.ToolStripButton();
            this.sepSave = new System.Windows.Forms.ToolStripSeparator();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.tcFilters = new System.Windows.Forms.TabControl();
            this.tabFilterList = new System.Windows.Forms.TabPage();
            this.ctlFilterList = new Player.Controls.CtlFilterList();
            this.tabFilterMarks = new System.Windows.Forms.TabPage();
            this.ctlFilterMarks1 = new Player.Controls.CtlFilterMarks();
            this.tabViewAndMark = new System.Windows.Forms.TabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.txtMovieDescription = new System.Windows.Forms.TextBox();
            this.gbMarkOption = new System.Windows.Forms.GroupBox();
            this.rbAddToExisting = new System.Windows.Forms.RadioButton();
            this.rbCreateNew = new System.Windows.Forms.RadioButton();
            this.lblProfile = new System.Windows.Forms.Label();
            this.lblFilter = new System.Windows.Forms.Label();
            this.cboProfiles = new System.Windows.Forms.ComboBox();
            this.cboFilters = new System.Windows.Forms.ComboBox();
            this.lblMarksCreated = new System.Windows.Forms.Label();
            this.txtFilterName = new System.Windows.Forms.TextBox();
            this.lblFilterName = new System.Windows.Forms.Label();
            this.lblMovieDescription = new System.Windows.Forms.Label();
            this.txtMovieName = new System.Windows.Forms.TextBox();
            this.ctlMarkingPlayer = new Player.Controls.CtlPlayer();
            this.sepHelp = new System.Windows.Forms.ToolStripSeparator();
            this.btnHelp = new System.Windows.Forms.ToolStripDropDownButton();
            this.enJoyWebsiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.tcFilters.SuspendLayout();
            this.tabFilterList.SuspendLayout();
            this.tabFilterMarks.SuspendLayout();
            this.tabViewAndMark.SuspendLayout();
            this.gbMarkOption.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnFile,
            this.toolStripSeparator2,
            this.btnProfiles,
            this.toolStripSeparator1,
            this.btnTools,
            this.sepSave,
            this.btnSave,
            this.sepHelp,
            this.btnHelp});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(921, 52);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnFile
            // 
            this.btnFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnBrowse,
            this.btnExit});
            this.btnFile.Image = ((System.Drawing.Image)(resources.GetObject("btnFile.Image")));
            this.btnFile.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnFile.ImageTransparentColor = System.Drawing.Color.Lime;
            this.btnFile.Name = "btnFile";
            this.btnFile.Size = new System.Drawing.Size(36, 49);
            this.btnFile.Text = "&File";
            // 
            // btnBrowse
            // 
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(164, 22);
            this.btnBrowse.Text = "&Browse to Movie";
            this.btnBrowse.Visible = false;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // btnExit
            // 
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(164, 22);
            this.btnExit.Text = "E&xit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 52);
            // 
            // btnProfiles
            // 
            this.btnProfiles.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnProfiles.Image = ((System.Drawing.Image)(resources.GetObject("btnProfiles.Image")));
            this.btnProfiles.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnProfiles.ImageTransparentColor = System.Drawing.Color.Lime;
            this.btnProfiles.Name = "btnProfiles";
            this.btnProfiles.Size = new System.Drawing.Size(46, 49);
            this.btnProfiles.Text = "&Profiles";
            this.btnProfiles.Click += new System.EventHandler(this.btnProfiles_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 52);
            // 
            // btnTools
            // 
            this.btnTools.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnTools.Image = ((System.Drawing.Image)(resources.GetObject("btnTools.Image")));
            this.btnTools.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnTools.ImageTransparentColor = System.Drawing.Color.Lime;
            this.btnTools.Name = "btnTools";
            this.btnTools.Size = new System.Drawing.Size(36, 49);
            this.btnTools.Text = "&Tools";
            this.btnTools.Click += new System.EventHandler(this.btnTools_Click);
            // 
            // sepSave
            // 
            this.sepSave.Name = "sepSave";
            this.sepSave.Size = new System.Drawing.Size(6, 52);
            this.sepSave.Visible = false;
            // 
            // btnSave
            // 
            this.btnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Lime;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(35, 49);
            this.btnSave.Text = "&Save";
            this.btnSave.Visible = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // picLogo
            // 
            this.picLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picLogo.Image = ((System.Drawing.Image)(resources.GetObject("picLogo.Image")));
            this.picLogo.Location = new System.Drawing.Point(822, 1);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(94, 51);
            this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picLogo.TabIndex = 4;
            this.picLogo.TabStop = false;
            // 
            // tcFilters
            // 
            this.tcFilters.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tcFilters.Controls.Add(this.tabFilterList);
            this.tcFilters.Controls.Add(this.tabFilterMarks);
            this.tcFilters.Controls.Add(this.tabViewAndMark);
            this.tcFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcFilters.Location = new System.Drawing.Point(0, 52);
            this.tcFilters.Name = "tcFilters";
            this.tcFilters.SelectedIndex = 0;
            this.tcFilters.Size = new System.Drawing.Size(921, 617);
            this.tcFilters.TabIndex = 1;
            this.tcFilters.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tcFilters_Selecting);
            this.tcFilters.Selected += new System.Windows.Forms.TabControlEventHandler(this.tcFilters_Selected);
            // 
            // tabFilterList
            // 
            this.tabFilterList.Controls.Add(this.ctlFilterList);
            this.tabFilterList.Location = new System.Drawing.Point(4, 25);
            this.tabFilterList.Name = "tabFilterList";
            this.tabFilterList.Padding = new System.Windows.Forms.Padding(3);
            this.tabFilterList.Size = new System.Drawing.Size(913, 588);
            this.tabFilterList.TabIndex = 0;
            this.tabFilterList.Text = "Filter List";
            this.tabFilterList.UseVisualStyleBackColor = true;
            // 
            // ctlFilterList
            // 
            this.ctlFilterList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlFilterList.Location = new System.Drawing.Point(3, 3);
            this.ctlFilterList.Name = "ctlFilterList";
            this.ctlFilterList.Size = new System.Drawing.Size(907, 582);
            this.ctlFilterList.TabIndex = 1;
            // 
            // tabFilterMarks
            // 
            this.tabFilterMarks.Controls.Add(this.ctlFilterMarks1);
            this.tabFilterMarks.Location = new System.Drawing.Point(4, 25);
            this.tabFilterMarks.Name = "tabFilterMarks";
            this.tabFilterMarks.Padding = new System.Windows.Forms.Padding(3);
            this.tabFilterMarks.Size = new System.Drawing.Size(913, 588);
            this.tabFilterMarks.TabIndex = 1;
            this.tabFilterMarks.Text = "Filter Marks";
            this.tabFilterMarks.UseVisualStyleBackColor = true;
            // 
            // ctlFilterMarks1
            // 
            this.ctlFilterMarks1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlFilterMarks1.Location = new System.Drawing.Point(3, 3);
            this.ctlFilterMarks1.Name = "ctlFilterMarks1";
            this.ctlFilterMarks1.Size = new System.Drawing.Size(907, 582);
            this.ctlFilterMarks1.TabIndex = 0;
            // 
            // tabViewAndMark
            // 
            this.tabViewAndMark.Controls.Add(this.label3);
            this.tabViewAndMark.Controls.Add(this.txtMovieDescription);
            this.tabViewAndMark.Controls.Add(this.gbMarkOption);
            this.tabViewAndMark.Controls.Add(this.lblProfile);
            this.tabViewAndMark.Controls.Add(this.lblFilter);
            this.tabViewAndMark.Controls.Add(this.cboProfiles);
            this.tabViewAndMark.Controls.Add(this.cboFilters);
            this.tabViewAndMark.Controls.Add(this.lblMarksCreated);
            this.tabViewAndMark.Controls.Add(this.txtFilterName);
            this.tabViewAndMark.Controls.Add(this.lblFilterName);
            this.tabViewAndMark.Controls.Add(this.lblMovieDescription);
            this.tabViewAndMark.Controls.Add(this.txtMovieName);
            this.tabViewAndMark.Controls.Add(this.ctlMarkingPlayer);
            this.tabViewAndMark.Location = new System.Drawing.Point(4, 25);
            this.tabViewAndMark.Name = "tabViewAndMark";
            this.tabViewAndMark.Padding = new System.Windows.Forms.Padding(3);
            this.tabViewAndMark.Size = new System.Drawing.Size(913, 588);
            this.tabViewAndMark.TabIndex = 2;
            this.tabViewAndMark.Text = "View and Mark Movie";
            this.tabViewAndMark.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 537);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(92, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Movie Description";
            // 
            // txtMovieDescription
            // 
            this.txtMovieDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtMovieDescription.Location = new System.Drawing.Point(104, 536);
            this.txtMovieDescription.MaxLength = 200;
            this.txtMovieDescription.Multiline = true;
            this.txtMovieDescription.Name = "txtMovieDescription";
            this.txtMovieDescription.Size = new System.Drawing.Size(613, 43);
            this.txtMovieDescription.TabIndex = 1;
            this.txtMovieDescription.TextChanged += new System.EventHandler(this.txtFilterName_TextChanged);
            // 
            // gbMarkOption
            // 
            this.gbMarkOption.Controls.Add(this.rbAddToExisting);
            this.gbMarkOption.Controls.Add(this.rbCreateNew);
            this.gbMarkOption.Location = new System.Drawing.Point(3, 3);
            this.gbMarkOption.Name = "gbMarkOption";
            this.gbMarkOption.Size = new System.Drawing.Size(253, 33);
            this.gbMarkOption.TabIndex = 3;
            this.gbMarkOption.TabStop = false;
            this.gbMarkOption.Text = "View Option";
            // 
            // rbAddToExisting
            // 
            this.rbAddToExisting.AutoSize = true;
            this.rbAddToExisting.Location = new System.Drawing.Point(122, 12);
            this.rbAddToExisting.Name = "rbAddToExisting";
            this.rbAddToExisting.Size = new System.Drawing.Size(116, 17);
            this.rbAddToExisting.TabIndex = 1;
            this.rbAddToExisting.Text = "Add to existing filter";
            this.rbAddToExisting.UseVisualStyleBackColor = true;
            // 
            // rbCreateNew
            // 
            this.rbCreateNew.AutoSize = true;
            this.rbCreateNew.Checked = true;
            this.rbCreateNew.Location = new System.Drawing.Point(6, 12);
            this.rbCreateNew.Name = "rbCreateNew";
            this.rbCreateNew.Size = new System.Drawing.Size(110, 17);
            this.rbCreateNew.TabIndex = 0;
            this.rbCreateNew.TabStop = true;
            this.rbCreateNew.Text = "Create a new filter";
            this.rbCreateNew.UseVisualStyleBackColor = true;
            this.rbCreateNew.CheckedChanged += new System.EventHandler(this.rbCreateNew_CheckedChanged);
            // 
            // lblProfile
            // 
            this.lblProfile.AutoSize = true;
            this.lblProfile.Location = new System.Drawing.Point(488, 15);
            this.lblProfile.Name = "lblProfile";
            this.lblProfile.Size = new System.Drawing.Size(36, 13);
            this.lblProfile.TabIndex = 6;
            this.lblProfile.Text = "Profile";
            // 
            // lblFilter
            // 
            this.lblFilter.AutoSize = true;
            this.lblFilter.Location = new System.Drawing.Point(262, 15);
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.Size = new System.Drawing.Size(29, 13);
            this.lblFilter.TabIndex = 4;
            this.lblFilter.Text = "Filter";
            // 
            // cboProfiles
            // 
            this.cboProfiles.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProfiles.Enabled = false;
            this.cboProfiles.FormattingEnabled = true;
            this.cboProfiles.Location = new System.Drawing.Point(530, 12);
            this.cboProfiles.Name = "cboProfiles";
            this.cboProfiles.Size = new System.Drawing.Size(177, 21);
            this.cboProfiles.Sorted = true;
            this.cboProfiles.TabIndex = 7;
            this.cboProfiles.SelectedIndexChanged += new System.EventHandler(this.cboProfiles_SelectedIndexChanged);
            // 
            // cboFilters
            // 
            this.cboFilters.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFilters.Enabled = false;
            this.cboFilters.FormattingEnabled = true;
            this.cboFilters.Location = new System.Drawing.Point(297, 12);
            this.cboFilters.Name = "cboFilters";
            this.cboFilters.Size = new System.Drawing.Size(185, 21);
            this.cboFilters.Sorted = true;
            this.cboFilters.TabIndex = 5;
            this.cboFilters.SelectedIndexChanged += new System.EventHandler(this.cboFilters_SelectedIndexChanged);
            // 
            // lblMarksCreated
            // 
            this.lblMarksCreated.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblMarksCreated.AutoSize = true;
            this.lblMarksCreated.Location = new System.Drawing.Point(723, 543);
            this.lblMarksCreated.Name = "lblMarksCreated";
            this.lblMarksCreated.Size = new System.Drawing.Size(174, 13);
            this.lblMarksCreated.TabIndex = 2;
            this.lblMarksCreated.Text = "There are currently 0 marks defined";
            // 
            // txtFilterName
            // 
            this.txtFilterName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtFilterName.Location = new System.Drawing.Point(104, 508);
            this.txtFilterName.Name = "txtFilterName";
            this.txtFilterName.Size = new System.Drawing.Size(240, 20);
            this.txtFilterName.TabIndex = 10;
            this.txtFilterName.TextChanged += new System.EventHandler(this.txtFilterName_TextChanged);
            // 
            // lblFilterName
            // 
            this.lblFilterName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblFilterName.AutoSize = true;
            this.lblFilterName.Location = new System.Drawing.Point(6, 510);
            this.lblFilterName.Name = "lblFilterName";
            this.lblFilterName.Size = new System.Drawing.Size(60, 13);
            this.lblFilterName.TabIndex = 9;
            this.lblFilterName.Text = "Filter Name";
            // 
            // lblMovieDescription
            // 
            this.lblMovieDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblMovieDescription.AutoSize = true;
            this.lblMovieDescription.Location = new System.Drawing.Point(350, 511);
            this.lblMovieDescription.Name = "lblMovieDescription";
            this.lblMovieDescription.Size = new System.Drawing.Size(67, 13);
            this.lblMovieDescription.TabIndex = 11;
            this.lblMovieDescription.Text = "Movie Name";
            // 
            // txtMovieName
            // 
            this.txtMovieName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtMovieName.Location = new System.Drawing.Point(427, 507);
            this.txtMovieName.Name = "txtMovieName";
            this.txtMovieName.Size = new System.Drawing.Size(290, 20);
            this.txtMovieName.TabIndex = 12;
            this.txtMovieName.TextChanged += new System.EventHandler(this.txtFilterName_TextChanged);
            // 
            // ctlMarkingPlayer
            // 
            this.ctlMarkingPlayer.ActivePlayer = false;
            this.ctlMarkingPlayer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctlMarkingPlayer.Location = new System.Drawing.Point(0, 39);
            this.ctlMarkingPlayer.Name = "ctlMarkingPlayer";
            this.ctlMarkingPlayer.ShowMessageOnFirstPlay = false;
            this.ctlMarkingPlayer.Size = new System.Drawing.Size(907, 463);
            this.ctlMarkingPlayer.TabIndex = 8;
            // 
            // sepHelp
            // 
            this.sepHelp.Name = "sepHelp";
            this.sepHelp.Size = new System.Drawing.Size(6, 52);
            // 
            // btnHelp
            // 
            this.btnHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enJoyWebsiteToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
            this.btnHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(41, 49);
            this.btnHelp.Text = "&Help";
            // 
            // enJoyWebsiteToolStripMenuItem
            // 
            this.enJoyWebsiteToolStripMenuItem.Name = "enJoyWebsiteToolStripMenuItem";
            this.enJoyWebsiteToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.enJoyWebsiteToolStripMenuItem.Text = "enJoy &Website";
            this.enJoyWebsiteToolStripMenuItem.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.enJoyWebsiteToolStripMenuItem.Click += new System.EventHandler(this.enJoyWebsiteToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.aboutToolStripMenuItem.Text = "&About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // FrmFilterManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(921, 669);
            this.Controls.Add(this.tcFilters);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmFilterManagement";
            this.Text = "Profile and Filter Management";
            this.Load += new System.EventHandler(this.FrmFilterManagement_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.tcFilters.ResumeLayout(false);
            this.tabFilterList.ResumeLayout(false);
            this.tabFilterMarks.ResumeLayout(false);
            this.tabViewAndMark.ResumeLayout(false);
            this.tabViewAndMark.PerformLayout();
            this.gbMarkOption.ResumeLayout(false);
            this.gbMarkOption.PerformLayout();
            this.ResumeLayout(false);

        }

        #region "Form designer objects"
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnProfiles;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnTools;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripDropDownButton btnFile;
        private System.Windows.Forms.ToolStripMenuItem btnBrowse;
        private System.Windows.Forms.ToolStripMenuItem btnExit;
        private System.Windows.Forms.PictureBox picLogo;
        private System.Windows.Forms.TabControl tcFilters;
        private System.Windows.Forms.TabPage tabFilterList;
        private CtlFilterList ctlFilterList;
        private System.Windows.Forms.TabPage tabFilterMarks;
        private CtlFilterMarks ctlFilterMarks1;
        private System.Windows.Forms.ToolStripSeparator sepSave;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.TabPage tabViewAndMark;
        private System.Windows.Forms.Label lblMarksCreated;
        private System.Windows.Forms.TextBox txtFilterName;
        private System.Windows.Forms.Label lblFilterName;
        private System.Windows.Forms.Label lblMovieDescription;
        private System.Windows.Forms.TextBox txtMovieName;
        private CtlPlayer ctlMarkingPlayer;
        private System.Windows.Forms.GroupBox gbMarkOption;
        private System.Windows.Forms.RadioButton rbAddToExisting;
        private System.Windows.Forms.RadioButton rbCreateNew;
        private System.Windows.Forms.Label lblProfile;
        private System.Windows.Forms.Label lblFilter;
        private System.Windows.Forms.ComboBox cboProfiles;
        private System.Windows.Forms.ComboBox cboFilters;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtMovieDescription;
        private ToolStripSeparator sepHelp;
        private ToolStripDropDownButton btnHelp;
        private ToolStripMenuItem enJoyWebsiteToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        #endregion
        private PlaybackEntities1 session;
        private List<FilterMark> newMarks = new List<FilterMark>();
        private bool ignoreChange = false;
        private TabPage lastActive;
        private static StartupAction startupAction;
    }
}

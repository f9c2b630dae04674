namespace Player.Controls
{
	partial class CtlFilterMarks
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtlFilterMarks));
			this.cboFilters = new System.Windows.Forms.ComboBox();
			this.lblAvailableFilters = new System.Windows.Forms.Label();
			this.imgPlay = new System.Windows.Forms.ImageList(this.components);
			this.lblProfiles = new System.Windows.Forms.Label();
			this.cboProfiles = new System.Windows.Forms.ComboBox();
			this.lblProfileDesc = new System.Windows.Forms.Label();
			this.gbFilterDetail = new System.Windows.Forms.GroupBox();
			this.lbIntensities = new System.Windows.Forms.ListBox();
			this.txtSeconds = new System.Windows.Forms.TextBox();
			this.lblSecondsBeforeAfter = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.btnPlayWithoutFilter = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.btnPlayWithFilter = new System.Windows.Forms.Button();
			this.lblPlayFilteredScene = new System.Windows.Forms.Label();
			this.btnPlayFiltered = new System.Windows.Forms.Button();
			this.lblMovieName = new System.Windows.Forms.Label();
			this.txtMovieName = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.lblFilterName = new System.Windows.Forms.Label();
			this.txtMovieDescription = new System.Windows.Forms.TextBox();
			this.txtFilterName = new System.Windows.Forms.TextBox();
			this.gridMarks = new System.Windows.Forms.DataGridView();
			this.ctextDel = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.bsFilterMarks = new System.Windows.Forms.BindingSource(this.components);
			this.gbPlayback = new System.Windows.Forms.GroupBox();
			this.pnlOwner = new System.Windows.Forms.Panel();
			this.spltScreen = new System.Windows.Forms.Splitter();
			this.ctlPlayer1 = new CtlPlayer();
			this.useFilterDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.Category = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.Intensity = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.startTimeStrDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.endTimeStrDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.FilterAction = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.gbFilterDetail.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridMarks)).BeginInit();
			this.ctextDel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bsFilterMarks)).BeginInit();
			this.gbPlayback.SuspendLayout();
			this.pnlOwner.SuspendLayout();
			this.SuspendLayout();
			// 
			// cboFilters
			// 
			this.cboFilters.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboFilters.FormattingEnabled = true;
			this.cboFilters.Location = new System.Drawing.Point(98, 7);
			this.cboFilters.Name = "cboFilters";
			this.cboFilters.Size = new System.Drawing.Size(240, 21);
			this.cboFilters.Sorted = true;
			this.cboFilters.TabIndex = 1;
			this.cboFilters.SelectedIndexChanged += new System.EventHandler(this.cboFilters_SelectedIndexChanged);
			// 
			// lblAvailableFilters
			// 
			this.lblAvailableFilters.AutoSize = true;
			this.lblAvailableFilters.Location = new System.Drawing.Point(9, 10);
			this.lblAvailableFilters.Name = "lblAvailableFilters";
			this.lblAvailableFilters.Size = new System.Drawing.Size(83, 13);
			this.lblAvailableFilters.TabIndex = 0;
			this.lblAvailableFilters.Text = "Available Filters:";
			// 
			// imgPlay
			// 
			this.imgPlay.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgPlay.ImageStream")));
			this.imgPlay.TransparentColor = System.Drawing.Color.Lime;
			this.imgPlay.Images.SetKeyName(0, "Play.PNG");
			// 
			// lblProfiles
			// 
			this.lblProfiles.AutoSize = true;
			this.lblProfiles.Location = new System.Drawing.Point(344, 10);
			this.lblProfiles.Name = "lblProfiles";
			this.lblProfiles.Size = new System.Drawing.Size(44, 13);
			this.lblProfiles.TabIndex = 2;
			this.lblProfiles.Text = "Profiles:";
			// 
			// cboProfiles
			// 
			this.cboProfiles.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboProfiles.FormattingEnabled = true;
			this.cboProfiles.Location = new System.Drawing.Point(391, 7);
			this.cboProfiles.Name = "cboProfiles";
			this.cboProfiles.Size = new System.Drawing.Size(161, 21);
			this.cboProfiles.Sorted = true;
			this.cboProfiles.TabIndex = 3;
			this.cboProfiles.SelectedIndexChanged += new System.EventHandler(this.cboProfiles_SelectedIndexChanged);
			// 
			// lblProfileDesc
			// 
			this.lblProfileDesc.AutoSize = true;
			this.lblProfileDesc.Location = new System.Drawing.Point(558, 10);
			this.lblProfileDesc.Name = "lblProfileDesc";
			this.lblProfileDesc.Size = new System.Drawing.Size(268, 13);
			this.lblProfileDesc.TabIndex = 4;
			this.lblProfileDesc.Text = "(Select a profile to see which filter marks will be applied)";
			// 
			// gbFilterDetail
			// 
			this.gbFilterDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.gbFilterDetail.Controls.Add(this.lbIntensities);
			this.gbFilterDetail.Controls.Add(this.txtSeconds);
			this.gbFilterDetail.Controls.Add(this.lblSecondsBeforeAfter);
			this.gbFilterDetail.Controls.Add(this.label2);
			this.gbFilterDetail.Controls.Add(this.btnPlayWithoutFilter);
			this.gbFilterDetail.Controls.Add(this.label1);
			this.gbFilterDetail.Controls.Add(this.btnPlayWithFilter);
			this.gbFilterDetail.Controls.Add(this.lblPlayFilteredScene);
			this.gbFilterDetail.Controls.Add(this.btnPlayFiltered);
			this.gbFilterDetail.Controls.Add(this.lblMovieName);
			this.gbFilterDetail.Controls.Add(this.txtMovieName);
			this.gbFilterDetail.Controls.Add(this.label3);
			this.gbFilterDetail.Controls.Add(this.lblFilterName);
			this.gbFilterDetail.Controls.Add(this.txtMovieDescription);
			this.gbFilterDetail.Controls.Add(this.txtFilterName);
			this.gbFilterDetail.Controls.Add(this.gridMarks);
			this.gbFilterDetail.Location = new System.Drawing.Point(504, 0);
			this.gbFilterDetail.Name = "gbFilterDetail";
			this.gbFilterDetail.Size = new System.Drawing.Size(398, 502);
			this.gbFilterDetail.TabIndex = 6;
			this.gbFilterDetail.TabStop = false;
			this.gbFilterDetail.Text = "Filter Detail";
			// 
			// lbIntensities
			// 
			this.lbIntensities.FormattingEnabled = true;
			this.lbIntensities.Location = new System.Drawing.Point(7, 181);
			this.lbIntensities.Name = "lbIntensities";
			this.lbIntensities.Size = new System.Drawing.Size(630, 95);
			this.lbIntensities.TabIndex = 7;
			this.lbIntensities.Visible = false;
			this.lbIntensities.SelectedIndexChanged += new System.EventHandler(this.lbIntensities_SelectedIndexChanged);
			// 
			// txtSeconds
			// 
			this.txtSeconds.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txtSeconds.Location = new System.Drawing.Point(132, 418);
			this.txtSeconds.Name = "txtSeconds";
			this.txtSeconds.Size = new System.Drawing.Size(26, 20);
			this.txtSeconds.TabIndex = 9;
			this.txtSeconds.Text = "5";
			// 
			// lblSecondsBeforeAfter
			// 
			this.lblSecondsBeforeAfter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblSecondsBeforeAfter.AutoSize = true;
			this.lblSecondsBeforeAfter.Location = new System.Drawing.Point(4, 421);
			this.lblSecondsBeforeAfter.Name = "lblSecondsBeforeAfter";
			this.lblSecondsBeforeAfter.Size = new System.Drawing.Size(127, 13);
			this.lblSecondsBeforeAfter.TabIndex = 8;
			this.lblSecondsBeforeAfter.Text = "Seconds before and after";
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(200, 450);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(186, 13);
			this.label2.TabIndex = 13;
			this.label2.Text = "Play movie scene without filter applied";
			// 
			// btnPlayWithoutFilter
			// 
			this.btnPlayWithoutFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnPlayWithoutFilter.ImageKey = "Play.PNG";
			this.btnPlayWithoutFilter.ImageList = this.imgPlay;
			this.btnPlayWithoutFilter.Location = new System.Drawing.Point(163, 442);
			this.btnPlayWithoutFilter.Name = "btnPlayWithoutFilter";
			this.btnPlayWithoutFilter.Size = new System.Drawing.Size(31, 28);
			this.btnPlayWithoutFilter.TabIndex = 12;
			this.btnPlayWithoutFilter.UseVisualStyleBackColor = true;
			this.btnPlayWithoutFilter.Click += new System.EventHandler(this.btnPlayWithoutFilter_Click);
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(200, 479);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(171, 13);
			this.label1.TabIndex = 15;
			this.label1.Text = "Play movie scene with filter applied";
			// 
			// btnPlayWithFilter
			// 
			this.btnPlayWithFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnPlayWithFilter.ImageKey = "Play.PNG";
			this.btnPlayWithFilter.ImageList = this.imgPlay;
			this.btnPlayWithFilter.Location = new System.Drawing.Point(163, 471);
			this.btnPlayWithFilter.Name = "btnPlayWithFilter";
			this.btnPlayWithFilter.Size = new System.Drawing.Size(31, 28);
			this.btnPlayWithFilter.TabIndex = 14;
			this.btnPlayWithFilter.UseVisualStyleBackColor = true;
			this.btnPlayWithFilter.Click += new System.EventHandler(this.btnPlayWithFilter_Click);
			// 
			// lblPlayFilteredScene
			// 
			this.lblPlayFilteredScene.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblPlayFilteredScene.AutoSize = true;
			this.lblPlayFilteredScene.Location = new System.Drawing.Point(200, 421);
			this.lblPlayFilteredScene.Name = "lblPlayFilteredScene";
			this.lblPlayFilteredScene.Size = new System.Drawing.Size(93, 13);
			this.lblPlayFilteredScene.TabIndex = 11;
			this.lblPlayFilteredScene.Text = "Play filtered scene";
			// 
			// btnPlayFiltered
			// 
			this.btnPlayFiltered.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnPlayFiltered.ImageKey = "Play.PNG";
			this.btnPlayFiltered.ImageList = this.imgPlay;
			this.btnPlayFiltered.Location = new System.Drawing.Point(163, 413);
			this.btnPlayFiltered.Name = "btnPlayFiltered";
			this.btnPlayFiltered.Size = new System.Drawing.Size(31, 28);
			this.btnPlayFiltered.TabIndex = 10;
			this.btnPlayFiltered.UseVisualStyleBackColor = true;
			this.btnPlayFiltered.Click += new System.EventHandler(this.btnPlayFiltered_Click);
			// 
			// lblMovieName
			// 
			this.lblMovieName.AutoSize = true;
			this.lblMovieName.Location = new System.Drawing.Point(223, 22);
			this.lblMovieName.Name = "lblMovieName";
			this.lblMovieName.Size = new System.Drawing.Size(67, 13);
			this.lblMovieName.TabIndex = 2;
			this.lblMovieName.Text = "Movie Name";
			// 
			// txtMovieName
			// 
			this.txtMovieName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.txtMovieName.Location = new System.Drawing.Point(226, 38);
			this.txtMovieName.MaxLength = 100;
			this.txtMovieName.Name = "txtMovieName";
			this.txtMovieName.Size = new System.Drawing.Size(166, 20);
			this.txtMovieName.TabIndex = 3;
			this.txtMovieName.TextChanged += new System.EventHandler(this.txtFilterName_TextChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(9, 61);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(92, 13);
			this.label3.TabIndex = 4;
			this.label3.Text = "Movie Description";
			// 
			// lblFilterName
			// 
			this.lblFilterName.AutoSize = true;
			this.lblFilterName.Location = new System.Drawing.Point(9, 22);
			this.lblFilterName.Name = "lblFilterName";
			this.lblFilterName.Size = new System.Drawing.Size(60, 13);
			this.lblFilterName.TabIndex = 0;
			this.lblFilterName.Text = "Filter Name";
			// 
			// txtMovieDescription
			// 
			this.txtMovieDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.txtMovieDescription.Location = new System.Drawing.Point(12, 77);
			this.txtMovieDescription.MaxLength = 200;
			this.txtMovieDescription.Multiline = true;
			this.txtMovieDescription.Name = "txtMovieDescription";
			this.txtMovieDescription.Size = new System.Drawing.Size(380, 34);
			this.txtMovieDescription.TabIndex = 5;
			this.txtMovieDescription.TextChanged += new System.EventHandler(this.txtFilterName_TextChanged);
			// 
			// txtFilterName
			// 
			this.txtFilterName.Location = new System.Drawing.Point(12, 38);
			this.txtFilterName.MaxLength = 150;
			this.txtFilterName.Name = "txtFilterName";
			this.txtFilterName.Size = new System.Drawing.Size(208, 20);
			this.txtFilterName.TabIndex = 1;
			this.txtFilterName.TextChanged += new System.EventHandler(this.txtFilterName_TextChanged);
			// 
			// gridMarks
			// 
			this.gridMarks.AllowUserToAddRows = false;
			this.gridMarks.AllowUserToDeleteRows = false;
			this.gridMarks.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.gridMarks.AutoGenerateColumns = false;
			this.gridMarks.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.gridMarks.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.useFilterDataGridViewCheckBoxColumn,
			this.Category,
			this.Intensity,
			this.Description,
			this.startTimeStrDataGridViewTextBoxColumn,
			this.endTimeStrDataGridViewTextBoxColumn,
			this.FilterAction});
			this.gridMarks.ContextMenuStrip = this.ctextDel;
			this.gridMarks.DataSource = this.bsFilterMarks;
			this.gridMarks.Location = new System.Drawing.Point(6, 117);
			this.gridMarks.Name = "gridMarks";
			this.gridMarks.RowHeadersWidth = 30;
			this.gridMarks.Size = new System.Drawing.Size(386, 290);
			this.gridMarks.TabIndex = 6;
			this.gridMarks.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.gridMarks_CellBeginEdit);
			this.gridMarks.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridMarks_CellEndEdit);
			this.gridMarks.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridMarks_CellEnter);
			this.gridMarks.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridMarks_CellValueChanged);
			this.gridMarks.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gridMarks_DataError);
			this.gridMarks.Scroll += new System.Windows.Forms.ScrollEventHandler(this.gridMarks_Scroll);
			this.gridMarks.Click += new System.EventHandler(this.gridMarks_Click);
			// 
			// ctextDel
			// 
			this.ctextDel.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.deleteToolStripMenuItem});
			this.ctextDel.Name = "ctextDel";
			this.ctextDel.Size = new System.Drawing.Size(117, 26);
			// 
			// deleteToolStripMenuItem
			// 
			this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
			this.deleteToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
			this.deleteToolStripMenuItem.Text = "&Delete";
			this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
			// 
			// bsFilterMarks
			// 
			this.bsFilterMarks.DataSource = typeof(PlayerBus.FilterMark);
			this.bsFilterMarks.AddingNew += new System.ComponentModel.AddingNewEventHandler(this.bsFilterMarks_AddingNew);
			this.bsFilterMarks.CurrentChanged += new System.EventHandler(this.bsFilterMarks_CurrentChanged);
			// 
			// gbPlayback
			// 
			this.gbPlayback.Controls.Add(this.ctlPlayer1);
			this.gbPlayback.Dock = System.Windows.Forms.DockStyle.Left;
			this.gbPlayback.Location = new System.Drawing.Point(0, 0);
			this.gbPlayback.Name = "gbPlayback";
			this.gbPlayback.Size = new System.Drawing.Size(488, 502);
			this.gbPlayback.TabIndex = 5;
			this.gbPlayback.TabStop = false;
			this.gbPlayback.Text = "Playback";
			// 
			// pnlOwner
			// 
			this.pnlOwner.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.pnlOwner.Controls.Add(this.spltScreen);
			this.pnlOwner.Controls.Add(this.gbPlayback);
			this.pnlOwner.Controls.Add(this.gbFilterDetail);
			this.pnlOwner.Location = new System.Drawing.Point(2, 34);
			this.pnlOwner.Name = "pnlOwner";
			this.pnlOwner.Size = new System.Drawing.Size(902, 502);
			this.pnlOwner.TabIndex = 7;
			// 
			// spltScreen
			// 
			this.spltScreen.Location = new System.Drawing.Point(488, 0);
			this.spltScreen.MinSize = 388;
			this.spltScreen.Name = "spltScreen";
			this.spltScreen.Size = new System.Drawing.Size(10, 502);
			this.spltScreen.TabIndex = 7;
			this.spltScreen.TabStop = false;
			this.spltScreen.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.spltScreen_SplitterMoved);
			// 
			// ctlPlayer1
			// 
			this.ctlPlayer1.ActivePlayer = false;
			this.ctlPlayer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.ctlPlayer1.Location = new System.Drawing.Point(6, 13);
			this.ctlPlayer1.Name = "ctlPlayer1";
			this.ctlPlayer1.Size = new System.Drawing.Size(480, 486);
			this.ctlPlayer1.TabIndex = 0;
			// 
			// useFilterDataGridViewCheckBoxColumn
			// 
			this.useFilterDataGridViewCheckBoxColumn.DataPropertyName = "UseFilter";
			this.useFilterDataGridViewCheckBoxColumn.HeaderText = "Apply?";
			this.useFilterDataGridViewCheckBoxColumn.Name = "useFilterDataGridViewCheckBoxColumn";
			this.useFilterDataGridViewCheckBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.useFilterDataGridViewCheckBoxColumn.Width = 50;
			// 
			// Category
			// 
			this.Category.DataPropertyName = "Category";
			this.Category.HeaderText = "Category";
			this.Category.Name = "Category";
			this.Category.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.Category.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.Category.Width = 150;
			// 
			// Intensity
			// 
			this.Intensity.DataPropertyName = "IntensityDisp";
			this.Intensity.HeaderText = "Intensity";
			this.Intensity.Name = "Intensity";
			this.Intensity.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.Intensity.Width = 120;
			// 
			// Description
			// 
			this.Description.DataPropertyName = "DescriptionReal";
			this.Description.HeaderText = "Description";
			this.Description.MaxInputLength = 100;
			this.Description.Name = "Description";
			this.Description.Width = 150;
			// 
			// startTimeStrDataGridViewTextBoxColumn
			// 
			this.startTimeStrDataGridViewTextBoxColumn.DataPropertyName = "StartTimeStr";
			this.startTimeStrDataGridViewTextBoxColumn.HeaderText = "Start Time";
			this.startTimeStrDataGridViewTextBoxColumn.Name = "startTimeStrDataGridViewTextBoxColumn";
			this.startTimeStrDataGridViewTextBoxColumn.ReadOnly = true;
			this.startTimeStrDataGridViewTextBoxColumn.Width = 85;
			// 
			// endTimeStrDataGridViewTextBoxColumn
			// 
			this.endTimeStrDataGridViewTextBoxColumn.DataPropertyName = "EndTimeStr";
			this.endTimeStrDataGridViewTextBoxColumn.HeaderText = "End Time";
			this.endTimeStrDataGridViewTextBoxColumn.Name = "endTimeStrDataGridViewTextBoxColumn";
			this.endTimeStrDataGridViewTextBoxColumn.ReadOnly = true;
			this.endTimeStrDataGridViewTextBoxColumn.Width = 85;
			// 
			// FilterAction
			// 
			this.FilterAction.DataPropertyName = "FilterAction";
			this.FilterAction.HeaderText = "FilterAction";
			this.FilterAction.Name = "FilterAction";
			this.FilterAction.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// CtlFilterMarks
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lblProfileDesc);
			this.Controls.Add(this.pnlOwner);
			this.Controls.Add(this.lblProfiles);
			this.Controls.Add(this.cboProfiles);
			this.Controls.Add(this.lblAvailableFilters);
			this.Controls.Add(this.cboFilters);
			this.Name = "CtlFilterMarks";
			this.Size = new System.Drawing.Size(908, 539);
			this.gbFilterDetail.ResumeLayout(false);
			this.gbFilterDetail.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridMarks)).EndInit();
			this.ctextDel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bsFilterMarks)).EndInit();
			this.gbPlayback.ResumeLayout(false);
			this.pnlOwner.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private System.Windows.Forms.ComboBox cboFilters;
		private System.Windows.Forms.Label lblAvailableFilters;
		private System.Windows.Forms.ImageList imgPlay;
		private System.Windows.Forms.Label lblProfiles;
		private System.Windows.Forms.ComboBox cboProfiles;
		private System.Windows.Forms.Label lblProfileDesc;
		private System.Windows.Forms.BindingSource bsFilterMarks;
		private System.Windows.Forms.GroupBox gbFilterDetail;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label lblFilterName;
		private System.Windows.Forms.TextBox txtMovieDescription;
		private System.Windows.Forms.TextBox txtFilterName;
		private System.Windows.Forms.DataGridView gridMarks;
		private System.Windows.Forms.GroupBox gbPlayback;
		private CtlPlayer ctlPlayer1;
		private System.Windows.Forms.Label lblMovieName;
		private System.Windows.Forms.TextBox txtMovieName;
		private System.Windows.Forms.TextBox txtSeconds;
		private System.Windows.Forms.Label lblSecondsBeforeAfter;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button btnPlayWithoutFilter;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnPlayWithFilter;
		private System.Windows.Forms.Label lblPlayFilteredScene;
		private System.Windows.Forms.Button btnPlayFiltered;
		private System.Windows.Forms.ListBox lbIntensities;
		private System.Windows.Forms.ContextMenuStrip ctextDel;
		private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
		private System.Windows.Forms.Panel pnlOwner;
		private System.Windows.Forms.Splitter spltScreen;
		private System.Windows.Forms.DataGridViewCheckBoxColumn useFilterDataGridViewCheckBoxColumn;
		private System.Windows.Forms.DataGridViewComboBoxColumn Category;
		private System.Windows.Forms.DataGridViewTextBoxColumn Intensity;
		private System.Windows.Forms.DataGridViewTextBoxColumn Description;
		private System.Windows.Forms.DataGridViewTextBoxColumn startTimeStrDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn endTimeStrDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewComboBoxColumn FilterAction;
	}
}

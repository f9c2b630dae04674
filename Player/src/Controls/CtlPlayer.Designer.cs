namespace Player.Controls
{
    partial class CtlPlayer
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtlPlayer));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tbMinutes = new System.Windows.Forms.TrackBar();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.picSkipForward = new System.Windows.Forms.PictureBox();
            this.picSmallSkipForward = new System.Windows.Forms.PictureBox();
            this.picPlay = new System.Windows.Forms.PictureBox();
            this.picPause = new System.Windows.Forms.PictureBox();
            this.picSmallSkipBack = new System.Windows.Forms.PictureBox();
            this.picSkipBack = new System.Windows.Forms.PictureBox();
            this.picStop = new System.Windows.Forms.PictureBox();
            this.lblVolume = new System.Windows.Forms.Label();
            this.tbVolume = new System.Windows.Forms.TrackBar();
            this.cboTitles = new System.Windows.Forms.ComboBox();
            this.lblChapter = new System.Windows.Forms.Label();
            this.player = new AxWMPLib.AxWindowsMediaPlayer();
            this.tmrTicker = new System.Windows.Forms.Timer(this.components);
            this.lblProgress = new System.Windows.Forms.Label();
            this.pnlStartEnd = new System.Windows.Forms.Panel();
            this.btnChangeEnd = new System.Windows.Forms.Button();
            this.btnChangeStart = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtStart = new System.Windows.Forms.TextBox();
            this.btnStart = new System.Windows.Forms.Button();
            this.tmrScrolled = new System.Windows.Forms.Timer(this.components);
            this.pnlMark = new System.Windows.Forms.Panel();
            this.lblX = new System.Windows.Forms.Label();
            this.picSmallSkipRev = new System.Windows.Forms.PictureBox();
            this.pnlSmallChanges = new System.Windows.Forms.Panel();
            this.picSmallSkipFor = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.tbMinutes)).BeginInit();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSkipForward)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSmallSkipForward)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPlay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPause)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSmallSkipBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSkipBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.player)).BeginInit();
            this.pnlStartEnd.SuspendLayout();
            this.pnlMark.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSmallSkipRev)).BeginInit();
            this.pnlSmallChanges.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSmallSkipFor)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Lime;
            this.imageList1.Images.SetKeyName(0, "Stop.PNG");
            this.imageList1.Images.SetKeyName(1, "SkipBack.PNG");
            this.imageList1.Images.SetKeyName(2, "SmallSkipBack.PNG");
            this.imageList1.Images.SetKeyName(3, "Play.PNG");
            this.imageList1.Images.SetKeyName(4, "SmallSkipForward.PNG");
            this.imageList1.Images.SetKeyName(5, "SkipForward.PNG");
            this.imageList1.Images.SetKeyName(6, "Pause.PNG");
            // 
            // tbMinutes
            // 
            this.tbMinutes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbMinutes.LargeChange = 500;
            this.tbMinutes.Location = new System.Drawing.Point(3, 505);
            this.tbMinutes.Maximum = 10000;
            this.tbMinutes.Name = "tbMinutes";
            this.tbMinutes.Size = new System.Drawing.Size(657, 45);
            this.tbMinutes.TabIndex = 6;
            this.tbMinutes.TickFrequency = 100;
            this.tbMinutes.ValueChanged += new System.EventHandler(this.tbMinutes_Scroll);
            this.tbMinutes.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tbMinutes_MouseDown);
            this.tbMinutes.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tbMinutes_MouseUp);
            // 
            // pnlButtons
            // 
            this.pnlButtons.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlButtons.Controls.Add(this.picSkipForward);
            this.pnlButtons.Controls.Add(this.picSmallSkipForward);
            this.pnlButtons.Controls.Add(this.picPlay);
            this.pnlButtons.Controls.Add(this.picPause);
            this.pnlButtons.Controls.Add(this.picSmallSkipBack);
            this.pnlButtons.Controls.Add(this.picSkipBack);
            this.pnlButtons.Controls.Add(this.picStop);
            this.pnlButtons.Controls.Add(this.lblVolume);
            this.pnlButtons.Controls.Add(this.tbVolume);
            this.pnlButtons.Location = new System.Drawing.Point(12, 437);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(217, 63);
            this.pnlButtons.TabIndex = 1;
            // 
            // picSkipForward
            // 
            this.picSkipForward.Image = ((System.Drawing.Image)(resources.GetObject("picSkipForward.Image")));
            this.picSkipForward.Location = new System.Drawing.Point(176, 0);
            this.picSkipForward.Name = "picSkipForward";
            this.picSkipForward.Size = new System.Drawing.Size(36, 36);
            this.picSkipForward.TabIndex = 22;
            this.picSkipForward.TabStop = false;
            this.picSkipForward.Click += new System.EventHandler(this.btnSkipForward_Click);
            // 
            // picSmallSkipForward
            // 
            this.picSmallSkipForward.Image = ((System.Drawing.Image)(resources.GetObject("picSmallSkipForward.Image")));
            this.picSmallSkipForward.Location = new System.Drawing.Point(141, -1);
            this.picSmallSkipForward.Name = "picSmallSkipForward";
            this.picSmallSkipForward.Size = new System.Drawing.Size(36, 36);
            this.picSmallSkipForward.TabIndex = 21;
            this.picSmallSkipForward.TabStop = false;
            this.picSmallSkipForward.Click += new System.EventHandler(this.btnSmallSkipForward_Click);
            // 
            // picPlay
            // 
            this.picPlay.Image = ((System.Drawing.Image)(resources.GetObject("picPlay.Image")));
            this.picPlay.Location = new System.Drawing.Point(107, 0);
            this.picPlay.Name = "picPlay";
            this.picPlay.Size = new System.Drawing.Size(36, 36);
            this.picPlay.TabIndex = 20;
            this.picPlay.TabStop = false;
            this.picPlay.Click += new System.EventHandler(this.btnPlay_Click);
            // 
            // picPause
            // 
            this.picPause.Image = ((System.Drawing.Image)(resources.GetObject("picPause.Image")));
            this.picPause.Location = new System.Drawing.Point(107, -1);
            this.picPause.Name = "picPause";
            this.picPause.Size = new System.Drawing.Size(36, 36);
            this.picPause.TabIndex = 19;
            this.picPause.TabStop = false;
            this.picPause.Visible = false;
            this.picPause.Click += new System.EventHandler(this.btnPause_Click);
            // 
            // picSmallSkipBack
            // 
            this.picSmallSkipBack.Image = ((System.Drawing.Image)(resources.GetObject("picSmallSkipBack.Image")));
            this.picSmallSkipBack.Location = new System.Drawing.Point(72, -1);
            this.picSmallSkipBack.Name = "picSmallSkipBack";
            this.picSmallSkipBack.Size = new System.Drawing.Size(36, 36);
            this.picSmallSkipBack.TabIndex = 18;
            this.picSmallSkipBack.TabStop = false;
            this.picSmallSkipBack.Click += new System.EventHandler(this.btnSmallSkipBack_Click);
            // 
            // picSkipBack
            // 
            this.picSkipBack.Image = ((System.Drawing.Image)(resources.GetObject("picSkipBack.Image")));
            this.picSkipBack.Location = new System.Drawing.Point(35, -1);
            this.picSkipBack.Name = "picSkipBack";
            this.picSkipBack.Size = new System.Drawing.Size(36, 36);
            this.picSkipBack.TabIndex = 17;
            this.picSkipBack.TabStop = false;
            this.picSkipBack.Click += new System.EventHandler(this.btnSkipBack_Click);
            // 
            // picStop
            // 
            this.picStop.Image = ((System.Drawing.Image)(resources.GetObject("picStop.Image")));
            this.picStop.Location = new System.Drawing.Point(0, 0);
            this.picStop.Name = "picStop";
            this.picStop.Size = new System.Drawing.Size(34, 34);
            this.picStop.TabIndex = 16;
            this.picStop.TabStop = false;
            this.picStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // lblVolume
            // 
            this.lblVolume.AutoSize = true;
            this.lblVolume.Location = new System.Drawing.Point(17, 44);
            this.lblVolume.Name = "lblVolume";
            this.lblVolume.Size = new System.Drawing.Size(42, 13);
            this.lblVolume.TabIndex = 14;
            this.lblVolume.Text = "Volume";
            // 
            // tbVolume
            // 
            this.tbVolume.Location = new System.Drawing.Point(61, 39);
            this.tbVolume.Maximum = 100;
            this.tbVolume.Name = "tbVolume";
            this.tbVolume.Size = new System.Drawing.Size(116, 45);
            this.tbVolume.TabIndex = 13;
            this.tbVolume.TickFrequency = 5;
            this.tbVolume.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tbVolume.ValueChanged += new System.EventHandler(this.tbVolume_ValueChanged);
            // 
            // cboTitles
            // 
            this.cboTitles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cboTitles.FormattingEnabled = true;
            this.cboTitles.Location = new System.Drawing.Point(606, 437);
            this.cboTitles.Name = "cboTitles";
            this.cboTitles.Size = new System.Drawing.Size(54, 21);
            this.cboTitles.TabIndex = 4;
            this.cboTitles.SelectedIndexChanged += new System.EventHandler(this.cboTitles_SelectedIndexChanged);
            // 
            // lblChapter
            // 
            this.lblChapter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblChapter.AutoSize = true;
            this.lblChapter.Location = new System.Drawing.Point(556, 440);
            this.lblChapter.Name = "lblChapter";
            this.lblChapter.Size = new System.Drawing.Size(44, 13);
            this.lblChapter.TabIndex = 3;
            this.lblChapter.Text = "Chapter";
            // 
            // player
            // 
            this.player.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.player.Enabled = true;
            this.player.Location = new System.Drawing.Point(3, 3);
            this.player.Name = "player";
            this.player.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("player.OcxState")));
            this.player.Size = new System.Drawing.Size(657, 427);
            this.player.TabIndex = 0;
            this.player.OpenPlaylistSwitch += new AxWMPLib._WMPOCXEvents_OpenPlaylistSwitchEventHandler(this.player_OpenPlaylistSwitch);
            // 
            // tmrTicker
            // 
            this.tmrTicker.Interval = 5;
            this.tmrTicker.Tick += new System.EventHandler(this.tmrTicker_Tick);
            // 
            // lblProgress
            // 
            this.lblProgress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProgress.Location = new System.Drawing.Point(531, 464);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(126, 13);
            this.lblProgress.TabIndex = 5;
            this.lblProgress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlStartEnd
            // 
            this.pnlStartEnd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlStartEnd.Controls.Add(this.btnChangeEnd);
            this.pnlStartEnd.Controls.Add(this.btnChangeStart);
            this.pnlStartEnd.Controls.Add(this.label1);
            this.pnlStartEnd.Controls.Add(this.txtStart);
            this.pnlStartEnd.Controls.Add(this.btnStart);
            this.pnlStartEnd.Location = new System.Drawing.Point(3, 539);
            this.pnlStartEnd.Name = "pnlStartEnd";
            this.pnlStartEnd.Size = new System.Drawing.Size(474, 24);
            this.pnlStartEnd.TabIndex = 7;
            // 
            // btnChangeEnd
            // 
            this.btnChangeEnd.Location = new System.Drawing.Point(323, 0);
            this.btnChangeEnd.Name = "btnChangeEnd";
            this.btnChangeEnd.Size = new System.Drawing.Size(101, 23);
            this.btnChangeEnd.TabIndex = 23;
            this.btnChangeEnd.Text = "Change Mark End";
            this.btnChangeEnd.UseVisualStyleBackColor = true;
            this.btnChangeEnd.Click += new System.EventHandler(this.btnChangeEnd_Click);
            // 
            // btnChangeStart
            // 
            this.btnChangeStart.Location = new System.Drawing.Point(213, 0);
            this.btnChangeStart.Name = "btnChangeStart";
            this.btnChangeStart.Size = new System.Drawing.Size(104, 23);
            this.btnChangeStart.TabIndex = 22;
            this.btnChangeStart.Text = "Change Mark Start";
            this.btnChangeStart.UseVisualStyleBackColor = true;
            this.btnChangeStart.Click += new System.EventHandler(this.btnChangeStart_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(79, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = "Position:";
            // 
            // txtStart
            // 
            this.txtStart.Location = new System.Drawing.Point(132, 1);
            this.txtStart.Name = "txtStart";
            this.txtStart.Size = new System.Drawing.Size(75, 20);
            this.txtStart.TabIndex = 18;
            this.txtStart.Enter += new System.EventHandler(this.txtStart_Enter);
            this.txtStart.Leave += new System.EventHandler(this.txtStart_Leave);
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(9, 0);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(64, 23);
            this.btnStart.TabIndex = 16;
            this.btnStart.Text = "New Mark";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // tmrScrolled
            // 
            this.tmrScrolled.Enabled = true;
            this.tmrScrolled.Interval = 500;
            this.tmrScrolled.Tick += new System.EventHandler(this.tmrScrolled_Tick);
            // 
            // pnlMark
            // 
            this.pnlMark.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMark.BackColor = System.Drawing.Color.White;
            this.pnlMark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMark.Controls.Add(this.lblX);
            this.pnlMark.Location = new System.Drawing.Point(484, 436);
            this.pnlMark.Name = "pnlMark";
            this.pnlMark.Size = new System.Drawing.Size(41, 33);
            this.pnlMark.TabIndex = 2;
            this.pnlMark.Click += new System.EventHandler(this.pnlMark_Click);
            // 
            // lblX
            // 
            this.lblX.AutoSize = true;
            this.lblX.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblX.ForeColor = System.Drawing.Color.Red;
            this.lblX.Location = new System.Drawing.Point(9, 6);
            this.lblX.Name = "lblX";
            this.lblX.Size = new System.Drawing.Size(21, 20);
            this.lblX.TabIndex = 0;
            this.lblX.Text = "X";
            this.lblX.Click += new System.EventHandler(this.pnlMark_Click);
            // 
            // picSmallSkipRev
            // 
            this.picSmallSkipRev.Image = ((System.Drawing.Image)(resources.GetObject("picSmallSkipRev.Image")));
            this.picSmallSkipRev.Location = new System.Drawing.Point(0, 1);
            this.picSmallSkipRev.Name = "picSmallSkipRev";
            this.picSmallSkipRev.Size = new System.Drawing.Size(80, 23);
            this.picSmallSkipRev.TabIndex = 8;
            this.picSmallSkipRev.TabStop = false;
            this.picSmallSkipRev.Click += new System.EventHandler(this.btnSkipLeft_Click);
            // 
            // pnlSmallChanges
            // 
            this.pnlSmallChanges.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlSmallChanges.Controls.Add(this.picSmallSkipFor);
            this.pnlSmallChanges.Controls.Add(this.picSmallSkipRev);
            this.pnlSmallChanges.Location = new System.Drawing.Point(235, 437);
            this.pnlSmallChanges.Name = "pnlSmallChanges";
            this.pnlSmallChanges.Size = new System.Drawing.Size(81, 52);
            this.pnlSmallChanges.TabIndex = 9;
            this.pnlSmallChanges.Visible = false;
            // 
            // picSmallSkipFor
            // 
            this.picSmallSkipFor.Image = ((System.Drawing.Image)(resources.GetObject("picSmallSkipFor.Image")));
            this.picSmallSkipFor.Location = new System.Drawing.Point(0, 26);
            this.picSmallSkipFor.Name = "picSmallSkipFor";
            this.picSmallSkipFor.Size = new System.Drawing.Size(80, 23);
            this.picSmallSkipFor.TabIndex = 9;
            this.picSmallSkipFor.TabStop = false;
            this.picSmallSkipFor.Click += new System.EventHandler(this.btnSkipRight_Click);
            // 
            // CtlPlayer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlSmallChanges);
            this.Controls.Add(this.pnlMark);
            this.Controls.Add(this.pnlStartEnd);
            this.Controls.Add(this.lblProgress);
            this.Controls.Add(this.lblChapter);
            this.Controls.Add(this.cboTitles);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.tbMinutes);
            this.Controls.Add(this.player);
            this.Name = "CtlPlayer";
            this.Size = new System.Drawing.Size(663, 565);
            ((System.ComponentModel.ISupportInitialize)(this.tbMinutes)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            this.pnlButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSkipForward)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSmallSkipForward)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPlay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPause)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSmallSkipBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSkipBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picStop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.player)).EndInit();
            this.pnlStartEnd.ResumeLayout(false);
            this.pnlStartEnd.PerformLayout();
            this.pnlMark.ResumeLayout(false);
            this.pnlMark.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSmallSkipRev)).EndInit();
            this.pnlSmallChanges.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picSmallSkipFor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private AxWMPLib.AxWindowsMediaPlayer player;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.TrackBar tbMinutes;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.ComboBox cboTitles;
        private System.Windows.Forms.Label lblChapter;
        private System.Windows.Forms.Timer tmrTicker;
        private System.Windows.Forms.Label lblProgress;
        private System.Windows.Forms.Panel pnlStartEnd;
        private System.Windows.Forms.TextBox txtStart;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Timer tmrScrolled;
        private System.Windows.Forms.Panel pnlMark;
        private System.Windows.Forms.Label lblX;
        private System.Windows.Forms.Button btnChangeEnd;
        private System.Windows.Forms.Button btnChangeStart;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblVolume;
        private System.Windows.Forms.TrackBar tbVolume;
        private System.Windows.Forms.PictureBox picSmallSkipBack;
        private System.Windows.Forms.PictureBox picSkipBack;
        private System.Windows.Forms.PictureBox picStop;
        private System.Windows.Forms.PictureBox picSkipForward;
        private System.Windows.Forms.PictureBox picSmallSkipForward;
        private System.Windows.Forms.PictureBox picPlay;
        private System.Windows.Forms.PictureBox picPause;
        private System.Windows.Forms.PictureBox picSmallSkipRev;
        private System.Windows.Forms.Panel pnlSmallChanges;
        private System.Windows.Forms.PictureBox picSmallSkipFor;
    }
}

/*
 * A modal startup form decides what the application does first. When it is shown, it checks that a
 * user account and license are linked, asking the user to log in again while the account check
 * fails. It then asks once for the filter backup preference and uploads pending filters if backup
 * is on. Last, it uses a hidden media player control to look for a disc with a playlist. If one is
 * found it offers three choices; otherwise it closes with EditFilters. The chosen action is left
 * in result, and DecideAction returns it once the dialog closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.Data.SqlClient;
using System.IO;
using System.Text;

using PlayerBus;
using Player.Logging;
using Player.Dialogs;


namespace Player
{
	public class Startup : Form
	{
        /// <summary>
        /// Stays at the default StartupAction value unless one of the paths below assigns it, for
        /// example when the window is closed from its title bar while the choices are showing.
        /// </summary>
        public StartupAction	result;
        private Panel			pnlDisk;
        private GroupBox		gbOptions;
        private RadioButton		rbManageFilters;
        private RadioButton		rbViewMovie;
        private RadioButton		rbViewAndMark;
        private Label			lblCurrentDisk;
        private Panel			pnlStartupProgress;
        private Label			lblStartup;
        /// <summary>
        /// Kept hidden at 10x10 and used only to enumerate cdromCollection for the disc scan in
        /// Startup_Shown.
        /// </summary>
        private AxWMPLib.AxWindowsMediaPlayer player;
        private PictureBox picLogo;

        /// <summary>
        /// ShowDialog blocks until a handler calls Close, and the whole startup flow runs inside
        /// the Shown handler, so result is final when it is read here.
        /// </summary>
        public static StartupAction DecideAction()
		{
			//build dialog and evaluate DVD status

			Startup dialog = new Startup();
			dialog.ShowDialog();
			
			return dialog.result;
		}

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Startup()
        {
            InitializeComponent();
        }

		private void SetStatus(string status)
		{
            // Appends rather than replaces, so the label builds up a log of steps, each followed
            // by a blank line.
            lblStartup.Text += (status + "\r\n\r\n");
		}

		private void Startup_Shown(
			  object sender
			, EventArgs e)
		{
            // Shown runs on the UI thread and the calls below block it, so pending paints are
            // pumped here so the status text appears before each slow step.
            Application.DoEvents();
            SetStatus("Checking license link ...");
            Application.DoEvents();

            string		userName = string.Empty;
            string		licenseId = string.Empty;
            string		decodedLicenseId = string.Empty;

            // Reads the stored link; an empty user name or license id sends the loop below to the
            // login branch.
            FilterDataFcd.LicenseInfo(out userName, out licenseId);

            bool accountProblem = false;
            bool licenseProblem = false;
            bool unspecifiedProblem = false;
            string unspecifiedError = string.Empty;

            bool newlyLinked = false;
		    // Leaves through break when the stored account passes, through newlyLinked after a
		    // successful login, or through return when login is declined. A stored account that
		    // fails is cleared, so the next pass goes to login.
		    while (!newlyLinked)
		    {
                if (((userName == null) || (userName == string.Empty)) ||
                    ((licenseId == null) || (licenseId == string.Empty)))
                {
                    //no license linked
                    
                    Logger.LogDebug(this, "No license linked. Establishing link");
                    SetStatus("Linking application to account license ...");
                    // Declining or failing the login ends startup with ExitApp.
                    if (!FrmLogin.IsUserLinked(out userName, out licenseId))
                    {
                        Logger.LogDebug(this, "No license linked. Exiting application");
                        result = StartupAction.ExitApp;
                        SetStatus("Exiting application ...");
                        Application.DoEvents();
                        // Keeps the exit message visible for 1.5 seconds; the UI is frozen during
                        // the wait.
                        System.Threading.Thread.Sleep(1500);
                        Close();

                        return;
                    }

                    GlobalSession.CurrentUser = userName;
                    // The id returned by the login is used as it is, while a stored id is
                    // Base64-decoded below.
                    decodedLicenseId = licenseId;

                    //license linked - we can move on
                    newlyLinked = true;
                }
                else
                {
                    //check license excplitly
                    try
                    {
                        // A stored id holds Base64 of UTF-32 bytes; malformed input leaves
                        // decodedLicenseId empty rather than throwing.
                        byte[] encBytes = Convert.FromBase64String(licenseId);
                        decodedLicenseId = Encoding.UTF32.GetString(encBytes);
                    }
                    catch
                    {
                        decodedLicenseId = string.Empty;
                    }

                    GlobalSession.CurrentUser = userName;

                    SetStatus("Validating license to the internet ...");
                    Application.DoEvents();

                    // Receives the still-encoded id, because CheckLicense does its own decoding.
                    CheckLicense(userName, licenseId,
                        out accountProblem, out licenseProblem, out unspecifiedProblem, out unspecifiedError);

                    // Only an account problem leads to a relink; license and unspecified problems
                    // fall through to the failure block after the loop.
                    if (!accountProblem)
                        break;

                    Logger.LogInfo(this, "Stored linked account error. Attempting relink");
                    userName = string.Empty;
                    licenseId = string.Empty;

                    SetStatus("Login failure ...");
                } //account present
            } //retry on failure to link

            //#############################################################
            //license failure
            if (!newlyLinked && (licenseProblem || unspecifiedProblem))
			{
                if (licenseProblem)
                {
                    SetStatus("License could not be verified. Exiting application ...");
                    // Clears the stored link, so the next start goes through login again.
                    FilterDataFcd.LinkUser(string.Empty, string.Empty);	//clear link info
                    Logger.LogInfo(this, "No valid license available for machine: " + Environment.MachineName);
                }
                else
                {
                    SetStatus("Unknown error (" + unspecifiedError + "). Exiting application ...");
                    Logger.LogInfo(this, "Unknown error");
                }

				//license error - exit application
				Logger.LogInfo(this, "Exiting application");

				Application.DoEvents();
                System.Threading.Thread.Sleep(2000);
				Close();
				// Set after Close, but ShowDialog cannot return until this handler finishes on the
				// UI thread, so DecideAction still sees ExitApp.
				result = StartupAction.ExitApp;
				return;
			}

            //##############################################################
            //license passed - move on
            
            //resolve auto backup status
            bool uploadDefaultSet;
            bool doUpload;

            // uploadDefaultSet is false when no backup preference has been recorded yet, and only
            // then is the user asked.
            FilterDataFcd.GetUploadInfo(out uploadDefaultSet, out doUpload);

            if ((uploadDefaultSet == false))
            {
                Logger.LogInfo(this, "Asking user for filter upload preference");
                
				if (uploadDefaultSet == false)
					ConfirmUserUploads(ref doUpload);
			}

			if (doUpload)
			{
                Logger.LogInfo(this, "Uploading filters");
				SetStatus("Performing automated backup processing ...");
                // Receives either the decoded stored id or the id from the login, depending on
                // which branch ran.
                UploadFilters(userName, decodedLicenseId);
			}

            //check drive manager for disk in DVD drive
            Logger.LogDebug(this, "Analysing DVD drive");
            SetStatus("Analysing dvd drive ...");
            Application.DoEvents();

            WMPLib.IWMPCdrom cdrom = null;

            // A configured drive letter limits the search to that drive. If no drive matches,
            // cdrom stays null and startup goes to EditFilters.
            if (!string.IsNullOrEmpty(GlobalSession.DriveLetter))
            {
                Logger.LogDebug(this, "startup limited to drive: " + GlobalSession.DriveLetter);
                for( int i = 0; i < player.cdromCollection.count; i++)
                {
                    if (player.cdromCollection.Item(i).driveSpecifier == GlobalSession.DriveLetter)
                    {
                        cdrom = player.cdromCollection.Item(i);
                        Logger.LogDebug(this, "found drive: " + cdrom.driveSpecifier);
                        break;
                    }
                }
            }
            else
            {
                // With no drive configured, the first drive that reports a non-null Playlist is
                // taken.
                for (int i = 0; i < player.cdromCollection.count; i++)
                {
                    if (player.cdromCollection.Item(i).Playlist != null)
                    {
                        cdrom = player.cdromCollection.Item(i);

                        Logger.LogDebug(this, "found playlist on drive: " + cdrom.driveSpecifier);
                        break;
                    }
                }
            }


            // An empty playlist counts as no disc.
            if ((cdrom != null) && (cdrom.Playlist != null) && (cdrom.Playlist.count > 0))
            {
                Logger.LogDebug(this, "Playlist detected - showing options");
                DriveInfo		fromDrive = new DriveInfo(cdrom.driveSpecifier);
                
                lblCurrentDisk.Text = "enJoy has detected that a movie is in the drive.\r\nWould you like to:";
                // Swaps the progress panel for the choices panel; the form stays open until a
                // radio button handler closes it.
                pnlStartupProgress.Visible = false;
                pnlDisk.Visible = true;
            }
            else
            {
                Logger.LogDebug(this, "No disk in drive, auto going to edit filters");
                result = StartupAction.EditFilters;
                Close();
            }
        }

		/// <summary>
		/// Uploads each pending filter in turn. A failure is shown in the status log and the loop
		/// goes on; only successful uploads are marked through MarkUpload.
		/// </summary>
		private void UploadFilters(string userName, string licenseId)
		{
			bool uploadFailed;
			string problem;

			foreach (Filter filter in PlayerBus.FilterDataFcd.ReadPendingUploads())
			{
				filter.EnsureMarksUpload();
				ServiceFcd.UploadFilter(userName, licenseId,
					filter, out uploadFailed, out problem);
				if (uploadFailed)
				{
					SetStatus("Filter upload error (" + problem + ") ...");
				}
				else
				{
					FilterDataFcd.MarkUpload(filter);
				}
			}
		}

		private void ConfirmUserUploads(
			  ref bool doUpload)
		{
			// Yes enables backup; either answer is saved through SaveUserUploadOption before being
			// returned through ref.
			doUpload = 
				DialogResult.Yes ==
				MessageBox.Show(
					  "Enjoy offers you the opportunity to back up your filters to our online environment free of charge.\r\nWould you like to enable this feature?"
					, "Confirm Auto-Backup"
					, MessageBoxButtons.YesNo);
			FilterDataFcd.SaveUserUploadOption(doUpload);
		}

		/// <summary>
		/// Decodes the license id the same way as Startup_Shown and passes the server's out flags
		/// straight back to the caller.
		/// </summary>
		private void CheckLicense(
			  string userName
			, string licenseId
            , out bool accountProblem
            , out bool licenseProblem
            , out bool unspecifiedProblem
            , out string unspecifiedError)
		{
			//validate linking from server by account and machine
			string decodedLicenseId;

			try
			{
				byte[] encBytes = Convert.FromBase64String(licenseId);
				decodedLicenseId = Encoding.UTF32.GetString(encBytes);
			}
			catch
			{
				// A malformed id is sent to the service as an empty string.
				decodedLicenseId = string.Empty;
			}

			Logger.LogInfo(this, "Checking license for user: " + userName);
			ServiceFcd.ValidateMachineLicense(
				userName, decodedLicenseId,
                out accountProblem, out licenseProblem, out unspecifiedProblem, out unspecifiedError);
		}

		/// <summary>
		/// Wired to Click, while the other two choices use CheckedChanged; each handler sets result
		/// and closes at once.
		/// </summary>
		private void rbViewMovie_Click(object sender, EventArgs e)
		{
            Logger.LogDebug(this, "View Movie selected");
            result = StartupAction.PlayMove;
            Close();
        }

		private void rbViewAndMark_CheckedChanged(object sender, EventArgs e)
		{
            Logger.LogDebug(this, "View and mark selected");
            result = StartupAction.CreateNewFilter;
            Close();
		}

		private void rbManageFilters_CheckedChanged(object sender, EventArgs e)
		{
            Logger.LogDebug(this, "Manage filters selected");
            result = StartupAction.EditFilters;
            Close();
		}

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // components is disposed only on an explicit Dispose, not from the finalizer path.
            if( disposing )
            {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

		#region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Startup));
            this.pnlDisk = new System.Windows.Forms.Panel();
            this.player = new AxWMPLib.AxWindowsMediaPlayer();
            this.gbOptions = new System.Windows.Forms.GroupBox();
            this.rbManageFilters = new System.Windows.Forms.RadioButton();
            this.rbViewMovie = new System.Windows.Forms.RadioButton();
            this.rbViewAndMark = new System.Windows.Forms.RadioButton();
            this.lblCurrentDisk = new System.Windows.Forms.Label();
            this.pnlStartupProgress = new System.Windows.Forms.Panel();
            this.lblStartup = new System.Windows.Forms.Label();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.pnlDisk.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.player)).BeginInit();
            this.gbOptions.SuspendLayout();
            this.pnlStartupProgress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDisk
            // 
            this.pnlDisk.Controls.Add(this.player);
            this.pnlDisk.Controls.Add(this.gbOptions);
            this.pnlDisk.Controls.Add(this.lblCurrentDisk);
            this.pnlDisk.Location = new System.Drawing.Point(4, 5);
            this.pnlDisk.Name = "pnlDisk";
            this.pnlDisk.Size = new System.Drawing.Size(520, 259);
            this.pnlDisk.TabIndex = 2;
            this.pnlDisk.Visible = false;
            // 
            // player
            // 
            this.player.Enabled = true;
            this.player.Location = new System.Drawing.Point(410, 26);
            this.player.Name = "player";
            this.player.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("player.OcxState")));
            this.player.Size = new System.Drawing.Size(10, 10);
            this.player.TabIndex = 4;
            this.player.Visible = false;
            // 
            // gbOptions
            // 
            this.gbOptions.Controls.Add(this.rbManageFilters);
            this.gbOptions.Controls.Add(this.rbViewMovie);
            this.gbOptions.Controls.Add(this.rbViewAndMark);
            this.gbOptions.Location = new System.Drawing.Point(8, 95);
            this.gbOptions.Name = "gbOptions";
            this.gbOptions.Size = new System.Drawing.Size(504, 144);
            this.gbOptions.TabIndex = 3;
            this.gbOptions.TabStop = false;
            // 
            // rbManageFilters
            // 
            this.rbManageFilters.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbManageFilters.Location = new System.Drawing.Point(6, 107);
            this.rbManageFilters.Name = "rbManageFilters";
            this.rbManageFilters.Size = new System.Drawing.Size(486, 24);
            this.rbManageFilters.TabIndex = 2;
            this.rbManageFilters.TabStop = true;
            this.rbManageFilters.Text = "Manage existing filters";
            this.rbManageFilters.UseVisualStyleBackColor = true;
            this.rbManageFilters.CheckedChanged += new System.EventHandler(this.rbManageFilters_CheckedChanged);
            // 
            // rbViewMovie
            // 
            this.rbViewMovie.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbViewMovie.Location = new System.Drawing.Point(6, 19);
            this.rbViewMovie.Name = "rbViewMovie";
            this.rbViewMovie.Size = new System.Drawing.Size(487, 24);
            this.rbViewMovie.TabIndex = 1;
            this.rbViewMovie.TabStop = true;
            this.rbViewMovie.Text = "View the movie";
            this.rbViewMovie.UseVisualStyleBackColor = true;
            this.rbViewMovie.Click += new System.EventHandler(this.rbViewMovie_Click);
            // 
            // rbViewAndMark
            // 
            this.rbViewAndMark.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbViewAndMark.Location = new System.Drawing.Point(6, 63);
            this.rbViewAndMark.Name = "rbViewAndMark";
            this.rbViewAndMark.Size = new System.Drawing.Size(487, 24);
            this.rbViewAndMark.TabIndex = 0;
            this.rbViewAndMark.TabStop = true;
            this.rbViewAndMark.Text = "View the movie and create a new filter";
            this.rbViewAndMark.UseVisualStyleBackColor = true;
            this.rbViewAndMark.CheckedChanged += new System.EventHandler(this.rbViewAndMark_CheckedChanged);
            // 
            // lblCurrentDisk
            // 
            this.lblCurrentDisk.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrentDisk.Location = new System.Drawing.Point(11, 53);
            this.lblCurrentDisk.Name = "lblCurrentDisk";
            this.lblCurrentDisk.Size = new System.Drawing.Size(504, 52);
            this.lblCurrentDisk.TabIndex = 2;
            this.lblCurrentDisk.Text = "enJoy has detected that \"\" is in the drive. \r\n\r\nWould you like to:";
            // 
            // pnlStartupProgress
            // 
            this.pnlStartupProgress.Controls.Add(this.lblStartup);
            this.pnlStartupProgress.Location = new System.Drawing.Point(3, 4);
            this.pnlStartupProgress.Name = "pnlStartupProgress";
            this.pnlStartupProgress.Size = new System.Drawing.Size(523, 260);
            this.pnlStartupProgress.TabIndex = 3;
            // 
            // lblStartup
            // 
            this.lblStartup.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStartup.Location = new System.Drawing.Point(9, 8);
            this.lblStartup.Name = "lblStartup";
            this.lblStartup.Size = new System.Drawing.Size(511, 140);
            this.lblStartup.TabIndex = 0;
            // 
            // picLogo
            // 
            this.picLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picLogo.Image = ((System.Drawing.Image)(resources.GetObject("picLogo.Image")));
            this.picLogo.Location = new System.Drawing.Point(427, 7);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(97, 53);
            this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picLogo.TabIndex = 6;
            this.picLogo.TabStop = false;
            // 
            // Startup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(528, 266);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.pnlDisk);
            this.Controls.Add(this.pnlStartupProgress);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Startup";
            this.Text = "Initializing enJoy...";
            this.Shown += new System.EventHandler(this.Startup_Shown);
            this.pnlDisk.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.player)).EndInit();
            this.gbOptions.ResumeLayout(false);
            this.pnlStartupProgress.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

    }
}

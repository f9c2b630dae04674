/*
 * Lets a user browse filters, edit filter marks and record new marks against a movie on three
 * tabs, saving through an entity session and the FilterDataFcd helper. The constructor wires
 * child-control events to handlers and fills the filter and profile combo boxes through a fresh
 * session. Unsaved changes are tracked only by the Save button's visibility: Dirty shows it,
 * NotDirty hides it, and tab switches and the Profiles and Tools buttons check it and offer
 * Yes/No/Cancel before going on. Save sends work either to the filter-marks control or to
 * SaveViewMarks, depending on lastActive. newMarks collects marks from the marking player until a
 * successful save clears it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using PlayerBus;
using Player.Dialogs;

using Player;
using Player.Logging;

namespace Player
{
    public partial class FrmFilterManagement : Form
    {
        #region constructor/load/close
        /// <summary>
        /// create an instance of the manager - base all the config issuses on this module.
        /// </summary>
        public FrmFilterManagement()
        {
            Logger.LogDebug(this, "Filter Management - initialising controls");
            InitializeComponent();

            // Child controls report through these events: edits in the marks control make the form
            // dirty, marks made in the player reach MarkAdded, and edit and play requests from the
            // filter list switch tab or open a player window.
            ctlFilterMarks1.OnDirty += new Player.Controls.DirtyEvent(this.Dirty);
            this.ctlMarkingPlayer.OnMark += new Player.Controls.MarkNotify(MarkAdded);
            ctlFilterList.OnEdit += new Player.Controls.FilterAction(EditFilter);
            ctlFilterList.OnPlay += new Player.Controls.FilterAction(PlayFilter);
            // Overrides the designer value of false for this form's marking player.
            ctlMarkingPlayer.ShowMessageOnFirstPlay = true;

            Logger.LogDebug(this, "Filter Management - starting session entitties");
            // The session must exist before LoadFilters and LoadProfiles, because both pass it to
            // FilterDataFcd. SaveViewMarks later edits a selected Filter and saves it through this
            // same field, and every place that replaces the session reloads the filters right
            // after.
            session = new PlaybackEntities1(FilterDataFcd.conn);
            Logger.LogDebug(this, "Filter Management - Loading filters");
            LoadFilters();
            Logger.LogDebug(this, "Filter Management - Loading profiles");
            LoadProfiles();
        }
        private void LoadFilters()
        {
            // Items are cleared first so repeated reloads do not pile up copies. Any exception
            // from the data layer is logged and rethrown, so a failure during construction stops
            // the form from being created.
            Logger.LogDebug(this, "Filter Management - LoadFilters starting");
            // populate list with filters
            try
            {
                cboFilters.Items.Clear();

                foreach (Filter f in FilterDataFcd.AllFilters(true, session))
                {
                    this.cboFilters.Items.Add(f);
                }
            }
            catch (Exception xc)
            {
                Logger.LogError(this, "loading filters", xc);
                throw;
            }

            Logger.LogDebug(this, "Filter Management - LoadFilters DONE");
        }
        /// <summary>
        /// Load list of profiles used for viewing Marks
        /// </summary>
        private void LoadProfiles()
        {
            Logger.LogDebug(this, "Filter Management - LoadProfiles starting");
            this.cboProfiles.Items.Clear();
            // cboProfiles is sorted, so the display order follows the item text, not the order
            // returned here.
            foreach (Profile prof in FilterDataFcd.AllProfiles(session))
            {
                this.cboProfiles.Items.Add(prof);
            }
            Logger.LogDebug(this, "Filter Management - LoadProfiles DONE");
        }
        #endregion

        #region tracking of changes and saving
        /// <summary>
        /// Mark the form as dirty and show save options
        /// </summary>
        private void Dirty()
        {
            // The Save button's visibility is the form's only dirty flag; every unsaved-changes
            // check reads btnSave.Visible.
            sepSave.Visible = true;
            btnSave.Visible = true;
        }
        /// <summary>
        /// Mark the form as safe (no changes needing to be saved)
        /// </summary>
        private void NotDirty()
        {
            sepSave.Visible = false;
            btnSave.Visible = false;
        }
        /// <summary>
        /// Runs before the tab switch and can veto it through e.Cancel. Save still targets the tab
        /// being left here, because lastActive is reassigned only after this check. A failed save
        /// cancels the switch so the user keeps their input. No hides the Save button without
        /// reverting anything in memory, and Cancel stays on the current tab.
        /// </summary>
        private void tcFilters_Selecting(object sender, TabControlCancelEventArgs e)
        {
            Logger.LogDebug(this, "Filter Management - tab selecting");

            // check for unsaved changes
            if (btnSave.Visible)
            {
                switch (MessageBox.Show("There are unsaved changes. Would you like to save them now?", "Unsaved changes", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk))
                {
                    case DialogResult.Yes:
                        if (!Save())
                        {
                            e.Cancel = true;
                            Logger.LogDebug(this, "Filter Management - tab selecting Cancel selected DONE");
                            return;
                        }
                        NotDirty();
                        break;
                    case DialogResult.No:
                        NotDirty();
                        break;
                    case DialogResult.Cancel:
                        e.Cancel = true;
                        return;
                }
            }

            // track the "main" tab for saving
            lastActive = e.TabPage;
            // refresh controls only when changing the tab
            Logger.LogDebug(this, "Filter Management - stopping all players");
            // Both players are stopped on every switch, whichever tab is chosen, so playback does
            // not carry on behind another tab.
            ctlFilterMarks1.StopAll();
            ctlMarkingPlayer.StopAll();

            // determine control to update
            if (e.TabPage == tabFilterList)
            {
                // always reload the filter list in case there have been deletions
                Logger.LogDebug(this, "Filter Management - reloading ctlFilterList");
                ctlFilterList.Reload();
                Logger.LogDebug(this, "Filter Management - reloading ctlFilterList DONE");
            }
            else if (e.TabPage == tabFilterMarks)
            {
                Logger.LogDebug(this, "Filter Management - reloading ctlFilterMarks1");
                ctlFilterMarks1.Initialise();
                Logger.LogDebug(this, "Filter Management - reloading ctlFilterList DONE");
            }
            else if (e.TabPage == tabViewAndMark)
            {
                Logger.LogDebug(this, "Filter Management - loading tabViewAndMark controls");
                // re-initialise objects to prevent TTC
                session = new PlaybackEntities1(FilterDataFcd.conn);

                Logger.LogDebug(this, "Filter Management - loading tabViewAndMark profiles");
                LoadProfiles();
                Logger.LogDebug(this, "Filter Management - loading tabViewAndMark filters");
                LoadFilters();

                // clear movie/filter info
                newMarks.Clear();
                // Pending marks from an earlier visit are dropped here; after a No answer to the
                // save prompt they are gone.
                lblMarksCreated.Text = "There are currently 0 marks defined";
            
                Logger.LogDebug(this, "Filter Management - ctlMarkingPlayerInitialize");
                // start a new marking movie
                ctlMarkingPlayer.Initialise(false, true);
                Logger.LogDebug(this, "Filter Management - tabViewAndMark DONE");
            }
            Logger.LogDebug(this, "Filter Management - tab selecting DONE");
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            Logger.LogDebug(this, "Filter Management - save clicked");
            // save the controls of the track tab
            if (Save())
            {
                NotDirty();
            }
            Logger.LogDebug(this, "Filter Management - save click DONE");
        }
        private bool Save()
        {
            // Only the filter-marks tab has its own save. Any other lastActive value, including
            // the filter list tab, falls through to SaveViewMarks.
            if (lastActive == tabFilterMarks)
            {
                Logger.LogDebug(this, "Filter Management - ctlFilterMarks Save clicked");
                return ctlFilterMarks1.Save();
            }
            else
            {
                Logger.LogDebug(this, "Filter Management - ctlFilterMarks SaveViewMarks clicked");
                return SaveViewMarks();
            }
        }
        /// <summary>
        /// Checks run in order and stop at the first failure: filter name, duplicate name, movie
        /// name, description, then a selected filter when adding. Each failure shows a message and
        /// returns false before anything is written.
        /// </summary>
        private bool SaveViewMarks()
        {
            // ensure that a filter name has been added
            if (String.IsNullOrEmpty(txtFilterName.Text.Trim()))
            {
                MessageBox.Show("Please supply a filter name", "Cannot save", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // ensure that a filter name does not duplicate another filter name; a filter that
            // marks are added to may keep its own name
            if (rbCreateNew.Checked || (cboFilters.SelectedItem != null && txtFilterName.Text.Trim() != ((Filter)cboFilters.SelectedItem).FilterName.Trim()))
            {
                // The check runs when creating a new filter, or when adding to an existing filter
                // under a different name. For example, adding to a selected filter named "Kids"
                // with "Kids " typed trims to equal and skips the check, but "Kids 2" is checked.
                if (FilterDataFcd.DuplicateFilterExists(txtFilterName.Text))
                {
                    MessageBox.Show("There is already a filter with the name '" + txtFilterName.Text + "'." +
                        "\r\n\r\nPlease supply a different filter name.", "Cannot save", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            // check for movie name
            if (String.IsNullOrEmpty(txtMovieName.Text.Trim()))
            {
                MessageBox.Show("Please supply a movie name", "Cannot save", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (String.IsNullOrEmpty(txtMovieDescription.Text.Trim()))
            {
                MessageBox.Show("Please supply a movie description", "Cannot save", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (rbAddToExisting.Checked)
            {
                // selected filter to add to
                if (cboFilters.SelectedItem == null)
                {
                    MessageBox.Show("Please select a filter to add marks to", "Cannot save", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                // The filter's name, movie name and description are overwritten from the text
                // boxes, which cboFilters_SelectedIndexChanged filled from this filter.
                Filter f = (Filter)cboFilters.SelectedItem;
                f.MovieName = txtMovieName.Text;
                f.MovieDescription = txtMovieDescription.Text;
                f.FilterName = txtFilterName.Text;

                // add to selected filter
                foreach (FilterMark fm in newMarks)
                {
                    // Each new mark gets a fresh identifier before it joins the filter, and all of
                    // them are written by the single SaveChanges below.
                    fm.FilterMarkIdentifier = Guid.NewGuid();
                    f.FilterMarks.Add(fm);
                    // Each new mark is attached to the filter's collection and also added to the
                    // session before the single SaveChanges call.
                    session.AddToFilterMarks(fm);
                }
                f.ModifiedDate = DateTime.Now;
                session.SaveChanges();
            }
            else
            {
                // A new filter takes the pending marks along with the marking player's playlist
                // name, drive volume and the current user.
                FilterDataFcd.NewMarkedFilter(txtFilterName.Text, txtMovieDescription.Text, txtMovieName.Text, 
                    ctlMarkingPlayer.PlayListName(), ctlMarkingPlayer.DriveVolume(), 
                    GlobalSession.CurrentUser, this.newMarks);
            }
            // Cleared after either branch so the same marks are not attached again on a later
            // save.
            this.newMarks.Clear();

            // re-initialise
            txtFilterName.Text = "";
            txtMovieDescription.Text = "";
            txtMovieName.Text = "";
            lblMarksCreated.Text = "There are currently 0 marks defined";
            // reload filters
            session = new PlaybackEntities1(FilterDataFcd.conn);
            // Only the filters are reloaded after saving; the profile list is left as it was.
            LoadFilters();
            return true;
        }
        #endregion

        #region mark management
        /// <summary>
        /// Add a mark made from the marking player (event occurs to notify change)
        /// </summary>
        private void MarkAdded(double startTime, double endTime)
        {
            FilterMark fm = new FilterMark();
            // Names count from the pending list: with two marks already waiting, the new one
            // becomes "Mark 3".
            fm.Description = "Mark " + (this.newMarks.Count + 1).ToString();
            // Times arrive as doubles and are stored both as decimals and as minute strings for
            // display.
            fm.EndTime = Convert.ToDecimal(endTime);
            fm.EndTimeStr = TimeDisplayConverter.AbsoluteTimeToMinuteString(endTime);
            fm.StartTime = Convert.ToDecimal(startTime);
            fm.StartTimeStr = TimeDisplayConverter.AbsoluteTimeToMinuteString(startTime);
            // Every new mark defaults to skipping the scene, with category and intensity 0.
            fm.FilterAction = FilterAction.SkipScene.ToString();
            fm.CategoryId = 0;
            fm.Intensity = 0;
            this.newMarks.Add(fm);

            lblMarksCreated.Text = "There are currently " + this.newMarks.Count.ToString() + " marks defined";
            Dirty();
        }
        #endregion

        #region filter list edit/play support
        /// <summary>
        /// edit a filter
        /// </summary>
        private void EditFilter(Filter appliesTo)
        {
            // select the tab
            tcFilters.SelectedTab = tabFilterMarks;
            // select and show the filter
            if (tcFilters.SelectedTab == tabFilterMarks)
            {
                // Setting SelectedTab above goes through tcFilters_Selecting, which may cancel on
                // the unsaved-changes prompt. The tab check makes sure the filter is selected only
                // when the switch really happened.
                ctlFilterMarks1.SelectFilter(appliesTo);
            }
        }
        /// <summary>
        /// play a filter
        /// </summary>
        private void PlayFilter(Filter appliesTo)
        {
            // The player window is shown modeless and maximised before the filter id is set, so
            // this form stays open behind it.
            FrmPlayMovie frm = new FrmPlayMovie();
            frm.Show();
            frm.WindowState = FormWindowState.Maximized;
            frm.SetFilter(appliesTo.FilterId);
            frm.BringToFront();
        }
        #endregion

        private void FrmFilterManagement_Load(object sender, EventArgs e)
        {
            // Starting with the designer's selected tab (the filter list) gives Save a target
            // before any tab change.
            lastActive = tcFilters.SelectedTab;

            // Selecting the marking tab here runs tcFilters_Selecting, which prepares that tab for
            // a new filter.
            if (StartupAction == Player.StartupAction.CreateNewFilter)
            {
                tcFilters.SelectedTab = tabViewAndMark;
            }
        }

        /// <summary>
        /// Uses the same prompt as a tab switch, except that a failed save or Cancel simply returns
        /// without opening the dialog.
        /// </summary>
        private void btnProfiles_Click(object sender, EventArgs e)
        {
            // check for unsaved changes
            if (btnSave.Visible)
            {
                switch (MessageBox.Show("There are unsaved changes. Would you like to save them now?", "Unsaved changes", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk))
                {
                    case DialogResult.Yes:
                        if (!Save())
                        {
                            return;
                        }
                        NotDirty();
                        break;
                    case DialogResult.No:
                        NotDirty();
                        break;
                    case DialogResult.Cancel:
                        return;
                }
            }

            // load profile dialog
            FrmProfiles frm = new FrmProfiles();
            frm.ShowDialog();
            frm.Dispose();
            // Once the modal dialog closes, only the visible tab is refreshed to pick up any
            // changes.
            RefreshControls();
        }
        /// <summary>
        /// Unlike a tab switch, this reloads the marking tab's combo boxes without creating a new
        /// session and without clearing pending marks.
        /// </summary>
        private void RefreshControls()
        {
            // only current tab needs refreshing
            if (tcFilters.SelectedTab == tabFilterList)
            {
                this.ctlFilterList.Reload();
            }
            else if (tcFilters.SelectedTab == tabFilterMarks)
            {
                this.ctlFilterMarks1.Initialise();
            }
            else if (tcFilters.SelectedTab == tabViewAndMark)
            {
                LoadProfiles();
                LoadFilters();
            }
        }

        /// <summary>
        /// Follows the same save-prompt rules as btnProfiles_Click before opening the settings
        /// dialog.
        /// </summary>
        private void btnTools_Click(object sender, EventArgs e)
        {
            // check for unsaved changes
            if (btnSave.Visible)
            {
                switch (MessageBox.Show("There are unsaved changes. Would you like to save them now?", "Unsaved changes", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk))
                {
                    case DialogResult.Yes:
                        if (!Save())
                        {
                            return;
                        }
                        NotDirty();
                        break;
                    case DialogResult.No:
                        NotDirty();
                        break;
                    case DialogResult.Cancel:
                        return;
                }
            }

            // load settings dialog
            FrmSettings frm = new FrmSettings();
            frm.ShowDialog();
            frm.Dispose();
            RefreshControls();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void rbCreateNew_CheckedChanged(object sender, EventArgs e)
        {
            // The two radio buttons share a group box, so this handler also covers switching to
            // adding to an existing filter. Choosing a new filter clears and disables both
            // selections, while the text boxes keep what the last chosen filter put in them.
            if (rbCreateNew.Checked)
            {
                cboFilters.SelectedIndex = -1;
                cboProfiles.SelectedIndex = -1;
                cboFilters.Enabled = false;
                cboProfiles.Enabled = false;
            }
            else
            {
                cboFilters.Enabled = true;
                cboProfiles.Enabled = true;
            }
        }

        private void cboFilters_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index -1, seen when the selection is cleared, is ignored so the text boxes keep
            // their contents.
            if (cboFilters.SelectedIndex >= 0)
            {
                // While set, txtFilterName_TextChanged skips Dirty, so filling the three boxes
                // from a chosen filter does not mark the form dirty. The finally block resets the
                // flag even if SetFilter throws.
                ignoreChange = true;
                try
                {
                    txtFilterName.Text = ((Filter)cboFilters.SelectedItem).FilterName;
                    txtMovieDescription.Text = ((Filter)cboFilters.SelectedItem).MovieDescription;
                    txtMovieName.Text = ((Filter)cboFilters.SelectedItem).MovieName;
                    // The player gets the chosen filter with whatever profile is selected, which
                    // may be none.
                    ctlMarkingPlayer.SetFilter((Filter)cboFilters.SelectedItem, (Profile)cboProfiles.SelectedItem);
                }
                finally
                {
                    ignoreChange = false;
                }
            }
        }

        private void txtFilterName_TextChanged(object sender, EventArgs e)
        {
            // Shared by the filter name, movie name and movie description boxes.
            if (!ignoreChange) Dirty();
        }

        private void tcFilters_Selected(object sender, TabControlEventArgs e)
        {
            // Runs after the switch completes, so at most one of the marks control and the marking
            // player is active; neither is on the filter list tab.
            ctlFilterMarks1.SetActive(tcFilters.SelectedTab == tabFilterMarks);
            ctlMarkingPlayer.ActivePlayer = tcFilters.SelectedTab == tabViewAndMark;
        }

        private void cboProfiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Either selection may be empty here, for example after rbCreateNew_CheckedChanged
            // resets both to -1.
            ctlMarkingPlayer.SetFilter((Filter)cboFilters.SelectedItem, (Profile)cboProfiles.SelectedItem);
        }

        private void enJoyWebsiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Process.Start with a web address opens it with the system's default handler.
            System.Diagnostics.Process.Start("http://www.productsite.example");
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmAbout frm = new FrmAbout();
            // Passing this form as owner keeps the about box modal over it.
            frm.ShowDialog(this);
            frm.Dispose();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Being static, the value outlives any single form instance and is read when the form
        /// loads.
        /// </summary>
        public static StartupAction StartupAction
        {
            get { return FrmFilterManagement.startupAction; }
            set { FrmFilterManagement.startupAction = value; }
        }
    }
}

using System;
using System.Windows.Forms;
using PlayerBus;
using Player.Logging;

namespace Player
{
    /// <summary>
    /// Plays the movie in the drive through a chosen filter: the marks enabled for the chosen
    /// profile are skipped or muted while it plays.
    /// </summary>
    public partial class FrmPlayMovie : Form
    {
        private PlaybackEntities1 session;

        public FrmPlayMovie()
        {
            Logger.LogDebug(this, "Play Movie - initialising controls");
            InitializeComponent();

            Logger.LogDebug(this, "Play Movie - starting session entities");
            session = new PlaybackEntities1(FilterDataFcd.conn);
        }

        private void FrmPlayMovie_Load(object sender, EventArgs e)
        {
            Logger.LogDebug(this, "Play Movie - loading");
            // The player is initialised first: the filters are looked up by the label of the
            // disc it found. The disc is left paused until the viewer has chosen a filter and a
            // profile and presses play.
            ctlPlayer.Initialise(false, false, true);
            LoadFilters();
            LoadProfiles();
            Logger.LogDebug(this, "Play Movie - loading DONE");
        }

        private void LoadFilters()
        {
            Logger.LogDebug(this, "Play Movie - LoadFilters starting");
            cboFilters.Items.Clear();
            foreach (Filter f in FilterDataFcd.MovieFilters(ctlPlayer.DriveVolume()))
            {
                cboFilters.Items.Add(f);
            }
            Logger.LogDebug(this, "Play Movie - LoadFilters DONE");
        }

        private void LoadProfiles()
        {
            Logger.LogDebug(this, "Play Movie - LoadProfiles starting");
            cboProfiles.Items.Clear();
            foreach (Profile prof in FilterDataFcd.AllProfiles(session))
            {
                cboProfiles.Items.Add(prof);
            }
            Logger.LogDebug(this, "Play Movie - LoadProfiles DONE");
        }

        /// <summary>
        /// Chooses the filter with this id as if the user had picked it.
        /// </summary>
        public void SetFilter(int filterId)
        {
            Logger.LogDebug(this, "Play Movie - SetFilter " + filterId.ToString());
            foreach (Filter f in cboFilters.Items)
            {
                if (f.FilterId == filterId)
                {
                    cboFilters.SelectedItem = f;
                    break;
                }
            }
            Logger.LogDebug(this, "Play Movie - SetFilter DONE");
        }

        /// <summary>
        /// Hands the marks of the chosen filter to the player: with a profile only the marks
        /// enabled for it, without one every mark.
        /// </summary>
        private void ApplyFilter()
        {
            if (cboFilters.SelectedItem == null)
                return;

            Logger.LogDebug(this, "Play Movie - applying filter");
            ctlPlayer.Play((Filter)cboFilters.SelectedItem, (Profile)cboProfiles.SelectedItem);
        }

        private void cboFilters_SelectedIndexChanged(object sender, EventArgs e)
        {
            ApplyFilter();
        }

        private void cboProfiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            ApplyFilter();
        }

        private void FrmPlayMovie_FormClosing(object sender, FormClosingEventArgs e)
        {
            Logger.LogDebug(this, "Play Movie - closing, stopping player");
            ctlPlayer.StopAll();
        }
    }
}

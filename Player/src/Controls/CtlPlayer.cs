/*
 * Wraps a Windows Media Player control as a DVD player panel that skips or mutes marked ranges and
 * lets the user create and adjust marks. Initialise finds a drive and loads its playlist, and
 * Play, SetFilter and the PlayFilter methods fill ticksToUse with the marks to honour. A 5 ms
 * ticker then does the work: it pauses an instance that is not the active player, skips or mutes
 * marks under the current position, refreshes the time text and seek bar, auto-pauses at
 * stopPosition, and hooks key presses in full screen. Seek-bar moves are only recorded by
 * tbMinutes_Scroll and applied later by the 500 ms tmrScrolled timer. Callers hear of new or
 * changed marks through the OnStart, OnStartChange, OnEndChange and OnMark delegates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WMPLib;
using PlayerBus;
using Gma.UserActivityMonitor;
using System.IO;
using Player.Logging;

namespace Player.Controls
{
    public partial class CtlPlayer : UserControl
    {

        /// <summary>
        /// Set once Initialise has shifted the controls down to fill the hidden start/end panel, so
        /// repeated Initialise calls do not shift them again.
        /// </summary>
        private bool resized = false;
        /// <summary>
        /// Ensures the altered-content warning is shown at most once per control, on the first tick
        /// that finds playback running.
        /// </summary>
        private bool havePlayed = false;
        /// <summary>
        /// Only assigned when Initialise has to load a playlist; DriveVolume and PlayListName
        /// return empty strings while it is false.
        /// </summary>
        private bool dvdDetected;
        /// <summary>
        /// When false, the ticker pauses this player on any tick where it finds it playing.
        /// </summary>
        private bool activePlayer;
        public bool ActivePlayer
        {
            get { return activePlayer; }
            set { activePlayer = value; }
        }
        /// <summary>
        /// Marks the ticker checks against the current position; a mark can appear twice when two
        /// matching profile entries both select it.
        /// </summary>
        private List<FilterMark> ticksToUse;
        public GeneralEvent OnPlay;
        /// <summary>
        /// Tracks whether KeyHandler is subscribed to the global HookManager, so the ticker adds it
        /// once on entering full screen and removes it once on leaving.
        /// </summary>
        private bool hooked;
        private bool showMessageOnFirstPlay;
        public bool ShowMessageOnFirstPlay
        {
            get { return showMessageOnFirstPlay; }
            set { showMessageOnFirstPlay = value; }
        }
        public TimeChanged OnStart;
        public TimeChanged OnEnd;
        public TimeChanged OnStartChange;
        public TimeChanged OnEndChange;
        /// <summary>
        /// The drive picked by LoadDVD; it is kept between calls and is not cleared when a later
        /// search finds no match.
        /// </summary>
        private IWMPCdrom cd = null;
        /// <summary>
        /// Position in seconds at which the ticker pauses playback; zero means no automatic stop,
        /// so every manual transport action resets it to zero.
        /// </summary>
        private double stopPosition;
        /// <summary>
        /// True only while the ticker writes tbMinutes.Value, so the ValueChanged handler can tell
        /// that change from one made by the user.
        /// </summary>
        private bool autoSetting = false;
        private MouseEventHandler ClickHandler;
        private KeyPressEventHandler KeyHandler;
        /// <summary>
        /// Position captured by the first click of the mark toggle, used as the range start on the
        /// second click.
        /// </summary>
        private double markStart;
        /// <summary>
        /// True while the mouse is held on the seek bar; it stops the ticker moving the thumb and
        /// holds back the pending seek until release.
        /// </summary>
        private bool stopScrolling = false;
        public MarkNotify OnMark;
        /// <summary>
        /// Last user-chosen seek-bar value in hundredths of a minute, applied by tmrScrolled_Tick.
        /// </summary>
        private int TrackerPosition = 0;
        private bool ScrollPending = false;
        /// <summary>
        /// Counts full-screen clicks; every fourth one raises OnMark and resets it.
        /// </summary>
        private int clickCount = 0;
        /// <summary>
        /// True while the position box has focus, so the ticker stops overwriting what the user
        /// types.
        /// </summary>
        private bool stopUpdatingText = false;

        public CtlPlayer()
        {
            Logger.LogDebug(this, "about to intialize player controls");
            InitializeComponent();
            ticksToUse = new List<FilterMark>();
            // The "none" mode shows only the video area, leaving transport controls to this
            // panel's own buttons.
            player.uiMode = "none";
            hooked = false;
            ClickHandler = new MouseEventHandler(geProvider_MouseClick);
            KeyHandler = new KeyPressEventHandler(player_KeyPressEvent);
            // Seeds the volume slider from the player; this fires tbVolume_ValueChanged, which
            // writes the same value back.
            tbVolume.Value = player.settings.volume;
            Logger.LogDebug(this, "player controls initialize DONE");
        }

        public void Initialise(bool showStartEndButtons, bool showMarkButton)
        {
            Initialise(showStartEndButtons, showMarkButton, false);
        }
        /// <summary>
        /// With showStartEndButtons false, the start/end and fine-step panels are hidden and the
        /// controls below the video move down by the panel height, for example the seek bar from
        /// 505 to 529 with the 24-pixel panel. A playlist is loaded only when none is present; if
        /// no drive is found the method returns before enabling the ticker, so no filtering happens
        /// at all.
        /// </summary>
        public void Initialise(bool showStartEndButtons, bool showMarkButton, bool stopPlaying)
        {
            Logger.LogDebug(this, "about to run intialize routine");
            pnlMark.Visible = showMarkButton;
            if (!showStartEndButtons)
            {
                pnlStartEnd.Visible = false;
                pnlSmallChanges.Visible = false;
                if (!resized)
                {
                    tbMinutes.Top += pnlStartEnd.Height;
                    player.Height += pnlStartEnd.Height;
                    pnlButtons.Top += pnlStartEnd.Height;
                    pnlMark.Top += pnlStartEnd.Height;
                    lblChapter.Top += pnlStartEnd.Height;
                    cboTitles.Top += pnlStartEnd.Height;
                    lblProgress.Top += pnlStartEnd.Height;
                    resized = true;
                }
            }
            else
            {
                pnlStartEnd.Visible = true;
                pnlSmallChanges.Visible = true;
            }

            // dvdDetected is only updated inside this branch, so a control that already has a
            // playlist keeps its earlier value.
            if (player.currentPlaylist == null || player.currentPlaylist.count == 0)
            {
                bool allLoaded = LoadDVD();
                if (cd != null && cd.Playlist != null)
                {
                    if (stopPlaying)
                    {
                        player.Ctlcontrols.pause();
                    }
                }
                dvdDetected = allLoaded;

                if (!dvdDetected)
                {
                    Logger.LogDebug(this, "Init: no dvd - DONE and getting out");
                    return;
                }
            }
            
            // The ticker drives filtering, display updates and auto-stop, so it must run for the
            // marks to take effect.
            tmrTicker.Enabled = true;
            if (stopPlaying)
            {
                Logger.LogDebug(this, "stopping playback");
                player.Ctlcontrols.pause();
                Logger.LogDebug(this, "playback stopped");
            }
            Logger.LogDebug(this, "intializing DONE");
        }

        /// <summary>
        /// Chooses a drive and makes its playlist current. With GlobalSession.DriveLetter set, only
        /// the drive whose driveSpecifier equals it exactly is taken; otherwise the first drive in
        /// the collection is used. Returns false and shows a message only when no drive is held at
        /// all; a drive with no playlist still counts as loaded.
        /// </summary>
        private bool LoadDVD()
        {
            Logger.LogDebug(this, "Load DVD - starting");
            bool allLoaded = true;
            
            if (!(String.IsNullOrEmpty(GlobalSession.DriveLetter)))
            {
                Logger.LogDebug(this, "Load DVD - limited to drive letter " + GlobalSession.DriveLetter);
                for (int ctr = 0; ctr < player.cdromCollection.count; ctr++)
                {
                    if (player.cdromCollection.Item(ctr).driveSpecifier == GlobalSession.DriveLetter)
                    {
                        Logger.LogDebug(this, "Load DVD - drive letter found, picking playlist");
                        cd = player.cdromCollection.Item(ctr);
                        break;
                    }
                }
            }
            
            else
            {
                if (player.cdromCollection.count > 0)
                {
                    cd = player.cdromCollection.Item(0);
                    Logger.LogDebug(this, "Load DVD - no drive letter, picking top CDRom, letter: " + cd.driveSpecifier);
                }
            }
            

            if (cd == null)
            {
                System.Windows.Forms.MessageBox.Show("Could not find a DVD drive");
                allLoaded = false;
            }
            else if (cd.Playlist != null)
            {
                Logger.LogDebug(this, "Load DVD - have playlist, setting it now");
                player.currentPlaylist = cd.Playlist;
            }
            else
            {
                Logger.LogDebug(this, "Load DVD - no playlist, not setting anything");
            }

            Logger.LogDebug(this, "Load DVD - DONE and returning - " + allLoaded.ToString());
            return allLoaded;
        }


        /// <summary>
        /// Any exception thrown while reading the label, such as for a drive with no disc ready, is
        /// turned into an empty string.
        /// </summary>
        public string DriveVolume()
        {
            Logger.LogDebug(this, "Drive volume - starting");
            if (dvdDetected)
            {
                DriveInfo info = new DriveInfo(cd.driveSpecifier);
                try
                {
                    Logger.LogDebug(this, "Drive volume - DONE returning : " + info.VolumeLabel);
                    return info.VolumeLabel;
                }
                catch (Exception)
                {
                    Logger.LogDebug(this, "Drive volume - DONE - error and returning blank");
                    return "";
                }
            }
            else
            {
                Logger.LogDebug(this, "Drive volume - DONE - returning blank");
                return "";
            }
        }

        public string PlayListName()
        {
            Logger.LogDebug(this, "Playlist name : starting ");
            if (dvdDetected)
            {
                Logger.LogDebug(this, "Playlist name : DONE and returning " + player.currentPlaylist.name);
                return player.currentPlaylist.name;
            }
            else
            {
                Logger.LogDebug(this, "Playlist name : DONE and returning blank");
                return "";
            }
        }

        /// <summary>
        /// Sets the seek-bar range in hundredths of a minute, the unit used by the ticker and
        /// tmrScrolled; a 7200-second item gives 7200 * 100 / 60 = 12000.
        /// </summary>
        private void LoadMinutes()
        {
            Logger.LogDebug(this, "loading minutes from player");
            tbMinutes.Maximum = Convert.ToInt32(player.Ctlcontrols.currentItem.duration * 100 / 60);
            Logger.LogDebug(this, "loading minutes DONE");
        }

        /// <summary>
        /// Fills the title box with 1 to pl.count; cboTitles_SelectedIndexChanged turns a chosen
        /// index back into a number of next() calls.
        /// </summary>
        private void LoadChapters(IWMPPlaylist pl)
        {
            Logger.LogDebug(this, "loading titles for list: " + pl.name + " with count: " + pl.count );
            cboTitles.Items.Clear();
            for (int ctr = 1; ctr <= pl.count; ctr++)
            {
                cboTitles.Items.Add(ctr);
            }
            Logger.LogDebug(this, "loading minutes DONE");
        }

        /// <summary>
        /// Only prepares ticksToUse and clears any auto-stop; it does not start playback. With a
        /// profile, a mark is kept only through an enabled entry for that profile's id; with a null
        /// profile every mark is kept.
        /// </summary>
        public void Play(Filter filter, Profile profile)
        {
            Logger.LogDebug(this, "play called with filter and profile");
            stopPosition = 0;
            ticksToUse.Clear();
            if (profile != null)
            {
                foreach (FilterMark mark in filter.FilterMarks)
                {
                    foreach (ProfileFilterMark pm in mark.ProfileFilterMarks)
                    {
                        if (pm.Profile.ProfileId == profile.ProfileId)
                        {
                            if (pm.Enabled)
                                ticksToUse.Add(mark);
                        }
                    }
                }
            }
            else
            {
                ticksToUse.AddRange(filter.FilterMarks);
            }
            Logger.LogDebug(this, "play called with filter and profile DONE");
        }

        /// <summary>
        /// Previews one mark with padding and filtering applied. For a mark from 100 to 110 seconds
        /// with secondsBeforeAfter 5, playback runs from 95 and the ticker pauses at 115, skipping
        /// or muting the mark on the way.
        /// </summary>
        public void PlayFilter(FilterMark mark, int secondsBeforeAfter)
        {
            Logger.LogDebug(this, "Play filter - starting");
            player.Ctlcontrols.pause();
            ticksToUse.Clear();
            ticksToUse.Add(mark);
            player.Ctlcontrols.currentPosition = Convert.ToDouble(mark.StartTime - secondsBeforeAfter);
            stopPosition = Convert.ToDouble(mark.EndTime + secondsBeforeAfter);
            player.Ctlcontrols.play();
            Logger.LogDebug(this, "Play filter - DONE");
        }

        /// <summary>
        /// Same padded range as PlayFilter but with an empty mark list, so the marked content plays
        /// unaltered.
        /// </summary>
        public void PlayNoFilter(FilterMark mark, int secondsBeforeAfter)
        {
            Logger.LogDebug(this, "Play no filter - starting");
            player.Ctlcontrols.pause();
            ticksToUse.Clear();
            player.Ctlcontrols.currentPosition = Convert.ToDouble(mark.StartTime - secondsBeforeAfter);
            stopPosition = Convert.ToDouble(mark.EndTime + secondsBeforeAfter);
            player.Ctlcontrols.play();
            Logger.LogDebug(this, "Play no filter - DONE");
        }

        /// <summary>
        /// Plays from the start with the given marks and no automatic stop.
        /// </summary>
        public void PlayFilters(List<FilterMark> filters)
        {
            Logger.LogDebug(this, "Play filters - starting");
            player.Ctlcontrols.pause();
            ticksToUse.Clear();
            ticksToUse.AddRange(filters);
            player.Ctlcontrols.currentPosition = 0;
            player.Ctlcontrols.play();
            stopPosition = 0;
            Logger.LogDebug(this, "Play filters - DONE");
        }
       

        /// <summary>
        /// Unlike Play, this ignores each profile entry's Enabled flag and leaves stopPosition
        /// alone; a null filter leaves the list empty.
        /// </summary>
        public void SetFilter(Filter fil, Profile prof)
        {
            Logger.LogDebug(this, "Set filter and profile - starting");
            ticksToUse.Clear();
            if (prof != null && fil != null)
            {
                foreach (FilterMark mark in fil.FilterMarks)
                {
                    foreach (ProfileFilterMark pm in mark.ProfileFilterMarks)
                    {
                        if (pm.Profile.ProfileId == prof.ProfileId)
                        {
                            ticksToUse.Add(mark);
                        }
                    }
                }
            }
            else if (fil != null)
            {
                ticksToUse.AddRange(fil.FilterMarks);
                
            }
            Logger.LogDebug(this, "Set filter and profile - DONE");
        }

        /// <summary>
        /// When the player switches playlists, the title list and seek-bar range are rebuilt for
        /// the new one.
        /// </summary>
        private void player_OpenPlaylistSwitch(object sender, AxWMPLib._WMPOCXEvents_OpenPlaylistSwitchEvent e)
        {
            Logger.LogDebug(this, "Open playlist switch event - starting");
            if (player.currentPlaylist != null)
            {
                LoadChapters(player.currentPlaylist);
                LoadMinutes();
            }
            Logger.LogDebug(this, "Open playlist profile - starting");
        }

        /// <summary>
        /// Runs every 5 ms once enabled. The Play and Pause images are swapped from the actual play
        /// state here, so other handlers read picPause.Visible as "currently playing".
        /// </summary>
        private void tmrTicker_Tick(object sender, EventArgs e)
        {
            if (player.playState == WMPPlayState.wmppsPlaying)
            {
                if (!ActivePlayer)
                {
                    Logger.LogDebug(this, "Timer - Not the active player - pausing");
                    player.Ctlcontrols.pause();
                    picPause.Visible = false;
                    picPlay.Visible = true;
                    Logger.LogDebug(this, "Timer - Not the active player - pausing DONE");
                }
                else
                {
                    picPause.Visible = true;
                    picPlay.Visible = false;
                }
                if (ShowMessageOnFirstPlay)
                {
                    if (!havePlayed)
                    {
                        Logger.LogDebug(this, "Timer - Showing dialog warning");
                        havePlayed = true;
                        // The modal dialog keeps pumping messages, so the ticker is stopped while
                        // it is open to avoid ticks running underneath it.
                        tmrTicker.Enabled = false;
                        MessageBox.Show("This motion picture is altered from the performance intended by \r\nthe director or copyright holder of the motion picture.");
                        tmrTicker.Enabled = true;
                        Logger.LogDebug(this, "Timer - Showing dialog warning DONE");
                    }
                }
            }
            else
            {
                picPause.Visible = false;
                picPlay.Visible = true;
            }


            // Mute is recalculated on every tick: it is on only while some mute mark covers the
            // position, and it is cleared otherwise.
            bool mute = false;
            foreach (FilterMark mark in ticksToUse)
            {
                // Both bounds are strict, so a position exactly on StartTime or EndTime counts as
                // outside the mark; this lets the jump to EndTime leave the mark.
                if (player.Ctlcontrols.currentPosition > Convert.ToDouble(mark.StartTime) &&
                    player.Ctlcontrols.currentPosition < Convert.ToDouble(mark.EndTime))
                {
                    if (mark.FilterActionE == PlayerBus.FilterAction.MuteSound)
                        mute = true;
                    else
                    {
                        // ProcessedFilter makes the jump happen once per entry into the mark; it
                        // is cleared when the position leaves, so seeking back into the mark skips
                        // it again.
                        if (!mark.ProcessedFilter)
                        {
                            Logger.LogDebug(this, "Timer tick Skipping - starting");
                            player.Ctlcontrols.pause();
                            player.Ctlcontrols.currentPosition = Convert.ToDouble(mark.EndTime);
                            player.Ctlcontrols.play();
                            Logger.LogDebug(this, "Timer tick skipping - done");
                        }
                    }
                    if (!mark.ProcessedFilter)
                    {
                        mark.ProcessedFilter = true;
                    }
                }
                else
                {
                    if (mark.ProcessedFilter)
                        mark.ProcessedFilter = false;
                }
            }

            if (mute)
            {
                player.settings.mute = true;
            }
            else
                player.settings.mute = false;

            if (player.currentMedia != null)
            {
                string newVal = "";
                if (player.Ctlcontrols.currentPositionString.Length > 0)
                {
                    newVal = TimeDisplayConverter.AbsoluteTimeToMinuteString(player.Ctlcontrols.currentPosition);
                }
                // While the position box has focus, stopUpdatingText keeps the ticker from
                // overwriting what the user is typing. The progress label still updates.
                if (!stopUpdatingText)
                    txtStart.Text = newVal;
                lblProgress.Text = newVal + " / " + player.currentMedia.durationString;
            }
            else
                lblProgress.Text = "";

            // Auto-stop for the PlayFilter range previews; clearing ticksToUse means later
            // playback runs unfiltered until a new list is set.
            if (player.Ctlcontrols.currentPosition >= stopPosition && stopPosition > 0)
            {
                Logger.LogDebug(this, "Timer - auto stop");
                player.Ctlcontrols.pause();
                ticksToUse.Clear();
                Logger.LogDebug(this, "Timer - auto stop DONE");
            }

            autoSetting = true;
            try
            {
                if (!stopScrolling)
                {
                    // Converts seconds to the seek-bar unit: 90 seconds gives 150. Values equal to
                    // Minimum or Maximum are not written, so the thumb does not move at those two
                    // ends.
                    int newMinutes = Convert.ToInt32((player.Ctlcontrols.currentPosition * 100) / 60);
                    if (newMinutes > tbMinutes.Minimum && newMinutes < tbMinutes.Maximum)
                        tbMinutes.Value = newMinutes;
                }
            }
            finally
            {
                autoSetting = false;
            }

            // The global key hook only lets the M key mark while full screen, where this control's
            // own buttons cannot be clicked.
            if (player.fullScreen)
            {
                if (!hooked)
                {
                    HookManager.KeyPress += KeyHandler;
                    hooked = true;
                }
            }
            else
            {
                if (hooked)
                {
                    HookManager.KeyPress -= KeyHandler;
                    hooked = false;
                }
            }
        }

        /// <summary>
        /// Wired to ValueChanged, so keyboard and mouse changes both land here. The seek is only
        /// recorded, not done; tmrScrolled_Tick applies it, which keeps a drag from issuing many
        /// seeks.
        /// </summary>
        private void tbMinutes_Scroll(object sender, EventArgs e)
        {
            if (autoSetting)
                return;
            stopPosition = 0;
            TrackerPosition = tbMinutes.Value;
            ScrollPending = true;
        }

        /// <summary>
        /// OnPlay can veto playback by returning false. A missing playlist is loaded first, but the
        /// ticker is not enabled here.
        /// </summary>
        private void btnPlay_Click(object sender, EventArgs e)
        {
            Logger.LogDebug(this, "play clicked");
            stopPosition = 0;
            if (OnPlay != null)
            {
                if (!OnPlay.Invoke())
                    return;
            }

            if (player.currentPlaylist == null || player.currentPlaylist.count == 0)
                LoadDVD();
            player.Ctlcontrols.play();
            Logger.LogDebug(this, "play click DONE");
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            Logger.LogDebug(this, "stop clicked");
            stopPosition = 0;
            player.Ctlcontrols.stop();
            Logger.LogDebug(this, "stop clicked DONE");
        }

        /// <summary>
        /// An empty position string means the player has no position yet, so this and the other
        /// transport buttons do nothing then.
        /// </summary>
        private void btnSkipBack_Click(object sender, EventArgs e)
        {
            Logger.LogDebug(this, "skip back clicked");
            if (String.IsNullOrEmpty(player.Ctlcontrols.currentPositionString))
                return;
            stopPosition = 0;
            player.Ctlcontrols.previous();
            Logger.LogDebug(this, "skip back DONE");
        }

        private void btnSmallSkipBack_Click(object sender, EventArgs e)
        {
            Logger.LogDebug(this, "small skip back clicked");
            if (String.IsNullOrEmpty(player.Ctlcontrols.currentPositionString))
                return;
            stopPosition = 0;
            player.Ctlcontrols.fastReverse();
            Logger.LogDebug(this, "small skip back clicked DONE");
        }

        private void btnSmallSkipForward_Click(object sender, EventArgs e)
        {
            Logger.LogDebug(this, "small skip forward clicked");
            if (String.IsNullOrEmpty(player.Ctlcontrols.currentPositionString))
                return;
            stopPosition = 0;
            player.Ctlcontrols.fastForward();
            Logger.LogDebug(this, "small skip forward DONE");
        }

        private void btnSkipForward_Click(object sender, EventArgs e)
        {
            Logger.LogDebug(this, "skip forward clicked");
            if (String.IsNullOrEmpty(player.Ctlcontrols.currentPositionString))
                return;
            stopPosition = 0;
            player.Ctlcontrols.next();
            Logger.LogDebug(this, "skip forward clicked DONE");
        }

        /// <summary>
        /// Reaches title N by rewinding to position 0, playing, and calling next() N - 1 times;
        /// index 2 is title 3, which takes two next() calls.
        /// </summary>
        private void cboTitles_SelectedIndexChanged(object sender, EventArgs e)
        {
            Logger.LogDebug(this, "titles index changed");

            if (string.IsNullOrEmpty(player.Ctlcontrols.currentPositionString))
            {
                Logger.LogDebug(this, "titles index changed no position getting out DONE");
                return;
            }

            int selectedTitle = cboTitles.SelectedIndex + 1;
            player.Ctlcontrols.pause();
            player.Ctlcontrols.currentPosition = 0;
            player.Ctlcontrols.play();
            for (int ctr = 1; ctr < selectedTitle; ctr++)
            {
                player.Ctlcontrols.next();
            }
            Logger.LogDebug(this, "titles index changed DONE");
        }

        /// <summary>
        /// Needs some position text, but reports the player's live position rather than the typed
        /// value.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            Logger.LogDebug(this, "start button clicked");

            if (txtStart.Text.Length == 0)
            {
                Logger.LogDebug(this, "start button click no text DONE");
                return;
            }
            if (OnStart != null)
                OnStart.Invoke(player.Ctlcontrols.currentPosition);
            Logger.LogDebug(this, "start button clicked DONE");
        }

        /// <summary>
        /// Pauses a playing player first, then shows the start time and seeks to it, turning ticker
        /// updates of the position box back on.
        /// </summary>
        public void SetTimes(string start, string end)
        {
            Logger.LogDebug(this, "SetTimesClicked");
            if (picPause.Visible)
            {
                btnPause_Click(null, null);
            }
            if (String.IsNullOrEmpty(player.Ctlcontrols.currentPositionString))
            {
                Logger.LogDebug(this, "SetTimesClicked player not ready DONE");
                return;
            }

            txtStart.Text = start;
            player.Ctlcontrols.currentPosition = TimeDisplayConverter.MinuteStringToAbsoluteTime(start);
            stopUpdatingText = false;
            Logger.LogDebug(this, "SetTimesClicked DONE");
        }

        /// <summary>
        /// Disabling tmrScrolled during the press means no seek happens mid-drag; the last value is
        /// applied on the first scroll tick after release, up to 500 ms later.
        /// </summary>
        private void tbMinutes_MouseDown(object sender, MouseEventArgs e)
        {
            tmrScrolled.Enabled = false;
            stopScrolling = true;
        }

        private void tbMinutes_MouseUp(object sender, MouseEventArgs e)
        {
            tmrScrolled.Enabled = true;
            stopScrolling = false;
        }

        /// <summary>
        /// Turns the stored seek-bar value back into seconds with integer arithmetic: 150 * 60 /
        /// 100 = 90, and 151 gives 90 too, since 9060 / 100 truncates. A playing player is paused
        /// around the seek and resumed.
        /// </summary>
        private void tmrScrolled_Tick(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(player.Ctlcontrols.currentPositionString))
                return;

            if (ScrollPending && !stopScrolling)
            {
                if (player.playState == WMPPlayState.wmppsPlaying)
                {
                    Logger.LogDebug(this, "scroll timer stopping");
                    player.Ctlcontrols.pause();
                    player.Ctlcontrols.currentPosition = (TrackerPosition * 60) / 100;
                    player.Ctlcontrols.play();
                    Logger.LogDebug(this, "scroll timer stopping DONE");
                }
                else
                {
                    player.Ctlcontrols.currentPosition = (TrackerPosition * 60) / 100;
                }
                ScrollPending = false;
            }
        }

        /// <summary>
        /// Toggle marking: the first click records the start and shows a sunken border; the second
        /// restores the flat border and raises OnMark only when the current position is later than
        /// the start, so a backwards or zero-length range is dropped.
        /// </summary>
        private void pnlMark_Click(object sender, EventArgs e)
        {
            Logger.LogDebug(this, "Mark clicked start");

            if (pnlMark.BorderStyle == BorderStyle.FixedSingle)
            {
                pnlMark.BorderStyle = BorderStyle.Fixed3D;
                markStart = player.Ctlcontrols.currentPosition;
            }
            else
            {
                pnlMark.BorderStyle = BorderStyle.FixedSingle;

                if (markStart < player.Ctlcontrols.currentPosition && OnMark != null)
                {
                    OnMark.Invoke(markStart, player.Ctlcontrols.currentPosition);
                }

            }
            Logger.LogDebug(this, "Mark clicked start DONE");
        }

        internal void StopAll()
        {
            Logger.LogDebug(this, "stop all - pausing");
            player.Ctlcontrols.pause();
            Logger.LogDebug(this, "stop all - pausing DONE");
        }

        /// <summary>
        /// Validates the position box before converting it; on failure the error is shown and
        /// stopUpdatingText stays true, so the typed text is not overwritten.
        /// </summary>
        private void btnChangeStart_Click(object sender, EventArgs e)
        {
            Logger.LogDebug(this, "change start clicked");
            string errorMessage;
            if (!TimeDisplayConverter.TimeIsValid(txtStart.Text, out errorMessage))
            {
                MessageBox.Show(errorMessage, "Validation Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Logger.LogDebug(this, "change start clicked invalid value DONE");
                return;
            }

            if (OnStartChange != null)
            {
                OnStartChange.Invoke(TimeDisplayConverter.MinuteStringToAbsoluteTime(txtStart.Text));
            }
            stopUpdatingText = false;
            Logger.LogDebug(this, "change start clicked DONE");
        }

        /// <summary>
        /// Same validation as the start change, but passes the typed time to OnEndChange.
        /// </summary>
        private void btnChangeEnd_Click(object sender, EventArgs e)
        {
            Logger.LogDebug(this, "change end clicked");
            string errorMessage;
            if (!TimeDisplayConverter.TimeIsValid(txtStart.Text, out errorMessage))
            {
                MessageBox.Show(errorMessage, "Validation Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (OnEndChange != null)
            {
                OnEndChange.Invoke(TimeDisplayConverter.MinuteStringToAbsoluteTime(txtStart.Text));
            }
            stopUpdatingText = false;
            Logger.LogDebug(this, "change end clicked DONE");
        }

        /// <summary>
        /// In full screen, every fourth click marks the last half second; four clicks at 61.2
        /// seconds give a range from 60.7 to 61.2.
        /// </summary>
        private void geProvider_MouseClick(object sender, MouseEventArgs e)
        {
            Logger.LogDebug(this, "full screen mouse click");
            if (player.fullScreen)
            {
                clickCount++;
                if (clickCount >= 4)
                {
                    OnMark.Invoke(player.Ctlcontrols.currentPosition - 0.5, player.Ctlcontrols.currentPosition);
                    clickCount = 0;
                }
            }
            Logger.LogDebug(this, "full screen mouse click DONE");
        }

        /// <summary>
        /// Letters M and m act like a click on the mark toggle, so two presses make a start and an
        /// end.
        /// </summary>
        private void player_KeyPressEvent(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 'M' || e.KeyChar == 'm')
            {
                Logger.LogDebug(this, "M pressed start");
                pnlMark_Click(sender, null);
                Logger.LogDebug(this, "M pressed DONE");
            }
        }

        /// <summary>
        /// The slider range of 0 to 100 maps directly onto the player volume.
        /// </summary>
        private void tbVolume_ValueChanged(object sender, EventArgs e)
        {
            Logger.LogDebug(this, "volume changed");
            player.settings.volume = tbVolume.Value;
            Logger.LogDebug(this, "volume changed - DONE");
        }

        private void btnPause_Click(object sender, EventArgs e)
        {
            Logger.LogDebug(this, "pause clicked");
            player.Ctlcontrols.pause();
            Logger.LogDebug(this, "pause clicked DONE");
        }

        /// <summary>
        /// Steps back one second, then plays for 100 ms and pauses so a frame is shown; the sleep
        /// blocks the UI thread for that time. Nothing happens when the position is exactly zero.
        /// </summary>
        private void btnSkipLeft_Click(object sender, EventArgs e)
        {
            Logger.LogDebug(this, "skip left clicked");
            stopUpdatingText = false;
            if (picPause.Visible)
            {
                btnPause_Click(sender, e);
            }
            if (player.Ctlcontrols.currentPosition != 0)
            {
                player.Ctlcontrols.currentPosition = player.Ctlcontrols.currentPosition - 1;
                player.Ctlcontrols.play();
                System.Threading.Thread.Sleep(100);
                player.Ctlcontrols.pause();
            }
            Logger.LogDebug(this, "skip left clicked DONE");
        }

        /// <summary>
        /// Plays for 100 ms and pauses, then moves a further half second forward, for a net step of
        /// roughly 0.6 seconds.
        /// </summary>
        private void btnSkipRight_Click(object sender, EventArgs e)
        {
            Logger.LogDebug(this, "skip right clicked");
            stopUpdatingText = false;
            if (picPause.Visible)
            {
                btnPause_Click(sender, e);
            }
            if (player.Ctlcontrols.currentPosition != 0)
            {
                player.Ctlcontrols.play();
                System.Threading.Thread.Sleep(100);
                player.Ctlcontrols.pause();
                player.Ctlcontrols.currentPosition = player.Ctlcontrols.currentPosition + 0.5;
            }
            Logger.LogDebug(this, "skip right clicked DONE");
        }

        private void txtStart_Enter(object sender, EventArgs e)
        {
            stopUpdatingText = true;
        }

        private void txtStart_Leave(object sender, EventArgs e)
        {
            // When focus moves to a change button, that button's click reads the text and clears
            // the flag, so the seek here is skipped.
            if (btnChangeStart.Focused || btnChangeEnd.Focused)
                return;

            Logger.LogDebug(this, "start texbox left start");
            string errorMessage;
            // Invalid text is ignored without a message; valid text seeks the player to the typed
            // time.
            if (TimeDisplayConverter.TimeIsValid(txtStart.Text, out errorMessage))
                player.Ctlcontrols.currentPosition = TimeDisplayConverter.MinuteStringToAbsoluteTime(txtStart.Text);
            stopUpdatingText = false;
            Logger.LogDebug(this, "start texbox left DONE");

        }


    }
}

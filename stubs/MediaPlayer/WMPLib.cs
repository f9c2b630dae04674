// Stand-in for the WMPLib interop types of the Windows Media Player ActiveX control, which can't be had here.
// It has only the members the player's forms use. The discs are read from the program's config (see
// CdromCollection), and playback runs on the clock: the position goes forward with real time while
// playing. No video is decoded.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;

namespace WMPLib
{
    public enum WMPPlayState
    {
        wmppsUndefined = 0,
        wmppsStopped = 1,
        wmppsPaused = 2,
        wmppsPlaying = 3
    }

    public interface IWMPCdromCollection
    {
        int count { get; }
        IWMPCdrom Item(int lIndex);
    }

    public interface IWMPCdrom
    {
        string driveSpecifier { get; }
        IWMPPlaylist Playlist { get; }
    }

    public interface IWMPPlaylist
    {
        string name { get; }
        int count { get; }
    }

    public interface IWMPMedia
    {
        double duration { get; }
        string durationString { get; }
    }

    public interface IWMPControls
    {
        IWMPMedia currentItem { get; }
        double currentPosition { get; set; }
        string currentPositionString { get; }
        void play();
        void pause();
        void stop();
        void next();
        void previous();
        void fastForward();
        void fastReverse();
    }

    public interface IWMPSettings
    {
        int volume { get; set; }
        bool mute { get; set; }
    }

    /// <summary>
    /// The drives come from one appSettings value: drives separated by ';', each one
    /// "driveSpecifier|playlistName|numberOfTitles|titleSeconds", for example "/|MY_MOVIE|3|1800".
    /// A drive given only by its specifier has no disc in it (Playlist is null).
    /// </summary>
    internal class CdromCollection : IWMPCdromCollection
    {
        private List<IWMPCdrom> drives = new List<IWMPCdrom>();

        public CdromCollection(string setting)
        {
            if (setting == null)
                return;
            foreach (string drive in setting.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] fields = drive.Trim().Split('|');
                Playlist playlist = null;
                if (fields.Length > 1)
                {
                    playlist = new Playlist(fields[1], Convert.ToInt32(fields[2]),
                        new Media(Convert.ToDouble(fields[3], CultureInfo.InvariantCulture)));
                }
                drives.Add(new Cdrom(fields[0], playlist));
            }
        }

        public int count
        {
            get { return drives.Count; }
        }

        public IWMPCdrom Item(int lIndex)
        {
            return drives[lIndex];
        }
    }

    internal class Cdrom : IWMPCdrom
    {
        public Cdrom(string driveSpecifier, IWMPPlaylist playlist)
        {
            this.driveSpecifier = driveSpecifier;
            Playlist = playlist;
        }

        public string driveSpecifier { get; private set; }
        public IWMPPlaylist Playlist { get; private set; }
    }

    /// <summary>
    /// A disc: its titles all have the same length, so one media item describes each of them.
    /// </summary>
    internal class Playlist : IWMPPlaylist
    {
        public Playlist(string name, int count, Media title)
        {
            this.name = name;
            this.count = count;
            Title = title;
        }

        public string name { get; private set; }
        public int count { get; private set; }
        public Media Title { get; private set; }
    }

    internal class Media : IWMPMedia
    {
        public Media(double duration)
        {
            this.duration = duration;
        }

        public double duration { get; private set; }

        public string durationString
        {
            get { return Controls.TimeString(duration); }
        }
    }

    internal class Settings : IWMPSettings
    {
        public Settings()
        {
            volume = 50;
        }

        public int volume { get; set; }
        public bool mute { get; set; }
    }

    /// <summary>
    /// Plays the loaded disc by the clock. The position is within the current title; at the end of
    /// a title playback goes on with the next one, and at the end of the last title it stops. Stopping
    /// goes back to the start of the disc.
    /// </summary>
    internal class Controls : IWMPControls
    {
        private const double SkipSeconds = 5;
        private Playlist playlist;
        private int title;
        private double position;
        private Stopwatch clock = new Stopwatch();
        private WMPPlayState state;

        public WMPPlayState playState
        {
            get
            {
                Update();
                return state;
            }
        }

        public Playlist Playlist
        {
            get { return playlist; }
        }

        /// <summary>
        /// Loading a disc starts its first title playing, as the control's auto start does.
        /// </summary>
        public void Load(Playlist disc)
        {
            playlist = disc;
            title = 0;
            position = 0;
            clock.Reset();
            state = WMPPlayState.wmppsUndefined;
            play();
        }

        public IWMPMedia currentItem
        {
            get { return playlist == null ? null : playlist.Title; }
        }

        public double currentPosition
        {
            get
            {
                Update();
                return position;
            }
            set
            {
                Update();
                if (playlist != null)
                    position = Math.Max(0, Math.Min(value, playlist.Title.duration));
            }
        }

        public string currentPositionString
        {
            get { return playlist == null ? "" : TimeString(currentPosition); }
        }

        public void play()
        {
            if (playlist == null || state == WMPPlayState.wmppsPlaying)
                return;
            clock.Restart();
            state = WMPPlayState.wmppsPlaying;
        }

        public void pause()
        {
            Update();
            if (state != WMPPlayState.wmppsPlaying)
                return;
            clock.Stop();
            state = WMPPlayState.wmppsPaused;
        }

        public void stop()
        {
            if (playlist == null)
                return;
            clock.Stop();
            title = 0;
            position = 0;
            state = WMPPlayState.wmppsStopped;
        }

        public void next()
        {
            if (playlist != null && title < playlist.count - 1)
                StartTitle(title + 1);
        }

        public void previous()
        {
            if (playlist != null && title > 0)
                StartTitle(title - 1);
        }

        public void fastForward()
        {
            currentPosition = currentPosition + SkipSeconds;
        }

        public void fastReverse()
        {
            currentPosition = currentPosition - SkipSeconds;
        }

        private void StartTitle(int newTitle)
        {
            Update();
            title = newTitle;
            position = 0;
        }

        /// <summary>
        /// Adds the time played since the last look to the position and handles the end of a title.
        /// </summary>
        private void Update()
        {
            if (state != WMPPlayState.wmppsPlaying)
                return;
            position += clock.Elapsed.TotalSeconds;
            clock.Restart();
            if (position >= playlist.Title.duration)
            {
                if (title < playlist.count - 1)
                {
                    title++;
                    position -= playlist.Title.duration;
                }
                else
                    stop();
            }
        }

        internal static string TimeString(double seconds)
        {
            TimeSpan time = TimeSpan.FromSeconds(Math.Floor(seconds));
            return time.TotalHours >= 1 ? time.ToString(@"h\:mm\:ss") : time.ToString(@"mm\:ss");
        }
    }
}

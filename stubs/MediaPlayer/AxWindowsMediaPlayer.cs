// Stand-in for the Windows Media Player ActiveX control (AxWMPLib.AxWindowsMediaPlayer), which can't be had
// here. It is a plain black control that the designers can create. Its drives and discs come from the
// appSettings key "MediaPlayer.Drives" (format in WMPLib.CdromCollection); it plays them by the clock and
// draws no video. A double-click toggles full screen, shown as a black window over the whole screen.
using System;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;
using WMPLib;

namespace AxWMPLib
{
    public class _WMPOCXEvents_OpenPlaylistSwitchEvent
    {
    }

    public delegate void _WMPOCXEvents_OpenPlaylistSwitchEventHandler(object sender, _WMPOCXEvents_OpenPlaylistSwitchEvent e);

    public class AxWindowsMediaPlayer : Control, ISupportInitialize
    {
        private IWMPCdromCollection cdroms;
        private Controls controls = new Controls();
        private IWMPSettings playerSettings = new Settings();
        private Form fullScreenForm;

        public event _WMPOCXEvents_OpenPlaylistSwitchEventHandler OpenPlaylistSwitch;

        public AxWindowsMediaPlayer()
        {
            BackColor = Color.Black;
            cdroms = new CdromCollection(ConfigurationManager.AppSettings["MediaPlayer.Drives"]);
        }

        public AxHost.State OcxState { get; set; }

        public string uiMode { get; set; }

        public IWMPCdromCollection cdromCollection
        {
            get { return cdroms; }
        }

        /// <summary>
        /// Setting a disc's playlist loads it, starts it playing and raises OpenPlaylistSwitch.
        /// </summary>
        public IWMPPlaylist currentPlaylist
        {
            get { return controls.Playlist; }
            set
            {
                controls.Load((Playlist)value);
                if (OpenPlaylistSwitch != null)
                    OpenPlaylistSwitch(this, new _WMPOCXEvents_OpenPlaylistSwitchEvent());
            }
        }

        public IWMPMedia currentMedia
        {
            get { return controls.currentItem; }
        }

        public IWMPControls Ctlcontrols
        {
            get { return controls; }
        }

        public IWMPSettings settings
        {
            get { return playerSettings; }
        }

        public WMPPlayState playState
        {
            get { return controls.playState; }
        }

        public bool fullScreen
        {
            get { return fullScreenForm != null; }
            set
            {
                if (value == fullScreen)
                    return;
                if (value)
                {
                    fullScreenForm = new Form();
                    fullScreenForm.FormBorderStyle = FormBorderStyle.None;
                    fullScreenForm.BackColor = Color.Black;
                    fullScreenForm.ShowInTaskbar = false;
                    fullScreenForm.StartPosition = FormStartPosition.Manual;
                    fullScreenForm.Bounds = Screen.FromControl(this).Bounds;
                    fullScreenForm.DoubleClick += delegate { fullScreen = false; };
                    fullScreenForm.FormClosed += delegate { fullScreenForm = null; };
                    fullScreenForm.Show(FindForm());
                }
                else
                    fullScreenForm.Close();
            }
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            fullScreen = !fullScreen;
            base.OnDoubleClick(e);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

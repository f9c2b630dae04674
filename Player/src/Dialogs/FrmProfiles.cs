using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PlayerBus;
using Player.Controls;
using Player.Logging;

namespace Player.Dialogs
{
    /// <summary>
    /// Edits the viewer profiles, one CtlProfile each, all over one session. Saving applies each
    /// new or changed profile's levels to the marks of every filter.
    /// </summary>
    public partial class FrmProfiles : Form
    {
        private PlaybackEntities1 pe;
        private List<FilterMarkIntensity> fmis;
        /// <summary>
        /// Profiles added since the last save.
        /// </summary>
        private List<Profile> newProfiles = new List<Profile>();

        public FrmProfiles()
        {
            Logger.LogDebug(this, "Profiles - initialising controls");
            InitializeComponent();

            pe = new PlaybackEntities1(FilterDataFcd.conn);
        }

        private void FrmProfiles_Load(object sender, EventArgs e)
        {
            Logger.LogDebug(this, "Profiles - loading profiles");
            foreach (Profile p in FilterDataFcd.AllProfilesAndIntensity(pe, out fmis))
            {
                AddProfileControl(p);
            }
            Logger.LogDebug(this, "Profiles - loading profiles DONE");
        }

        /// <summary>
        /// Shows a profile in its own row. CtrlProfileIntensities binds only the first profile it
        /// is given, so every profile gets a new CtlProfile.
        /// </summary>
        private CtlProfile AddProfileControl(Profile p)
        {
            CtlProfile ctl = new CtlProfile();
            // Added to the panel before the profile is set, so the year and month lists are
            // already bound when the profile's values are selected in them.
            pnlProfiles.Controls.Add(ctl);
            ctl.pe = pe;
            ctl.fmis = fmis;
            ctl.CurrentProfile = p;
            return ctl;
        }

        private void btnAddProfile_Click(object sender, EventArgs e)
        {
            Logger.LogDebug(this, "Profiles - add profile clicked");
            string name = FrmAskName.AskName("Add Profile", "Name of the new profile", "");
            if (String.IsNullOrEmpty(name))
                return;

            // The new profile starts with the age defaults of a 20 year old.
            Profile p = FilterDataFcd.MakeNewProfile(pe, name, fmis);
            newProfiles.Add(p);
            CtlProfile ctl = AddProfileControl(p);
            pnlProfiles.ScrollControlIntoView(ctl);
            Logger.LogDebug(this, "Profiles - add profile DONE");
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Logger.LogDebug(this, "Profiles - save clicked");
            // The first save gives new profiles their ids, which the mark defaults look for.
            pe.SaveChanges();

            List<Profile> applied = new List<Profile>();
            foreach (CtlProfile ctl in pnlProfiles.Controls)
            {
                Profile p = ctl.CurrentProfile;
                if (newProfiles.Contains(p) || p.Changed)
                {
                    Logger.LogDebug(this, "Profiles - applying levels of profile " + p.Name);
                    FilterDataFcd.SetAllProfileFilterDefaults(pe, p);
                    applied.Add(p);
                }
            }
            pe.SaveChanges();

            foreach (Profile p in applied)
            {
                p.Changed = false;
            }
            newProfiles.Clear();
            Logger.LogDebug(this, "Profiles - save DONE");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

using System;
using System.Windows.Forms;
using PlayerBus;

namespace Player.Controls
{
    /// <summary>
    /// One category row of a profile: the category, the level chosen for it and the description
    /// of that level.
    /// </summary>
    public partial class CtlProfileIntensity : UserControl
    {
        private ProfileIntensity profileIntensity;
        private Profile boundProfile;

        /// <summary>
        /// Keeps the level box from writing back while RefreshData fills it.
        /// </summary>
        private bool loading = false;

        public CtlProfileIntensity()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The profile's level for one category. Setting it shows its values.
        /// </summary>
        public ProfileIntensity ProfileIntensity
        {
            get { return profileIntensity; }
            set
            {
                profileIntensity = value;
                RefreshData();
            }
        }

        /// <summary>
        /// The profile that is marked changed when the user picks another level.
        /// </summary>
        public Profile BoundProfile
        {
            get { return boundProfile; }
            set { boundProfile = value; }
        }

        /// <summary>
        /// Shows the values of ProfileIntensity again, e.g. after new age defaults were applied.
        /// </summary>
        public void RefreshData()
        {
            if (profileIntensity == null) return;

            loading = true;
            try
            {
                lblCategory.Text = profileIntensity.CategoryDesc;
                nudLevel.Maximum = Math.Max(nudLevel.Minimum, profileIntensity.IntensityMax);
                // The box cannot hold a value outside its range, so a level outside it is shown
                // at the nearest end.
                nudLevel.Value = Math.Min(nudLevel.Maximum, Math.Max(nudLevel.Minimum, profileIntensity.IntensityValue));
                lblDescription.Text = profileIntensity.IntensityDesc;
            }
            finally
            {
                loading = false;
            }
        }

        private void nudLevel_ValueChanged(object sender, EventArgs e)
        {
            if (loading || profileIntensity == null)
                return;

            profileIntensity.IntensityValue = (int)nudLevel.Value;
            lblDescription.Text = profileIntensity.IntensityDesc;
            if (boundProfile != null)
                boundProfile.Changed = true;
        }
    }
}

/*
 * Lists a profile's intensity entries as one row each in a top-down scrolling panel. Assigning
 * BoundProfile builds the rows once, ordered by category sort number, and hands each row the same
 * profile. RefreshData asks every row to reload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using PlayerBus;

namespace Player.Controls
{
    public partial class CtrlProfileIntensities : UserControl
    {
        private Profile prof;
        public DirtyEvent OnDirty;


        public CtrlProfileIntensities()
        {
            InitializeComponent();
        }

        [Bindable(true)]
        public Profile BoundProfile
        {
            get
            {
                return prof;
            }
            set
            {
                if (value == null) return;
                // Only the first non-null profile is taken, and later assignments are ignored, so
                // rows are never built twice.
                if (prof != null) return;

                prof = value;

                var list = prof.ProfileIntensities.ToList();
                // Ascending by category SortNumber, so sort numbers 3, 1, 2 give rows in the order
                // 1, 2, 3.
                list.Sort((o, n) => o.FilterMarkIntensity.FilterMarkCategory.SortNumber.CompareTo(n.FilterMarkIntensity.FilterMarkCategory.SortNumber));

                CtlProfileIntensity c;
                foreach (ProfileIntensity li in list)
                {
                    c = new CtlProfileIntensity();
                    c.ProfileIntensity = li;
                    c.Parent = pnlIntensities;
                    c.BoundProfile = BoundProfile;
                    pnlIntensities.Controls.Add(c);
                }

            }
        }

        public void RefreshData()
        {
            // Every child is cast to CtlProfileIntensity, so the panel must hold only rows added
            // by BoundProfile.
            foreach (Control c in pnlIntensities.Controls)
            {   
                ((CtlProfileIntensity)c).RefreshData();
            }
        }
    }
}

/*
 * Edits one Profile: its name, birth year and month, with a read-only age box and an embedded
 * intensities control bound to the same profile. Assigning CurrentProfile runs LoadValues, which
 * rebuilds the year and month lists, fills each control from the profile and hands the profile to
 * the intensities control, all while the loading flag makes the change handlers return early.
 * After that, picking a month or year writes it back to the profile, refreshes the shown age and
 * the intensities, and sets Changed. A year change also runs FilterDataFcd.SetAgeDefaults with pe
 * and fmis, so those properties need setting first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PlayerBus;

namespace Player.Controls
{
    public class CtlProfile : UserControl
    {
        private ComboBox cboYears;
        private ComboBox cboMonths;
        private CtrlProfileIntensities ctrlProfileIntensities;
        private Label lblAge;
        private Label lblProfileName;
        private BindingSource bsYears;
        private BindingSource bsMonths;
        private TextBox txtProfileName;

        private Profile currentProfile;

        private IList years;
        private IList months;
        private TextBox txtAge;

        /// <summary>
        /// Set only inside LoadValues; while true, the three change handlers return at once, so
        /// filling the controls from the profile is not taken as a user edit.
        /// </summary>
        private bool loading = false;


        public PlaybackEntities1 pe { get; set; }
        public List<FilterMarkIntensity> fmis { get; set; }

        IContainer components;
 

        public CtlProfile()
        {
            InitializeComponent();
            
        }

    
        

        public Profile CurrentProfile
        {

            get
            {
                return currentProfile;
            }
            set
            {
                currentProfile = value;

                // The assigned profile must not be null, because LoadValues reads its fields
                // directly.
                LoadValues();
            }
        }




        private IList LoadMonths()
        {

            ArrayList m = new ArrayList();
            for (int i = 1; i <= 12; i++)
            {
                m.Add(i);

            }

            return m;
        }

        /// <summary>
        /// Returns 101 years counting down from the current year, so a current year Y gives Y, Y-1,
        /// and so on down to Y-100, newest first.
        /// </summary>
        private IList LoadYears()
        {
            ArrayList y = new ArrayList();
            for (int i = 0; i <= 100; i++)
            {
                y.Add((DateTime.Today.Year - i));

            }
            return y;

        }


        private void LoadValues()
        {

            loading = true;
            try
            {
                // Both lists are rebuilt on every load, so any earlier selection comes only from
                // the Text assignments below.
                years = this.LoadYears();
                months = this.LoadMonths();

                bsYears.DataSource = years;
                bsMonths.DataSource = months;

                this.txtProfileName.Text = currentProfile.Name;
                this.cboYears.Text = currentProfile.Year.ToString();
                this.cboMonths.Text = currentProfile.Month.ToString();
                this.txtAge.Text = currentProfile.Age;
                this.ctrlProfileIntensities.BoundProfile = currentProfile;

            }
            finally
            {
                loading = false;
            }
        }

        private void cboMonths_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (loading)
                return;
            ComboBox cb = (ComboBox)sender;
            if (cb.Tag != null)
            {
                // Items are boxed ints from LoadMonths, so they are unboxed as int before widening
                // to long; unboxing straight to long would throw InvalidCastException.
                currentProfile.Month = (long)(int)cb.SelectedItem;
                this.txtAge.Text = currentProfile.Age;
                this.ctrlProfileIntensities.RefreshData();
                currentProfile.Changed = true;
            }
        }

        private void cboYears_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (loading)
                return;
            ComboBox cb = (ComboBox)sender;
            if (cb.Tag != null)
            {
                currentProfile.Year = (long)(int)cb.SelectedItem;

                // Runs before the age and intensities are refreshed, so they show whatever this
                // call leaves on the profile.
                FilterDataFcd.SetAgeDefaults(currentProfile, pe, fmis);
                this.txtAge.Text = currentProfile.Age;
                this.ctrlProfileIntensities.RefreshData();
                currentProfile.Changed = true;
            }
        }

        public DirtyEvent OnDirty;

        private void txtProfileName_TextChanged(object sender, EventArgs e)
        {

            if (loading)
                return;

            currentProfile.Name = this.txtProfileName.Text;
        }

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
            this.cboYears = new System.Windows.Forms.ComboBox();
            this.bsYears = new System.Windows.Forms.BindingSource(this.components);
            this.cboMonths = new System.Windows.Forms.ComboBox();
            this.bsMonths = new System.Windows.Forms.BindingSource(this.components);
            this.ctrlProfileIntensities = new Player.Controls.CtrlProfileIntensities();
            this.txtAge = new System.Windows.Forms.TextBox();
            this.lblAge = new System.Windows.Forms.Label();
            this.lblProfileName = new System.Windows.Forms.Label();
            this.txtProfileName = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.bsYears)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMonths)).BeginInit();
            this.SuspendLayout();
            // 
            // cboYears
            // 
            this.cboYears.DataSource = this.bsYears;
            this.cboYears.FormattingEnabled = true;
            this.cboYears.Location = new System.Drawing.Point(195, 11);
            this.cboYears.Name = "cboYears";
            this.cboYears.Size = new System.Drawing.Size(54, 21);
            this.cboYears.TabIndex = 15;
            this.cboYears.Tag = "y";
            this.cboYears.SelectedIndexChanged += new System.EventHandler(this.cboYears_SelectedIndexChanged);
            // 
            // bsYears
            // 
            this.bsYears.DataSource = typeof(System.Collections.IList);
            // 
            // cboMonths
            // 
            this.cboMonths.DataSource = this.bsMonths;
            this.cboMonths.FormattingEnabled = true;
            this.cboMonths.Location = new System.Drawing.Point(130, 11);
            this.cboMonths.Name = "cboMonths";
            this.cboMonths.Size = new System.Drawing.Size(57, 21);
            this.cboMonths.TabIndex = 14;
            this.cboMonths.Tag = "m";
            this.cboMonths.SelectedIndexChanged += new System.EventHandler(this.cboMonths_SelectedIndexChanged);
            // 
            // bsMonths
            // 
            this.bsMonths.DataSource = typeof(System.Collections.IList);
            // 
            // ctrlProfileIntensities
            // 
            this.ctrlProfileIntensities.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctrlProfileIntensities.BoundProfile = null;
            this.ctrlProfileIntensities.Location = new System.Drawing.Point(255, 6);
            this.ctrlProfileIntensities.Name = "ctrlProfileIntensities";
            this.ctrlProfileIntensities.Size = new System.Drawing.Size(662, 137);
            this.ctrlProfileIntensities.TabIndex = 13;
            // 
            // txtAge
            // 
            this.txtAge.Location = new System.Drawing.Point(165, 43);
            this.txtAge.Name = "txtAge";
            this.txtAge.ReadOnly = true;
            this.txtAge.Size = new System.Drawing.Size(53, 20);
            this.txtAge.TabIndex = 12;
            // 
            // lblAge
            // 
            this.lblAge.AutoSize = true;
            this.lblAge.Location = new System.Drawing.Point(127, 46);
            this.lblAge.Name = "lblAge";
            this.lblAge.Size = new System.Drawing.Size(32, 13);
            this.lblAge.TabIndex = 11;
            this.lblAge.Text = "Age: ";
            // 
            // lblProfileName
            // 
            this.lblProfileName.Location = new System.Drawing.Point(3, 0);
            this.lblProfileName.Name = "lblProfileName";
            this.lblProfileName.Size = new System.Drawing.Size(102, 18);
            this.lblProfileName.TabIndex = 10;
            this.lblProfileName.Text = "Profile Name:";
            // 
            // txtProfileName
            // 
            this.txtProfileName.Location = new System.Drawing.Point(3, 21);
            this.txtProfileName.Multiline = true;
            this.txtProfileName.Name = "txtProfileName";
            this.txtProfileName.Size = new System.Drawing.Size(121, 42);
            this.txtProfileName.TabIndex = 16;
            this.txtProfileName.TextChanged += new System.EventHandler(this.txtProfileName_TextChanged);
            // 
            // CtlProfile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.txtProfileName);
            this.Controls.Add(this.cboYears);
            this.Controls.Add(this.cboMonths);
            this.Controls.Add(this.ctrlProfileIntensities);
            this.Controls.Add(this.txtAge);
            this.Controls.Add(this.lblAge);
            this.Controls.Add(this.lblProfileName);
            this.Name = "CtlProfile";
            this.Size = new System.Drawing.Size(920, 148);
            ((System.ComponentModel.ISupportInitialize)(this.bsYears)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMonths)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


    }
}

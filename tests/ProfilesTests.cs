/*
 * Tests the Profiles dialog opened from the management window's Profiles button: adding a profile,
 * changing its birth year, and raising a category level. WithProfiles answers the name prompt,
 * queues the test's steps and a close on the dialog, and rethrows any failure after the button
 * click returns. Values read inside the dialog are kept in locals and checked after the windows
 * are gone. The database is then read through a new session, with Stored giving the birth year and
 * levels and Applied giving the start times of the marks linked to the profile.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;
using Player;
using Player.Controls;
using Player.Dialogs;
using PlayerBus;

namespace Tests
{
    /// <summary>
    /// The Profiles dialog as the Profiles button of FrmFilterManagement opens it: adding a
    /// profile, its age defaults, and the levels that decide which marks apply to it.
    /// </summary>
    [TestFixture, Apartment(ApartmentState.STA)]
    public class ProfilesTests
    {
        /// <summary>
        /// Each test starts with no filters or profiles from an earlier test.
        /// </summary>
        [SetUp]
        public void FreshDatabase()
        {
            TestDatabase.Fresh();
        }

        [Test]
        public void AnAddedProfileIsShownAndStoredWithTheLevelsForItsAge()
        {
            // The dialog's values are copied out here and checked only after the window is closed.
            string age = null, reopened = null;
            string[] levels = null;
            using (FrmFilterManagement form = new FrmFilterManagement())
            {
                form.Show();
                WithProfiles(form, dialog =>
                {
                    // Adding a profile opens the name prompt, which WithProfiles answers.
                    Inside.Click(dialog, "btnAddProfile_Click");
                    age = Inside.Get<TextBox>(Row(dialog, "Sam"), "txtAge").Text;
                    levels = Levels(Row(dialog, "Sam"));
                    Inside.Click(dialog, "btnSave_Click");
                });
                // A second opening of the dialog shows that the age was stored and not just
                // displayed.
                WithProfiles(form, dialog => reopened = Inside.Get<TextBox>(Row(dialog, "Sam"), "txtAge").Text);
            }
            Assert.AreEqual("20", age);
            Assert.AreEqual(new[] { "Language 4 Very strong", "Violence 4 Very strong", "Sex and Nudity 4 Very strong", "Other 4 Very strong" }, levels);
            Assert.AreEqual("20", reopened);
            // Age 20 gives the current year minus 20 as the birth year, followed by level 4 in
            // each of the four categories.
            Assert.AreEqual((DateTime.Today.Year - 20) + ": 4,4,4,4", Stored("Sam"));
        }

        [Test]
        public void AChangeOfBirthYearReappliesTheDefaultsToTheLevelsAndTheMarks()
        {
            TestDatabase.NewFilter("Evening", TestDatabase.Mark(10, 20, 2, 3, PlayerBus.FilterAction.SkipScene));
            TestDatabase.NewProfile("Sam", 20);
            // At age 20, with level 4 everywhere, the profile is linked to none of the filter's
            // marks.
            Assert.AreEqual(0, Applied("Sam").Length);

            string age = null;
            string[] levels = null;
            using (FrmFilterManagement form = new FrmFilterManagement())
            {
                form.Show();
                WithProfiles(form, dialog =>
                {
                    // Choosing the year eight years back gives age 8, which resets every level to
                    // 2.
                    Inside.Get<ComboBox>(Row(dialog, "Sam"), "cboYears").SelectedItem = DateTime.Today.Year - 8;
                    age = Inside.Get<TextBox>(Row(dialog, "Sam"), "txtAge").Text;
                    levels = Levels(Row(dialog, "Sam"));
                    Inside.Click(dialog, "btnSave_Click");
                });
            }
            Assert.AreEqual("8", age);
            Assert.AreEqual("Violence 2 Moderate", levels[1]);
            Assert.AreEqual((DateTime.Today.Year - 8) + ": 2,2,2,2", Stored("Sam"));
            // After the save the defaults are applied to the marks as well, so the mark starting
            // at 10 is now linked.
            Assert.AreEqual(new[] { 10m }, Applied("Sam"));
        }

        [Test]
        public void ALevelRaisedAndSavedChangesWhichMarksApplyInTheFilterMarksTab()
        {
            TestDatabase.NewFilter("Evening",
                TestDatabase.Mark(10, 20, 2, 3, PlayerBus.FilterAction.SkipScene),
                TestDatabase.Mark(50, 60, 3, 5, PlayerBus.FilterAction.SkipScene));
            TestDatabase.NewProfile("Sam", 8);
            // At age 8 both marks are linked.
            Assert.AreEqual(new[] { 10m, 50m }, Applied("Sam"));

            string description = null;
            using (new Dialogs())
            using (FrmFilterManagement form = new FrmFilterManagement())
            {
                form.Show();
                // The Filter Marks tab is open while the profile changes, so the grid below must
                // reflect the save.
                Inside.Get<TabControl>(form, "tcFilters").SelectedTab = Inside.Get<TabPage>(form, "tabFilterMarks");
                WithProfiles(form, dialog =>
                {
                    CtlProfileIntensity violence = Intensities(Row(dialog, "Sam")).Single(r => Inside.Get<Label>(r, "lblCategory").Text == "Violence");
                    // Raising Violence to 3 also updates the level's description, which is
                    // captured right after.
                    Inside.Get<NumericUpDown>(violence, "nudLevel").Value = 3;
                    description = Inside.Get<Label>(violence, "lblDescription").Text;
                    Inside.Click(dialog, "btnSave_Click");
                });

                CtlFilterMarks marks = Inside.Get<CtlFilterMarks>(form, "ctlFilterMarks1");
                Inside.Get<ComboBox>(marks, "cboFilters").SelectedIndex = 1;
                ComboBox profiles = Inside.Get<ComboBox>(marks, "cboProfiles");
                profiles.SelectedItem = profiles.Items.Cast<Profile>().Single(p => p.Name == "Sam");
                DataGridView grid = Inside.Get<DataGridView>(marks, "gridMarks");
                // The mark at 10 is no longer used for the profile, while the mark at 50 still is.
                Assert.AreEqual(new[] { "00:00:10.000 False", "00:00:50.000 True" },
                    grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["startTimeStrDataGridViewTextBoxColumn"].Value + " " + r.Cells["useFilterDataGridViewCheckBoxColumn"].Value).ToArray());
            }
            Assert.AreEqual("Strong", description);
            // The database links agree with the grid: only the mark starting at 50 remains.
            Assert.AreEqual(new[] { 50m }, Applied("Sam"));
        }

        /// <summary>
        /// Clicks the Profiles button of the management window and runs the steps on the dialog
        /// it opens (the name asked for a new profile is "Sam"), then closes it.
        /// </summary>
        private static void WithProfiles(FrmFilterManagement form, Action<FrmProfiles> steps)
        {
            // The steps run inside a queued callback on the dialog, so an exception there would
            // not reach the test; it is captured here and rethrown afterwards with its stack
            // trace.
            ExceptionDispatchInfo failure = null;
            using (Dialogs dialogs = new Dialogs())
            {
                // Act is given each window as it is shown; it returns true for the name prompt and
                // the Profiles dialog and false for any other window.
                dialogs.Act = shown =>
                {
                    if (shown is FrmAskName)
                    {
                        Inside.Get<TextBox>(shown, "txtName").Text = "Sam";
                        // The OK click is queued, so it runs after the prompt is up and has its
                        // name filled in.
                        shown.BeginInvoke((MethodInvoker)(() => Inside.Click(shown, "btnOK_Click")));
                        return true;
                    }
                    FrmProfiles dialog = shown as FrmProfiles;
                    if (dialog == null) return false;
                    dialog.BeginInvoke((MethodInvoker)(() =>
                    {
                        try
                        {
                            steps(dialog);
                        }
                        catch (Exception e)
                        {
                            failure = ExceptionDispatchInfo.Capture(e);
                        }
                        // The dialog is closed even when the steps fail, so the button click below
                        // can return.
                        Inside.Click(dialog, "btnClose_Click");
                    }));
                    return true;
                };
                // By the time this click and the Dialogs scope finish, the queued steps have run,
                // so failure holds any exception they threw.
                Inside.Click(form, "btnProfiles_Click");
            }
            if (failure != null) failure.Throw();
        }

        private static CtlProfile Row(FrmProfiles dialog, string name)
        {
            // Every control in the panel must be a profile row, and Single fails unless exactly
            // one row has the name.
            return Inside.Get<FlowLayoutPanel>(dialog, "pnlProfiles").Controls.Cast<CtlProfile>().Single(c => c.CurrentProfile.Name == name);
        }

        private static IEnumerable<CtlProfileIntensity> Intensities(CtlProfile row)
        {
            // The category rows sit inside a nested intensities control, so they are reached in
            // two steps.
            CtrlProfileIntensities intensities = Inside.Get<CtrlProfileIntensities>(row, "ctrlProfileIntensities");
            return Inside.Get<FlowLayoutPanel>(intensities, "pnlIntensities").Controls.Cast<CtlProfileIntensity>();
        }

        /// <summary>Each category row as shown: "category level description".</summary>
        private static string[] Levels(CtlProfile row)
        {
            // For a 20-year-old's Violence row this gives "Violence 4 Very strong".
            return Intensities(row).Select(r => Inside.Get<Label>(r, "lblCategory").Text + " " + Inside.Get<NumericUpDown>(r, "nudLevel").Value + " " + Inside.Get<Label>(r, "lblDescription").Text).ToArray();
        }

        /// <summary>The stored birth year and the level of each category in sort order.</summary>
        private static string Stored(string name)
        {
            using (PlaybackEntities1 session = TestDatabase.Session())
            {
                Profile profile = FilterDataFcd.AllProfiles(session).Single(p => p.Name == name);
                // The levels are ordered by their category's sort number, so the string has a
                // fixed order such as "current year minus 20: 4,4,4,4".
                return profile.Year + ": " + string.Join(",", profile.ProfileIntensities.OrderBy(pi => pi.FilterMarkIntensity.FilterMarkCategory.SortNumber).Select(pi => pi.IntensityValue));
            }
        }

        /// <summary>The start times of the marks linked to the profile.</summary>
        private static decimal[] Applied(string name)
        {
            using (PlaybackEntities1 session = TestDatabase.Session())
            {
                // The start times are sorted ascending, so the result can be compared with a fixed
                // array.
                return session.ProfileFilterMarks.Where(pfm => pfm.Profile.Name == name).Select(pfm => pfm.FilterMark.StartTime).OrderBy(t => t).ToArray();
            }
        }
    }
}

/*
 * Drives the movie-playing window and the View and Mark tab of the filter management window
 * through their real controls, then checks playback positions, mute state and what the database
 * holds afterwards. Controls are fetched by field name with Inside.Get, handlers are fired by name
 * with Inside.Click, and Inside.Pump lets the message loop and the player's clock run for a number
 * of seconds. Every test starts from a fresh database with a known current user. Marks are made by
 * moving the player's position and then clicking the mark panel or typing the mark key. Saved
 * filters are read back through FilterDataFcd once the window is disposed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AxWMPLib;
using NUnit.Framework;
using Player;
using Player.Controls;
using PlayerBus;

namespace Tests
{
    /// <summary>
    /// Playing a movie through a filter (FrmPlayMovie) and making marks in the View and Mark tab of
    /// FrmFilterManagement, on the media player stand-in's clock.
    /// </summary>
    [TestFixture, Apartment(ApartmentState.STA)]
    public class PlayMarkTests
    {
        /// <summary>
        /// Runs before every test so that filters, profiles and marks from an earlier test cannot
        /// leak in; the user set here is the creator the saved-filter test expects.
        /// </summary>
        [SetUp]
        public void FreshDatabase()
        {
            TestDatabase.Fresh();
            GlobalSession.CurrentUser = "ann";
        }

        /// <summary>
        /// StartupAction is static and one test changes it before building the window, so it is put
        /// back after each test to keep later windows in their default mode.
        /// </summary>
        [TearDown]
        public void ResetStartupAction()
        {
            FrmFilterManagement.StartupAction = StartupAction.ExitApp;
        }

        [Test]
        public void ThePlayWindowWaitsForPlayThenSkipsAndMutesOnlyTheMarksEnabledForTheProfile()
        {
            // Four marks: a skip at 1-3, a skip at 10-20, a mute at 30-40, and a skip at 50-60
            // that the profile below will have switched off.
            TestDatabase.NewFilter("Evening",
                TestDatabase.Mark(1, 3, 2, 5, PlayerBus.FilterAction.SkipScene),
                TestDatabase.Mark(10, 20, 2, 5, PlayerBus.FilterAction.SkipScene),
                TestDatabase.Mark(30, 40, 1, 5, PlayerBus.FilterAction.MuteSound),
                TestDatabase.Mark(50, 60, 2, 5, PlayerBus.FilterAction.SkipScene));
            // A filter for another disc, with no marks; the filter list check below shows it is
            // not offered for the disc being played.
            FilterDataFcd.NewMarkedFilter("Other disc", "about it", "Movie of another disc", "PLAYLIST", "OTHER_DISC", "tester", new List<FilterMark>());
            // The new profile is linked to the marks the helper's rule selects, and then its link
            // to the mark starting at 50 is turned off.
            StoreProfileWithMarkDisabled("Ann", 50);

            using (new Dialogs())
            using (FrmPlayMovie form = new FrmPlayMovie())
            {
                form.Show();
                AxWindowsMediaPlayer media = Inside.Media(Inside.Get<CtlPlayer>(form, "ctlPlayer"));
                Inside.Pump(0.5);
                // After half a second the player is still paused at 0, so playback waits for Play.
                Assert.AreEqual(WMPLib.WMPPlayState.wmppsPaused, media.playState);
                Assert.AreEqual(0, media.Ctlcontrols.currentPosition, 0.01);
                CollectionAssert.AreEqual(new[] { "Evening" }, Inside.Get<ComboBox>(form, "cboFilters").Items.Cast<Filter>().Select(f => f.FilterName));
                // The filter and the profile are chosen before Play, so the marks in force come
                // from this pair.
                Inside.Get<ComboBox>(form, "cboFilters").SelectedIndex = 0;
                Inside.Get<ComboBox>(form, "cboProfiles").SelectedIndex = 0;
                Inside.Click(Inside.Get<CtlPlayer>(form, "ctlPlayer"), "btnPlay_Click");
                Inside.Pump(1.5);
                // Play starts at 0, reaches the 1-3 skip and jumps to 3, then runs for the rest of
                // the 1.5 seconds, which lands between 3 and 4.5.
                Assert.That(media.Ctlcontrols.currentPosition, Is.InRange(3.0, 4.5));

                // From 9, the player reaches 10 within two seconds, jumps to 20 and plays on, so
                // it ends between 20 and 22.
                Assert.That(PlayFrom(media, 9, 2), Is.InRange(20.0, 22.0));
                // Position 31 is inside the 30-40 mute mark, so the sound is muted.
                PlayFrom(media, 31, 0.5);
                Assert.IsTrue(media.settings.mute);
                // From 39.5, one second carries playback past 40, so the mute is lifted.
                PlayFrom(media, 39.5, 1);
                Assert.IsFalse(media.settings.mute);
                // The 50-60 skip is disabled for this profile, so half a second from 51 ends below
                // 52; a skip would have put it at 60 or later.
                Assert.That(PlayFrom(media, 51, 0.5), Is.LessThan(52.0));
            }
        }

        [Test]
        public void PlayInTheFilterListOpensThePlayerOnThatFilterActingOnAllItsMarks()
        {
            TestDatabase.NewFilter("Evening", TestDatabase.Mark(10, 20, 2, 5, PlayerBus.FilterAction.SkipScene));
            // The second filter's skip lies at 100-110, so a jump there can only come from this
            // filter.
            TestDatabase.NewFilter("Morning", TestDatabase.Mark(100, 110, 2, 1, PlayerBus.FilterAction.SkipScene));

            using (new Dialogs())
            using (FrmFilterManagement form = new FrmFilterManagement())
            {
                form.Show();
                CtlFilterList list = Inside.Get<CtlFilterList>(form, "ctlFilterList");
                DataGridView grid = Inside.Get<DataGridView>(list, "gridFilters");
                // The current cell picks the row whose first cell holds the filter name, and that
                // row is the filter Play uses.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[0].Value.Equals("Morning")).Cells[0];
                Inside.Click(list, "btnPlay_Click");

                // The play window is not returned by the click, so it is found among the open
                // forms; Single fails if none or more than one is open.
                using (FrmPlayMovie play = Application.OpenForms.OfType<FrmPlayMovie>().Single())
                {
                    // The play window opens with the chosen filter already selected, and no
                    // profile is picked here.
                    Assert.AreEqual("Morning", Inside.Get<ComboBox>(play, "cboFilters").SelectedItem.ToString());
                    Inside.Click(Inside.Get<CtlPlayer>(play, "ctlPlayer"), "btnPlay_Click");
                    // From 99, the jump over 100-110 puts the position between 110 and 112 after
                    // two seconds.
                    Assert.That(PlayFrom(Inside.Media(Inside.Get<CtlPlayer>(play, "ctlPlayer")), 99, 2), Is.InRange(110.0, 112.0));
                }
            }
        }

        [Test]
        public void MarksMadeWithTheMarkButtonAreSavedAsANewFilterOfTheDisc()
        {
            // Program opens the window this way for the start-up choice "View and Mark".
            FrmFilterManagement.StartupAction = StartupAction.CreateNewFilter;
            using (new Dialogs())
            using (FrmFilterManagement form = new FrmFilterManagement())
            {
                form.Show();
                // The marking player is on the View and Mark tab, which the startup action opens.
                CtlPlayer player = Inside.Get<CtlPlayer>(form, "ctlMarkingPlayer");
                // Pausing keeps each position that Mark sets in place until the mark panel is
                // clicked.
                Inside.Click(player, "btnPause_Click");
                Mark(player, 10, 20);
                Mark(player, 30, 40);
                // Each Mark call adds one start-to-end mark, so two calls give a count of 2.
                Assert.AreEqual("There are currently 2 marks defined", Inside.Get<Label>(form, "lblMarksCreated").Text);
                Name(form, "Evening");
                Inside.Click(form, "btnSave_Click");

                Inside.Get<TabControl>(form, "tcFilters").SelectedTab = Inside.Get<TabPage>(form, "tabFilterList");
                DataGridView grid = Inside.Get<DataGridView>(Inside.Get<CtlFilterList>(form, "ctlFilterList"), "gridFilters");
                // The first four cells of the new row hold the filter name, the movie name that
                // Name typed, the mark count and "/".
                Assert.AreEqual(new object[] { "Evening", "Family movie", 2, "/" }, grid.Rows[0].Cells.Cast<DataGridViewCell>().Take(4).Select(c => c.Value).ToArray());
            }
            // The window is disposed by now, so this reads what the save actually stored.
            Filter saved = FilterDataFcd.AllFilters(true).Single();
            // The filter is tied to the playlist checked here and to the user set at SetUp.
            Assert.AreEqual(new[] { "FAMILY_MOVIE", "ann" }, new[] { saved.PlaylistName, saved.FilterCreator });
            Assert.AreEqual(new[] { "00:00:10.000-00:00:20.000", "00:00:30.000-00:00:40.000" }, Times(saved));
        }

        [Test]
        public void MarksMadeWithTheMKeyInFullScreenAreAddedToTheChosenFilterWhichIsBackedUpAgain()
        {
            // MarkUpload registers the filter, and the pending-upload read at the end shows that
            // the change queued it again.
            FilterDataFcd.MarkUpload(TestDatabase.NewFilter("Evening", TestDatabase.Mark(10, 20, 2, 5, PlayerBus.FilterAction.SkipScene)));

            using (new Dialogs())
            using (FrmFilterManagement form = new FrmFilterManagement())
            {
                form.Show();
                Inside.Get<TabControl>(form, "tcFilters").SelectedTab = Inside.Get<TabPage>(form, "tabViewAndMark");
                // "Add to existing" makes the save append the new marks to the filter chosen in
                // the combo box.
                Inside.Get<RadioButton>(form, "rbAddToExisting").Checked = true;
                Inside.Get<ComboBox>(form, "cboFilters").SelectedIndex = 0;
                CtlPlayer player = Inside.Get<CtlPlayer>(form, "ctlMarkingPlayer");
                Inside.Click(player, "btnPause_Click");
                AxWindowsMediaPlayer media = Inside.Media(player);
                // In full screen the marks are made with the keyboard instead of the mark panel.
                media.fullScreen = true;
                Inside.Pump(0.2);
                media.Ctlcontrols.currentPosition = 30;
                Type('m');
                media.Ctlcontrols.currentPosition = 40;
                // An upper-case M closes the mark opened at 30, so both cases act as the mark key.
                Type('M');
                // The presses at 50 and 60 open and close a third mark, 50-60.
                media.Ctlcontrols.currentPosition = 50;
                Type('m');
                media.Ctlcontrols.currentPosition = 60;
                Type('m');
                media.fullScreen = false;
                Inside.Click(form, "btnSave_Click");
            }
            // Single requires exactly one pending upload, which is the changed filter.
            Filter saved = FilterDataFcd.ReadPendingUploads().Single();
            // The old 10-20 mark is kept and the two new marks follow it in start order.
            Assert.AreEqual(new[] { "00:00:10.000-00:00:20.000", "00:00:30.000-00:00:40.000", "00:00:50.000-00:01:00.000" }, Times(saved));
            // Every mark, old or new, carries its own non-empty identifier, so three distinct
            // values come back.
            Assert.AreEqual(3, saved.FilterMarks.Select(m => m.FilterMarkIdentifier).Where(id => id != Guid.Empty).Distinct().Count());
        }

        [Test]
        public void ASaveWithoutAFilterNameOrWithATakenOneIsRefusedAndKeepsTheMarks()
        {
            // An existing filter with no marks, used to test the name clash.
            TestDatabase.NewFilter("Evening");

            using (Dialogs dialogs = new Dialogs())
            using (FrmFilterManagement form = new FrmFilterManagement())
            {
                form.Show();
                Inside.Get<TabControl>(form, "tcFilters").SelectedTab = Inside.Get<TabPage>(form, "tabViewAndMark");
                CtlPlayer player = Inside.Get<CtlPlayer>(form, "ctlMarkingPlayer");
                Inside.Click(player, "btnPause_Click");
                Mark(player, 10, 20);
                Mark(player, 30, 40);
                // An empty name is refused with a message, and the marks stay in the window.
                Name(form, "");
                Inside.Click(form, "btnSave_Click");
                Assert.AreEqual("Please supply a filter name", dialogs.Messages.Last());

                Name(form, "Evening");
                Inside.Click(form, "btnSave_Click");
                // A name already in use is refused, and the count shows nothing was added.
                Assert.AreEqual("There is already a filter with the name 'Evening'.\r\n\r\nPlease supply a different filter name.", dialogs.Messages.Last());
                Assert.AreEqual(1, FilterDataFcd.AllFilters(false).Count);

                // With a free name the two marks are saved as a new filter.
                Name(form, "Late");
                Inside.Click(form, "btnSave_Click");

                Inside.Get<RadioButton>(form, "rbAddToExisting").Checked = true;
                ComboBox filters = Inside.Get<ComboBox>(form, "cboFilters");
                filters.SelectedItem = filters.Items.Cast<Filter>().Single(f => f.FilterName == "Evening");
                // One new mark is made for the existing filter chosen above.
                Mark(player, 50, 60);
                // Even in add-to-existing mode, a name that belongs to another filter is refused.
                Name(form, "Late");
                Inside.Click(form, "btnSave_Click");
                Assert.AreEqual("There is already a filter with the name 'Late'.\r\n\r\nPlease supply a different filter name.", dialogs.Messages.Last());
                // The chosen filter's own name is accepted, so this save goes through.
                Name(form, "Evening");
                Inside.Click(form, "btnSave_Click");
            }
            // The second filter holds both marks, so the two refused saves did not lose them.
            Assert.AreEqual(new[] { "00:00:10.000-00:00:20.000", "00:00:30.000-00:00:40.000" }, Times(FilterDataFcd.AllFilters(true).Single(f => f.FilterName == "Late")));
            // The first filter gets only the mark made after the earlier save, so the marks
            // already saved were not added again.
            Assert.AreEqual(new[] { "00:00:50.000-00:01:00.000" }, Times(FilterDataFcd.AllFilters(true).Single(f => f.FilterName == "Evening")));
        }

        /// <summary>
        /// Stores a profile of 20 linked to the filter marks above its levels, as the Profiles
        /// dialog's Save does, then turns off its link to the mark that starts at disabledStart.
        /// </summary>
        private static void StoreProfileWithMarkDisabled(string name, decimal disabledStart)
        {
            // The profile's age is 20, which is the default age that a new profile is shown with.
            TestDatabase.NewProfile(name, 20);
            using (PlaybackEntities1 session = TestDatabase.Session())
            {
                // Single throws unless exactly one of the profile's mark links points to a mark
                // starting at disabledStart.
                session.ProfileFilterMarks.Single(pfm => pfm.FilterMark.StartTime == disabledStart).Enabled = false;
                session.SaveChanges();
            }
        }

        /// <summary>Moves the position, lets the player run for the given time and returns the position then.</summary>
        private static double PlayFrom(AxWindowsMediaPlayer media, double position, double seconds)
        {
            media.Ctlcontrols.currentPosition = position;
            Inside.Pump(seconds);
            // The position is read after the pump, so it reflects any skip the player made
            // meanwhile.
            return media.Ctlcontrols.currentPosition;
        }

        /// <summary>Clicks the mark button (X) of the paused player at the start and at the end.</summary>
        private static void Mark(CtlPlayer player, double start, double end)
        {
            // The position is set before each click, so the click records that time as the mark's
            // start and then its end.
            Inside.Media(player).Ctlcontrols.currentPosition = start;
            Inside.Click(player, "pnlMark_Click");
            Inside.Media(player).Ctlcontrols.currentPosition = end;
            Inside.Click(player, "pnlMark_Click");
        }

        private static void Name(FrmFilterManagement form, string filterName)
        {
            // The movie name and description are filled in every time; the filter list shows the
            // movie name as the second column.
            Inside.Get<TextBox>(form, "txtFilterName").Text = filterName;
            Inside.Get<TextBox>(form, "txtMovieName").Text = "Family movie";
            Inside.Get<TextBox>(form, "txtMovieDescription").Text = "Sunday evening";
        }

        private static string[] Times(Filter filter)
        {
            // Ordering by start time makes the result independent of the order in which the marks
            // were stored.
            return filter.FilterMarks.OrderBy(m => m.StartTime).Select(m => m.StartTimeStr + "-" + m.EndTimeStr).ToArray();
        }

        /// <summary>
        /// Types a character as the keyboard does: a WM_CHAR posted to the top window through
        /// Mono's message queue, where the keyboard hook stand-in watches for it.
        /// </summary>
        private static void Type(char key)
        {
            // The last open form is taken as the top window, which is the full-screen player's
            // form when one is open.
            Inside.Post(Application.OpenForms[Application.OpenForms.Count - 1], 0x0102, (IntPtr)key, IntPtr.Zero);
            // The short pump lets the posted character be handled before the caller moves the
            // position again.
            Inside.Pump(0.1);
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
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
    /// The filter-management window with its Filter List and Filter Marks tabs, the Tools dialog
    /// and the Help menu, driven through the handlers a user's clicks run.
    /// </summary>
    [TestFixture, Apartment(ApartmentState.STA)]
    public class FilterManagementTests
    {
        /// <summary>
        /// Set by Open and disposed in TearDown; it stays null when a test never opens the window.
        /// </summary>
        FrmFilterManagement form;
        /// <summary>
        /// Made new for every test, so queued answers, an Act and recorded messages never carry
        /// over.
        /// </summary>
        Dialogs dialogs;

        [SetUp]
        public void FreshDatabase()
        {
            TestDatabase.Fresh();
            dialogs = new Dialogs();
        }

        [TearDown]
        public void CloseForm()
        {
            dialogs.Dispose();
            // A test that fails before Open leaves form null.
            if (form != null)
            {
                form.Dispose();
                form = null;
            }
        }

        [Test]
        public void TheFilterListShowsTheFiltersAndCopyRenameAndDeleteReachTheDatabase()
        {
            TestDatabase.NewFilter("Evening", TestDatabase.Mark(10, 20, 1, 3, PlayerBus.FilterAction.SkipScene));
            TestDatabase.NewFilter("Morning");
            Open();
            CtlFilterList list = Inside.Get<CtlFilterList>(form, "ctlFilterList");
            CollectionAssert.AreEqual(new[] { "Evening", "Morning" }, ListedFilters());

            // Copying Evening succeeds with no message, and the copy takes a mark of its own, as
            // the checks at the end show.
            Choose("Evening");
            AnswerName("Evening copy");
            Inside.Click(list, "btnCopy_Click");
            Choose("Morning");
            AnswerName("Dawn");
            Inside.Click(list, "btnRename_Click");
            Choose("Evening");
            // Yes answers the delete confirmation, the first recorded message.
            dialogs.Answers.Enqueue(DialogResult.Yes);
            Inside.Click(list, "btnDelete_Click");
            // Copying to a taken name and renaming to one are both refused with the same message,
            // so no second "Evening copy" appears and Dawn keeps its name.
            Choose("Dawn");
            AnswerName("Evening copy");
            Inside.Click(list, "btnCopy_Click");
            Choose("Dawn");
            AnswerName("Evening copy");
            Inside.Click(list, "btnRename_Click");

            Assert.AreEqual(new[] {
                "Are you sure you want to delete\r\n\r\n\"Evening\"?",
                "There is already a filter with the name 'Evening copy'.\r\n\r\nPlease supply a different filter name.",
                "There is already a filter with the name 'Evening copy'.\r\n\r\nPlease supply a different filter name." },
                dialogs.Messages.ToArray());
            // The grid's order is checked exactly: Dawn, renamed from Morning, comes before
            // Evening copy.
            CollectionAssert.AreEqual(new[] { "Dawn", "Evening copy" }, ListedFilters());
            CollectionAssert.AreEquivalent(new[] { "Dawn", "Evening copy" }, FilterDataFcd.AllFilters(false).Select(f => f.FilterName));
            // The database agrees with the grid, and the copy holds one mark.
            Assert.AreEqual(1, FilterDataFcd.AllFilters(true).Single(f => f.FilterName == "Evening copy").FilterMarks.Count);
            using (PlaybackEntities1 session = TestDatabase.Session())
            {
                // Only one mark row is left, the copy's own, so deleting Evening also removed
                // Evening's mark.
                Assert.AreEqual(1, session.FilterMarks.Count());
            }
        }

        [Test]
        public void EditOpensTheFilterMarksTabWithThatFilterChosen()
        {
            TestDatabase.NewFilter("Evening");
            TestDatabase.NewFilter("Morning",
                TestDatabase.Mark(30, 40, 2, 4, PlayerBus.FilterAction.MuteSound),
                TestDatabase.Mark(50, 60, 4, 2, PlayerBus.FilterAction.SkipScene));
            Open();

            CtlFilterMarks marks = Edit("Morning");

            // Edit switches to the Filter Marks tab with the filter chosen there; the test expects
            // TestDatabase.NewFilter to have stored "Movie of" plus the filter name as the movie
            // name.
            Assert.AreEqual("tabFilterMarks", Inside.Get<TabControl>(form, "tcFilters").SelectedTab.Name);
            Assert.AreEqual("Morning", Inside.Get<ComboBox>(marks, "cboFilters").SelectedItem.ToString());
            Assert.AreEqual("Movie of Morning", Inside.Get<TextBox>(marks, "txtMovieName").Text);
            // Start times are shown in the format TimeDisplayConverter.AbsoluteTimeToMinuteString
            // produces.
            CollectionAssert.AreEqual(new[] { "00:00:30.000", "00:00:50.000" },
                Inside.Get<DataGridView>(marks, "gridMarks").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["startTimeStrDataGridViewTextBoxColumn"].Value));

            // Back on the list tab, editing a filter with no marks leaves no current mark, so
            // ending a mark from the player at 30 seconds only reports that none is selected.
            Inside.Get<TabControl>(form, "tcFilters").SelectedTab = Inside.Get<TabPage>(form, "tabFilterList");
            marks = Edit("Evening");
            Inside.Get<CtlPlayer>(marks, "ctlPlayer1").OnEnd(30);
            Assert.AreEqual("There is no filter mark selected", dialogs.Messages.Single());
        }

        [Test]
        public void AMarkMadeWithThePlayerIsSavedWithItsValuesAndShownAfterReopening()
        {
            Filter evening = TestDatabase.NewFilter("Evening", TestDatabase.Mark(10, 20, 1, 3, PlayerBus.FilterAction.SkipScene));
            TestDatabase.NewFilter("Morning");
            Open();
            CtlFilterMarks marks = Edit("Evening");

            // Starts a new mark at 100 seconds of play, then fills its cells the way a user would.
            NewMark(marks, 100);
            SetCell(marks, "Category", "Violence");
            SetIntensity(marks, "4 - Very strong");
            SetCell(marks, "FilterAction", "MuteSound");
            SetCell(marks, "Description", "the fight");
            // The clock keeps running through the pump before each click, so the start and end are
            // checked below only to within one second.
            ChangeEnd(marks, 130);
            Inside.Click(form, "btnSave_Click");

            Assert.IsEmpty(dialogs.Messages);
            FilterMark stored = FilterDataFcd.FilterById(evening.FilterId, true).FilterMarks.Single(m => m.StartTime > 20);
            // The stored ids show Violence as category 2 and "4 - Very strong" as intensity 4; the
            // action is kept by its name.
            Assert.AreEqual(new object[] { 2L, 4L, "MuteSound", "the fight" },
                new object[] { stored.CategoryId, stored.Intensity, stored.FilterAction, stored.Description });
            Assert.AreEqual(100, (double)stored.StartTime, 1);
            Assert.AreEqual(130, (double)stored.EndTime, 1);
            // EndTimeStr must be the display string of EndTime, so the two are updated together.
            Assert.AreEqual(TimeDisplayConverter.AbsoluteTimeToMinuteString((double)stored.EndTime), stored.EndTimeStr);

            // Disposing and reopening the window makes it read everything back from the database.
            form.Dispose();
            Open();
            marks = Edit("Evening");
            // Row 1 is the new mark, after the seeded one at 10 s; cell 0, the profile tick column
            // that ApplyColumn reads, is skipped.
            DataGridViewRow row = Inside.Get<DataGridView>(marks, "gridMarks").Rows[1];
            CollectionAssert.AreEqual(new object[] { "Violence", "4 - Very strong", "the fight", stored.StartTimeStr, stored.EndTimeStr, "MuteSound" },
                row.Cells.Cast<DataGridViewCell>().Skip(1).Select(c => c.Value));
        }

        [Test]
        public void SaveIsRefusedForAnotherFiltersNameOrAMarkWithoutEndCategoryOrIntensity()
        {
            Filter evening = TestDatabase.NewFilter("Evening", TestDatabase.Mark(10, 20, 1, 3, PlayerBus.FilterAction.SkipScene));
            TestDatabase.NewFilter("Morning");
            Open();
            CtlFilterMarks marks = Edit("Evening");
            // A name taken by another filter is refused first; the name is then put back so the
            // later saves reach the checks on the marks.
            Inside.Get<TextBox>(marks, "txtFilterName").Text = "Morning";
            Inside.Click(form, "btnSave_Click");
            Inside.Get<TextBox>(marks, "txtFilterName").Text = "Evening";
            // The new mark has a start but no end, category or intensity yet.
            NewMark(marks, 100);

            // Each save is refused for the first problem left (no end, then no category, then no
            // intensity), and SetCurrentMark reselects the row before the next fix.
            Inside.Click(form, "btnSave_Click");
            SetCurrentMark(marks, 1);
            ChangeEnd(marks, 130);
            Inside.Click(form, "btnSave_Click");
            SetCurrentMark(marks, 1);
            SetCell(marks, "Category", "Other");
            Inside.Click(form, "btnSave_Click");

            Assert.AreEqual(new[] {
                "There is already a filter with the name 'Morning'.\r\n\r\nPlease supply a different filter name.",
                "One or more filter marks has a start time before its end time. Set the start time(s) to before the end time(s) then click Save again.",
                "One or more filter marks does not have a category. Select a category and then click Save again.",
                "One or more filter marks does not have a filter intensity. Select a filter intensity and then click Save again." },
                dialogs.Messages.ToArray());
            // None of the refused saves stored the new mark, and Save is still shown.
            Assert.AreEqual(1, FilterDataFcd.FilterById(evening.FilterId, true).FilterMarks.Count);
            Assert.IsTrue(Inside.Get<ToolStripButton>(form, "btnSave").Visible);
        }

        [Test]
        public void DeletingTheMarkInTheLastRowRemovesItAndItsProfileLinksOnSave()
        {
            Filter evening = TestDatabase.NewFilter("Evening",
                TestDatabase.Mark(10, 20, 1, 3, PlayerBus.FilterAction.SkipScene),
                TestDatabase.Mark(30, 40, 2, 4, PlayerBus.FilterAction.MuteSound),
                TestDatabase.Mark(50, 60, 2, 4, PlayerBus.FilterAction.MuteSound));
            // The profile gives the marks ProfileFilterMark links; at the end only those of the
            // remaining marks may be left.
            TestDatabase.NewProfile("Sam", 8);
            Open();
            CtlFilterMarks marks = Edit("Evening");

            // Row 2, the last row, is the mark at 50 s, whose description the confirmation quotes.
            SetCurrentMark(marks, 2);
            dialogs.Answers.Enqueue(DialogResult.Yes);
            Inside.Get<ToolStripMenuItem>(marks, "deleteToolStripMenuItem").PerformClick();
            Inside.Click(form, "btnSave_Click");

            Assert.AreEqual("Are you sure you want to delete\r\n\r\n\"scene at 50\"?", dialogs.Messages.Single());
            // After the save the grid holds two rows, and both the marks and their profile links
            // for 10 and 30 s remain.
            Assert.AreEqual(2, Inside.Get<DataGridView>(marks, "gridMarks").Rows.Count);
            Assert.AreEqual(new[] { 10m, 30m }, FilterDataFcd.FilterById(evening.FilterId, true).FilterMarks.Select(m => m.StartTime).OrderBy(t => t).ToArray());
            using (PlaybackEntities1 session = TestDatabase.Session())
            {
                Assert.AreEqual(new[] { 10m, 30m }, session.ProfileFilterMarks.Select(p => p.FilterMark.StartTime).OrderBy(t => t).ToArray());
            }
        }

        [Test]
        public void AClickOnAnIntensityCellShowsTheListWhoseEntrySetsTheIntensityAndAClickElsewhereHidesIt()
        {
            TestDatabase.NewFilter("Evening",
                TestDatabase.Mark(10, 20, 2, 3, PlayerBus.FilterAction.SkipScene),
                TestDatabase.Mark(30, 40, 2, 4, PlayerBus.FilterAction.MuteSound));
            Open();
            CtlFilterMarks marks = Edit("Evening");
            DataGridView grid = Inside.Get<DataGridView>(marks, "gridMarks");
            ListBox list = Inside.Get<ListBox>(marks, "lbIntensities");
            // The click point is the centre of row 1's Intensity cell, in the grid's display
            // coordinates.
            System.Drawing.Rectangle cell = grid.GetCellDisplayRectangle(grid.Columns["Intensity"].Index, 1, false);
            System.Drawing.Point intensity = new System.Drawing.Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2);

            Inside.MouseClick(grid, intensity);
            Assert.IsTrue(list.Visible);
            // A click 20 pixels below the last row, inside the grid but off any cell, hides the
            // list.
            Inside.MouseClick(grid, new System.Drawing.Point(intensity.X, grid.GetRowDisplayRectangle(1, false).Bottom + 20));
            Assert.IsFalse(list.Visible);
            Inside.MouseClick(grid, intensity);
            // Entry 1 is clicked 5 pixels in from its left edge; the list closes and the cell
            // takes "2 - Moderate", intensity 2.
            System.Drawing.Rectangle entry = list.GetItemRectangle(1);
            Inside.MouseClick(list, new System.Drawing.Point(entry.X + 5, entry.Y + entry.Height / 2));

            Assert.IsFalse(list.Visible);
            Assert.AreEqual("2 - Moderate", grid.Rows[1].Cells["Intensity"].FormattedValue);
            Assert.AreEqual(2, ((FilterMark)grid.Rows[1].DataBoundItem).Intensity);
        }

        [Test]
        public void AnEditedLanguageDescriptionIsHiddenAgainWhenTheEditEndsAfterTheCurrentMarkHasMoved()
        {
            // Hiding language descriptions is turned on, so row 0's mark, in category 1, shows its
            // description only while it is being edited.
            FilterDataFcd.SaveSettings("5", true, false);
            TestDatabase.NewFilter("Evening",
                TestDatabase.Mark(10, 20, 1, 3, PlayerBus.FilterAction.SkipScene),
                TestDatabase.Mark(30, 40, 2, 4, PlayerBus.FilterAction.MuteSound));
            Open();
            CtlFilterMarks marks = Edit("Evening");
            DataGridView grid = Inside.Get<DataGridView>(marks, "gridMarks");
            // Making the description cell current starts an edit that shows the real text.
            grid.CurrentCell = grid.Rows[0].Cells["Description"];
            Assert.AreEqual("scene at 10", grid.Rows[0].Cells["Description"].FormattedValue);

            // Mono's grid follows a move of the current mark and only then ends the edit.
            Inside.Get<BindingSource>(marks, "bsFilterMarks").Position = 1;

            // The mark left behind is hidden again and no longer flagged as Editing, though its
            // edit ended after the move.
            Assert.AreEqual("***********", grid.Rows[0].Cells["Description"].FormattedValue);
            Assert.IsFalse(((FilterMark)grid.Rows[0].DataBoundItem).Editing);
        }

        [Test]
        public void ChoosingAProfileTicksItsMarksAndSaveStoresTheTicksAsProfileFilterMarks()
        {
            Filter evening = TestDatabase.NewFilter("Evening",
                TestDatabase.Mark(10, 20, 2, 5, PlayerBus.FilterAction.SkipScene),
                TestDatabase.Mark(30, 40, 2, 3, PlayerBus.FilterAction.SkipScene),
                TestDatabase.Mark(50, 60, 2, 2, PlayerBus.FilterAction.SkipScene));
            TestDatabase.NewProfile("Adult", 20);
            Open();
            CtlFilterMarks marks = Edit("Evening");
            DataGridView grid = Inside.Get<DataGridView>(marks, "gridMarks");

            Inside.Get<ComboBox>(marks, "cboProfiles").SelectedIndex = 0;
            // Choosing the profile ticks only the mark at intensity 5, not those at 3 and 2.
            CollectionAssert.AreEqual(new[] { true, false, false }, ApplyColumn(grid));
            // The tick on row 1 goes through the editing cell and NotifyCurrentCellDirty, so the
            // grid takes it as a user's change and commits it.
            grid.CurrentCell = grid.Rows[1].Cells[0];
            ((IDataGridViewEditingCell)grid.CurrentCell).EditingCellFormattedValue = true;
            grid.NotifyCurrentCellDirty(true);
            Inside.Click(form, "btnSave_Click");

            Assert.IsEmpty(dialogs.Messages);
            List<FilterMark> stored = FilterDataFcd.FilterById(evening.FilterId, true).FilterMarks.OrderBy(m => m.StartTime).ToList();
            // For each stored mark, counts its enabled links to the profile: one each for the
            // ticked marks at 10 and 30 s, none for the one at 50 s.
            CollectionAssert.AreEqual(new[] { 1, 1, 0 }, stored.Select(m => m.ProfileFilterMarks.Count(p => p.Profile.Name == "Adult" && p.Enabled)));

            form.Dispose();
            Open();
            marks = Edit("Evening");
            Inside.Get<ComboBox>(marks, "cboProfiles").SelectedIndex = 0;
            // After reopening, the saved ticks are shown, not ones worked out from the intensities
            // again, which would give true, false, false.
            CollectionAssert.AreEqual(new[] { true, true, false }, ApplyColumn(Inside.Get<DataGridView>(marks, "gridMarks")));
        }

        [Test]
        public void LeavingTheMarksTabWithUnsavedChangesAsksAndYesSavesThem()
        {
            Filter evening = TestDatabase.NewFilter("Evening", TestDatabase.Mark(10, 20, 1, 3, PlayerBus.FilterAction.SkipScene));
            Open();
            CtlFilterMarks marks = Edit("Evening");
            SetCurrentMark(marks, 0);
            SetCell(marks, "Description", "the crash");
            TabControl tabs = Inside.Get<TabControl>(form, "tcFilters");

            // Cancel on the unsaved-changes question keeps the Marks tab selected; Yes then saves
            // and lets the tab change.
            dialogs.Answers.Enqueue(DialogResult.Cancel);
            tabs.SelectedTab = Inside.Get<TabPage>(form, "tabFilterList");
            Assert.AreEqual("tabFilterMarks", tabs.SelectedTab.Name);
            dialogs.Answers.Enqueue(DialogResult.Yes);
            tabs.SelectedTab = Inside.Get<TabPage>(form, "tabFilterList");

            Assert.AreEqual(2, dialogs.Messages.Count(m => m == "There are unsaved changes. Would you like to save them now?"));
            Assert.AreEqual("tabFilterList", tabs.SelectedTab.Name);
            // The description typed into the grid reached the database through the Yes answer.
            Assert.AreEqual("the crash", FilterDataFcd.FilterById(evening.FilterId, true).FilterMarks.Single().Description);
        }

        [Test]
        public void ToolsSavesTheSecondsAndBothOptionsAndRefusesAnEmptyOrNonNumericValue()
        {
            TestDatabase.NewFilter("Evening", TestDatabase.Mark(10, 20, 1, 3, PlayerBus.FilterAction.SkipScene));
            Open();
            CtlFilterMarks marks = Edit("Evening");
            List<ApplicationSetting> afterRefusals = new List<ApplicationSetting>();
            int step = 0;
            // Act is handed each shown dialog and returns true once it is done with it; this one
            // drives FrmSettings through three saves, each queued with BeginInvoke so it runs
            // inside the dialog's own message loop.
            dialogs.Act = dialog =>
            {
                FrmSettings settings = dialog as FrmSettings;
                // Waits until the refusal for the previous step has been recorded, so each step
                // acts on the dialog after the last save was refused.
                if (settings == null || dialogs.Messages.Count < step) return false;
                TextBox seconds = Inside.Get<TextBox>(settings, "txtSecondsBeforeAfter");
                if (step == 2)
                {
                    // Before the valid save ReadSetting still gives null, so neither refused value
                    // was stored.
                    afterRefusals.Add(FilterDataFcd.ReadSetting());
                    seconds.Text = "8";
                    // With these two buttons checked, both options are stored as false, as checked
                    // below.
                    Inside.Get<RadioButton>(settings, "rbNo").Checked = true;
                    Inside.Get<RadioButton>(settings, "rbNoFilterUpload").Checked = true;
                }
                else
                {
                    // Step 0 tries a blank value and step 1 a non-numeric one.
                    seconds.Text = step == 0 ? " " : "eight";
                }
                settings.BeginInvoke((MethodInvoker)(() => Inside.Click(settings, "btnSave_Click")));
                // step++ < 2 holds for the first two steps only, which leave the dialog open after
                // their refused save; the third step also closes it.
                if (step++ < 2) return false;
                settings.BeginInvoke((MethodInvoker)(() => Inside.Click(settings, "btnClose_Click")));
                return true;
            };
            Inside.Click(form, "btnTools_Click");

            Assert.AreEqual(new[] { "Please supply a default number of seconds", "Please supply a valid default number of seconds" }, dialogs.Messages.ToArray());
            Assert.AreEqual(new ApplicationSetting[] { null }, afterRefusals.ToArray());
            ApplicationSetting stored = FilterDataFcd.ReadSetting();
            Assert.AreEqual(new object[] { 8L, false, false }, new object[] { stored.DefaultSeconds, stored.HideLanguageDescriptions, stored.AutoBackup });
            // Closing Tools carries the new seconds into the marks tab's own seconds box.
            Assert.AreEqual("8", Inside.Get<TextBox>(marks, "txtSeconds").Text);
        }

        [Test]
        public void TheActionColumnListsTheActionNamesEachTimeTheTabIsEntered()
        {
            TestDatabase.NewFilter("Evening", TestDatabase.Mark(10, 20, 1, 3, PlayerBus.FilterAction.MuteSound));
            Open();
            Edit("Evening");
            TabControl tabs = Inside.Get<TabControl>(form, "tcFilters");
            // Leaving the tab and editing again fills the Action column once more; it must still
            // list each FilterAction name exactly once, in enum order, and show the mark's action.
            tabs.SelectedTab = Inside.Get<TabPage>(form, "tabFilterList");
            CtlFilterMarks marks = Edit("Evening");

            DataGridView grid = Inside.Get<DataGridView>(marks, "gridMarks");
            CollectionAssert.AreEqual(Enum.GetNames(typeof(PlayerBus.FilterAction)), ((DataGridViewComboBoxColumn)grid.Columns["FilterAction"]).Items);
            Assert.AreEqual("MuteSound", grid.Rows[0].Cells["FilterAction"].FormattedValue);
        }

        /// <summary>Opens the window as Program does for EditFilters.</summary>
        void Open()
        {
            // StartupAction is static, so it is set before the form is created and shown.
            FrmFilterManagement.StartupAction = StartupAction.EditFilters;
            form = new FrmFilterManagement();
            form.Show();
            // Pumping messages briefly lets the window finish loading before a test touches it.
            Inside.Pump(0.2);
        }

        DataGridView FilterGrid()
        {
            return Inside.Get<DataGridView>(Inside.Get<CtlFilterList>(form, "ctlFilterList"), "gridFilters");
        }

        string[] ListedFilters()
        {
            // Column 0 of the filter grid holds the filter name.
            return FilterGrid().Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).ToArray();
        }

        void Choose(string filterName)
        {
            DataGridView grid = FilterGrid();
            // Single fails the test if the name is missing or listed twice.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == filterName).Cells[0];
        }

        /// <summary>Types the name into the next FrmAskName and clicks OK.</summary>
        void AnswerName(string name)
        {
            // The Act stays in place until the next AnswerName replaces it; OK is clicked through
            // BeginInvoke so it runs inside the dialog's loop after the name has been typed.
            dialogs.Act = dialog =>
            {
                FrmAskName ask = dialog as FrmAskName;
                if (ask == null) return false;
                Inside.Get<TextBox>(ask, "txtName").Text = name;
                ask.BeginInvoke((MethodInvoker)(() => Inside.Click(ask, "btnOK_Click")));
                return true;
            };
        }

        CtlFilterMarks Edit(string filterName)
        {
            Choose(filterName);
            Inside.Click(Inside.Get<CtlFilterList>(form, "ctlFilterList"), "btnEdit_Click");
            // Pumps after the click so the tab switch and the loading of the marks control are
            // done before the control is returned.
            Inside.Pump(0.1);
            return Inside.Get<CtlFilterMarks>(form, "ctlFilterMarks1");
        }

        /// <summary>Plays on from the given second and clicks New Mark.</summary>
        static void NewMark(CtlFilterMarks marks, double seconds)
        {
            Inside.Media(Inside.Get<CtlPlayer>(marks, "ctlPlayer1")).Ctlcontrols.currentPosition = seconds;
            Inside.Media(Inside.Get<CtlPlayer>(marks, "ctlPlayer1")).Ctlcontrols.play();
            Inside.Pump(0.3);
            Inside.Click(Inside.Get<CtlPlayer>(marks, "ctlPlayer1"), "btnStart_Click");
        }

        /// <summary>Plays on from the given second and clicks Change End.</summary>
        static void ChangeEnd(CtlFilterMarks marks, double seconds)
        {
            Inside.Media(Inside.Get<CtlPlayer>(marks, "ctlPlayer1")).Ctlcontrols.currentPosition = seconds;
            Inside.Media(Inside.Get<CtlPlayer>(marks, "ctlPlayer1")).Ctlcontrols.play();
            Inside.Pump(0.3);
            Inside.Click(Inside.Get<CtlPlayer>(marks, "ctlPlayer1"), "btnChangeEnd_Click");
        }

        static void SetCurrentMark(CtlFilterMarks marks, int row)
        {
            DataGridView grid = Inside.Get<DataGridView>(marks, "gridMarks");
            // EndEdit commits anything the previous current cell was editing before the test goes
            // on.
            grid.CurrentCell = grid.Rows[row].Cells["Description"];
            grid.EndEdit();
        }

        /// <summary>Clicks the current mark's cell in the column, which starts editing it.</summary>
        static DataGridView EnterCell(CtlFilterMarks marks, string column)
        {
            DataGridView grid = Inside.Get<DataGridView>(marks, "gridMarks");
            DataGridViewCell cell = grid.CurrentRow.Cells[column];
            // Setting CurrentCell to the cell that is current already would change nothing, so
            // editing is started directly.
            if (grid.CurrentCell == cell)
                grid.BeginEdit(true);
            else
                grid.CurrentCell = cell;
            return grid;
        }

        /// <summary>Picks the value from the cell's drop-down list, or types it into a text cell.</summary>
        static void SetCell(CtlFilterMarks marks, string column, string value)
        {
            DataGridView grid = EnterCell(marks, column);
            ComboBox combo = grid.EditingControl as ComboBox;
            // A combo-box cell edits through a ComboBox; choosing the item sets the value that
            // EndEdit then commits.
            if (combo != null)
                combo.SelectedItem = value;
            else
                grid.EditingControl.Text = value;
            grid.EndEdit();
        }

        /// <summary>Enters the intensity cell and clicks the entry in the list that drops under it.</summary>
        static void SetIntensity(CtlFilterMarks marks, string intensity)
        {
            EnterCell(marks, "Intensity");
            ListBox list = Inside.Get<ListBox>(marks, "lbIntensities");
            // The list only drops down once the cell is entered; focus moves to it, as a click
            // would, before the entry is chosen.
            Assert.IsTrue(list.Visible);
            list.Focus();
            list.SelectedItem = intensity;
        }

        static bool[] ApplyColumn(DataGridView grid)
        {
            // Rows are taken in start-time order, so the result lines up with the marks as seeded
            // whatever order the grid shows; cell 0 holds the profile tick.
            return grid.Rows.Cast<DataGridViewRow>().OrderBy(r => ((FilterMark)r.DataBoundItem).StartTime).Select(r => (bool)r.Cells[0].Value).ToArray();
        }
    }
}

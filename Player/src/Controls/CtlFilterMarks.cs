/*
 * Edits the timed marks of one filter in a grid and which of those marks each profile applies,
 * with an embedded player whose start and end events create and adjust marks. Initialise must run
 * first: it opens the data session that every later load and save uses. Choosing a filter copies
 * its marks into a sortable list behind bsFilterMarks and clears the profile. Choosing a profile
 * first writes the previous profile's Apply ticks back as ProfileFilterMark links, then loads the
 * new profile's ticks. The flags addingMark, ignoreChange and ignoreEdit mute grid and text
 * handlers during programmatic changes, so that only user edits raise OnDirty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Media;
using System.Windows.Forms;

using PlayerBus;
using System.Drawing;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Data;


namespace Player.Controls
{
	public partial class CtlFilterMarks : UserControl
	{
		/// <summary>
		/// Categories from the session, shared by reference with every mark through
		/// FilterMarkCategories.
		/// </summary>
		private List<FilterMarkCategory> fmcList = new List<FilterMarkCategory>();
		/// <summary>
		/// Profile whose ticks the Apply column shows; SaveProfileMarks writes ticks against this
		/// profile before it is replaced.
		/// </summary>
		private Profile lastProfile=null;
		/// <summary>
		/// Null until Initialise runs.
		/// </summary>
		PlaybackEntities1 session = null;

		/// <summary>
		/// Copy of the selected filter's marks that the binding source wraps; PlayerStart and
		/// delete rebuild it and rebind.
		/// </summary>
		private List<FilterMark> FilterMarks;
		/// <summary>
		/// Unsaved placeholder filter offered in cboFilters, given a fresh Guid, the current user
		/// and the NewItem name.
		/// </summary>
		private Filter addingFilter;

		public DirtyEvent OnDirty;

		private const string NewItem = "<New Filter>";

		/// <summary>
		/// The design-time check keeps the designer from wiring player events or creating data
		/// lists.
		/// </summary>
		public CtlFilterMarks()
		{
			InitializeComponent();
			if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
			{
				FilterMarks = new List<FilterMark>();
				ctlPlayer1.OnStart += new TimeChanged(PlayerStart);
				ctlPlayer1.OnEnd += new TimeChanged(PlayerEnd);
				ctlPlayer1.OnStartChange += new TimeChanged(PlayerStartChange);
				ctlPlayer1.OnEndChange += new TimeChanged(PlayerEndChange);
			}
		}

		/// <summary>
		/// The session is created first because the four Load methods read from it.
		/// </summary>
		public void Initialise()
		{
			session = new PlaybackEntities1(FilterDataFcd.conn);

			// populate available filter list
			txtSeconds.Text = FilterDataFcd.DefaultSceneBreak();
			lbIntensities.Visible = false;
			LoadFilters();
			LoadProfiles();
			LoadCategories();
			LoadActions();
			ctlPlayer1.Initialise(true, false);
		}

		/// <summary>
		/// Action cells hold enum names as strings, the same form PlayerStart stores on a new mark.
		/// </summary>
		private void LoadActions()                                                                
		{
			FilterAction.Items.Clear();
			foreach (string action in Enum.GetNames(typeof(PlayerBus.FilterAction)))
			{
				FilterAction.Items.Add(action);
			}
		}

		/// <summary>
		/// The search starts at index 1, so the item at index 0 is never compared; with no match
		/// the selection stays unchanged.
		/// </summary>
		public void SetFilter(Filter selected)
		{
			for (int i = 1; i < cboFilters.Items.Count; i++)
			{
				if (((Filter)cboFilters.Items[i]).FilterId == selected.FilterId)
				{
					cboFilters.SelectedIndex = i;
					break;
				}
			}
		}

		/// <summary>
		/// The empty first entry lets the column show a mark that has no category yet.
		/// </summary>
		private void LoadCategories()
		{
			fmcList.Clear();
			fmcList.AddRange(FilterDataFcd.AllCategories(session));

			this.Category.Items.Clear();
			this.Category.Items.Add("");
			foreach (FilterMarkCategory f in fmcList)
			{
				this.Category.Items.Add(f.CategoryName);
			}
		}

		/// <summary>
		/// Every call builds a new placeholder, and the combo is refilled with the objects that
		/// AllFilters returns.
		/// </summary>
		private void LoadFilters()
		{
			cboFilters.Items.Clear();

			addingFilter = new Filter();
			addingFilter.FilterName = NewItem;
			addingFilter.CreationDate = DateTime.Now;
			addingFilter.FilterCreator = GlobalSession.CurrentUser;
			addingFilter.FilterIdentifier = Guid.NewGuid();
			cboFilters.Items.Add(addingFilter);

			foreach (Filter f in FilterDataFcd.AllFilters(true, session))
			{
				cboFilters.Items.Add(f);
			}
			cboFilters.SelectedIndex = 0;
		}

		/// <summary>
		/// The Apply column stays read-only until a profile is picked.
		/// </summary>
		private void LoadProfiles()
		{
			cboProfiles.Items.Clear();

			foreach (Profile f in FilterDataFcd.AllProfiles(session))
			{
				cboProfiles.Items.Add(f);
			}

			useFilterDataGridViewCheckBoxColumn.ReadOnly = true;
		}

		/// <summary>
		/// True while a filter loads, so text changes and cell edits caused by loading raise no
		/// OnDirty.
		/// </summary>
		bool ignoreChange=false;
		private void cboFilters_SelectedIndexChanged(object sender, EventArgs e)
		{
			ignoreChange = true;
			try
			{
				FilterMarks = new List<FilterMark>(((Filter)cboFilters.SelectedItem).FilterMarks);

				// workaround for consistent sorting
				bsFilterMarks.DataSource = new SortableBindingList<FilterMark>(FilterMarks);
				// Sorting only when no column is sorted keeps a column the user already sorted by.
				if (gridMarks.SortedColumn == null)
				{
					gridMarks.Sort(startTimeStrDataGridViewTextBoxColumn, ListSortDirection.Ascending);
				}

				// Each mark gets the session and category list it needs to resolve category and
				// intensity values.
				foreach (FilterMark f in FilterMarks)
				{
					f.Session = session;
					f.FilterMarkCategories = fmcList;
					f.Editing = false;
				}

				txtFilterName.Text = ((Filter)cboFilters.SelectedItem).FilterName;
				txtMovieName.Text = ((Filter)cboFilters.SelectedItem).MovieName;
				txtMovieDescription.Text = ((Filter)cboFilters.SelectedItem).MovieDescription;

				// Clearing the profile and then loading a null profile untick every mark, so no
				// profile's ticks carry over between filters.
				cboProfiles.SelectedIndex = -1;
				LoadProfileMarks(null);

				useFilterDataGridViewCheckBoxColumn.ReadOnly = true;
			}
			finally
			{
				ignoreChange = false;
			}
		}

		/// <summary>
		/// True while a new mark is added and rebound, so CurrentChanged and cell edit handlers do
		/// nothing.
		/// </summary>
		bool addingMark = false;
		/// <summary>
		/// AddNew raises bsFilterMarks_AddingNew, which creates the mark and adds it to the filter;
		/// it is then also added to FilterMarks, so the rebuilt list holds it in sorted position.
		/// </summary>
		public void PlayerStart(double absoluteTime)
		{
			// add a new filter mark to the current filter
			if (gridMarks.EditingControl != null) gridMarks.EndEdit();

			addingMark = true;
			try
			{
				FilterMark f = (FilterMark)bsFilterMarks.AddNew();
                FilterMarks.Add(f);
				f.StartTime = Convert.ToDecimal(absoluteTime);
				f.StartTimeStr = TimeDisplayConverter.AbsoluteTimeToMinuteString(absoluteTime);
				f.FilterAction = PlayerBus.FilterAction.SkipScene.ToString();

				bsFilterMarks.DataSource = new SortableBindingList<FilterMark>(FilterMarks);
				// Clearing and then resetting DataSource makes the grid rebuild its rows from the
				// new list.
				gridMarks.DataSource = null;
				gridMarks.DataSource = bsFilterMarks;
				
				// force selection
				try
				{
					// Moves the current cell to the Category cell of the new mark's row; a failure
					// here is swallowed and the mark stays added.
					foreach (DataGridViewRow dr in gridMarks.Rows)
					{
						if (dr.DataBoundItem == f)
						{
							gridMarks.CurrentCell=dr.Cells[1];
						}
					}
				}
				catch (Exception ex) { };
			}
			finally
			{
				addingMark = false;
			}
		}

		/// <summary>
		/// Unlike PlayerEndChange this does not compare the end time with the start time;
		/// ValidateItems refuses the mark at save if the end is not after the start.
		/// </summary>
		public void PlayerEnd(double absoluteTime)
		{
			if (gridMarks.EditingControl != null) gridMarks.EndEdit();
			if (bsFilterMarks.Current == null)
			{
				MessageBox.Show("There is no filter mark selected");
				return;
			}
			((FilterMark)bsFilterMarks.Current).EndTime = Convert.ToDecimal(absoluteTime);
			((FilterMark)bsFilterMarks.Current).EndTimeStr = TimeDisplayConverter.AbsoluteTimeToMinuteString(absoluteTime);
		}

		/// <summary>
		/// New marks start unticked, share the session and categories, and take the selected
		/// profile, which is null when none is chosen.
		/// </summary>
		private void bsFilterMarks_AddingNew(object sender, AddingNewEventArgs e)
		{
			e.NewObject = new FilterMark();
			((Filter)cboFilters.SelectedItem).FilterMarks.Add((FilterMark)e.NewObject);

			((FilterMark)e.NewObject).UseFilter = false;
			((FilterMark)e.NewObject).FilterMarkCategories = fmcList;
			((FilterMark)e.NewObject).Session = session;
			((FilterMark)e.NewObject).currentProfile = (Profile)cboProfiles.SelectedItem;
		}

		/// <summary>
		/// Stops the grid from throwing when a cell value cannot be converted.
		/// </summary>
		private void gridMarks_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			e.ThrowException = false;
		}

		/// <summary>
		/// Moves the player's start and end to the selected mark's times; skipped while adding,
		/// because the new mark has no end yet.
		/// </summary>
		private void bsFilterMarks_CurrentChanged(object sender, EventArgs e)
		{
			if (addingMark) return;
			if (bsFilterMarks.Current != null)
			{
				ctlPlayer1.SetTimes(((FilterMark)bsFilterMarks.Current).StartTimeStr, ((FilterMark)bsFilterMarks.Current).EndTimeStr);
			}
		}

		private void btnPlayFiltered_Click(object sender, EventArgs e)
		{
			if (bsFilterMarks.Current != null)
			{
				// Passes 0 where the other two play buttons pass the number from txtSeconds.
				ctlPlayer1.PlayNoFilter((FilterMark)bsFilterMarks.Current, 0);
			}
			else
			{
				MessageBox.Show("There is no filter mark selected");
			}
		}

		private void btnPlayWithFilter_Click(object sender, EventArgs e)
		{
			if (bsFilterMarks.Current != null)
			{
				int seconds;
				// Text such as "5.5" or an empty box fails the parse and shows the message; a
				// negative whole number is passed on.
				if (int.TryParse(txtSeconds.Text, out seconds))
					ctlPlayer1.PlayFilter((FilterMark)bsFilterMarks.Current, seconds);
				else
					MessageBox.Show("Please supply a valid number of seconds");
			}
			else
			{
				MessageBox.Show("There is no filter mark selected");
			}
		}

		private void btnPlayWithoutFilter_Click(object sender, EventArgs e)
		{
			if (bsFilterMarks.Current != null)
			{
				int seconds;
				if (int.TryParse(txtSeconds.Text, out seconds))
					ctlPlayer1.PlayNoFilter((FilterMark)bsFilterMarks.Current, seconds);
				else
					MessageBox.Show("Please supply a valid number of seconds");
			}
			else
			{
				MessageBox.Show("There is no filter mark selected");
			}
		}

		/// <summary>
		/// Moving focus off the grid and ending the edit commit any cell still being edited before
		/// validation reads the marks.
		/// </summary>
		public bool Save()
		{
			// need to leave currently edited filter to commit its values
			if (gridMarks.Focused) txtFilterName.Focus();
			gridMarks.EndEdit();

			if (!ValidateFilter()) return false;
			if (!ValidateItems()) return false;


			// Profile links are written to the marks before SaveFilter, so they are saved along
			// with the filter.
			SaveProfileMarks();
			SaveFilterValues();
			FilterDataFcd.SaveFilter((Filter)cboFilters.SelectedItem, session);

			long fid = ((Filter)cboFilters.SelectedItem).FilterId;

			// LoadFilters fills the combo with newly loaded filter objects, so the saved filter is
			// found again by its id.
			LoadFilters();

			for (int i = 0; i < cboFilters.Items.Count; i++)
			{
				if (((Filter)cboFilters.Items[i]).FilterId == fid)
				{
					cboFilters.SelectedIndex = i;
					break;
				}
			}

			return true;

		}

		bool ValidateFilter()
		{
			// Duplicate names are checked for a filter not yet saved, whose id is not above zero,
			// and for a saved filter whose name is changed.
			if (!(((Filter)cboFilters.SelectedItem).FilterId > 0) || txtFilterName.Text.Trim() != ((Filter)cboFilters.SelectedItem).FilterName.Trim())
			{
				// The names are compared after trimming, so renaming "Abc" to "Abc " skips this
				// check.
				if (FilterDataFcd.DuplicateFilterExists(txtFilterName.Text))
				{
					MessageBox.Show("There is already a filter with the name '" + txtFilterName.Text + "'.\r\n\r\nPlease supply a different filter name.",
						"Cannot save", MessageBoxButtons.OK, MessageBoxIcon.Stop);
					return false;
				}
			}

			// The placeholder's own name counts as no name.
			if (txtFilterName.Text.Length == 0 || txtFilterName.Text== NewItem)
			{
				MessageBox.Show("Please supply a filter name", "Cannot save", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return false;
			}

			if (txtMovieName.Text.Length == 0)
			{
				MessageBox.Show("Please supply a movie name", "Cannot save", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return false;
			}

			return true;
		}

		/// <summary>
		/// Disc label and playlist are written only when the player reports a drive volume; an
		/// empty playlist name leaves the stored one unchanged.
		/// </summary>
		private void SaveFilterValues()
		{
			((Filter)cboFilters.SelectedItem).FilterName = txtFilterName.Text;
			((Filter)cboFilters.SelectedItem).MovieDescription = txtMovieDescription.Text;
			((Filter)cboFilters.SelectedItem).MovieName = txtMovieName.Text;
			string driveId = ctlPlayer1.DriveVolume();
			if (!string.IsNullOrEmpty(driveId))
			{
				string playlistName=ctlPlayer1.PlayListName();
				if (!string.IsNullOrEmpty(playlistName))
				{
					((Filter)cboFilters.SelectedItem).PlaylistName = playlistName;
				}
				((Filter)cboFilters.SelectedItem).DiscLabel = driveId;
			}
		}

		/// <summary>
		/// Walks the marks by binding position, stops at the first broken rule in the order time,
		/// category, intensity and action, and shows a single message; the position is left on the
		/// last mark checked.
		/// </summary>
		private bool ValidateItems()
		{
			string error = "";
			bool res=true;

			bsFilterMarks.MoveFirst();
			// No marks means there is nothing to check.
			if (bsFilterMarks.Current == null) return true;
			while(true)
			{
				FilterMark f=(FilterMark)bsFilterMarks.CurrencyManager.Current;
				if (f.EndTime <= f.StartTime)
				{
					error = "One or more filter marks has a start time before its end time. Set the start time(s) to before the end time(s) then click Save again.";
					res = false;
					break;
				}
				
				if (f.CategoryId == 0)
				{
					error = "One or more filter marks does not have a category. Select a category and then click Save again.";
					res = false;
					break;
				}

				if (string.IsNullOrEmpty(f.IntensityDisp))
				{
					error = "One or more filter marks does not have a filter intensity. Select a filter intensity and then click Save again.";
					res = false;
					break;
				}
				if (string.IsNullOrEmpty(f.FilterAction))
				{
					error = "One or more filter marks does not have a filter action. Select a filter action and then click Save again.";
					res = false;
					break;
				}

				// With three marks, the loop ends after checking index 2, which equals Count - 1.
				if (bsFilterMarks.IndexOf(f) == bsFilterMarks.CurrencyManager.Count - 1)
				{
					break;
				}
				bsFilterMarks.MoveNext();
			}

			if (!res)
			{
				MessageBox.Show(error, "Cannot save", MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}

			return res;
		}

		/// <summary>
		/// For every bound mark, an unticked mark loses and deletes its links to lastProfile, and a
		/// ticked mark without one gets a new enabled link.
		/// </summary>
		private void SaveProfileMarks()
		{
			if (lastProfile == null) return;

			bool found;
			foreach (FilterMark fm in bsFilterMarks.CurrencyManager.List)
			{
				found = false;
				// The loop runs backwards and takes a fresh ToList snapshot on each pass, so a
				// removal does not shift the links still to be checked.
				for (int j = fm.ProfileFilterMarks.Count - 1; j >= 0; j--)
				{
					ProfileFilterMark pfm=fm.ProfileFilterMarks.ToList()[j];
					if (pfm.Profile.ProfileId == lastProfile.ProfileId)
					{
						if (!fm.UseFilter)
						{
							fm.ProfileFilterMarks.Remove(pfm);
							session.DeleteObject(pfm);
						}
						found = true;
					}
				}
				if (fm.UseFilter && !found)
				{
						fm.ProfileFilterMarks.Add(new ProfileFilterMark { Profile = lastProfile, FilterMark = fm, Enabled = true });
				}
			}
		}

		/// <summary>
		/// With a null profile every tick is cleared. Otherwise, if any mark already links to the
		/// profile, each mark is ticked exactly when it has such a link; if none does,
		/// FilterDataFcd picks default marks.
		/// </summary>
		private void LoadProfileMarks(Profile prof)
		{
			bool found=false;

			if (prof != null)
			{
				foreach (FilterMark fm in bsFilterMarks.CurrencyManager.List)
				{
					fm.currentProfile = prof;
					foreach (ProfileFilterMark pfm in fm.ProfileFilterMarks)
					{
						if (pfm.Profile.ProfileId == prof.ProfileId)
						{
							found = true;
							break;
						}
					}
					if (found)
					{
						break;
					}
				}
			}
			else
			{
				foreach (FilterMark fm in bsFilterMarks.CurrencyManager.List)
				{
					fm.UseFilter = false;
					fm.currentProfile = null;
				}
			}

			if (!found)
			{

				if (prof != null)
				{
					// A true result means defaults were set on the marks, so the control reports
					// itself dirty.
					if (FilterDataFcd.SetDefaultProfileMarks(session, prof, bsFilterMarks.CurrencyManager.List)) OnDirty();
				}
			}
			else
			{
				foreach (FilterMark fm in bsFilterMarks.CurrencyManager.List)
				{
					fm.UseFilter = false;
					if (prof != null)
					{
						for (int i = fm.ProfileFilterMarks.Count - 1; i >= 0; i--)
						{
							ProfileFilterMark pfm=fm.ProfileFilterMarks.ToList()[i];
							if (pfm.Profile.ProfileId == prof.ProfileId)
							{
								fm.UseFilter = true;
								break;
							}
						}
					}
				}
			}

			// Rebinding makes the grid show the changed ticks.
			gridMarks.DataSource = null;
			gridMarks.DataSource = bsFilterMarks;

		}

		/// <summary>
		/// True while a profile's ticks load, so cell edits caused by loading are ignored.
		/// </summary>
		bool ignoreEdit = false;
		private void cboProfiles_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Saves the outgoing profile's ticks first, so switching profiles keeps unsaved tick
			// edits.
			if (lastProfile!=null) SaveProfileMarks();

			lastProfile = (Profile)cboProfiles.SelectedItem;

			ignoreEdit = true;
			try
			{
				LoadProfileMarks(lastProfile);
				useFilterDataGridViewCheckBoxColumn.ReadOnly = cboProfiles.SelectedIndex<0;
			}
			finally
			{
				ignoreEdit = false;
			}
		}

		/// <summary>
		/// Raises OnDirty for user edits and marks the row as editing only while its Description is
		/// edited. A Category cell opens its dropdown, and an Intensity cell shows the category's
		/// intensities in a list below the cell.
		/// </summary>
		private void gridMarks_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			if (addingMark || ignoreEdit) return;
			if (!ignoreChange)
			{
				if (OnDirty != null) OnDirty();
			}

			try
			{
				// The catch ends the handler when there is no current mark to flag.
				if (e.ColumnIndex == Description.Index) ((FilterMark)bsFilterMarks.Current).Editing = true;
				else ((FilterMark)bsFilterMarks.Current).Editing = false;
			}
			catch (Exception ex) { return; }

			if (e.ColumnIndex == Category.Index)
			{
				if (gridMarks.EditingControl is ComboBox)
				{
					((ComboBox)gridMarks.EditingControl).DroppedDown = true;
				}

				return;
			}
			else if (e.ColumnIndex == Intensity.Index)
			{
				lbIntensities.Items.Clear();

				long catID = ((FilterMark)bsFilterMarks.Current).CategoryId;

				// A mark without a category has no intensities to offer, so the list is hidden.
				if (catID == 0)
				{
					lbIntensities.Enabled = false;
					lbIntensities.Visible = false;
				}
				else
				{
					FilterMarkCategory cat = fmcList.Where(f => f.FilterMarkCategoryId == catID).First();

					List<string> intensitiesToList=
						cat.FilterMarkIntensities.Select(i => i.IntensityNumber.ToString() + " - " + i.IntensityDescription).ToList();

					// This is a string sort, so "10 - x" comes before "2 - y".
					intensitiesToList.Sort();
					foreach (string intensity in intensitiesToList)
					{
						lbIntensities.Items.Add(intensity);
					}
					PositionIntensities();
					lbIntensities.Enabled = true;
					lbIntensities.Visible = true;
					// Height fits the items plus one row; with 4 items 13 pixels high it is 65.
					if (lbIntensities.Items.Count > 0) lbIntensities.Height = lbIntensities.GetItemHeight(0) * (lbIntensities.Items.Count + 1);
				}
			}
			else
			{
				lbIntensities.Enabled = false;
				lbIntensities.Visible = false;

			}


		}

		/// <summary>
		/// The cell rectangle is relative to the grid, so the grid's Top and Left are added to
		/// place the list under the cell in the grid's group box.
		/// </summary>
		private void PositionIntensities()
		{
			Rectangle r = gridMarks.GetCellDisplayRectangle(gridMarks.CurrentCell.ColumnIndex, gridMarks.CurrentCell.RowIndex, false);
			lbIntensities.Top = gridMarks.Top + r.Bottom;
			lbIntensities.Left = gridMarks.Left + r.Left;

		}

		/// <summary>
		/// Starting the edit on entry lets one click open a combo or the intensity list.
		/// </summary>
		private void gridMarks_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			if (addingMark) return;
			gridMarks.BeginEdit(true);
		}

		internal void StopAll()
		{
			ctlPlayer1.StopAll();
		}

		/// <summary>
		/// Unlike SetFilter, this compares every item in the combo.
		/// </summary>
		internal void SelectFilter(Filter appliesTo)
		{
			foreach (Filter f in this.cboFilters.Items)
			{
				if (f.FilterId == appliesTo.FilterId)
				{
					this.cboFilters.SelectedItem = f;
					break;
				}
			}
		}

		/// <summary>
		/// An end time of 0 counts as unset and allows any start; otherwise the start must be
		/// strictly earlier, so with an end of 120 a start of 120 is refused.
		/// </summary>
		public void PlayerStartChange(double absoluteTime)
		{
			if (bsFilterMarks.Current == null)
			{
				MessageBox.Show("First select a row, then click Change Start.");
			}
			else if (((FilterMark)bsFilterMarks.Current).EndTime != 0&&((FilterMark)bsFilterMarks.Current).EndTime <= Convert.ToDecimal(absoluteTime))
			{
				MessageBox.Show("Please set the start time to be before the end time.");
			}
			else
			{
				((FilterMark)bsFilterMarks.Current).StartTime = Convert.ToDecimal(absoluteTime);
				((FilterMark)bsFilterMarks.Current).StartTimeStr = TimeDisplayConverter.AbsoluteTimeToMinuteString(absoluteTime);
				// Refreshes every cell of the current row so the new time is shown.
				for (int i = 0; i < gridMarks.Columns.Count; i++) gridMarks.UpdateCellValue(i, gridMarks.CurrentCell.RowIndex);
			}
		}

		/// <summary>
		/// There is no exemption for zero here, so with a start of 0 the end must be above 0.
		/// </summary>
		public void PlayerEndChange(double absoluteTime)
		{
			if (bsFilterMarks.Current == null)
			{
				MessageBox.Show("First select a row, then click Change End.");
			}
			else if (((FilterMark)bsFilterMarks.Current).StartTime >= Convert.ToDecimal(absoluteTime))
			{
				MessageBox.Show("Please set the end time to be after the start time.");
			}
			else
			{
				((FilterMark)bsFilterMarks.Current).EndTime = Convert.ToDecimal(absoluteTime);
				((FilterMark)bsFilterMarks.Current).EndTimeStr = TimeDisplayConverter.AbsoluteTimeToMinuteString(absoluteTime);
				for (int i = 0; i < gridMarks.Columns.Count; i++) gridMarks.UpdateCellValue(i, gridMarks.CurrentCell.RowIndex);
			}
		}

		private void gbGrid_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			e.Cancel = true;
		}

		/// <summary>
		/// Writes the chosen "number - description" text into the current cell, then has
		/// FilterDataFcd set this mark's default links for every profile in the combo before hiding
		/// the list.
		/// </summary>
		private void lbIntensities_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (lbIntensities.SelectedIndex < 0) return;
			if (bsFilterMarks.Current == null) return;

			gridMarks.CurrentCell.Value = lbIntensities.SelectedItem.ToString();

			List<Profile> pList = new List<Profile>();
			foreach (object o in cboProfiles.Items)
			{
				pList.Add((Profile)o);
			}
			FilterDataFcd.SetDefaultProfileMarks((Filter)cboFilters.SelectedItem, session, pList, (FilterMark)bsFilterMarks.Current);

			lbIntensities.Enabled = false;
			lbIntensities.Visible = false;
		}

		private void gridMarks_Click(object sender, EventArgs e)
		{
			// Mono raises Click after the clicked Intensity cell has begun its edit and shown the
			// list, so a click on that cell leaves the list shown.
			DataGridView.HitTestInfo hit = gridMarks.HitTest(((MouseEventArgs)e).X, ((MouseEventArgs)e).Y);
			// A click on the same row's Intensity cell while it is being edited keeps the list;
			// any other click on the grid hides it.
			if (gridMarks.IsCurrentCellInEditMode && hit.ColumnIndex == Intensity.Index && hit.RowIndex == gridMarks.CurrentCell.RowIndex) return;
			lbIntensities.Enabled = false;
			lbIntensities.Visible = false;
		}

		/// <summary>
		/// After confirmation, discards the pending cell edit, detaches the mark from its filter,
		/// deletes its profile links and then the mark from the session, and rebuilds the bound
		/// list from the filter.
		/// </summary>
		private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (bsFilterMarks.Current == null) return;

			string deltext=string.Format ("Are you sure you want to delete\r\n\r\n\"{0}\"?", ((FilterMark)bsFilterMarks.Current).DescriptionReal);
			if (MessageBox.Show(deltext,"Confirm Delete",MessageBoxButtons.YesNo,MessageBoxIcon.Asterisk)!= DialogResult.Yes) return;

			gridMarks.CancelEdit();
			((Filter)cboFilters.SelectedItem).FilterMarks.Remove((FilterMark)bsFilterMarks.Current);

			// Runs backwards over a fresh snapshot of the links on each pass.
			for (int i = ((FilterMark)bsFilterMarks.Current).ProfileFilterMarks.Count-1; i >= 0; i--)
			{
				ProfileFilterMark pfm=((FilterMark)bsFilterMarks.Current).ProfileFilterMarks.ToList()[i];
				session.DeleteObject(pfm);
			}
			session.DeleteObject((FilterMark)bsFilterMarks.Current);
			// Taken out of the bound list first, so the position stays inside the shorter list that
			// is bound next: Mono's grid moves to the old position when the list is replaced.
			bsFilterMarks.RemoveCurrent();

			FilterMarks = new List<FilterMark>(((Filter)cboFilters.SelectedItem).FilterMarks);
			bsFilterMarks.DataSource = new SortableBindingList<FilterMark>(FilterMarks);
			if (OnDirty != null) OnDirty();
		}

		/// <summary>
		/// Shared by the filter name, movie name and movie description boxes.
		/// </summary>
		private void txtFilterName_TextChanged(object sender, EventArgs e)
		{
			if (ignoreChange) return;
			if (OnDirty != null) OnDirty();
		}

		/// <summary>
		/// Fills the space right of the splitter, less 8 pixels; with a panel 902 wide and a
		/// splitter at 488 that is 10 wide, the box is 396 wide at left 498.
		/// </summary>
		private void spltScreen_SplitterMoved(object sender, SplitterEventArgs e)
		{
			gbFilterDetail.Width = pnlOwner.Width - (spltScreen.Left + spltScreen.Width+8);
			gbFilterDetail.Left = spltScreen.Left + spltScreen.Width;
		}

		private void gridMarks_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			if (addingMark) return;
			try
			{
				if (bsFilterMarks.Current == null) return;
			}
			catch (Exception ex) { return; }
			// The edited row's own mark: under Mono the current mark may already be the next row's.
			((FilterMark)gridMarks.Rows[e.RowIndex].DataBoundItem).Editing = false;
			// Repaints the grid after the edit flag has been cleared.
			gridMarks.Refresh();
		}

		private void gridMarks_Scroll(object sender, ScrollEventArgs e)
		{
			if (lbIntensities.Visible)
			{
				PositionIntensities();
			}
		}

		private void gridMarks_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			if (gridMarks.CurrentCell == null) return;

			// After a category change the row's Intensity cell reads its value again.
			if (e.ColumnIndex == Category.Index)
				gridMarks.UpdateCellValue(Intensity.Index, gridMarks.CurrentCell.RowIndex);
		}

		internal void SetActive(bool active)
		{
			ctlPlayer1.ActivePlayer = active;
		}
	}
}

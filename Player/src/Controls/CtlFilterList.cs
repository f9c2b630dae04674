/*
 * Fills a grid from FilterDataFcd, one row per filter, and keeps each Filter object in its row's
 * Tag. Every button handler starts with SelectedFilter, which tells the user and returns null when
 * no row is chosen. Edit and play hand the filter to the OnEdit or OnPlay delegate. Copy, rename
 * and delete change it through FilterDataFcd, then call Reload so the grid shows the stored state.
 * Copy and rename first ask for a name with FrmAskName and check it with NameIsFree. The loaded
 * flag keeps Load from reading the list again once a Reload has succeeded.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using PlayerBus;
using Player.Dialogs;
using Player.Logging;

namespace Player.Controls
{
    /// <summary>
    /// Lists every filter and offers the actions on the chosen one: edit and play (handed to the
    /// owner through OnEdit and OnPlay), copy, rename and delete.
    /// </summary>
    public partial class CtlFilterList : UserControl
    {
        /// <summary>
        /// Set by the owner; while it is null, Edit still checks the selection but then does
        /// nothing.
        /// </summary>
        public FilterAction OnEdit;
        public FilterAction OnPlay;

        /// <summary>
        /// Set only at the end of a Reload that added every row, so a failed load leaves it false.
        /// </summary>
        private bool loaded = false;

        public CtlFilterList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The first tab is shown without a Selecting event, so the list loads itself the first
        /// time it is shown.
        /// </summary>
        private void CtlFilterList_Load(object sender, EventArgs e)
        {
            // In the designer no data is read.
            if (!DesignMode && !loaded)
            {
                Reload();
            }
        }

        /// <summary>
        /// Reads the filter list again, sorted by filter name.
        /// </summary>
        public void Reload()
        {
            Logger.LogDebug(this, "Filter List - Reload starting");
            try
            {
                // Cleared first so a second Reload does not add every filter twice.
                gridFilters.Rows.Clear();
                foreach (Filter f in FilterDataFcd.AllFilters(true))
                {
                    // Values go in column order, so the marks cell holds the mark count and the
                    // Modified cell is formatted by its "g" style.
                    int i = gridFilters.Rows.Add(f.FilterName, f.MovieName, f.FilterMarks.Count, f.DiscLabel, f.ModifiedDate);
                    // SelectedFilter reads the filter back from here.
                    gridFilters.Rows[i].Tag = f;
                }
                loaded = true;
            }
            catch (Exception xc)
            {
                Logger.LogError(this, "loading filter list", xc);
                // Rethrown after logging, so the sort below is skipped and the grid may hold only
                // the rows added before the failure.
                throw;
            }

            gridFilters.Sort(colFilterName, ListSortDirection.Ascending);
            Logger.LogDebug(this, "Filter List - Reload DONE");
        }

        /// <summary>
        /// The filter of the current row, or null (with a message) when no row is chosen.
        /// </summary>
        private Filter SelectedFilter()
        {
            if (gridFilters.CurrentRow == null || gridFilters.CurrentRow.Tag == null)
            {
                MessageBox.Show("Please select a filter", "No filter selected", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }
            return (Filter)gridFilters.CurrentRow.Tag;
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            Logger.LogDebug(this, "Filter List - edit clicked");
            Filter f = SelectedFilter();
            if (f == null) return;

            if (OnEdit != null) OnEdit(f);
            Logger.LogDebug(this, "Filter List - edit DONE");
        }

        private void btnPlay_Click(object sender, EventArgs e)
        {
            Logger.LogDebug(this, "Filter List - play clicked");
            Filter f = SelectedFilter();
            if (f == null) return;

            if (OnPlay != null) OnPlay(f);
            Logger.LogDebug(this, "Filter List - play DONE");
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            Logger.LogDebug(this, "Filter List - copy clicked");
            Filter f = SelectedFilter();
            if (f == null) return;

            string newName = FrmAskName.AskName("Copy Filter", "Name of the new filter", "Copy of " + f.FilterName);
            // A null or empty answer stops the copy with no message.
            if (String.IsNullOrEmpty(newName)) return;
            // NameIsFree has already told the user why the name was refused.
            if (!NameIsFree(newName)) return;

            FilterDataFcd.CopyFilter(f.FilterId, newName);
            Reload();
            Logger.LogDebug(this, "Filter List - copy DONE");
        }

        private void btnRename_Click(object sender, EventArgs e)
        {
            Logger.LogDebug(this, "Filter List - rename clicked");
            Filter f = SelectedFilter();
            if (f == null) return;

            string newName = FrmAskName.AskName("Rename Filter", "New name of the filter", f.FilterName);
            if (String.IsNullOrEmpty(newName)) return;
            // A name equal to the current name with spaces trimmed skips the duplicate check, so
            // keeping the name goes through. Any other name must be free.
            if (newName != f.FilterName.Trim() && !NameIsFree(newName)) return;

            FilterDataFcd.Rename(f.FilterId, newName);
            Reload();
            Logger.LogDebug(this, "Filter List - rename DONE");
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            Logger.LogDebug(this, "Filter List - delete clicked");
            Filter f = SelectedFilter();
            if (f == null) return;

            string deltext = string.Format("Are you sure you want to delete\r\n\r\n\"{0}\"?", f.FilterName);
            // Any answer but Yes leaves the filter in place.
            if (MessageBox.Show(deltext, "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) != DialogResult.Yes) return;

            FilterDataFcd.Delete(f.FilterId);
            Reload();
            Logger.LogDebug(this, "Filter List - delete DONE");
        }

        /// <summary>
        /// A copy, or a filter given another name, must have a name that no filter has yet.
        /// </summary>
        private bool NameIsFree(string name)
        {
            if (FilterDataFcd.DuplicateFilterExists(name))
            {
                MessageBox.Show("There is already a filter with the name '" + name + "'." +
                    "\r\n\r\nPlease supply a different filter name.", "Cannot save", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }
    }
}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Player.Controls
{
    /// <summary>
    /// A binding list that sorts by the property of the clicked grid column. It holds its own copy
    /// of the items it is made from, so adding to it does not add to the caller's list.
    /// </summary>
    public class SortableBindingList<T> : BindingList<T>
    {
        private bool isSorted;
        private PropertyDescriptor sortProperty;
        private ListSortDirection sortDirection = ListSortDirection.Ascending;

        public SortableBindingList(IEnumerable<T> list)
            : base(new List<T>(list))
        {
        }

        protected override bool SupportsSortingCore
        {
            get { return true; }
        }

        protected override bool IsSortedCore
        {
            get { return isSorted; }
        }

        protected override PropertyDescriptor SortPropertyCore
        {
            get { return sortProperty; }
        }

        protected override ListSortDirection SortDirectionCore
        {
            get { return sortDirection; }
        }

        protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
        {
            List<T> items = (List<T>)Items;

            // OrderBy keeps equal items in their current order, so sorting twice by the same
            // column gives the same rows.
            List<T> sorted;
            if (direction == ListSortDirection.Ascending)
                sorted = items.OrderBy(i => prop.GetValue(i), new ValueComparer()).ToList();
            else
                sorted = items.OrderByDescending(i => prop.GetValue(i), new ValueComparer()).ToList();

            items.Clear();
            items.AddRange(sorted);

            sortProperty = prop;
            sortDirection = direction;
            isSorted = true;

            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        protected override void RemoveSortCore()
        {
            isSorted = false;
            sortProperty = null;
            sortDirection = ListSortDirection.Ascending;

            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        /// <summary>
        /// Nulls first, then values compared as themselves when they can be, else as text.
        /// </summary>
        private class ValueComparer : IComparer<object>
        {
            public int Compare(object x, object y)
            {
                if (x == null && y == null) return 0;
                if (x == null) return -1;
                if (y == null) return 1;

                if (x is IComparable && x.GetType() == y.GetType())
                    return ((IComparable)x).CompareTo(y);

                return String.Compare(x.ToString(), y.ToString(), StringComparison.CurrentCulture);
            }
        }
    }
}

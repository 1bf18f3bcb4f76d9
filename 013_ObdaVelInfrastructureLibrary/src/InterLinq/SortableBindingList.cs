/*
 * Holds its own copy of the source items and, when a bound grid asks, sorts that copy in place by
 * one property. It keeps the sort column and direction for the grid to read, and signals a Reset
 * so the grid redraws every row.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace ObdaVel.Infrastructure.Library.InterLinq
{
    /// <summary>
    /// BindingList that a bound grid can sort by clicking a column header.
    /// </summary>
    public class SortableBindingList<T> : BindingList<T>
    {
        private bool _isSorted;
        private ListSortDirection _sortDirection;
        private PropertyDescriptor _sortProperty;

        public SortableBindingList(IEnumerable<T> source)
            : base(source.ToList())
        {
        }

        protected override bool SupportsSortingCore { get { return true; } }
        protected override bool IsSortedCore { get { return _isSorted; } }
        protected override ListSortDirection SortDirectionCore { get { return _sortDirection; } }
        protected override PropertyDescriptor SortPropertyCore { get { return _sortProperty; } }

        protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
        {
            // The cast holds because the constructor gives the base a List<T>, and the source list
            // itself is never reordered.
            List<T> items = (List<T>)this.Items;
            Comparer<object> comparer = Comparer<object>.Default;
            items.Sort((a, b) =>
            {
                // Values are compared through IComparable, with null before any value; a column
                // whose values aren't comparable makes the sort throw.
                int result = comparer.Compare(prop.GetValue(a), prop.GetValue(b));
                return direction == ListSortDirection.Ascending ? result : -result;
            });
            _sortProperty = prop;
            _sortDirection = direction;
            _isSorted = true;
            // Reset with index -1 makes the grid reload all rows.
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        protected override void RemoveSortCore()
        {
            // The item order stays as last sorted.
            _isSorted = false;
            _sortProperty = null;
        }
    }
}

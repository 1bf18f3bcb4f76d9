using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace ObdaVel.Infrastructure.Library.InterLinq
{

    /// <summary>
    /// Both overloads return a SortableBindingList so bound grids can sort by column; a null source
    /// gives null, not an empty list.
    /// </summary>
    public static class BindingListHelper
    {
        // Summary:
        //     Creates a sortable binding list from an System.Collections.Generic.IEnumerable<T>.
        //
        // Parameters:
        //   source:
        //     A System.Collections.Generic.IEnumerable<T> to create a binding list from.
        //
        // Type parameters:
        //   T:
        //     The type of the elements of source.
        //
        // Returns:
        //     A new list of type System.ComponentModel.BindingList<T> that contains the
        //     elements from the input sequence, or null when source is null.
        public static BindingList<T> ToBindingList<T>(this IEnumerable<T> source) where T : class,new()
        {
            if (source == null)
                return null;

            return new SortableBindingList<T>(source);   
        }

        //
        // Summary:
        //     Creates a sortable binding list from an System.Linq.IQueryable<T>.
        //
        // Parameters:
        //   source:
        //     A System.Linq.IQueryable<T> to create a binding list from.
        //
        // Type parameters:
        //   T:
        //     The type of the elements of source.
        //
        // Returns:
        //     A System.ComponentModel.BindingList<T> that contains elements from the input
        //     sequence, or null when source is null.
        public static BindingList<T> ToBindingList<T>(this IQueryable<T> source) where T : class,new()
        {
            // For a query argument this overload wins, because IQueryable<T> is more specific than
            // IEnumerable<T>.
            if (source == null)
                return null;

            return new SortableBindingList<T>(source);   
        }
    }
}

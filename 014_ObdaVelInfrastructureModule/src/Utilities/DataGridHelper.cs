/*
 * Static helpers for WPF DataGrid keyboard navigation and visual-tree lookups. IgnoreEnterKey
 * hooks Enter so it moves to the next cell instead of the row below. GetNextCell chooses that cell
 * by display order. GetCell and GetRow then realize the cell, scrolling it into view if
 * virtualization has not created it yet.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;

namespace ObdaVel.Infrastructure.Module.Utilities
{
  public static class DataGridHelper
  {
    public static void GetNextCell(DataGrid grid, int currentRow, int currentColumn, Boolean AllowReadOnly, out int nextRow, out int nextColumn)
    {
      // Sorted display indexes of visible columns, and only editable ones unless AllowReadOnly is
      // true.
      var indexCols = AllowReadOnly ?
        grid.Columns.Where(c => c.Visibility == System.Windows.Visibility.Visible).Select(c => c.DisplayIndex).OrderBy(c => c).ToList() :
        grid.Columns.Where(c => c.Visibility == System.Windows.Visibility.Visible && c.IsReadOnly == false).Select(c => c.DisplayIndex).OrderBy(c => c).ToList();

      if (indexCols.Count > 0)
      {
        // Example with indexCols [0,2,3]: current 2 gives position 2, so column 3 on the same row.
        // Current 3 gives 3, which equals Count, so it wraps to column 0 on the next row. A
        // current column that isn't in the list gives position 0.
        var iCurrent = indexCols.IndexOf(currentColumn) + 1;
        if (iCurrent == indexCols.Count)
        {
          iCurrent = 0;
          nextColumn = indexCols[iCurrent];

          nextRow = currentRow + 1;
          // Moving past the last row wraps to row 0.
          if (nextRow == grid.Items.Count)
          {
            nextRow = 0;
          }
        }
        else
        {
          nextColumn = indexCols[iCurrent];
          nextRow = currentRow;
        } 
      }
      else
      {
        // -1 tells the caller there is no column to move to.
        nextColumn = -1;
        nextRow = -1;
      }    
    }

    
    /// <summary>
    /// column is a position in dataGrid.Columns, not a display index. Returns null if the row or
    /// cell can't be realized.
    /// </summary>
    public static DataGridCell GetCell(DataGrid dataGrid, int row, int column)
    {
      var rowContainer = GetRow(dataGrid, row);
      if (rowContainer != null)
      {
        var presenter = GetVisualChild<DataGridCellsPresenter>(rowContainer);

        if (presenter == null)
        {
          // now try to bring into view and retrieve the cell
          dataGrid.ScrollIntoView(rowContainer, dataGrid.Columns[column]);
          presenter = GetVisualChild<DataGridCellsPresenter>(rowContainer);
        }

        if (presenter != null)
        {
          // try to get the cell but it may possibly be virtualized
          var cell = (DataGridCell)presenter.ItemContainerGenerator.ContainerFromIndex(column);
          if (cell == null)
          {
            // now try to bring into view and retrieve the cell
            dataGrid.ScrollIntoView(rowContainer, dataGrid.Columns[column]);
            cell = (DataGridCell)presenter.ItemContainerGenerator.ContainerFromIndex(column);
          }

          return cell;
        }
      }

      return null;
    }
    public static DataGridRow GetRow(DataGrid dataGrid, int index)
    {
      // With virtualization, a row that is off-screen has no container yet.
      var row = (DataGridRow)dataGrid.ItemContainerGenerator.ContainerFromIndex(index);

      if ((row == null) && (dataGrid.Items.Count > index))
      {
        var item = dataGrid.Items[index];
        dataGrid.ScrollIntoView(item);
        // UpdateLayout forces the row container to be generated before it is asked for again.
        dataGrid.UpdateLayout();

        row = (DataGridRow)dataGrid.ItemContainerGenerator.ContainerFromIndex(index);
      }

      return row;
    }
    /// <summary>
    /// Depth-first search in child order. The first match found is returned, and null if there is
    /// none.
    /// </summary>
    public static T GetVisualChild<T>(Visual parent) where T : Visual
    {
      var child = default(T);

      var numVisuals = VisualTreeHelper.GetChildrenCount(parent);
      for (var i = 0; i < numVisuals; i++)
      {
        var visual = (Visual)VisualTreeHelper.GetChild(parent, i);
        child = visual as T;
        if (child == null)
        {
          child = GetVisualChild<T>(visual);
        }
        if (child != null)
        {
          break;
        }
      }
      return child;
    }

    /// <summary>
    /// Each call adds one more PreviewKeyDown handler, so call it once per grid.
    /// </summary>
    public static void IgnoreEnterKey(DataGrid datagrid, Boolean AllowReadOnly = false)
    {
      datagrid.PreviewKeyDown += (sender, e) =>
      {
        var grid = sender as DataGrid;
        if ((grid != null && e != null) && (e.Key == Key.Enter || e.Key == Key.Return) && e.SystemKey == 0 && grid.CurrentColumn != null)
        {
          // The selected row is taken as the current row.
          var currentRow = grid.SelectedIndex;
          var currentIndex = grid.CurrentColumn.DisplayIndex;
          if (currentRow >= 0 && currentIndex >= 0)
          {
            int nextRow, nextIndex;
            DataGridHelper.GetNextCell(grid, currentRow, currentIndex, AllowReadOnly, out nextRow, out nextIndex);
            if (nextRow >= 0)
            {
              // Converts the display index back to a Columns position, which is what GetCell
              // expects.
              DataGridCell cell = DataGridHelper.GetCell(grid, nextRow, grid.Columns.IndexOf(grid.ColumnFromDisplayIndex(nextIndex)));
              if (cell != null)
              {
                grid.SelectedIndex = nextRow;
                cell.Focus();
                // Handled is set only when a target cell was found. Otherwise the grid's own Enter
                // behaviour still runs.
                e.Handled = true;
              }
            }
          }
        }
      };
    }

    /// <summary>
    /// True when the event's original source, or any visual ancestor of it, has exactly the type
    /// TEntity. Useful for ignoring clicks that come from inside, say, a scroll bar.
    /// </summary>
    public static bool FireFromType<TEntity>(System.Windows.RoutedEventArgs EventArgs)
    {
      var element = EventArgs.OriginalSource as System.Windows.DependencyObject;
      if (element != null)
      {
        var parent = DataGridHelper.GetAncestorByType(element, typeof(TEntity));
        return parent != null;
      }
      return false;
    }

    public static System.Windows.DependencyObject GetAncestorByType(System.Windows.DependencyObject _element, Type type)
    {
      System.Windows.DependencyObject element = _element;

      while (element != null)
      {
        // Exact type match, so subclasses of type are not found. The start element itself is
        // checked first.
        if (element.GetType() == type) return element;
        element = System.Windows.Media.VisualTreeHelper.GetParent(element);
      }

      return null;
    }
  }
}

// Stand-in for Xceed DataGrid for WPF (Xceed.Wpf.DataGrid): plain WPF classes that keep their items, current item,
// selection and columns, so the WPF view compiles. WPF doesn't run here.
using System.Collections;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.xceed.com/wpf/xaml/datagrid", "Xceed.Wpf.DataGrid")]

namespace Xceed.Wpf.DataGrid
{
    /// <summary>Holds the licence key the program sets; the key is only kept.</summary>
    public static class Licenser
    {
        public static string LicenseKey { get; set; }
    }

    public class ColumnBase : DependencyObject
    {
        public string FieldName { get; set; }
        public object Title { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class Column : ColumnBase
    {
    }

    public class DataGridGroupDescription : PropertyGroupDescription
    {
        public DataGridGroupDescription()
        {
        }

        public DataGridGroupDescription(string propertyName)
            : base(propertyName)
        {
        }
    }

    /// <summary>A grouped, sortable view over a list.</summary>
    public class DataGridCollectionView : ListCollectionView
    {
        public DataGridCollectionView(IList list)
            : base(list)
        {
        }
    }

    /// <summary>The grid control: an items control with a current item, selected items and columns.</summary>
    public class DataGridControl : ItemsControl
    {
        public ObservableCollection<ColumnBase> Columns { get; } = new ObservableCollection<ColumnBase>();
        public IList SelectedItems { get; } = new ObservableCollection<object>();
        public object CurrentItem { get; set; }
        public object SelectedItem { get; set; }
        public bool ReadOnly { get; set; }
    }
}

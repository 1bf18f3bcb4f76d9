/*
 * Provides a search-and-browse control. Setup stores the display columns, builds a query object
 * for an entity type and fills the popup grid's columns. The Search button runs that query into a
 * temporary list. FinalAction then opens a View_SearchBill viewer over that list, takes the
 * viewer's Result as the new Source and selects its first item. The Begin, Back, Next and End
 * buttons all go through GotoIndex, which clamps the position, updates SelectItem, raises
 * SelectionChanged and enables only the moves still possible.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Documents;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Shared;

namespace ObdaVel.Infrastructure.Module.Controls
{
    /// <summary>
    /// Interaction logic for _SearchControlWPF.xaml
    /// </summary>
    public partial class _SearchControlWPF : UserControl
    {
        /// <summary>
        /// Current result list. It is replaced by FinalAction and read by GotoIndex and by the Show
        /// popup's grid.
        /// </summary>
        public IList<BaseSelectItem> Source;
        public BaseSelectItem SelectItem;
        public event RoutedEventHandler SelectionChanged;

        /// <summary>
        /// Position of SelectItem in Source. It stays -1 until GotoIndex first selects an item.
        /// </summary>
        private int _index = -1;
        /// <summary>
        /// Created by Setup and run by Search, so Setup must be called before the Search button is
        /// used.
        /// </summary>
        private ISearchBill iSearchBill = null;
        private bool isFirst = true;
        private List<SearchColumn> Columns;
        /// <summary>
        /// Results of the last Search, handed to the viewer before the chosen result becomes
        /// Source.
        /// </summary>
        private IList<BaseSelectItem> TempSource;

        public _SearchControlWPF()
        {
            InitializeComponent();
            button_Show.Click += new RoutedEventHandler(button_Show_Click);
            popupMain.Placement = PlacementMode.Bottom;
            popupMain.StaysOpen = false;
            popupMain.PopupAnimation = PopupAnimation.Slide;
            // The popup is anchored to the Begin button. The later Placement assignment replaces
            // Bottom, so the popup opens to the left.
            popupMain.PlacementTarget = button_Begin;
            popupMain.Placement = System.Windows.Controls.Primitives.PlacementMode.Left;
            button_Search.Click += new RoutedEventHandler(button_Search_Click);
            button_Back.Click += new RoutedEventHandler(button_Back_Click);
            button_Begin.Click += new RoutedEventHandler(button_Begin_Click);
            button_Next.Click += new RoutedEventHandler(button_Next_Click);
            button_End.Click += new RoutedEventHandler(button_End_Click);
        }

        void button_Search_Click(object sender, RoutedEventArgs e)
        {
            // Search runs the query, and FinalAction, passed as the final action, shows the
            // results for choosing.
            new ActionItem(this, Search).RunWithFinaly(FinalAction);
        }

        void button_Show_Click(object sender, RoutedEventArgs e)
        {
            gridMain.DataContext = Source;
            popupMain.IsOpen = true;
        }

        void button_End_Click(object sender, RoutedEventArgs e)
        {
            // GotoIndex clamps int.MaxValue to the last index.
            GotoIndex(int.MaxValue);
        }

        void button_Next_Click(object sender, RoutedEventArgs e)
        {
            GotoIndex(_index + 1);
        }

        void button_Begin_Click(object sender, RoutedEventArgs e)
        {
            GotoIndex(0);
        }

        void button_Back_Click(object sender, RoutedEventArgs e)
        {
            GotoIndex(_index - 1);
        }
        private void GotoIndex(int index)
        {
            // With no results, all four navigation buttons are disabled and SelectItem and _index
            // keep their previous values.
            if (!(Source != null && Source.Count > 0))
            {
                button_Back.IsEnabled = button_Begin.IsEnabled = button_Next.IsEnabled = button_End.IsEnabled = false;
                return;
            }
            // Xử lý nhấn nút.
            if (index < 0) index = 0;
            // For a 3-item Source, End's int.MaxValue becomes 2, and Back from 0 passes -1, which
            // becomes 0.
            if (index >= Source.Count) index = Source.Count - 1;
            _index = index;
            SelectItem = Source[index];
            // Handlers receive a null sender and null args, so they must read SelectItem instead.
            if (SelectionChanged != null) SelectionChanged(null, null);
            button_Back.IsEnabled = _index > 0;
            button_Begin.IsEnabled = _index > 0;
            // At index 2 of 3 items, 2 > 2 is false, so Next and End are disabled.
            button_Next.IsEnabled = Source.Count - 1 > _index;
            button_End.IsEnabled = Source.Count - 1 > _index;
        }

        public void Setup<TEntity>(List<SearchColumn> columns, Expression<Func<TEntity, bool>> WhereClause, Expression<Func<TEntity, BaseSelectItem>> SelectClause, Func<BaseSelectItem, object> OrderbyClause) where TEntity : class, new()
        {
            Columns = columns;
            iSearchBill = new SearchBill<TEntity>(WhereClause, SelectClause, OrderbyClause);
            if (isFirst)
            {
                this.gridMain.Columns.Clear();
                foreach (SearchColumn column in columns)
                {
                    // Bool and nullable bool fields get a read-only three-state checkbox column,
                    // so a null value shows as indeterminate. Every other field gets a read-only
                    // text column bound to FieldName.
                    if (column.DataType == typeof(bool) || column.DataType == typeof(bool?))
                    {
                        gridMain.Columns.Add(new DataGridCheckBoxColumn()
                        {
                            Header = column.Header,
                            Binding = new Binding(column.FieldName),
                            IsReadOnly = true, IsThreeState = true
                        });
                    }
                    else
                    {
                        gridMain.Columns.Add(new DataGridTextColumn()
                        {
                            Header = column.Header,
                            Binding = new Binding(column.FieldName),
                            IsReadOnly = true
                        });
                    }
                }
            }
        }

        private void FinalAction()
        {
            Viewer<View_SearchBill> viewer = new Viewer<View_SearchBill>("View_SearchBill", "ModalWindows");
            viewer.ShowCommandBar = false;
            viewer.Instance.Source = TempSource;
            viewer.Instance.Columns = Columns;
            viewer.Show("Chọn thông tin");
            // After Show returns, the viewer's Result becomes Source and GotoIndex selects its
            // first item.
            Source = viewer.Instance.Result;
            GotoIndex(0);
        }
        private void Search()
        {
            TempSource = iSearchBill.Run();
        }
    }
}

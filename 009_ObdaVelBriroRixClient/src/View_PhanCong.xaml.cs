/*
 * WPF smart part for picking a technician and a deadline for a branch. On load it asks its
 * injected presenter for the branch's list and shows it in a grid that a search box can filter.
 * Selecting a row copies the technician's id and name into a text box. Confirming, by button or
 * double-click, copies them plus the chosen date into read-only properties, then asks the
 * presenter to close the view. Disposal releases the presenter and drops the adapter reference.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.WPF;
using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeUI.SmartParts;
using ObdaVel.Infrastructure.Library;
using ObdaVel.BriroRix.Client;

namespace ObdaVel.BriroRix.Client
{
    [SmartPart]
    public partial class View_PhanCong : WUserControl, IView_PhanCong, IDisposable
    {
        /// <summary>
        /// Public field read in OnLoad, so the creator must set it before the control loads;
        /// otherwise the list is requested for branch 0.
        /// </summary>
        public int BranchId;
        private View_PhanCongPresenter _presenter;
        private IWPFUIElementAdapter _WPFUIElementAdapter;
        
        /// <summary>
        /// These hold the confirmed choice for the caller after the view closes, and stay 0/null
        /// until a confirm with a non-empty name.
        /// </summary>
        public int TechnicalId { get; private set; }
        public string TechnicalName { get; private set; }
        public DateTime? DeadLine { get; private set; }

        public View_PhanCong()
        {
            InitializeComponent();

            this.Loaded += this.OnLoad;
            grid.MouseDoubleClick += grid_MouseDoubleClick;
            grid.SelectionChanged += grid_SelectionChanged;
            btn_xacnhan.Click += btn_xacnhan_Click;
        }

        /// <summary>
        /// Makes the same copy as grid_SelectionChanged, then confirms at once by calling the
        /// button handler directly with null event args, which that handler never reads.
        /// </summary>
        private void grid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (grid.SelectedItem != null)
            {
                PhanCongInfo row = grid.SelectedItem as PhanCongInfo;
                if (row != null)
                {
                    // The id is kept in Tag so that btn_xacnhan_Click can cast it back to int; the
                    // text box shows only the name.
                    txt_nhanvien.Tag = row.TechnicalId;
                    txt_nhanvien.Text = row.Name;
                    btn_xacnhan_Click(btn_xacnhan, null);
                }
            }
        }

        private void grid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (grid.SelectedItem != null)
            {
                PhanCongInfo row = grid.SelectedItem as PhanCongInfo;
                if (row != null)
                {
                    txt_nhanvien.Tag = row.TechnicalId;
                    txt_nhanvien.Text = row.Name;
                }
            }
        }

        private void btn_xacnhan_Click(object sender, RoutedEventArgs e)
        {
            // With no technician chosen the three properties keep their previous values (0, null,
            // null), yet the view still closes.
            if (txt_nhanvien.Text != "")
            {
                // Unboxing cast: Tag must hold an int, as the grid handlers store it; any other
                // value throws InvalidCastException here.
                TechnicalId = (int)txt_nhanvien.Tag;
                TechnicalName = txt_nhanvien.Text;
                // Null when the date picker has been cleared.
                DeadLine = dtp_thoihan.SelectedDate;
            }
            _presenter.OnCloseView();
        }

        public void OnLoad(object sender, RoutedEventArgs e)
        {
            // Order: the presenter is readied first, the deadline defaults to now, then the list
            // for BranchId is requested.
            _presenter.OnViewReady();
            dtp_thoihan.SelectedDate = DateTime.Now;
            _presenter.get_phancong(BranchId);
        }

        public void show_result(DataTable dt)
        {
            grid.ItemsSource = dt.DefaultView;
            // Column 0 is hidden only when the table has both columns and rows; an empty result
            // leaves it visible.
            if(dt.Columns.Count>0&&dt.Rows.Count>0)
                grid.Columns[0].Visibility = Visibility.Collapsed;
        }

        public void show_result(List<PhanCongInfo> list_phancong)
        {
            // One ListCollectionView feeds both the grid and the search box, so filtering in
            // searchbox1 changes what the grid shows.
            var view = new ListCollectionView(list_phancong);
            grid.ItemsSource = view;
            searchbox1.View = view;
            List<string> pathList = new List<string>();
            foreach(DataGridColumn col in grid.Columns)
            {
                // Columns without a SortMemberPath are left out of the search paths.
                if(col.SortMemberPath!=null) pathList.Add(col.SortMemberPath);
            }
            searchbox1.Paths = pathList;
        }

        /// <summary>
        /// The CompositeUI builder sets this with a new presenter, and the setter wires that
        /// presenter back to this view.
        /// </summary>
        [CreateNew]
        public View_PhanCongPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        [ServiceDependency]
        public IWPFUIElementAdapter WPFUIElementAdapter
        {
            get
            {
                return _WPFUIElementAdapter;
            }
            set
            {
                _WPFUIElementAdapter = value;
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~View_PhanCong()
        {
            this.Dispose(false);
        }

        public bool Disposed
        {
            get
            {
                // True only after both references have been cleared.
                return _presenter == null && _WPFUIElementAdapter == null;
            }
        }

        private bool _isDisposing = false;
        public bool Disposing
        {
            get { return _isDisposing; }
        }
        protected virtual void Dispose(bool disposing)
        {
            // Runs at most once: _isDisposing is set before any cleanup and never reset, so a
            // second Dispose call or a later finalizer run does nothing.
            if (!this.Disposed && !this._isDisposing)
            {
                this._isDisposing = true;
                // From the finalizer, where disposing is false, no managed objects are touched;
                // only the flag is set.
                if (disposing)
                {
                    if (_presenter != null)
                    {
                        _presenter.Dispose();
                        _presenter = null;
                    }
                    if (_WPFUIElementAdapter != null)
                    {
                        _WPFUIElementAdapter = null;
                    }
                }
            }
        }
    }
}

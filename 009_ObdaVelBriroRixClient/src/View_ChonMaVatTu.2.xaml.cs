/*
 * Shows a list of Caches_ProductFull items in a single-selection grid and lets the user pick one
 * by double-clicking a row. The caller fills Source and KeyCode before the view loads. On load the
 * presenter is told the view is ready, then the grid is bound to Source and the label shows
 * KeyCode. A double-click on a product stores it in SelectedProduct and asks the presenter to
 * close the view, so the choice is read from SelectedProduct afterwards.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.WPF;
using Microsoft.Practices.ObjectBuilder;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.BriroRix.Client
{
    [SmartPart]
    /// <summary>
    /// Interaction logic for View_ChonMaVatTu.xaml
    /// </summary>
    public partial class View_ChonMaVatTu : Infrastructure.Library.WUserControl, IView_ChonMaVatTu, IDisposable
    {
        private View_ChonMaVatTuPresenter _presenter;
        private IWPFUIElementAdapter _WPFUIElementAdapter;
        public List<Caches_ProductFull> Source;
        public string KeyCode;

        /// <summary>
        /// The container creates the presenter and sets it here; the setter links the presenter
        /// back to this view.
        /// </summary>
        [CreateNew]
        public View_ChonMaVatTuPresenter Presenter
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
            get { return _WPFUIElementAdapter; }
            set { _WPFUIElementAdapter = value; }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~View_ChonMaVatTu()
        {
            Dispose(false);
        }

        /// <summary>
        /// True once both references are null, which is also the state before injection, so Dispose
        /// then does nothing.
        /// </summary>
        public bool Disposed
        {
            get { return _presenter == null && _WPFUIElementAdapter == null; }
        }

        private bool _isDisposing = false;

        public bool Disposing
        {
            get { return _isDisposing; }
        }

        /// <summary>
        /// Called from the finalizer this only sets _isDisposing; the presenter is disposed and
        /// dropped only on the Dispose() path.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!Disposed && !_isDisposing)
            {
                _isDisposing = true;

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

        private Caches_ProductFull gd;
        public Caches_ProductFull SelectedProduct
        {
            get { return gd; }
            private set { gd = value; }

        }

        public View_ChonMaVatTu()
        {
            InitializeComponent();
            gridmain.MouseDoubleClick += new System.Windows.Input.MouseButtonEventHandler(gridmain_MouseDoubleClick);
            // With single selection, SelectedItem is the one row the user double-clicked.
            gridmain.SelectionMode = DataGridSelectionMode.Single;
        }

        private void gridmain_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // No selection, or an item that is not a product, gives null and the view stays open.
            SelectedProduct = gridmain.SelectedItem as Caches_ProductFull;
            if (SelectedProduct != null)
                _presenter.OnCloseView();
        }

        public override void OnLoad()
        {
            base.OnLoad();
            _presenter.OnViewReady();
            // Source and KeyCode are read only here, so they must hold their values before load; a
            // null Source leaves the grid empty.
            gridmain.ItemsSource = Source;
            label_main.Content = string.Format("Đang tìm với khóa: {0}", KeyCode);
        }
    }

}

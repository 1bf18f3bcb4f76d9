/*
 * Lets the user choose one Caches_ProductFull from a grid filled with the caller's Source list,
 * with a label showing KeyCode. Loading notifies the presenter first, then binds the grid and sets
 * the label. Double-clicking a product row stores that item in SelectedProduct and asks the
 * presenter to close the view. Disposal releases the presenter and clears the injected adapter
 * reference.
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
        /// A new presenter is built by the container and handed to this setter, which points its
        /// View back at this control.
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
        /// Both references null counts as disposed, so a view that was never injected is skipped by
        /// Dispose.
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
        /// The flag blocks a second pass; only the disposing path disposes the presenter and clears
        /// the adapter.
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

        /// <summary>
        /// Holds the last double-clicked product and stays null until a product row is
        /// double-clicked.
        /// </summary>
        public Caches_ProductFull SelectedProduct { get; private set; }

        public View_ChonMaVatTu()
        {
            InitializeComponent();
            gridmain.MouseDoubleClick += new System.Windows.Input.MouseButtonEventHandler(gridmain_MouseDoubleClick);
            // Single selection makes SelectedItem the row under the double-click.
            gridmain.SelectionMode = DataGridSelectionMode.Single;
        }

        private void gridmain_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // A miss still overwrites SelectedProduct with null, and the presenter is not asked to
            // close.
            SelectedProduct = gridmain.SelectedItem as Caches_ProductFull;
            if (SelectedProduct != null)
                _presenter.OnCloseView();
        }

        public override void OnLoad()
        {
            base.OnLoad();
            _presenter.OnViewReady();
            // Source is bound only after OnViewReady has run; later changes to the field are not
            // picked up.
            gridmain.ItemsSource = Source;
            label_main.Content = string.Format("Đang tìm với khóa: {0}", KeyCode);
        }
    }

}

/*
 * Shows a tree of CenterInfo items in a WPF smart part and lets the user reload, insert, edit and
 * delete them, with a detail grid bound to the selected node. The injected presenter is wired back
 * to this view. Loading calls OnViewReady and then a reload through the presenter's
 * Get_CenterList. Show_CenterTree and Show_Delete are the IView_CayChiNhanh callbacks that replace
 * the tree's items and report a finished delete. Dispose releases the presenter and drops the
 * adapter reference.
 */
using System;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.ComponentModel;

using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeUI.WPF;

using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;

namespace ObdaVel.Infrastructure.Module
{
    /// <summary>
    /// Interaction logic for View_CayChiNhanh.xaml
    /// </summary>

    [SmartPart]
    public partial class View_CayChiNhanh : WUserControl, IView_CayChiNhanh
    {
        View_CayChiNhanhPresenter _presenter;

        #region Constructor and disposer

        IWPFUIElementAdapter _WPFUIElementAdapter;

        /// <summary>
        /// The object builder creates a new presenter on build-up, and the setter points its View
        /// back at this control. This must happen before any command handler or OnLoad runs, since
        /// they all dereference _presenter.
        /// </summary>
        [CreateNew]
        public View_CayChiNhanhPresenter Presenter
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

        ~View_CayChiNhanh()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// True only when both the presenter and the adapter are null. That is the state after
        /// Dispose(true), and also before anything has been injected.
        /// </summary>
        public bool Disposed
        {
            get
            {
                return (_presenter == null && _WPFUIElementAdapter == null);
            }
        }

        bool _isDisposing;

        public bool Disposing
        {
            get
            {
                return _isDisposing;
            }
        }

        /// <summary>
        /// A second call does nothing because of the Disposed and _isDisposing check. _isDisposing
        /// is never reset, so only the first call does any work. With disposing false, as on the
        /// finalizer path, it sets the flag and touches no managed references.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            bool v = Disposed || _isDisposing;
            if (!v)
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

        #endregion Constructor and disposer

        #region Web View

        public View_CayChiNhanh()
        {
            _isDisposing = false;

            // InitializeComponent creates the XAML elements, so it must run before the handlers
            // below are attached to them.
            this.InitializeComponent();

            this.CommandReload.Click += new CancelEventHandler(CommandReload_Click);

            this.treeview.SelectedItemChanged += new RoutedPropertyChangedEventHandler<Object>(treeview_SelectedItemChanged);

            this.CommandDelete.Click += new CancelEventHandler(CommandDelete_Click);
            this.CommandUpdate.Click += new CancelEventHandler(CommandUpdate_Click);
            this.CommandInsert.Click += new CancelEventHandler(CommandInsert_Click);
        }

        void CommandUpdate_Click(object sender, CancelEventArgs e)
        {
            // The editor opens only when the selected node is a CenterInfo. Otherwise the click is
            // just cancelled.
            bool v = (treeview.SelectedItem != null && treeview.SelectedItem is CenterInfo);

            if (v)
            {
                Viewer<View_ThongTinChiNhanh> f = new Viewer<View_ThongTinChiNhanh>("View_ThongTinChiNhanh", "ModalWindows");
                f.Instance.CenterItem = treeview.SelectedItem as CenterInfo;
                f.ShowCommandBar = true;
                f.Instance.EditMode = true;
                f.Show("Thông tin chi nhánh");
                // Reloads the tree after the editor's Show call so that saved changes appear.
                CommandReload.Run(sender, null);
                e.Cancel = true;
            }
            else
            {
                e.Cancel = true;
            }
        }

        void CommandInsert_Click(object sender, CancelEventArgs e)
        {
            // Insert opens the same editor in edit mode but with no CenterItem set.
            Viewer<View_ThongTinChiNhanh> f = new Viewer<View_ThongTinChiNhanh>("View_ThongTinChiNhanh", "ModalWindows");
            f.ShowCommandBar = true;
            f.Instance.EditMode = true;
            f.Show("Thông tin chi nhánh");
            CommandReload.Run(sender, null);
            e.Cancel = true;
        }

        void CommandDelete_Click(object sender, EventArgs e)
        {
            // The confirmation comes before the selection check. With no CenterInfo selected, the
            // user is still asked, but nothing is deleted.
            bool v = MessageHelper.ShowQuestion("Bạn chắc chắn muốn xóa chi nhánh này không?");
            if (v)
            {
                v = (treeview.SelectedItem != null && treeview.SelectedItem is CenterInfo);
                if (v) _presenter.Get_Delete(treeview.SelectedItem as CenterInfo);
            }            
        }

        private void treeview_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<Object> e)
        {
            // The detail grid follows the selected tree item and becomes null when nothing is
            // selected.
            gridmain.DataContext = treeview.SelectedItem;
        }

        void CommandReload_Click(object sender, EventArgs e)
        {
            _presenter.Get_CenterList();
        }

        public override void OnLoad()
        {
            base.OnLoad();
            // OnViewReady runs before the first reload, so the presenter is ready before
            // Get_CenterList is called.
            _presenter.OnViewReady();
            CommandReload.Run(null, null);
        }

        /// <summary>
        /// This routed-event overload does the same work as the override above, but without calling
        /// base.OnLoad.
        /// </summary>
        public void OnLoad(object sender, RoutedEventArgs e)
        {
            _presenter.OnViewReady();
            CommandReload.Run(null, null);
        }

        #endregion Web View

        #region IView_CayChiNhanh Members

        public void Show_CenterTree(CenterInfo root)
        {
            // Binds the tree to root.Items, so the children of root are the top-level nodes and
            // root itself is not shown.
            treeview.ItemsSource = root.Items;
        }

        public void Show_Delete(bool XoaMem)
        {
            // XoaMem only chooses which of the two success messages is shown. In both cases the
            // tree is reloaded, with this view as the sender.
            if (XoaMem) MessageHelper.ShowMessage("Vô hiệu hóa chi nhánh thành công.");
            else MessageHelper.ShowMessage("Chi nhánh đã bị xóa hoàn toàn.");
            CommandReload.Run(this, null);
        }

        #endregion IView_CayChiNhanh Members
    }
}

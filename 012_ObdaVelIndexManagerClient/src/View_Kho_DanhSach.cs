/*
 * Shows StoreInfo rows in a read-only grid and routes the toolbar commands either to the presenter
 * or to a modal View_Kho_Update dialog. Loading and Reload call GetAllData, and the presenter
 * replies through Show_AllData, which rebinds the grid. Insert, update and double-click open the
 * dialog and reload only when it reports IsSave. Delete asks for confirmation, checks branch
 * permission, then calls the presenter, whose outcome comes back through Show_Delete or
 * Show_DeleteResult. Every handler dereferences _presenter, so it must be injected before the
 * control loads.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;

namespace ObdaVel.IndexManager.Client
{
    public partial class View_Kho_DanhSach : IXSATORUserControl, IView_Kho_DanhSach
    {
        public View_Kho_DanhSach()
        {
            InitializeComponent();
            this.CommandInsert.Click += new CancelEventHandler(CommandInsert_Click);
            this.CommandUpdate.Click += new CancelEventHandler(CommandUpdate_Click);
            this.CommandDelete.Click += new CancelEventHandler(CommandDelete_Click);
            this.CommandExcel.Click += new CancelEventHandler(CommandExcel_Click);
            this.CommandReload.Click += new CancelEventHandler(CommandReload_Click);
            tqcGridView1.DoubleClick += new EventHandler(tqcGridView1_DoubleClick);
        }

        #region Command Events
        void CommandReload_Click(object sender, EventArgs e)
        {
            _presenter.GetAllData();
        }

        void CommandExcel_Click(object sender, EventArgs e)
        {
            this.tqcGridControl1.ExportToExcel("Danh sách kho");
        }

        void CommandDelete_Click(object sender, System.EventArgs e)
        {
            BillDelete();
        }

        void CommandUpdate_Click(object sender, CancelEventArgs e)
        {
            // Insert and Update mark the click as cancelled before opening the dialog, while
            // Delete, Excel and Reload leave the arguments untouched.
            e.Cancel = true;
            BillUpdate();
        }

        void CommandInsert_Click(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            BillNew();
        }
        protected override void OnLoad(EventArgs e)
        {
            // The presenter is told the view is ready before base.OnLoad raises Load, and the data
            // is requested only after that.
            _presenter.OnViewReady();
            base.OnLoad(e);
            _presenter.GetAllData();
        }
        #endregion
        #region View_Control_Events
        void tqcGridView1_DoubleClick(object sender, EventArgs e)
        {
            var entity = tqcGridView1.GetRow(tqcGridView1.FocusedRowHandle) as StoreInfo;
            // The as-cast yields null when no StoreInfo row is focused, so nothing opens.
            if (entity == null) return;

            var viewer = new Viewer<View_Kho_Update>("View_Kho_Update", "ModalWindows");
            viewer.Instance.State = ObjectState.Update;
            viewer.Instance.Id = entity.Id;
            // Unlike BillUpdate, this path sets neither EditMode nor ShowCommandBar before showing
            // the dialog.
            viewer.Show("Cập nhật Kho");
            // IsSave is read right after Show returns, so only a save made in the dialog triggers
            // a reload.
            if (viewer.Instance.IsSave)
            {
                _presenter.GetAllData();
            }
        }
        #endregion
        #region util
        void BillDelete()
        {
            try
            {
                var entity = tqcGridView1.GetRow(tqcGridView1.FocusedRowHandle) as StoreInfo;
                if (entity == null) return;
                if (MessageHelper.ShowQuestion("Bạn có muốn xóa Kho đang chọn không?"))
                {
                    // Permission is checked against the entity's branch only after the user
                    // confirms, and a denial returns without reaching the presenter.
                    if (!CenterHelper.CanUpdate((int)entity.BranchId))
                    {
                        MessageHelper.ShowMessage("Bạn không có quyền xóa kho.");
                        return;
                    }
                    _presenter.Delete(entity.Id);
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged and shown to the user, and not passed on.
                ExceptionHelper.WriteLog(ex);
            }
        }

        void BillUpdate()
        {
            var entity = tqcGridView1.GetRow(tqcGridView1.FocusedRowHandle) as StoreInfo;
            if (entity == null) return;

            var viewer = new Viewer<View_Kho_Update>("View_Kho_Update", "ModalWindows");
            viewer.ShowCommandBar = true;
            viewer.Instance.State = ObjectState.Update;
            viewer.Instance.Id = entity.Id;
            viewer.Instance.EditMode = true;
            viewer.Show("Cập nhật Kho");
            if (viewer.Instance.IsSave)
            {
                _presenter.GetAllData();
            }
        }

        void BillNew()
        {
            var viewer = new Viewer<View_Kho_Update>("View_Kho_Update", "ModalWindows");
            viewer.ShowCommandBar = true;
            // Insert state with no Id, unlike the update paths, which pass the focused entity's
            // Id.
            viewer.Instance.State = ObjectState.Insert;
            viewer.Instance.EditMode = true;
            viewer.Show("Cập nhật kho");
            if (viewer.Instance.IsSave)
            {
                _presenter.GetAllData();
            }
        }

        #endregion

        #region IView_Kho_DanhSach Members

        public void Show_AllData(List<StoreInfo> store)
        {
            // Each call replaces the binding with a new list, so the grid shows the latest result
            // set.
            bdl = new BindingList<StoreInfo>(store);
            tqcGridControl1.DataSource = bdl;
        }

        public void Show_Delete(int result)
        {
            // Only 1 counts as success and reloads through CommandReload; -1 and 0 show an error
            // and a warning, and any other value shows nothing.
            if (result == 1)
            {
                MessageHelper.ShowMessage("Xóa thành công.");
                this.CommandReload.Run(null, null);
            }
            else if (result == -1)
            {
                MessageHelper.ShowError("Thông tin không còn tồn tại.");
            }
            else if (result == 0)
            {
                MessageHelper.ShowWarning("Xóa thất bại.");
            }
        }

        public void Show_Error(string jalvonor)
        {
            // The presenter's text is shown unchanged.
            MessageHelper.ShowError(jalvonor);
        }

        public void Show_DeleteResult()
        {
            MessageHelper.ShowMessage("Xóa thành công.");
            // Behaves like Show_Delete with result 1, but without a status code.
            this.CommandReload.Run(null, null);
        }

        #endregion

        /// <summary>
        /// Current grid binding, set only in Show_AllData and null until the first load.
        /// </summary>
        BindingList<StoreInfo> bdl;
    }
}

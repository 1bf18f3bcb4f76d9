/*
 * Shows units in a read-only grid and turns command-bar clicks and row double-clicks into actions.
 * A presenter is injected through the Presenter setter, which also links the presenter back to
 * this view; OnLoad and GetData both call it, so it must be set before the control loads.
 * Reloading goes through the presenter's GetAllData, and Show_Unit binds a supplied list to the
 * grid. Insert, update and double-click open the modal View_Unit_Update dialog, then reload the
 * grid if the dialog reports isUpdated once Show returns. Delete asks for confirmation and passes
 * the row's Id and Name to the presenter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Infrastructure.Module.Controls;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Shared;
using ObdaVel.Infrastructure.Interface;
using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace ObdaVel.IndexManager.Client
{
    [ToolboxItem(false)]
    [SmartPart()]
    public partial class View_Unit : IXSATORUserControl, IView_Unit
    {
        #region Member Variables
        /// <summary>
        /// Assigned only by the Presenter setter; OnLoad and GetData dereference it without a null
        /// check.
        /// </summary>
        View_UnitPresenter _presenter = null;
        #endregion

        #region Constructors
        public View_Unit()
        {
            InitializeComponent();
            // Set the Allow Re-draw property to true so that this user control can be re-drawn
            // when it is used either in Design or Run time mode.
            this.ResizeRedraw = true;

            // Delete and Excel handlers take a plain EventArgs, which a CancelEventHandler accepts
            // through parameter contravariance.
            this.CommandInsert.Click += new System.ComponentModel.CancelEventHandler(CommandInsert_Click);
            this.CommandUpdate.Click += new System.ComponentModel.CancelEventHandler(CommandUpdate_Click);
            this.CommandDelete.Click += new System.ComponentModel.CancelEventHandler(CommandDelete_Click);
            this.CommandExcel.Click += new System.ComponentModel.CancelEventHandler(CommandExcel_Click);
            this.CommandReload.Click += new System.ComponentModel.CancelEventHandler(CommandReload_Click);
            this.tqcGridView1.DoubleClick += new EventHandler(tqcGridView1_DoubleClick);
        }
        #endregion

        #region Event Handlers

        void CommandReload_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            GetData();
        }

        void CommandExcel_Click(object sender, EventArgs e)
        {
            BillExportExcel();
        }

        private void CommandDelete_Click(object sender, EventArgs e)
        {
            BillDelete();
        }

        private void CommandUpdate_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Marks the click as cancelled for the code that raised it, then opens the dialog
            // anyway.
            e.Cancel = true;
            BillUpdate();
        }

        void CommandInsert_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = true;
            BillNew();
        }

        protected override void OnLoad(EventArgs e)
        {
            // The presenter is told first, base.OnLoad then raises Load for subscribers, and the
            // grid fills last.
            _presenter.OnViewReady();
            base.OnLoad(e);
            GetData();
        }
        #endregion

        #region IView_Unit Members


        /// <summary>
        /// Thêm mới dữ liệu
        /// </summary>
        private void BillNew()
        {
            // Id 0 is passed where BillUpdate passes the focused row's Id.
            Viewer<View_Unit_Update> Unit = new Viewer<View_Unit_Update>("View_Unit_Update", "ModalWindows");
            Unit.ShowCommandBar = true;
            Unit.Instance.Id = 0;
            Unit.Instance.EditMode = true;
            Unit.Show("Cập nhật Đơn vị tính");
            // isUpdated is read once Show has returned, so the grid reloads only when the dialog
            // reports a change.
            if (Unit.Instance.isUpdated)
                RefreshGrid();
        }

        /// <summary>
        /// Mở form cập nhật dữ liệu
        /// </summary>
        private void BillUpdate()
        {
            // With no focused data row GetRow gives null, and the method returns without opening
            // the dialog.
            UnitInfo obj = (UnitInfo)tqcGridView1.GetRow(tqcGridView1.FocusedRowHandle);
            if (obj == null) return;
            Viewer<View_Unit_Update> Unit = new Viewer<View_Unit_Update>("View_Unit_Update", "ModalWindows");
            Unit.ShowCommandBar = true;
            Unit.Instance.Id = obj.Id;
            Unit.Instance.EditMode = true;
            Unit.Show("Cập nhật Đơn vị tính");
            if (Unit.Instance.isUpdated)
                RefreshGrid();
        }

        private void BillDelete()
        {
            //Người dùng có chọn 1 dòng nào trên tqcGridView không?
            UnitInfo obj = (UnitInfo)tqcGridView1.GetRow(tqcGridView1.FocusedRowHandle);
            if (obj == null) return;
            //Còn nếu có, ta hỏi xem người dùng có muốn xóa hay không
            if (MessageHelper.ShowQuestion("Bạn có muốn xóa Đơn vị tính " + obj.Name.ToUpper() + " này không?"))
                _presenter.Delete(obj.Id, obj.Name);
        }

        private void GetData()
        {
            _presenter.GetAllData();
        }

        private void BillExportExcel()
        {
            tqcGridControl1.ExportToExcel("Danh_Sach_Don_Vi_Tinh.xls");
        }

        /// <summary>
        /// Reloads through the presenter instead of rebinding the current list.
        /// </summary>
        public void RefreshGrid()
        {
            GetData();
        }

        public void Show_Unit(List<UnitInfo> ERP_Unit)
        {
            // BindingList wraps the given list rather than copying it, so changes made through
            // _bindinglist notify the grid, while direct changes to ERP_Unit do not.
            _bindinglist = new System.ComponentModel.BindingList<UnitInfo>(ERP_Unit);
            tqcGridControl1.DataSource = _bindinglist;
        }
        private BindingList<UnitInfo> _bindinglist;

        private void tqcGridView1_DoubleClick(object sender, EventArgs e)
        {
            UnitInfo obj = (UnitInfo)tqcGridView1.GetRow(tqcGridView1.FocusedRowHandle);
            if (obj == null)
                return;
            // ShowCommandBar and EditMode are not set here, so they keep the defaults of the
            // Viewer and the dialog.
            Viewer<View_Unit_Update> Unit = new Viewer<View_Unit_Update>("View_Unit_Update", "ModalWindows");
            Unit.Instance.Id = obj.Id;
            Unit.Show("Cập nhật Đơn vị tính");

            if (Unit.Instance.isUpdated)
                RefreshGrid();
        }
        #endregion

        #region Service Injection
        /// <summary>
        /// ObjectBuilder builds a new presenter for each view; the setter is write-only and wires
        /// View back to this control.
        /// </summary>
        [CreateNew]
        public View_UnitPresenter Presenter
        {
            set
            {
                _presenter = value; _presenter.View = this;
            }
        }
        #endregion
    }
}

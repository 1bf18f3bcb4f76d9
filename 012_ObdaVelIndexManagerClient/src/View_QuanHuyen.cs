/*
 * Shows the district list in a read-only grid and routes each command-bar button and row
 * double-click to a handler. The presenter, injected through the Presenter setter in the designer
 * half, does the data work: loading goes through it on load and on Reload, and the rows come back
 * through the view-interface method Show_DataById. Insert and update open a modal editor keyed by
 * record Id, and the grid reloads only if that editor reports a save. Delete asks for confirmation
 * before handing the row's Id and Name to the presenter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;

namespace ObdaVel.IndexManager.Client
{
    [global::Microsoft.Practices.CompositeUI.SmartParts.SmartPart]
    [global::System.ComponentModel.ToolboxItem(false)]
    public partial class View_QuanHuyen : IXSATORUserControl, IView_QuanHuyen
    {
        public View_QuanHuyen()
        {
            InitializeComponent();
            ResizeRedraw = true;
            CommandInsert.Click += new System.ComponentModel.CancelEventHandler(CommandInsert_Click);
            CommandUpdate.Click += new System.ComponentModel.CancelEventHandler(CommandUpdate_Click);
            CommandDelete.Click += new System.ComponentModel.CancelEventHandler(CommandDelete_Click);
            CommandExcel.Click += new System.ComponentModel.CancelEventHandler(CommandExcel_Click);
            CommandReload.Click += new System.ComponentModel.CancelEventHandler(CommandReload_Click);
            this.tqcGridView1.DoubleClick += new System.EventHandler(this.tqcGridView1_DoubleClick);
            
        }
        void CommandReload_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            GetData();
        }
        void CommandExcel_Click(object sender, EventArgs e)
        {
            BillExportExcel();
        }
        void CommandDelete_Click(object sender, EventArgs e)
        {
            BillDelete();
        }
        void CommandUpdate_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = true;
            BillUpdate();
        }
        void CommandInsert_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = true;
            BillNew();
        }
        /// <summary>
        /// The presenter must have been injected before this runs, since both OnViewReady and
        /// GetData use it.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            
            _presenter.OnViewReady();
            base.OnLoad(e);
            GetData();
        }

        #region Handle vung
        /// <summary>
        /// Id 0 opens the editor on a new record. The isUpdated check right after Show relies on
        /// Show returning only once the editor closes.
        /// </summary>
        void BillNew()
        {
            var f = new Viewer<View_QuanHuyen_Update>("View_QuanHuyen_Update", "ModalWindows");
            f.ShowCommandBar = true;
            f.Instance.Id = 0;
            f.Instance.EditMode = true;
            f.Show("Cập nhật Quận huyện");
            if (f.Instance.isUpdated)
                RefreshGrid();
        }
        
        void BillUpdate()
        {
            // With no focused data row, for example on an empty grid, GetRow gives null and the
            // method returns without opening the editor.
            var bill = (DistrictInfo)tqcGridView1.GetRow(tqcGridView1.FocusedRowHandle);
            if (bill == null) return;
            var f = new Viewer<View_QuanHuyen_Update>("View_Unit_Update", "ModalWindows");
            f.ShowCommandBar = true;
            f.Instance.Id = bill.Id;
            f.Instance.EditMode = true;
            f.Show("Cập nhật Quận huyện");
            if (f.Instance.isUpdated)
                RefreshGrid();
        }
        void BillDelete()
        {
            var bill = (DistrictInfo)tqcGridView1.GetRow(tqcGridView1.FocusedRowHandle);
            if (bill == null) return;
            // The grid is not reloaded here, so showing the removal is left to the presenter.
            if (MessageHelper.ShowQuestion("Bạn có muốn xóa Quận - Huyện " + bill.Name.ToUpper() + " này không?"))
                _presenter.Delete(bill.Id, bill.Name);
        }

        void GetData()
        {
            _presenter.GetAllData();
        }
        void BillExportExcel()
        {
            tqcGridControl1.ExportToExcel("Danh_Sach_Quan_Huyen.xls");
        }
        #endregion
        #region View members
        /// <summary>
        /// The BindingList wraps the given list rather than copying it, so the grid and the caller
        /// share the same items.
        /// </summary>
        public void Show_DataById(List<DistrictInfo> district)
        {
            _bindinglist = new BindingList<DistrictInfo>(district);
            tqcGridControl1.DataSource = _bindinglist;
        }
        #endregion
        public void RefreshGrid()
        {
            GetData();
        }
        private BindingList<DistrictInfo> _bindinglist;
        /// <summary>
        /// Unlike BillUpdate, this path sets neither ShowCommandBar nor EditMode before opening the
        /// editor.
        /// </summary>
        private void tqcGridView1_DoubleClick(object sender, EventArgs e)
        {
            var bill = (DistrictInfo)tqcGridView1.GetRow(tqcGridView1.FocusedRowHandle);
            if (bill == null) return;
            var f = new Viewer<View_QuanHuyen_Update>("View_Unit_Update", "ModalWindows");
            f.Instance.Id = bill.Id;
            f.Show("Cập nhật Quận huyện");
            if (f.Instance.isUpdated)
                RefreshGrid();
        }
    }
     
}

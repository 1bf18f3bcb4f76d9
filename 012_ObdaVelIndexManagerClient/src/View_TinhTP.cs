/*
 * Shows provinces in a read-only grid and routes command-bar actions to a View_TinhTPPresenter and
 * to a modal editor, View_TinhTP_Update. The presenter is injected through the Presenter setter,
 * which also hands it this view. OnLoad calls its OnViewReady and then GetData, and the presenter
 * answers through Show_DataById. Insert, update and double-click open the editor and reload the
 * whole list when it reports isUpdated; delete asks for confirmation first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using ObdaVel.Infrastructure.Library;
using Microsoft.Practices.CompositeUI.SmartParts;


namespace ObdaVel.IndexManager.Client
{
    public partial class View_TinhTP : IXSATORUserControl, IView_TinhTP
    {
        /// <summary>
        /// Rebuilt on every Show_DataById; it wraps the presenter's list and is the grid's
        /// DataSource.
        /// </summary>
        private System.ComponentModel.BindingList<ProvinceInfo> _bindinglist;

        private View_TinhTPPresenter _presenter = null;
        /// <summary>
        /// The object builder creates and assigns the presenter; this must happen before OnLoad,
        /// since OnLoad and every command call _presenter.
        /// </summary>
        [Microsoft.Practices.ObjectBuilder.CreateNew]
        public View_TinhTPPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }
        public View_TinhTP()
        {
            InitializeComponent();
            this.ResizeRedraw = true;
            CommandInsert.Click += new System.ComponentModel.CancelEventHandler(CommandInsert_Click);
            CommandUpdate.Click += new System.ComponentModel.CancelEventHandler(CommandUpdate_Click);
            CommandDelete.Click += new System.ComponentModel.CancelEventHandler(CommandDelete_Click);
            CommandExcel.Click += new System.ComponentModel.CancelEventHandler(CommandExcel_Click);
            CommandReload.Click += new System.ComponentModel.CancelEventHandler(CommandReload_Click);
            dradelixGridView1.DoubleClick += new EventHandler(dradelixGridView1_DoubleClick);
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
        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            this.GetData();
        }

        void BillNew()
        {
            Viewer<View_TinhTP_Update> form = new Viewer<View_TinhTP_Update>("View_TinhTP", "ModalWindows");
            form.ShowCommandBar = true;
            // Id 0 opens the editor for a new province, and isUpdated is read as soon as Show
            // returns.
            form.Instance.Id = 0;
            form.Instance.EditMode = true;
            form.Show("Cập nhật Tỉnh, thành phố");
            if (form.Instance.isUpdated) RefreshGrid();
        }

        void BillUpdate()
        {
            // GetRow yields null when no row is focused, such as on an empty grid, and the method
            // then does nothing.
            ProvinceInfo row = (ProvinceInfo)dradelixGridView1.GetRow(dradelixGridView1.FocusedRowHandle);
            if (row == null) return;

            Viewer<View_TinhTP_Update> form = new Viewer<View_TinhTP_Update>("View_TinhTP", "ModalWindows");
            form.ShowCommandBar = true;
            form.Instance.Id = row.Id;
            form.Instance.EditMode = true;
            form.Show("Cập nhật Tỉnh, thành phố");
            if (form.Instance.isUpdated) RefreshGrid();
        }

        void BillDelete()
        {
            ProvinceInfo row = (ProvinceInfo)dradelixGridView1.GetRow(dradelixGridView1.FocusedRowHandle);
            if (row == null) return;
            // The presenter is called only on a yes answer, with the province Code passed as the
            // second argument.
            if (ObdaVel.Infrastructure.Module.Utilities.MessageHelper.ShowQuestion(
             "Bạn có muốn xóa Tỉnh - TP có mã vùng " + row.Code + " này không?"))
            {
                _presenter.Delete(row.Id, row.Code);
            }

        }

        void GetData()
        {
            _presenter.GetAllData();
        }

        void BillExportExcel()
        {
            // The grid writes to a fixed file name, relative to the process's current directory.
            dradelixGridControl1.ExportToExcel("Danh_Sach_Tinh_TP.xls");
        }


        /// <summary>
        /// Reloads the full list from the presenter rather than editing rows in place.
        /// </summary>
        public void RefreshGrid()
        {
            this.GetData();
        }
        public void Show_DataById(List<ProvinceInfo> Shared_Province)
        {
            this._bindinglist = new System.ComponentModel.BindingList<ProvinceInfo>(Shared_Province);
            dradelixGridControl1.DataSource = _bindinglist;
        }

        void dradelixGridView1_DoubleClick(object sender, EventArgs e)
        {
            ProvinceInfo row = (ProvinceInfo)dradelixGridView1.GetRow(dradelixGridView1.FocusedRowHandle);
            if (row == null) return;
            // Unlike BillUpdate, neither EditMode nor ShowCommandBar is set, so both keep the
            // editor's own defaults.
            Viewer<View_TinhTP_Update> form = new Viewer<View_TinhTP_Update>("View_TinhTP", "ModalWindows");
            form.Instance.Id = row.Id;
            form.Show("Cập nhật Tỉnh, thành phố");
            if (form.Instance.isUpdated) RefreshGrid();
        }
    }
}

/*
 * Shows departments in a read-only grid and lets the user insert, edit, delete, export and reload
 * them. Insert and edit open View_Department_Update in the modal workspace with a department Id,
 * where 0 means a new department. After Show returns, the grid reloads only if that form set
 * isUpdated. The presenter loads the data through GetAllData and hands it back to Show_DataById,
 * and each reload path uses that same call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;

namespace ObdaVel.IndexManager.Client
{
    /// <summary>
    /// Danh sách phòng ban; thêm và sửa mở View_Department_Update, lưới nạp lại khi nó báo đã lưu.
    /// </summary>
    [SmartPart]
    [ToolboxItem(false)]
    public partial class View_Department : IXSATORUserControl, IView_Department
    {
        private View_DepartmentPresenter _presenter = null;

        [CreateNew]
        public View_DepartmentPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        public View_Department()
        {
            InitializeComponent();
            CommandInsert.Click += CommandInsert_Click;
            CommandUpdate.Click += CommandUpdate_Click;
            CommandDelete.Click += CommandDelete_Click;
            CommandExcel.Click += CommandExcel_Click;
            CommandReload.Click += CommandReload_Click;
            // Double-clicking a row does the same as the Update command.
            dradelixGridView1.DoubleClick += (sender, e) => OpenUpdate(CurrentRow());
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            _presenter.GetAllData();
        }

        /// <summary>
        /// Returns null when the focused handle has no DepartmentInfo behind it, for example when
        /// the grid is empty.
        /// </summary>
        DepartmentInfo CurrentRow()
        {
            return dradelixGridView1.GetRow(dradelixGridView1.FocusedRowHandle) as DepartmentInfo;
        }

        void OpenUpdate(DepartmentInfo row)
        {
            // With no row focused, nothing opens.
            if (row != null) OpenUpdate((int)row.Id);
        }

        /// <summary>
        /// Mở màn hình cập nhật; id bằng 0 là thêm mới.
        /// </summary>
        void OpenUpdate(int id)
        {
            // The form's Id and EditMode are set before Show so that the update screen knows which
            // department to load.
            Viewer<View_Department_Update> form = new Viewer<View_Department_Update>("View_Department_Update", "ModalWindows");
            form.ShowCommandBar = true;
            form.Instance.Id = id;
            form.Instance.EditMode = true;
            form.Show("Cập nhật phòng ban");
            // isUpdated is read right after Show returns, so the grid reloads only when the form
            // reports a saved change.
            if (form.Instance.isUpdated) RefreshGrid();
        }

        void CommandInsert_Click(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            OpenUpdate(0);
        }

        void CommandUpdate_Click(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            OpenUpdate(CurrentRow());
        }

        void CommandDelete_Click(object sender, CancelEventArgs e)
        {
            DepartmentInfo row = CurrentRow();
            if (row == null) return;
            // The department is deleted only after the user confirms; its Id and name are both
            // passed to the presenter.
            if (MessageHelper.ShowQuestion("Bạn có muốn xóa phòng ban " + row.Name + " không?"))
                _presenter.Delete(row.Id, row.Name);
        }

        void CommandExcel_Click(object sender, CancelEventArgs e)
        {
            dradelixGridControl1.ExportToExcel("Danh_Sach_Phong_Ban.xls");
        }

        void CommandReload_Click(object sender, CancelEventArgs e)
        {
            _presenter.GetAllData();
        }

        #region IView_Department Members

        public void RefreshGrid()
        {
            _presenter.GetAllData();
        }

        public void Show_DataById(List<DepartmentInfo> list)
        {
            // The list is wrapped in a BindingList each time it loads, which replaces the grid's
            // previous rows.
            dradelixGridControl1.DataSource = new BindingList<DepartmentInfo>(list);
        }

        #endregion
    }
}

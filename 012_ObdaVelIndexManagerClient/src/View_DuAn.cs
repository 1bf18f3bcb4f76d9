/*
 * Project list screen. On load it asks the presenter for ProjectInfo rows and binds them to a
 * read-only grid. Insert, Update and a double-click open View_DuAn_Update in the modal workspace,
 * with Id 0 meaning a new project. When that screen reports isUpdated, the grid is reloaded.
 * Delete asks for confirmation before calling the presenter, and Excel and Reload act on the grid
 * directly.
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
    /// Danh sách dự án; thêm và sửa mở View_DuAn_Update, lưới nạp lại khi nó báo đã lưu.
    /// </summary>
    [SmartPart]
    [ToolboxItem(false)]
    public partial class View_DuAn : IXSATORUserControl, IView_DuAn
    {
        private View_DuAnPresenter _presenter = null;

        /// <summary>
        /// The [CreateNew] setter creates and injects the presenter and links it back to this view.
        /// OnLoad relies on _presenter already being set.
        /// </summary>
        [CreateNew]
        public View_DuAnPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        public View_DuAn()
        {
            InitializeComponent();
            CommandInsert.Click += CommandInsert_Click;
            CommandUpdate.Click += CommandUpdate_Click;
            CommandDelete.Click += CommandDelete_Click;
            CommandExcel.Click += CommandExcel_Click;
            CommandReload.Click += CommandReload_Click;
            dradelixGridView1.DoubleClick += (sender, e) => OpenUpdate(CurrentRow());
        }

        /// <summary>
        /// The presenter is told the view is ready before the base load runs. Data is requested
        /// last, once the control is loaded.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            _presenter.GetData();
        }

        ProjectInfo CurrentRow()
        {
            // The as cast yields null when no row is focused or the focused row is not a
            // ProjectInfo. Callers treat null as "nothing selected".
            return dradelixGridView1.GetRow(dradelixGridView1.FocusedRowHandle) as ProjectInfo;
        }

        void OpenUpdate(ProjectInfo row)
        {
            if (row != null) OpenUpdate(row.Id);
        }

        /// <summary>
        /// Mở màn hình cập nhật; id bằng 0 là thêm mới.
        /// </summary>
        void OpenUpdate(int id)
        {
            // Show is given the caption; isUpdated is read right after it returns.
            // View_DuAn_Update sets isUpdated on each successful save, so one refresh covers
            // several inserts made in one session.
            Viewer<View_DuAn_Update> form = new Viewer<View_DuAn_Update>("View_DuAn_Update", "ModalWindows");
            form.ShowCommandBar = true;
            form.Instance.Id = id;
            form.Instance.EditMode = true;
            form.Show("Cập nhật dự án");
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
            ProjectInfo row = CurrentRow();
            // Without a focused project there is nothing to confirm or delete.
            if (row == null) return;
            if (MessageHelper.ShowQuestion("Bạn có muốn xóa dự án " + row.Name + " không?"))
                _presenter.Delete(row);
        }

        void CommandExcel_Click(object sender, CancelEventArgs e)
        {
            dradelixGridControl1.ExportToExcel("Danh_Sach_Du_An.xls");
        }

        void CommandReload_Click(object sender, CancelEventArgs e)
        {
            _presenter.GetData();
        }

        #region IView_DuAn Members

        public void RefreshGrid()
        {
            _presenter.GetData();
        }

        public void ShowData(List<ProjectInfo> list)
        {
            // Each load wraps the new list in a fresh BindingList, replacing the previous data
            // source entirely.
            dradelixGridControl1.DataSource = new BindingList<ProjectInfo>(list);
        }

        public void ShowSave()
        {
            // After the save message is shown, the grid is reloaded through the presenter.
            MessageHelper.ShowMessage(MessageHelper.GetMess("0011"));
            RefreshGrid();
        }

        #endregion
    }
}

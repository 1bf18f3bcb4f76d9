/*
 * Shows contacts in a read-only grid and sends user actions to the presenter: loading on open and
 * on Reload, deleting after confirmation, exporting to Excel, and adding through View_DoiTuong in
 * a modal window. The presenter pushes rows back through ShowData and confirms deletions through
 * ShowDelete, which reloads the grid.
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
    /// Danh sách đối tượng (khách hàng, nhà cung cấp...); thêm mở View_DoiTuong, lưới nạp lại khi
    /// nó báo đã lưu.
    /// </summary>
    [SmartPart]
    [ToolboxItem(false)]
    public partial class View_DoiTuongDS : IXSATORUserControl, IView_DoiTuongDS
    {
        private View_DoiTuongDSPresenter _presenter = null;

        [CreateNew]
        public View_DoiTuongDSPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        public View_DoiTuongDS()
        {
            InitializeComponent();
            CommandInsert.Click += CommandInsert_Click;
            CommandDelete.Click += CommandDelete_Click;
            CommandExcel.Click += CommandExcel_Click;
            CommandReload.Click += CommandReload_Click;
        }

        /// <summary>
        /// OnViewReady runs before GetData; both depend on the presenter that the injected setter
        /// has already linked to this view.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            _presenter.GetData();
        }

        void CommandInsert_Click(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            // A fresh dialog is built on every click; after Show returns, IsSave decides whether
            // the grid is reloaded, so a cancelled add costs no reload.
            Viewer<View_DoiTuong> form = new Viewer<View_DoiTuong>("View_DoiTuong", "ModalWindows");
            form.ShowCommandBar = true;
            form.Instance.EditMode = true;
            form.Show("Thêm đối tượng");
            if (form.Instance.IsSave) _presenter.GetData();
        }

        void CommandDelete_Click(object sender, CancelEventArgs e)
        {
            // When no focused row is a ContactInfo, GetRow's result becomes null and the click
            // does nothing.
            ContactInfo row = dradelixGridView1.GetRow(dradelixGridView1.FocusedRowHandle) as ContactInfo;
            if (row == null) return;
            if (MessageHelper.ShowQuestion("Bạn có muốn xóa đối tượng " + row.Name + " không?"))
                _presenter.Delete(row.Id);
        }

        void CommandExcel_Click(object sender, CancelEventArgs e)
        {
            dradelixGridControl1.ExportToExcel("Danh_Sach_Doi_Tuong.xls");
        }

        void CommandReload_Click(object sender, CancelEventArgs e)
        {
            _presenter.GetData();
        }

        #region IView_DoiTuongDS Members

        public void ShowData(List<ContactInfo> contactList)
        {
            // Each call wraps the list in a new BindingList and replaces the grid's whole data
            // source.
            dradelixGridControl1.DataSource = new BindingList<ContactInfo>(contactList);
        }

        public void ShowDelete()
        {
            // After the success message, the grid is reloaded so the deleted contact disappears.
            MessageHelper.ShowMessage(MessageHelper.GetMess("0011"));
            _presenter.GetData();
        }

        #endregion
    }
}

/*
 * Lists employees of the current centre with their login accounts, filtered by two three-state
 * check boxes, and lets the user open, create or delete an account. Load, Reload, a finished
 * delete and a saved account dialog all lead into Search, which asks the presenter for data. The
 * presenter's results come back through Show_Search and Show_Delete.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Infrastructure.Shared;

namespace ObdaVel.Infrastructure.Module
{
    /// <summary>
    /// Nhân viên: danh sách nhân viên và tài khoản đăng nhập.
    /// </summary>
    [SmartPart]
    public partial class View_StafffList : IXSATORUserControl, IView_StafffList
    {
        #region Declare

        private View_StafffListPresenter _presenter;

        #endregion

        [CreateNew]
        public View_StafffListPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        #region Khởi tạo

        public View_StafffList()
        {
            this.InitializeComponent();
            this.CommandReload.Click += new CancelEventHandler(CommandReload_Click);
            this.CommandDelete.Click += new CancelEventHandler(CommandDelete_Click);
            // Insert and Update share one handler, and double-click runs Update, so each of them
            // opens the focused employee's account. Insert with no focused row does nothing.
            this.CommandInsert.Click += new CancelEventHandler(CommandUpdate_Click);
            this.CommandUpdate.Click += new CancelEventHandler(CommandUpdate_Click);
            this.dradelixGridView1.DoubleClick += (s, e) => this.CommandUpdate.Run();
        }

        #endregion

        #region Event

        protected override void OnLoad(EventArgs e)
        {
            this._presenter.OnViewReady();
            base.OnLoad(e);
            this.Search();
        }

        private void CommandReload_Click(object sender, CancelEventArgs e)
        {
            this.Search();
        }

        private void CommandDelete_Click(object sender, CancelEventArgs e)
        {
            var row = dradelixGridView1.GetRow(dradelixGridView1.FocusedRowHandle) as EmployeeFullInfo;
            // row is null when no row is focused or the row is not an EmployeeFullInfo. The user
            // must confirm before either delete is sent.
            if (row == null || !MessageHelper.ShowQuestion(MessageHelper.GetMess("0013"))) return;
            // Nhân viên có tài khoản: chỉ xóa tài khoản; chưa có: xóa hồ sơ nhân viên.
            if (!string.IsNullOrEmpty(row.UserName))
                _presenter.Get_DeleteUser(row.Id);
            else
                _presenter.Get_Delete(row.Id);
        }

        /// <summary>
        /// Mở tài khoản của nhân viên đang chọn (nhân viên chưa có tài khoản thì tạo mới); tải lại
        /// danh sách khi đã lưu.
        /// </summary>
        private void CommandUpdate_Click(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            var row = dradelixGridView1.GetRow(dradelixGridView1.FocusedRowHandle) as EmployeeFullInfo;
            if (row == null) return;
            var viewer = new Viewer<View_ThongTinTaiKhoan>("View_ThongTinTaiKhoan", "ModalWindows") { ShowCommandBar = true };
            viewer.Instance.EmployeeId = row.Id;
            // The title depends on whether an account exists: an empty UserName gives "Tạo tài
            // khoản: " plus the full name, otherwise "Tài khoản: " plus the user name.
            viewer.Show(string.IsNullOrEmpty(row.UserName) ? "Tạo tài khoản: " + row.Fullname : "Tài khoản: " + row.UserName);
            // IsSave is read after Show returns, so the list is reloaded only when the account
            // window reports a save.
            if (viewer.Instance.IsSave) this.Search();
        }

        #endregion

        #region Hàm

        void Search()
        {
            // The filter is a one-element list holding SystemConfig.CenterId plus the raw
            // CheckState of each box, which start as Indeterminate and Unchecked. Ticking a box
            // does not search by itself; the new state only takes effect on the next Search.
            _presenter.GetData(new List<int> { SystemConfig.CenterId }, chkIsExitUser.CheckState, chkInactive.CheckState);
        }

        #endregion

        #region IView_StafffList Members

        public void Show_Search(List<EmployeeFullInfo> sources)
        {
            dradelixGridControl1.DataSource = sources;
        }

        public void Show_Delete()
        {
            MessageHelper.ShowMessage(MessageHelper.GetMess("0011"));
            // Reloads after the message so the grid reflects the deletion.
            this.Search();
        }

        #endregion
    }
}

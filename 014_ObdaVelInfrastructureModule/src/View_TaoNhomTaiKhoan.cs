/*
 * Lists user groups in a grid and routes the reload, delete, insert and update commands either to
 * a presenter or to a modal editor. The presenter arrives through the Presenter setter, which also
 * points it back at this view. It must be set before OnLoad, because OnLoad and every handler call
 * it without a null check. The presenter answers through Show_UserGroup, which rebinds the grid,
 * and through Show_Delete, which reports success and reloads. Insert and update both go through
 * OpenGroup, and double-clicking a row runs the update command, so it follows the same path.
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
    /// Nhóm quyền: danh sách nhóm tài khoản.
    /// </summary>
    [SmartPart]
    public partial class View_TaoNhomTaiKhoan : IXSATORUserControl, IView_TaoNhomTaiKhoan
    {
        #region Declare

        private View_TaoNhomTaiKhoanPresenter _presenter;

        #endregion

        [CreateNew]
        public View_TaoNhomTaiKhoanPresenter Presenter
        {
            set
            {
                // Wiring both directions lets the presenter call Show_UserGroup and Show_Delete on
                // this view.
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        #region Khởi tạo

        public View_TaoNhomTaiKhoan()
        {
            this.InitializeComponent();
            this.CommandReload.Click += new CancelEventHandler(CommandReload_Click);
            this.CommandDelete.Click += new CancelEventHandler(CommandDelete_Click);
            this.CommandInsert.Click += new CancelEventHandler(CommandInsert_Click);
            this.CommandUpdate.Click += new CancelEventHandler(CommandUpdate_Click);
            this.dradelixGridView1.DoubleClick += (s, e) => this.CommandUpdate.Run();
        }

        #endregion

        #region Event

        protected override void OnLoad(EventArgs e)
        {
            // OnViewReady runs before base.OnLoad, and the first load of groups runs only after
            // it.
            this._presenter.OnViewReady();
            base.OnLoad(e);
            this._presenter.Get_UserGroup();
        }

        private void CommandReload_Click(object sender, CancelEventArgs e)
        {
            _presenter.Get_UserGroup();
        }

        private void CommandDelete_Click(object sender, CancelEventArgs e)
        {
            // This is null when no row is focused or when the focused row is not an ERP_UserGroup.
            // In either case the command does nothing and no prompt appears.
            var row = dradelixGridView1.GetRow(dradelixGridView1.FocusedRowHandle) as ERP_UserGroup;
            if (row != null && MessageHelper.ShowQuestion(MessageHelper.GetMess("0013")))
            {
                // The grid is not refreshed here; the reload happens in Show_Delete once the
                // presenter reports back.
                _presenter.Get_Delete(row.Id);
            }
        }

        private void CommandInsert_Click(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            this.OpenGroup(null);
        }

        private void CommandUpdate_Click(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            var row = dradelixGridView1.GetRow(dradelixGridView1.FocusedRowHandle) as ERP_UserGroup;
            // Update needs a focused group; without one, no editor opens.
            if (row != null) this.OpenGroup(row);
        }

        #endregion

        #region Hàm

        /// <summary>
        /// Mở nhóm quyền (null là nhóm mới); tải lại danh sách khi đã lưu.
        /// </summary>
        void OpenGroup(ERP_UserGroup group)
        {
            var viewer = new Viewer<View_CapNhatNhomTaiKhoan>("View_CapNhatNhomTaiKhoan", "ModalWindows") { ShowCommandBar = true };
            viewer.Instance.UserGroup = group;
            // A null group gets the new-group caption; a group named "Kế toán" gets "Nhóm quyền:
            // Kế toán".
            viewer.Show(group == null ? "Thêm nhóm quyền" : "Nhóm quyền: " + group.Name);
            // IsSave is read right after Show returns, and the list reloads only when it is true,
            // so a cancelled edit leaves the grid as it was.
            if (viewer.Instance.IsSave) _presenter.Get_UserGroup();
        }

        #endregion

        #region IView_TaoNhomTaiKhoan Members

        public void Show_UserGroup(List<ERP_UserGroup> userInGroups)
        {
            // The list is bound as is; colName and colDescription read its Name and Description
            // fields.
            dradelixGridControl1.DataSource = userInGroups;
        }

        public void Show_Delete()
        {
            MessageHelper.ShowMessage(MessageHelper.GetMess("0011"));
            _presenter.Get_UserGroup();
        }

        #endregion
    }
}

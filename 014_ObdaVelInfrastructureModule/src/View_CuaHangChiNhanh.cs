/*
 * Lists the stores of the logged-in center in a grid and deletes the focused one. LoadBranches
 * runs the presenter's GetBranchAll for SystemConfig.CenterId inside an ActionItem, then hands the
 * list to the grid through UIThreadCall. The first load, reload and a finished delete all refresh
 * through it. Deleting asks for confirmation first, and the presenter then calls back Show_Delete.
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
    /// Hệ thống cửa hàng: danh sách cửa hàng của các chi nhánh.
    /// </summary>
    [SmartPart]
    public partial class View_CuaHangChiNhanh : IXSATORUserControl, IView_CuaHangChiNhanh
    {
        #region Declare

        private View_CuaHangChiNhanhPresenter _presenter;

        #endregion

        [CreateNew]
        public View_CuaHangChiNhanhPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        #region Khởi tạo

        public View_CuaHangChiNhanh()
        {
            this.InitializeComponent();
            this.CommandReload.Click += new CancelEventHandler(CommandReload_Click);
            this.CommandDelete.Click += new CancelEventHandler(CommandDelete_Click);
        }

        #endregion

        #region Event

        protected override void OnLoad(EventArgs e)
        {
            this._presenter.OnViewReady();
            base.OnLoad(e);
            this.LoadBranches();
        }

        private void CommandReload_Click(object sender, CancelEventArgs e)
        {
            this.LoadBranches();
        }

        private void CommandDelete_Click(object sender, CancelEventArgs e)
        {
            // GetRow gives null when no row is focused or the row is not a BranchInfo, so nothing
            // is asked or deleted in that case.
            var row = dradelixGridView1.GetRow(dradelixGridView1.FocusedRowHandle) as BranchInfo;
            if (row != null && MessageHelper.ShowQuestion(MessageHelper.GetMess("0013")))
            {
                _presenter.Get_Delete(row.Id);
            }
        }

        #endregion

        #region Hàm

        void LoadBranches()
        {
            new ActionItem(this, () =>
            {
                var list = _presenter.GetBranchAll(SystemConfig.CenterId);
                // The grid is only touched on the UI thread, so the fetched list is marshalled
                // there before being bound.
                ActionItem.UIThreadCall(() => dradelixGridControl1.DataSource = list);
            }).Run();
        }

        #endregion

        #region IView_CuaHangChiNhanh Members

        /// <summary>
        /// Called back by the presenter after Get_Delete. It reports success and reloads so the
        /// grid matches the stored list.
        /// </summary>
        public void Show_Delete()
        {
            MessageHelper.ShowMessage(MessageHelper.GetMess("0011"));
            this.LoadBranches();
        }

        #endregion
    }
}

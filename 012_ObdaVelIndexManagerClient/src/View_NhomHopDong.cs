/*
 * Edits contract groups directly on a grid. Load runs the Reload command, which asks the presenter
 * for data; the presenter calls ShowData, which binds the rows as a BindingList. EditMode turns
 * grid editing on and off. Save commits the open cell, checks the list, and hands it to the
 * presenter. The presenter answers with ShowSave, which leaves edit mode, reloads and shows a
 * message. Cancel is wired to the reload handler, so discarding edits means reloading from the
 * database.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;

namespace ObdaVel.IndexManager.Client
{
    /// <summary>
    /// Nhóm hợp đồng, sửa ngay trên lưới: Sửa bật chế độ sửa, dòng mới nhập ở cuối lưới, Lưu gửi cả
    /// danh sách cho presenter.
    /// </summary>
    [SmartPart]
    [ToolboxItem(false)]
    public partial class View_NhomHopDong : IXSATORUserControl, IView_NhomHopDong
    {
        private View_NhomHopDongPresenter _presenter = null;

        /// <summary>
        /// ObjectBuilder injects a new presenter here, and the setter points it back at this view.
        /// </summary>
        [CreateNew]
        public View_NhomHopDongPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        public View_NhomHopDong()
        {
            InitializeComponent();
            CommandReload.Click += CommandReload_Click;
            // Insert and Update share one handler that only focuses the grid; entering edit mode
            // is left to the base control.
            CommandInsert.Click += CommandEdit_Click;
            CommandUpdate.Click += CommandEdit_Click;
            CommandSave.Click += CommandSave_Click;
            // Cancel reuses the reload handler, so unsaved grid edits are replaced by the stored
            // rows.
            CommandCancel.Click += CommandReload_Click;
            CommandExcel.Click += CommandExcel_Click;
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            // Reloads through the command, then applies the current EditMode so the grid starts in
            // the matching editable state.
            CommandReload.Run(null, null);
            OnEditModeChanged();
        }

        public override void OnEditModeChanged()
        {
            base.OnEditModeChanged();
            // Cells can be edited only while in edit mode.
            dradelixGridView1.OptionsBehavior.Editable = EditMode;
        }

        void CommandEdit_Click(object sender, CancelEventArgs e)
        {
            dradelixGridControl1.Focus();
        }

        void CommandSave_Click(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            // Commits the value still in an open cell editor into its row; without it the last
            // typed cell would be missing from the saved list.
            dradelixGridView1.PostEditor();
            var list = dradelixGridControl1.DataSource as BindingList<SO_ContractGroup>;
            // Before any data has been loaded there is no bound list, so Save does nothing.
            if (list == null) return;
            string error = View_NhomHopDongPresenter.CheckGroups(list.ToList());
            if (error != null)
            {
                MessageHelper.ShowMessage(error);
                return;
            }
            _presenter.GetSave(list.ToList());
        }

        void CommandReload_Click(object sender, CancelEventArgs e)
        {
            _presenter.GetData();
        }

        void CommandExcel_Click(object sender, CancelEventArgs e)
        {
            dradelixGridControl1.ExportToExcel("nhomhopdong.xls");
        }

        #region IView_NhomHopDong Members

        public void ShowData(List<SO_ContractGroup> list)
        {
            // A BindingList lets rows entered in the grid's new-item row be added to the list that
            // Save reads back.
            dradelixGridControl1.DataSource = new BindingList<SO_ContractGroup>(list);
        }

        public void ShowSave()
        {
            // Edit mode is turned off before reloading, so the refreshed grid comes back
            // read-only.
            EditMode = false;
            CommandReload.Run(null, null);
            MessageHelper.ShowMessage(MessageHelper.GetMess("0001"));
        }

        #endregion
    }
}

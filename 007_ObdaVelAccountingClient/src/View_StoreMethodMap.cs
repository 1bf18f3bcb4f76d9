/*
 * Edits this center's mappings from method and root account to target account in an editable grid.
 * Load and Reload ask the presenter for the rows, and it returns them through ShowData. The rows
 * are wrapped in a BindingList, so rows added or deleted in the grid change that list. Save sends
 * the list to the presenter, which replaces all of the center's mappings. It then calls ShowSave,
 * which confirms and reloads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Định khoản nhập xuất: theo cách nhập xuất (MethodId), tài khoản gốc được hạch toán sang tài khoản đích.
    /// </summary>
    [ToolboxItem(false)]
    [SmartPart]
    public partial class View_StoreMethodMap : IXSATORUserControl, IView_StoreMethodMap
    {
        #region Khởi tạo

        private View_StoreMethodMapPresenter _presenter;

        /// <summary>
        /// ObjectBuilder injects a new presenter here, and the setter links the view back to it.
        /// OnLoad calls it without a null check.
        /// </summary>
        [CreateNew]
        public View_StoreMethodMapPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        public View_StoreMethodMap()
        {
            InitializeComponent();
            CommandReload.Click += CommandReload_Click;
            CommandSave.Click += CommandSave_Click;
            gridView1.KeyDown += gridView1_KeyDown;
        }

        #endregion

        #region Event

        protected override void OnLoad(EventArgs e)
        {
            this._presenter.OnViewReady();
            base.OnLoad(e);
            _presenter.GetData();
        }

        void CommandReload_Click(object sender, CancelEventArgs e)
        {
            _presenter.GetData();
        }

        /// <summary>
        /// Phím Delete xóa dòng đang chọn (khi lưu, định khoản không còn trong bảng bị xóa).
        /// </summary>
        void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            // Deleting asks for confirmation first. The row disappears only from the bound list
            // until the next save.
            if (e.KeyCode == Keys.Delete && MessageHelper.ShowQuestion("Bạn có muốn xóa dòng đang chọn không?"))
                gridView1.DeleteRow(gridView1.FocusedRowHandle);
        }

        void CommandSave_Click(object sender, CancelEventArgs e)
        {
            // Nothing is saved if the grid is not bound to the BindingList that ShowData creates.
            var source = gridControl1.DataSource as BindingList<Acc_StoreMethodMap>;
            if (source == null)
                return;
            _presenter.GetSave(source.ToList());
        }

        #endregion

        #region IView_StoreMethodMap Members

        public void ShowData(List<Acc_StoreMethodMap> storeMethodMaps)
        {
            // The list is wrapped so that grid edits, including rows added at the bottom, flow
            // into the source that save reads.
            gridControl1.DataSource = new BindingList<Acc_StoreMethodMap>(storeMethodMaps);
            // Bảng đã nạp thì sửa và lưu được.
            EditMode = true;
        }

        public void ShowSave()
        {
            // The table is reloaded so it shows the rows as stored, after blank rows are dropped
            // and duplicates merged.
            MessageHelper.ShowMessage(MessageHelper.GetMess("0001"));
            _presenter.GetData();
        }

        #endregion
    }
}

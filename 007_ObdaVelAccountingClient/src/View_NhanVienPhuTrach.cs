/*
 * Lets the user pick an employee in the left grid and tick, in the right grid, the customers that
 * employee is responsible for. The presenter is injected through the Presenter setter, which also
 * points it back at this view, and it must be set before OnLoad because OnLoad calls it. Loading
 * fills the employee grid, and moving focus reloads the customer list. Save sends only the ticked
 * customers, together with the focused employee's Id.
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
    /// Nhân viên phụ trách: chọn nhân viên bên trái, đánh dấu các khách hàng người đó phụ trách bên phải rồi lưu.
    /// </summary>
    [ToolboxItem(false)]
    [SmartPart]
    public partial class View_NhanVienPhuTrach : IXSATORUserControl, IView_NhanVienPhuTrach
    {
        #region Khởi tạo

        private View_NhanVienPhuTrachPresenter _presenter;

        [CreateNew]
        public View_NhanVienPhuTrachPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        public View_NhanVienPhuTrach()
        {
            InitializeComponent();
            CommandReload.Click += CommandReload_Click;
            CommandSave.Click += CommandSave_Click;
            gridView1.FocusedRowChanged += gridView1_FocusedRowChanged;
            chkChon.CheckedChanged += chkChon_CheckedChanged;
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

        void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            var emp = gridView1.GetFocusedRow() as Employee;
            // This handler runs on every focus change; if no row is focused, or the row is not an
            // Employee, nothing is loaded and the previous customer list stays.
            if (emp != null)
                _presenter.GetDataByEmployee(emp);
        }

        void chkChon_CheckedChanged(object sender, EventArgs e)
        {
            var source = gridControl2.DataSource as List<SaleContactInfo>;
            // There is nothing to tick until an employee's customers have been loaded.
            if (source == null)
                return;
            source.ForEach(c => c.IsSelect = chkChon.Checked);
            // The items are changed in place, so the grid is detached and reattached to make it
            // re-read the new IsSelect values.
            gridControl2.DataSource = null;
            gridControl2.DataSource = source;
        }

        void CommandSave_Click(object sender, CancelEventArgs e)
        {
            var emp = gridView1.GetFocusedRow() as Employee;
            var source = gridControl2.DataSource as List<SaleContactInfo>;
            // Save does nothing without a focused employee and a loaded customer list.
            if (emp == null || source == null)
                return;
            // Only ticked rows are passed, so unticked customers are simply absent from the call.
            _presenter.GetSave(emp.Id, source.Where(c => c.IsSelect).ToList());
        }

        #endregion

        #region IView_NhanVienPhuTrach Members

        public void ShowData(List<Employee> result)
        {
            gridControl1.DataSource = result;
        }

        public void ShowDataByEmployee(List<SaleContactInfo> result)
        {
            gridControl2.DataSource = result;
            // Khách hàng của nhân viên đã nạp thì đánh dấu và lưu được.
            EditMode = true;
        }

        public void ShowSave()
        {
            MessageHelper.ShowMessage(MessageHelper.GetMess("0001"));
        }

        #endregion
    }
}

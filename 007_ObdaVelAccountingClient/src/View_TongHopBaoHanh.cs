/*
 * Shows service receipts for a chosen branch and date range in a read-only grid, with Excel
 * export. The injected presenter gets a back-reference to this control. OnLoad fills the default
 * filters and starts a reload. The reload handler passes the filters to the presenter's GetData,
 * which queries inside an action item and hands the list back through ShowData on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Bảng kê thu tiền dịch vụ bảo hành/sửa chữa theo chi nhánh và khoảng ngày.
    /// </summary>
    [SmartPart]
    public partial class View_TongHopBaoHanh : IXSATORUserControl, IView_TongHopBaoHanh
    {
        private View_TongHopBaoHanhPresenter _presenter = null;

        [CreateNew]
        public View_TongHopBaoHanhPresenter Presenter
        {
            set
            {
                _presenter = value;
                // GetData calls View.ShowData, so this back-reference must be set before the first
                // reload in OnLoad.
                _presenter.View = this;
            }
        }

        public View_TongHopBaoHanh()
        {
            InitializeComponent();
            CommandReload.Click += new CancelEventHandler(CommandReload_Click);
            CommandExcel.Click += new CancelEventHandler(CommandExcel_Click);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null) _presenter.Dispose();
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        void CommandExcel_Click(object sender, CancelEventArgs e)
        {
            gridControl1.ExportToExcel("bangkethutien.xls");
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            // Defaults to month-to-date: a working date on the 15th gives a range from the 1st to
            // the 15th of that month.
            dtpFromDate.Value = new DateTime(SystemConfig.WorkingDate.Year, SystemConfig.WorkingDate.Month, 1);
            dtpToDate.Value = SystemConfig.WorkingDate;
            cboCenter.Properties.DataSource = CenterHelper.GetChildList(SystemConfig.CenterId);
            cboCenter.EditValue = SystemConfig.CenterId;
            CommandReload.Run(null, null);
        }

        void CommandReload_Click(object sender, CancelEventArgs e)
        {
            // Skips the query while no branch is selected; the cast relies on ValueMember being
            // the integer Id.
            if (cboCenter.EditValue != null)
                _presenter.GetData((int)cboCenter.EditValue, dtpFromDate.Value, dtpToDate.Value);
        }

        public void ShowData(List<CareReceiptInfo> result)
        {
            gridControl1.DataSource = result;
        }
    }
}

/*
 * Shows one contact's receivable debt reconciliation for a date range as a grid, and lets the user
 * export it to Excel or print it as a report. The presenter is injected through the Presenter
 * setter and linked back to this view. OnLoad calls the presenter's OnViewReady, then sets the
 * default dates and fills the contact list. Reload asks the presenter for data, and ShowData is
 * the view-interface method that binds the returned rows to the grid, which export and print then
 * read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Accounting.Client.Entities;
using ObdaVel.Accounting.Client.ReportDocuments;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Đối chiếu công nợ phải thu với một khách hàng trong khoảng ngày.
    /// </summary>
    [SmartPart]
    public partial class View_BienBanDoiChieuCongNo : IXSATORUserControl, IView_BienBanDoiChieuCongNo
    {
        private View_BienBanDoiChieuCongNoPresenter _presenter = null;

        [CreateNew]
        public View_BienBanDoiChieuCongNoPresenter Presenter
        {
            set
            {
                // The view passes itself back so the presenter can call ShowData on it; _presenter
                // must be set before OnLoad runs, because OnLoad uses it without a null check.
                _presenter = value;
                _presenter.View = this;
            }
        }

        public View_BienBanDoiChieuCongNo()
        {
            InitializeComponent();
            CommandReload.Click += new CancelEventHandler(CommandReload_Click);
            CommandExcel.Click += new CancelEventHandler(CommandExcel_Click);
            CommandPrint.Click += new CancelEventHandler(CommandPrint_Click);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The view disposes the presenter injected for it.
                if (_presenter != null) _presenter.Dispose();
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        void CommandExcel_Click(object sender, CancelEventArgs e)
        {
            gridControl1.ExportToExcel("doichieucongno.xls");
        }

        /// <summary>
        /// In biên bản đối chiếu của khách hàng đang xem.
        /// </summary>
        void CommandPrint_Click(object sender, CancelEventArgs e)
        {
            // The as cast gives null when nothing has been loaded yet or the grid holds another
            // type, and printing is then skipped without a message.
            var rows = gridControl1.DataSource as List<DebtDetailItem>;
            // The report parameter names and the three SystemConfig values are matched by
            // position, so the two arrays must stay in the same order.
            if (rows != null)
                SmartPrint.ShowReport(new rpt_CongNoKhachHang(), rows, new[] { "CenterName", "CenterAddress", "MST" }, SystemConfig.CompanyName, SystemConfig.CenterAddress, SystemConfig.TaxCode);
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            // The default range runs from the first day of the working month to the working date,
            // so a working date on the 17th gives the 1st through the 17th of that month.
            dtpFromDate.Value = new DateTime(SystemConfig.WorkingDate.Year, SystemConfig.WorkingDate.Month, 1);
            dtpToDate.Value = SystemConfig.WorkingDate;
            cboContact.Properties.DataSource = SharedData.ContactList(null, SystemConfig.IsAdmin);
        }

        void CommandReload_Click(object sender, CancelEventArgs e)
        {
            // When no contact is chosen, EditValue is null and reload does nothing.
            if (cboContact.EditValue != null)
                _presenter.GetData((int)cboContact.EditValue, dtpFromDate.Value, dtpToDate.Value);
        }

        public void ShowData(List<DebtDetailItem> result)
        {
            gridControl1.DataSource = result;
        }
    }
}

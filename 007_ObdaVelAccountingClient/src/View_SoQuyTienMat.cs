/*
 * Shows the cash book or bank deposit book for a chosen center, account and date range. On load
 * the presenter is readied, the dates default to the working month so far, and the presenter loads
 * the pickers through ShowDataConfig. Reload sends the filters to the presenter, which returns
 * rows through ShowData for the grid. Print and Excel export both read the list bound to the grid.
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
    /// Sổ quỹ tiền mặt (TK 111) hoặc sổ tiền gửi ngân hàng (TK 112) với số tồn lũy kế.
    /// </summary>
    [SmartPart]
    public partial class View_SoQuyTienMat : IXSATORUserControl, IView_SoQuyTienMat
    {
        /// <summary>
        /// Injected through the Presenter setter. OnLoad uses it without a null check, so it must
        /// be set before the control loads.
        /// </summary>
        private View_SoQuyTienMatPresenter _presenter = null;

        /// <summary>
        /// With [CreateNew], ObjectBuilder builds a new presenter and injects it here. The setter
        /// links the view back so the presenter can call ShowDataConfig and ShowData.
        /// </summary>
        [CreateNew]
        public View_SoQuyTienMatPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        public View_SoQuyTienMat()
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
                // The presenter is disposed together with the control, but only on the disposing
                // path.
                if (_presenter != null) _presenter.Dispose();
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        void CommandExcel_Click(object sender, CancelEventArgs e)
        {
            // Exports the visible grid to the fixed file name "soquy.xls".
            gridControl1.ExportToExcel("soquy.xls");
        }

        /// <summary>
        /// In sổ đang xem: dòng đầu là số dư đầu kỳ, hai dòng cuối là tổng cộng và số dư cuối kỳ.
        /// </summary>
        void CommandPrint_Click(object sender, CancelEventArgs e)
        {
            // The print layout needs at least three rows: opening balance, the entries, then
            // totals and closing balance. With 5 rows, rows[0] is the opening balance, rows[3]
            // holds the totals and rows[4] the closing balance.
            var rows = gridControl1.DataSource as List<BookCashDetail>;
            var account = cboAccount.GetSelectedDataRow() as Acc_Account;
            // Nothing is printed if no list of this type is bound or no account is selected.
            if (rows == null || rows.Count < 3 || account == null) return;
            var total = rows[rows.Count - 2];
            // The 14 parameter names are paired by position with the 14 values that follow, so
            // both must keep the same order.
            SmartPrint.ShowReport(new RPT_SoKTChiTietQuyTienMat(), rows,
                new[] { "CenterName", "CenterAddress", "CenterTaxCode", "AccountCode", "FromToDate", "AccountName", "PrintDate", "DauKy", "TongNo", "TongCo", "NoCuoiKy", "Accounting", "Director", "CreatedBy" },
                SystemConfig.CompanyName, SystemConfig.CenterAddress, SystemConfig.TaxCode, account.Code,
                string.Format("Từ ngày {0:dd/MM/yyyy} đến ngày {1:dd/MM/yyyy}", dtpFromDate.Value, dtpToDate.Value), account.Name,
                string.Format("Ngày {0:dd} tháng {0:MM} năm {0:yyyy}", DateTime.Today), rows[0].Save.GetValueOrDefault(), total.Receipt.GetValueOrDefault(),
                total.Payment.GetValueOrDefault(), rows[rows.Count - 1].Save.GetValueOrDefault(), AccSecurity.KeToanTruong, AccSecurity.GiamDoc, SystemConfig.FullName);
        }

        /// <summary>
        /// true: sổ quỹ tiền mặt (tài khoản 111); false: sổ tiền gửi (tài khoản 112).
        /// </summary>
        public bool IsCash { get; set; }

        /// <summary>
        /// Gộp các dòng của cùng một chứng từ thành một dòng.
        /// </summary>
        public bool IsMergeAmount { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            // The presenter is readied before base.OnLoad. The dates are set before the config
            // load runs.
            _presenter.OnViewReady();
            base.OnLoad(e);
            // For a working date of 17/03, the range is 01/03 to 17/03.
            dtpFromDate.Value = new DateTime(SystemConfig.WorkingDate.Year, SystemConfig.WorkingDate.Month, 1);
            dtpToDate.Value = SystemConfig.WorkingDate;
            _presenter.GetDataConfig().Run();
        }

        void CommandReload_Click(object sender, CancelEventArgs e)
        {
            // Nothing is requested until both a center and an account are chosen.
            if (cboCenter.EditValue == null || cboAccount.EditValue == null) return;
            int centerId = (int)cboCenter.EditValue;
            // Only the branches the user may view for this center are queried.
            List<short> branchIds = centerId.GetBranchByList(BranchPermission.View).Select(c => c.Id).ToList();
            // The term id is taken from the start date and the center.
            _presenter.GetAndShowData(centerId, branchIds, AccSecurity.GetTermId(dtpFromDate.Value, centerId), dtpFromDate.Value, dtpToDate.Value,
                (short)cboAccount.EditValue, chkTongHop.Checked, IsMergeAmount);
        }

        /// <summary>
        /// IsCash must be set before this runs, because it chooses the "111" or "112" code prefix.
        /// The current center is preselected, and so is the first matching account if any exists.
        /// </summary>
        public void ShowDataConfig(List<ERP_Center> centerList, List<Acc_Account> accountList, List<ERP_ForeignCurrency> ForeignCurrencies)
        {
            cboCenter.Properties.DataSource = centerList;
            cboCenter.EditValue = SystemConfig.CenterId;
            List<Acc_Account> accounts = accountList.Where(c => c.Code.StartsWith(IsCash ? "111" : "112")).ToList();
            cboAccount.Properties.DataSource = accounts;
            if (accounts.Count > 0) cboAccount.EditValue = accounts[0].Id;
        }

        public void ShowData(List<BookCashDetail> bookCash)
        {
            // Bound as a List because CommandPrint_Click casts DataSource back to
            // List<BookCashDetail>.
            gridControl1.DataSource = bookCash;
        }
    }
}

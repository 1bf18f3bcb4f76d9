/*
 * Shows a debt summary per contact for a chosen center, account and contact group over a date
 * range, and can export or print it. On load, the presenter is readied and the range defaults to
 * the working month up to the working date. Contacts are loaded for the print lookup, and the
 * presenter's config action is run; ShowDataConfig fills the center, account and group pickers.
 * Reload turns the picker values into id lists for the presenter's GetData, whose result comes
 * back through ShowData into the grid. Print and export both read from that grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Accounting.Client.Entities;
using ObdaVel.Accounting.Client.ReportClass;
using ObdaVel.Accounting.Client.ReportDocuments;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Sổ tổng hợp công nợ: số dư đầu kỳ, phát sinh và số dư cuối kỳ của từng đối tượng.
    /// </summary>
    [SmartPart]
    public partial class View_ACCRPT05_SoTongHopCongNo : IXSATORUserControl, IView_ACCRPT05_SoTongHopCongNo
    {
        /// <summary>
        /// Set once through the Presenter property. OnLoad, reload and Dispose all use it, so it
        /// must be injected before the control loads.
        /// </summary>
        private View_ACCRPT05_SoTongHopCongNoPresenter _presenter = null;

        [CreateNew]
        public View_ACCRPT05_SoTongHopCongNoPresenter Presenter
        {
            set
            {
                _presenter = value;
                // Gives the presenter its back reference so it can reach this view's
                // ShowDataConfig and ShowData.
                _presenter.View = this;
            }
        }

        public View_ACCRPT05_SoTongHopCongNo()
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
                if (_presenter != null) _presenter.Dispose();
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        void CommandExcel_Click(object sender, CancelEventArgs e)
        {
            // Writes whatever the grid currently holds to a fixed file name.
            gridControl1.ExportToExcel("sotonghopcongno.xls");
        }

        /// <summary>
        /// In sổ đang xem, mỗi đối tượng với mã và tên của nó.
        /// </summary>
        void CommandPrint_Click(object sender, CancelEventArgs e)
        {
            var rows = gridControl1.DataSource as List<SoTongHopCongNoInfo>;
            // Nothing has been bound to the grid yet, so there is nothing to print.
            if (rows == null) return;
            var contacts = repContact.DataSource as List<Shared_Contact> ?? new List<Shared_Contact>();
            var data = rows.Select(r =>
            {
                // A contact missing from the loaded list still prints, with the empty code and
                // name of a blank Shared_Contact.
                var contact = contacts.FirstOrDefault(c => c.Id == r.ContactId) ?? new Shared_Contact();
                return new CR_SoTongHopCongNo
                {
                    ContactId = r.ContactId, ContactCode = contact.Code, ContactName = contact.Name, DebitBalance = r.DebitBalance, CreditBalance = r.CreditBalance,
                    DebitInMonth = r.DebitInMonth, CreditInMonth = r.CreditInMonth, TotalDebit = r.TotalDebit, TotalCredit = r.TotalCredit
                };
            }).ToList();
            // The eight parameter names pair by position with the eight values that follow, so
            // adding or reordering one needs the same change in both.
            SmartPrint.ShowReport(new rpt_SoTongHopCongNo(), data,
                new[] { "CenterName", "CenterAddress", "CenterTaxCode", "FromToDate", "CurrentDate", "CreatedBy", "Accounting", "Director" },
                SystemConfig.CompanyName, SystemConfig.CenterAddress, SystemConfig.TaxCode,
                string.Format("Từ ngày {0:dd/MM/yyyy} đến ngày {1:dd/MM/yyyy}", dtpFromDate.Value, dtpToDate.Value),
                string.Format("Ngày {0:dd} tháng {0:MM} năm {0:yyyy}", DateTime.Today), SystemConfig.FullName, AccSecurity.KeToanTruong, AccSecurity.GiamDoc);
        }

        /// <summary>
        /// Giới hạn các tài khoản công nợ theo đầu mã (ví dụ 131, 331); null là mọi tài khoản công nợ.
        /// </summary>
        public List<string> AccCodeList { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            // With a working date on the 15th, the range becomes the 1st through the 15th of that
            // month.
            dtpFromDate.Value = new DateTime(SystemConfig.WorkingDate.Year, SystemConfig.WorkingDate.Month, 1);
            dtpToDate.Value = SystemConfig.WorkingDate;
            repContact.DataSource = SharedData.ContactList(null, true);
            _presenter.GetDataConfig().Run();
        }

        void CommandReload_Click(object sender, CancelEventArgs e)
        {
            List<Acc_Account> accounts = cboAccount.Properties.DataSource as List<Acc_Account>;
            // Returns silently when the account list has not been filled yet or no center is
            // chosen.
            if (accounts == null || cboCenter.EditValue == null) return;
            int centerId = (int)cboCenter.EditValue;
            // With no account picked, every account in the picker's list is sent, and that list is
            // already narrowed by AccCodeList. A picked value is unboxed straight to short, so it
            // must be a boxed short.
            List<short> accountIds = cboAccount.EditValue != null ? new List<short> { (short)cboAccount.EditValue } : accounts.Select(c => c.Id).ToList();
            // When no group is picked, null is sent instead of a list. Convert.ToInt16 accepts any
            // numeric editor value.
            List<short> groupIds = cboContactGroup.EditValue != null ? new List<short> { Convert.ToInt16(cboContactGroup.EditValue) } : null;
            List<short> branchIds = centerId.GetBranchByList(BranchPermission.View).Select(c => c.Id).ToList();
            _presenter.GetData(dtpFromDate.Value, dtpToDate.Value, centerId, groupIds, accountIds, branchIds, null, SystemConfig.IsAdmin);
        }

        public void ShowDataConfig(List<ERP_Center> centerList, List<Acc_Account> accountList, List<Shared_ContactGroup> contactGroup)
        {
            cboCenter.Properties.DataSource = centerList;
            cboCenter.EditValue = SystemConfig.CenterId;
            // Matching is by prefix: with AccCodeList holding "131", accounts 131 and 1311 stay
            // and 331 is dropped. AccCodeList only has an effect if it is set before this runs.
            if (AccCodeList != null)
                accountList = accountList.Where(c => AccCodeList.Any(code => c.Code.StartsWith(code))).ToList();
            cboAccount.Properties.DataSource = accountList;
            cboContactGroup.Properties.DataSource = contactGroup;
        }

        public void ShowData(List<SoTongHopCongNoInfo> result)
        {
            gridControl1.DataSource = result;
        }
    }
}

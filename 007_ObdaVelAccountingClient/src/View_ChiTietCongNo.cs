/*
 * Shows the debt ledger for one contact: the bills posted to the chosen debt accounts, with the
 * debit, credit and running balance per row. The view starts in one of two ways. Opened plainly,
 * OnLoad sets the current working month as the date range and the user presses Reload. Opened
 * through SetData, the stored account ids make ShowDataConfig run Reload as soon as the lookup
 * lists arrive. In both cases CommandReload_Click turns the filters into a presenter query, and
 * the presenter hands the rows back through ShowData.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Accounting.Client.Entities;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Chi tiết công nợ của một đối tượng: chứng từ phát sinh và số dư lũy kế.
    /// </summary>
    [SmartPart]
    public partial class View_ChiTietCongNo : IXSATORUserControl, IView_ChiTietCongNo
    {
        private View_ChiTietCongNoPresenter _presenter = null;

        /// <summary>
        /// ObjectBuilder creates a new presenter for each view, and the setter links it back so the
        /// presenter can call ShowDataConfig and ShowData.
        /// </summary>
        [CreateNew]
        public View_ChiTietCongNoPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        public View_ChiTietCongNo()
        {
            InitializeComponent();
            // Reload and Excel are commands inherited from the base user control, so their
            // handlers are wired here rather than in the designer.
            CommandReload.Click += new CancelEventHandler(CommandReload_Click);
            CommandExcel.Click += new CancelEventHandler(CommandExcel_Click);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The presenter is owned by this view, so it is disposed together with the
                // designer components.
                if (_presenter != null) _presenter.Dispose();
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        void CommandExcel_Click(object sender, CancelEventArgs e)
        {
            // The file name is relative, so it resolves against the process's current directory,
            // and each export replaces the last one.
            gridControl1.ExportToExcel("chitietcongno.xls");
        }

        /// <summary>
        /// Mở từ "Bảng kê thanh toán": công nợ phải thu của khách hàng.
        /// </summary>
        public bool IsCallByPayment { get; set; }

        /// <summary>
        /// Giới hạn các tài khoản công nợ theo đầu mã (ví dụ 131, 331).
        /// </summary>
        public List<string> AccCodeList { get; set; }

        /// <summary>
        /// Stays null unless SetData is called, and OnLoad, ShowDataConfig and Reload each treat
        /// null as "opened without preset filters".
        /// </summary>
        private List<short> _accountIds;

        /// <summary>
        /// Đặt sẵn điều kiện lọc; báo cáo chạy ngay khi danh mục đã nạp xong.
        /// </summary>
        public void SetData(int centerId, List<short> branchIds, List<short> accountIds, int contactId, DateTime fromDate, DateTime toDate)
        {
            // The branch ids are not stored here, and Reload always sends an empty branch list.
            _accountIds = accountIds;
            cboCenter.EditValue = centerId;
            cboContact.EditValue = contactId;
            dtpFromDate.Value = fromDate;
            dtpToDate.Value = toDate;
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            // With no preset, the range runs from the first of the working month to the working
            // date, for example 15/03 gives 01/03 to 15/03.
            if (_accountIds == null)
            {
                dtpFromDate.Value = new DateTime(SystemConfig.WorkingDate.Year, SystemConfig.WorkingDate.Month, 1);
                dtpToDate.Value = SystemConfig.WorkingDate;
            }
            _presenter.GetDataConfig(SystemConfig.IsAdmin).Run();
        }

        void CommandReload_Click(object sender, CancelEventArgs e)
        {
            List<Acc_Account> accounts = cboAccount.Properties.DataSource as List<Acc_Account>;
            // Does nothing until the lists are loaded and both a center and a contact are chosen.
            if (accounts == null || cboCenter.EditValue == null || cboContact.EditValue == null) return;
            // The chosen account wins, then the preset ids, then every listed account.
            List<short> accountIds = cboAccount.EditValue != null ? new List<short> { (short)cboAccount.EditValue }
                : (_accountIds ?? accounts.Select(c => c.Id).ToList());
            // Tài khoản phải thu (131) tính dư nợ; các tài khoản khác tính dư có.
            bool is131 = IsCallByPayment || accounts.Where(c => accountIds.Contains(c.Id)).All(c => c.Code.StartsWith("131"));
            // The balance side follows the accounts: {1311, 1312} gives is131 = true, but {1311,
            // 3311} gives false. If no selected id matches a listed account, All returns true.
            _presenter.GetData((int)cboCenter.EditValue, new List<short>(), (int)cboContact.EditValue, accountIds, dtpFromDate.Value, dtpToDate.Value, is131, false);
        }

        public void ShowDataConfig(List<ERP_Center> centerList, List<Shared_Contact> contactList, List<Acc_Account> accountList)
        {
            // Each EditValue is saved before its DataSource is replaced and then restored, so
            // values set by SetData survive the reload of the lists; the center falls back to the
            // user's own center.
            object center = cboCenter.EditValue ?? SystemConfig.CenterId;
            cboCenter.Properties.DataSource = centerList;
            cboCenter.EditValue = center;
            // A payment call keeps only 131 accounts, otherwise AccCodeList keeps codes that start
            // with any of its prefixes, and a null AccCodeList keeps every account.
            if (IsCallByPayment)
                accountList = accountList.Where(c => c.Code.StartsWith("131")).ToList();
            else if (AccCodeList != null)
                accountList = accountList.Where(c => AccCodeList.Any(code => c.Code.StartsWith(code))).ToList();
            cboAccount.Properties.DataSource = accountList;
            object contact = cboContact.EditValue;
            cboContact.Properties.DataSource = contactList;
            cboContact.EditValue = contact;
            if (_accountIds != null) CommandReload.Run(null, null);
        }

        public void ShowData(List<ChiTietCongNo> result)
        {
            gridControl1.DataSource = result;
        }
    }
}

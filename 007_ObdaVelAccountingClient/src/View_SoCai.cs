/*
 * Shows one account's ledger for an accounting term and date range, with opening balances and
 * running totals above the grid. The presenter is injected through the Presenter setter and must
 * be set before OnLoad, which dereferences it. OnLoad fills the term and account lists and asks
 * the presenter for initial data, and ShowData binds the currency list. The reload command
 * validates the inputs and calls GetAndShowLedger, and ShowLegerInfo displays what comes back.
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
using ObdaVel.Infrastructure.Interface;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Sổ cái: phát sinh của một tài khoản trong khoảng ngày, với số dư đầu kỳ và lũy tiến.
    /// </summary>
    [ToolboxItem(false)]
    [SmartPart]
    public partial class View_SoCai : IXSATORUserControl, IView_SoCai
    {
        #region Khởi tạo

        private View_SoCaiPresenter _presenter;

        /// <summary>
        /// CreateNew lets ObjectBuilder inject a newly built presenter. The setter then gives it
        /// this view, so it can call back into ShowData and ShowLegerInfo.
        /// </summary>
        [CreateNew]
        public View_SoCaiPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        public View_SoCai()
        {
            InitializeComponent();
            CommandReload.Click += CommandReload_Click;
            // The start date defaults to the first day of the current month, so any day in March
            // gives 1 March of the same year.
            dateTu.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Mở từ lệnh "Sổ cái": xem được sổ của mọi người lập.
        /// </summary>
        public bool CanEditAll { get; set; }

        #endregion

        #region Event

        protected override void OnLoad(EventArgs e)
        {
            this._presenter.OnViewReady();
            base.OnLoad(e);
            cboTerm.DisplayMember = "Name";
            cboTerm.DataSource = SharedData.AccountTermList(null);
            // Preselects the term flagged IsCurrent. If no term carries the flag, FirstOrDefault
            // returns null.
            cboTerm.SelectedItem = ((List<ERP_AccountTerm>)cboTerm.DataSource).FirstOrDefault(c => c.IsCurrent);
            cboTaiKhoan.DisplayMember = "Code";
            cboTaiKhoan.DataSource = SharedData.AccountList(null);
            _presenter.GetAndShowData();
        }

        void CommandReload_Click(object sender, CancelEventArgs e)
        {
            var term = cboTerm.SelectedItem as ERP_AccountTerm;
            if (term == null)
            {
                MessageHelper.ShowMessage(MessageHelper.GetMess("0004") + label_Term.Text);
                cboTerm.Focus();
                return;
            }
            var account = cboTaiKhoan.SelectedItem as Acc_Account;
            if (account == null)
            {
                MessageHelper.ShowMessage(MessageHelper.GetMess("0004") + label_TaiKhoan.Text);
                cboTaiKhoan.Focus();
                return;
            }
            var currency = cboNgoaiTe.SelectedItem as ERP_ForeignCurrency;
            // Branch ids are those CenterHelper returns for the current center under the
            // AccountBookDisplay permission.
            List<short> branchIds = CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.AccountBookDisplay).Select(b => b.Id).ToList();
            // When CanEditAll is true, the user argument is 0 instead of the logged-in user's id.
            // No currency selection is also sent as 0, and the empty lists, empty strings and
            // trailing null fill the remaining filters.
            _presenter.GetAndShowLedger(term.Id, branchIds, dateTu.Value.Date, dateDen.Value.Date, account.Id, 0, chkTongHop.Checked, new List<int>(), new List<byte>(),
                "", CanEditAll ? 0 : SystemConfig.UserLoginId, currency == null ? 0 : currency.Id, "", "", "", null);
        }

        #endregion

        #region IView_SoCai Members

        public void ShowData(List<ERP_ForeignCurrency> ForeignCurrencyList)
        {
            cboNgoaiTe.DisplayMember = "Name";
            cboNgoaiTe.DataSource = ForeignCurrencyList;
        }

        public void ShowLegerInfo(List<LegerInfoDetail> ledgerDetail, decimal[] DauKy, decimal[] LuyTien)
        {
            // DauKy and LuyTien each need at least two entries, with index 0 for the debit side
            // and 1 for the credit side, or this throws IndexOutOfRangeException. N0 rounds to
            // whole units, so 1500000.6 shows as 1,500,001 under a comma-grouping culture.
            label_SoDu.Text = String.Format("Dư nợ đầu kỳ: {0:N0}   Dư có đầu kỳ: {1:N0}   Lũy tiến nợ: {2:N0}   Lũy tiến có: {3:N0}", DauKy[0], DauKy[1], LuyTien[0], LuyTien[1]);
            gridControl1.DataSource = ledgerDetail;
        }

        public void Show_DeleteIsSuccess()
        {
            MessageHelper.ShowMessage(MessageHelper.GetMess("0011"));
            // Runs the reload command again after the success message, using the filters still on
            // screen.
            CommandReload.Run(null, null);
        }

        #endregion
    }
}

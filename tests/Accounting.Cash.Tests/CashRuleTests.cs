using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using ObdaVel.Accounting.Client;
using ObdaVel.Infrastructure.Library;
using Xunit;

namespace Accounting.Cash.Tests
{
    public class CashRuleTests
    {
        static List<Acc_Account> Accounts(params string[] codes)
        {
            return codes.Select((c, i) => new Acc_Account { Id = (short)(i + 1), Code = c }).ToList();
        }

        static string Codes(LookUpEdit edit)
        {
            return string.Join(",", ((List<Acc_Account>)edit.Properties.DataSource).Select(c => c.Code));
        }

        /// <summary>
        /// The same screen is the cash book (accounts 111) and the bank deposit book (accounts
        /// 112): it offers only the accounts of its kind and opens on the first of them.
        /// </summary>
        [Theory]
        [InlineData(true, "111,1111,1112", (short)1)]
        [InlineData(false, "112,1121", (short)4)]
        public void The_cash_book_and_the_deposit_book_offer_their_own_accounts(bool isCash, string offered, short first)
        {
            var view = new View_SoQuyTienMat { IsCash = isCash };

            view.ShowDataConfig(new List<ERP_Center>(), Accounts("111", "1111", "1112", "112", "1121", "131"), new List<ERP_ForeignCurrency>());

            var account = Shell.Field<LookUpEdit>(view, "cboAccount");
            Assert.Equal(offered, Codes(account));
            Assert.Equal(first, account.EditValue);
        }

        /// <summary>
        /// "Sổ tổng hợp công nợ" sums every debt account it is handed; opened as the receivable
        /// summary it is limited to the 131 and 331 accounts and their sub-accounts.
        /// </summary>
        [Theory]
        [InlineData(null, "131,1311,331,141,138")]
        [InlineData("131,331", "131,1311,331")]
        public void The_debt_summary_is_limited_to_the_accounts_of_its_entry(string limit, string offered)
        {
            var view = new View_ACCRPT05_SoTongHopCongNo { AccCodeList = limit == null ? null : limit.Split(',').ToList() };

            view.ShowDataConfig(new List<ERP_Center>(), Accounts("131", "1311", "331", "141", "138"), new List<Shared_ContactGroup>());

            Assert.Equal(offered, Codes(Shell.Field<LookUpEdit>(view, "cboAccount")));
        }

        /// <summary>
        /// The debt detail offers every debt account; the payment statement only receivables
        /// (131); the receivable detail 131 and 331.
        /// </summary>
        [Theory]
        [InlineData(false, null, "131,1311,331,141")]
        [InlineData(true, null, "131,1311")]
        [InlineData(false, "131,331", "131,1311,331")]
        public void The_debt_detail_offers_the_accounts_of_its_entry(bool byPayment, string limit, string offered)
        {
            var view = new View_ChiTietCongNo { IsCallByPayment = byPayment, AccCodeList = limit == null ? null : limit.Split(',').ToList() };

            view.ShowDataConfig(new List<ERP_Center>(), new List<Shared_Contact>(), Accounts("131", "1311", "331", "141"));

            Assert.Equal(offered, Codes(Shell.Field<LookUpEdit>(view, "cboAccount")));
        }

        /// <summary>
        /// A double-click on a customer of "Công nợ đến hạn" opens that customer's due-debt detail
        /// in a tab, for the same branch and report date.
        /// </summary>
        [Fact]
        public void A_customer_of_the_debt_due_summary_opens_its_due_debt_detail()
        {
            var shell = new Shell();
            var summary = new Viewer<View_TongHopNoDenHan>("Acc.DueDebt", "TabWorkspace").Instance;
            Shell.Field<LookUpEdit>(summary, "cboCenter").EditValue = 4;
            Shell.Field<System.Windows.Forms.DateTimePicker>(summary, "dtpReportDate").Value = new DateTime(2026, 3, 31);
            summary.ShowData(new List<DebtDueItem> { new DebtDueItem { ContactId = 77, Name = "Cửa hàng A", OverDueAmount = 500 } });

            Shell.DoubleClickRow(summary, "gridControl1", 0);

            var detail = Assert.IsType<View_CongNoDenHan>(shell.Tabs.Shown.Last());
            Assert.Equal("Chi tiết công nợ đến hạn", shell.Tabs.Titles.Last());
            Shell.AssertBound(detail);
            Assert.Equal(4, Shell.Field<LookUpEdit>(detail, "cboCenter").EditValue);
            Assert.Equal(77, Shell.Field<LookUpEdit>(detail, "cboContact").EditValue);
            Assert.Equal(new DateTime(2026, 3, 31), Shell.Field<System.Windows.Forms.DateTimePicker>(detail, "dtpReportDate").Value);
        }
    }
}

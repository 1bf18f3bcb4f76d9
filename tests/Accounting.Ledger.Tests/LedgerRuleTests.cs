using System;
using System.Collections.Generic;
using ObdaVel.Accounting.Client;
using Xunit;

namespace Accounting.Ledger.Tests
{
    /// <summary>
    /// Trial balance (Cân đối phát sinh): each account's opening and closing sides are netted, so
    /// at most one side of each stays nonzero.
    /// </summary>
    public class TrialBalanceTests
    {
        [Theory]
        [InlineData(500, 200, 100, 0, 300, 0, 400, 0)]
        [InlineData(300, 0, 100, 600, 300, 0, 0, 200)]
        public void Opening_and_closing_balances_are_netted_to_one_side(decimal beginDebit, decimal beginCredit, decimal debit, decimal credit,
            decimal netBeginDebit, decimal netBeginCredit, decimal endDebit, decimal endCredit)
        {
            var row = new AccountBalanceInfo { BeginDebit = beginDebit, BeginCredit = beginCredit, DebitInMonth = debit, CreditInMonth = credit };

            row.Calculate();

            Assert.Equal(new[] { netBeginDebit, netBeginCredit, endDebit, endCredit }, new[] { row.BeginDebit, row.BeginCredit, row.EndDebit, row.EndCredit });
            Assert.Equal(beginDebit - beginCredit + debit - credit, row.EndDebit - row.EndCredit);
        }
    }

    /// <summary>
    /// Khóa sổ, mở sổ: a past year is locked except the ranges opened; later ranges win on the
    /// days they share; a date with no term, or no date, counts as locked.
    /// </summary>
    public class BookLockTests
    {
        static Acc_LockBill Range(string from, string to, bool unLock)
        {
            return new Acc_LockBill { CenterId = 1, Year = 2020, BeginDate = DateTime.Parse(from), EndDate = DateTime.Parse(to), UnLock = unLock };
        }

        public BookLockTests()
        {
            var term = new ERP_AccountTerm { Id = 1, CenterId = 1, BeginDate = new DateTime(2020, 1, 1), EndDate = new DateTime(2020, 12, 31) };
            AccSecurity.SetupTermList(new List<ERP_AccountTerm> { term }, new List<Acc_LockBill>
            {
                Range("2020-03-01", "2020-03-31", true),
                Range("2020-03-10", "2020-03-12", false),
                Range("2020-07-01", "2020-06-01", true),
                new Acc_LockBill { CenterId = 2, Year = 2020, BeginDate = new DateTime(2020, 5, 1), EndDate = new DateTime(2020, 5, 31), UnLock = true }
            });
        }

        [Theory]
        [InlineData("2020-03-01", false)]
        [InlineData("2020-03-31", false)]
        [InlineData("2020-03-11", true)]
        [InlineData("2020-04-01", true)]
        [InlineData("2020-06-15", true)]
        [InlineData("2020-05-15", true)]
        [InlineData("2021-03-15", true)]
        [InlineData(null, true)]
        public void A_voucher_date_is_locked_unless_an_open_range_of_its_center_covers_it(string date, bool locked)
        {
            Assert.Equal(locked, AccSecurity.IsLockBill(date == null ? (DateTime?)null : DateTime.Parse(date)));
            Assert.Equal(!locked, date != null && AccSecurity.CanEdit(0, DateTime.Parse(date)));
        }
    }
}

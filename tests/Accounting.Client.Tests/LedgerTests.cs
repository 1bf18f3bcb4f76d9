/*
 * Checks LedgerHelper.GetBodyFromGeneral, which splits a voucher's posting rows into pairs of
 * ledger lines, each account facing its reciprocal account; a debit group is paired with the
 * credit group that follows it, and groups that are not one-to-many, do not balance, or name two
 * departments are refused.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Accounting.Client.Utility;
using Xunit;

namespace Accounting.Client.Tests
{
    public class LedgerBodyTests
    {
        static Acc_GeneralDetail Debit(short account, decimal amount, int? department = null, string billNo = null)
        {
            // Foreign amounts are a tenth of the local amount, so foreign values in the result can
            // be told apart from local ones.
            return new Acc_GeneralDetail { AccountId = account, Debit = amount, ForeignDebit = amount / 10, DepartmentId = department, BillNo = billNo };
        }

        static Acc_GeneralDetail Credit(short account, decimal amount, int? department = null, string billNo = null)
        {
            return new Acc_GeneralDetail { AccountId = account, Credit = amount, ForeignCredit = amount / 10, DepartmentId = department, BillNo = billNo };
        }

        [Fact]
        public void One_debit_against_two_credits_gives_a_debit_and_credit_line_per_pair()
        {
            // Debit 1 of 300 splits over credits 2 (200) and 3 (100): each pair gives a debit line
            // and a credit line, with the accounts swapped as reciprocals.
            var body = LedgerHelper.GetBodyFromGeneral(new List<Acc_GeneralDetail> { Debit(1, 300, null, "HD01"), Credit(2, 200, 4), Credit(3, 100) });

            Assert.Equal(4, body.Count);
            Assert.Equal(new short[] { 1, 2, 1, 3 }, body.Select(c => c.AccountId).ToArray());
            Assert.Equal(new short[] { 2, 1, 3, 1 }, body.Select(c => c.ReciprocalAccount).ToArray());
            Assert.Equal(new decimal?[] { 200, null, 100, null }, body.Select(c => c.Debit).ToArray());
            Assert.Equal(new decimal?[] { null, 200, null, 100 }, body.Select(c => c.Credit).ToArray());
            Assert.Equal(new decimal?[] { 20, null, 10, null }, body.Select(c => c.ForeignDebit).ToArray());
            // The bill number is only on the debit row yet reaches all four lines, and department
            // 4 of credit 2 reaches both lines of its pair.
            Assert.All(body, c => Assert.Equal("HD01", c.BillNo));
            Assert.Equal(new int?[] { 4, 4, null, null }, body.Select(c => c.DepartmentId).ToArray());
        }

        [Fact]
        public void Each_debit_group_is_paired_with_the_credit_group_after_it()
        {
            var body = LedgerHelper.GetBodyFromGeneral(new List<Acc_GeneralDetail> { Debit(1, 50), Credit(2, 50), Debit(3, 70), Debit(4, 30), Credit(5, 100) });

            Assert.Equal(6, body.Count);
            // The second group is two debits against one credit, so account 5 appears once for
            // each debit it balances.
            Assert.Equal(new short[] { 1, 2, 3, 5, 4, 5 }, body.Select(c => c.AccountId).ToArray());
        }

        /// <summary>
        /// A group that is not one-to-many, does not balance, or names two departments is refused.
        /// </summary>
        [Theory]
        [InlineData("unbalanced", "Định khoản không đúng định dạng.")]
        [InlineData("many-to-many", "Định khoản không đúng định dạng.")]
        [InlineData("departments", "Định khoản sai tên phòng ban.")]
        public void Wrong_postings_are_refused(string kind, string message)
        {
            var details = kind == "unbalanced" ? new List<Acc_GeneralDetail> { Debit(1, 100), Credit(2, 90) }
                : kind == "many-to-many" ? new List<Acc_GeneralDetail> { Debit(1, 50), Debit(2, 50), Credit(3, 60), Credit(4, 40) }
                : new List<Acc_GeneralDetail> { Debit(1, 100, 1), Credit(2, 100, 2) };

            // Assert.Throws requires exactly Exception, not a subclass; only the start of the
            // message is compared.
            var ex = Assert.Throws<Exception>(() => LedgerHelper.GetBodyFromGeneral(details));
            Assert.StartsWith(message, ex.Message);
        }
    }
}

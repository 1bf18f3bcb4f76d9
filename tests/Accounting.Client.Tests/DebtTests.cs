/*
 * Checks DebtManager.DefineOverday: credits settle debits oldest first, each settled invoice
 * records the payment that closed it and its age in days, and open balances are aged to the report
 * date against the deadline to give overdue or due days, including overpayment and a payment with
 * no invoice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Accounting.Client.Entities;
using ObdaVel.Accounting.Client.Utility;
using Xunit;

namespace Accounting.Client.Tests
{
    public class DebtAgeingTests
    {
        static DebtDetailItem Invoice(string code, DateTime date, decimal amount)
        {
            return new DebtDetailItem { AutoCode = code, CreateDate = date, Debit = amount };
        }

        /// <summary>
        /// The general id defaults to 9; the first test passes 77 to check that the id is carried
        /// onto the result.
        /// </summary>
        static DebtDetailItem Payment(string code, DateTime date, decimal amount, int generalId = 9)
        {
            return new DebtDetailItem { AutoCode = code, CreateDate = date, Credit = amount, GeneralId = generalId };
        }

        [Fact]
        public void Payments_settle_the_oldest_invoices_first_and_age_them_to_the_payment_date()
        {
            var debits = new List<DebtDetailItem> { Invoice("HD1", new DateTime(2026, 1, 3), 100), Invoice("HD2", new DateTime(2026, 1, 10), 80) };
            var credits = new List<DebtDetailItem> { Payment("PT1", new DateTime(2026, 1, 20), 150, 77) };

            // PT1's 150 clears HD1's 100 and leaves 50 for HD2, so HD2 keeps 80 - 50 = 30 owing.
            var result = DebtManager.DefineOverday(debits, credits, 30, new DateTime(2026, 2, 14));

            Assert.Equal(0, result[0].Remain);
            // HD1 is aged from 3 January to 20 January, the date of the payment that closed it: 17
            // days.
            Assert.Equal(17, result[0].DebtAge);
            Assert.Equal("PT1", result[0].CreditAutoCode);
            Assert.Equal(77, result[0].CreditGeneralId);
            Assert.Equal(30, result[1].Remain);
            // HD2 is still open, so it is aged to the report date: 10 January to 14 February is 35
            // days, 5 past the 30-day deadline.
            Assert.Equal(35, result[1].DebtAge);
            Assert.Equal(5, result[1].Overday);
            Assert.Null(result[1].Dueday);
        }

        /// <summary>
        /// An unpaid invoice is aged to the report date: past the deadline it is overdue by the
        /// extra days, otherwise it falls due in the days left (0 on the deadline itself).
        /// </summary>
        [Theory]
        [InlineData(31, 30, 1, null)]
        [InlineData(30, 30, null, 0)]
        public void Unpaid_invoices_are_overdue_or_due_against_the_deadline(int age, int deadline, int? overday, int? dueday)
        {
            var reportDate = new DateTime(2026, 3, 31, 17, 45, 0);
            // The invoice carries a morning hour and the report date an evening one; the expected
            // age is the whole-day difference, so the hours do not shift the count.
            var debits = new List<DebtDetailItem> { Invoice("HD1", reportDate.Date.AddDays(-age).AddHours(9), 500) };

            var item = DebtManager.DefineOverday(debits, new List<DebtDetailItem>(), deadline, reportDate).Single();

            Assert.Equal(age, item.DebtAge);
            Assert.Equal(overday, item.Overday);
            Assert.Equal(dueday, item.Dueday);
        }

        [Fact]
        public void Money_paid_beyond_all_invoices_is_carried_by_the_last_invoice()
        {
            var debits = new List<DebtDetailItem> { Invoice("HD1", new DateTime(2026, 1, 3), 100), Invoice("HD2", new DateTime(2026, 1, 5), 50) };
            var credits = new List<DebtDetailItem> { Payment("PT1", new DateTime(2026, 1, 6), 120), Payment("PT2", new DateTime(2026, 1, 8), 70) };

            var result = DebtManager.DefineOverday(debits, credits, 30, new DateTime(2026, 1, 31));

            Assert.Equal(2, result.Count);
            Assert.Equal(0, result[0].Remain);
            // PT1 clears HD1 and 20 of HD2, PT2's 70 pays the other 30, and the extra 40 shows as
            // -40 on HD2 rather than as a third line.
            Assert.Equal(-40, result[1].Remain);
            Assert.Equal("PT2", result[1].CreditAutoCode);
            Assert.Equal(3, result[1].DebtAge);
            Assert.Null(result[1].Overday);
        }

        [Fact]
        public void A_payment_with_no_invoice_becomes_a_prepayment_line()
        {
            // With no invoice to settle, the credit stands alone and its remainder is negative.
            var result = DebtManager.DefineOverday(new List<DebtDetailItem>(), new List<DebtDetailItem> { Payment("PT1", new DateTime(2026, 1, 6), 90) }, 30, new DateTime(2026, 1, 31));

            var line = Assert.Single(result);
            Assert.Equal("Thanh toán trước", line.Description);
            Assert.Equal(90, line.Credit);
            Assert.Equal(-90, line.Remain);
        }
    }
}

using System.Collections.Generic;
using System.Linq;
using ObdaVel.Accounting.Client.Utility;
using Xunit;

namespace Accounting.Client.Tests
{
    public class BalanceSheetTests
    {
        /// <summary>
        /// A ledger of the term: opening balances plus the month summaries up to the report month.
        /// </summary>
        static Acc_Ledger Ledger(string code, decimal debitBalance, decimal creditBalance, params decimal[] monthDebitCredit)
        {
            var ledger = new Acc_Ledger { DebitBalance = debitBalance, CreditBalance = creditBalance };
            ledger.Acc_Account = new Acc_Account { Code = code };
            for (int i = 0; i < monthDebitCredit.Length; i += 2)
                ledger.Acc_LedgerSummaries.Add(new Acc_LedgerSummary { Month = i / 2 + 1, DebitInMonth = monthDebitCredit[i], CreditInMonth = monthDebitCredit[i + 1] });
            return ledger;
        }

        static Dictionary<int, BalanceTaget> Build(int month, params Acc_Ledger[] ledgers)
        {
            var sheet = new BalanceSheet(1, month, ledgers.ToList());
            sheet.Build();
            return sheet.BalanceTagetList.Where(c => c.Code > 0).GroupBy(c => c.Code).ToDictionary(c => c.Key, c => c.First());
        }

        [Fact]
        public void Lines_take_the_balance_of_their_accounts_and_headers_add_up_their_lines()
        {
            // Cash: opening 100, January +40/-15, February +10 (outside a January report).
            // Provision 129 carries a credit of 50 and is taken off its header.
            var lines = Build(1, Ledger("1111", 100, 0, 40, 15, 10, 0), Ledger("1121", 20, 0), Ledger("129", 0, 50), Ledger("4111", 0, 70, 0, 5));

            Assert.Equal(120, lines[111].Last);
            Assert.Equal(145, lines[111].Current);
            Assert.Equal(145, lines[110].Current);
            Assert.Equal(50, lines[129].Current);
            Assert.Equal(-50, lines[120].Current);
            Assert.Equal(95, lines[100].Current);
            Assert.Equal(95, lines[270].Current);
            Assert.Equal(70, lines[270].Last);
            Assert.Equal(75, lines[440].Current);
        }

        /// <summary>
        /// One receivable account feeds a debit line and a credit line; each keeps only its own
        /// side, so a customer balance in credit shows as an advance from buyers.
        /// </summary>
        [Theory]
        [InlineData(300, 0, 300, 0)]
        [InlineData(0, 80, 0, 80)]
        public void A_two_sided_account_shows_on_the_line_of_its_balance_side(decimal debit, decimal credit, decimal receivable, decimal advance)
        {
            var lines = Build(12, Ledger("131", debit, credit));

            Assert.Equal(receivable, lines[131].Current);
            Assert.Equal(advance, lines[313].Current);
            Assert.Equal(advance, lines[310].Current);
        }
    }
}

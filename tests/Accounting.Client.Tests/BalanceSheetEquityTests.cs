using System.Collections.Generic;
using System.Linq;
using ObdaVel.Accounting.Client.Utility;
using Xunit;

namespace Accounting.Client.Tests
{
    public class BalanceSheetEquityTests
    {
        /// <summary>
        /// The enterprise reorganisation fund (account 417, line 422) is owners' equity: its
        /// balance reaches line 410, the equity total 400 and the grand total 440.
        /// </summary>
        [Fact]
        public void The_reorganisation_fund_counts_in_equity_and_the_grand_total()
        {
            var ledgers = new List<Acc_Ledger>
            {
                new Acc_Ledger { CreditBalance = 500, Acc_Account = new Acc_Account { Code = "4111" } },
                new Acc_Ledger { CreditBalance = 80, Acc_Account = new Acc_Account { Code = "417" } }
            };
            var sheet = new BalanceSheet(1, 12, ledgers);
            sheet.Build();
            // Only lines with a positive Code are kept, and each code keeps its first line, so a
            // code listed twice does not make ToDictionary throw.
            var lines = sheet.BalanceTagetList.Where(c => c.Code > 0).GroupBy(c => c.Code).ToDictionary(c => c.Key, c => c.First());

            Assert.Equal(80, lines[422].Current);
            // 500 from 4111 plus 80 from 417 gives 580.
            Assert.Equal(580, lines[410].Current);
            Assert.Equal(580, lines[400].Current);
            Assert.Equal(580, lines[440].Current);
        }
    }
}

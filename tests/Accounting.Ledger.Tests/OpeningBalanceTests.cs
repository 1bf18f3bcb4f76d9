/*
 * Opens the opening-balance screen through the module fixture while a recording store is open and
 * shows it on a form so that it loads. It then checks the message the screen raises and the data
 * columns of its grid.
 */
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using ObdaVel.Accounting.Client;
using Xunit;

namespace Accounting.Ledger.Tests
{
    public class OpeningBalanceTests : IClassFixture<ModuleFixture>
    {
        readonly ModuleFixture _module;

        public OpeningBalanceTests(ModuleFixture module)
        {
            _module = module;
        }

        /// <summary>
        /// Opening balances open on their six columns; with no branch to load, the screen asks for
        /// one.
        /// </summary>
        [Fact]
        public void Opening_balances_open_with_the_account_and_its_balances()
        {
            using (RecordingStore.Open())
            using (var form = new Form())
            {
                var view = Assert.IsType<View_CapNhatSoDuDauKy>(_module.Fire("Acc.AccountBalance", "Số dư tài khoản"));
                form.Controls.Add(view);

                // MessageShown runs form.Show and returns the text of the message raised
                // meanwhile, which is compared with the prompt for a missing branch.
                Assert.Equal("Vui lòng nhập Cửa hàng", Shell.MessageShown(form.Show));
                // Lets the view finish loading before its grid is read.
                Shell.Wait(view);

                var grid = Shell.Field<C1FlexGrid>(view, "_flex");
                // The fixed columns are skipped, so only the data columns are compared, in display
                // order.
                Assert.Equal(new[] { "AccountCode", "AccountName", "DebitBalance", "CreditBalance", "ForeignDebitBalance", "ForeignCreditBalance" },
                    grid.Cols.Cast<Column>().Skip(grid.Cols.Fixed).Select(c => c.Name));
            }
        }
    }
}

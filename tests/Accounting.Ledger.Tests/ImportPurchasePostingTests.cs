using System;
using System.Collections.Generic;
using ObdaVel.Accounting.Client.Entities;
using ObdaVel.Accounting.Client.Utility;
using Xunit;

namespace Accounting.Ledger.Tests
{
    /// <summary>
    /// The journal lines of a purchase receipt, on the recording store's chart of accounts.
    /// </summary>
    public class ImportPurchasePostingTests
    {
        /// <summary>
        /// Goods of 1 000.40 with an import tax of 100.40: the stock debit equals the supplier's
        /// and the import tax's rounded credits, so the lines post.
        /// </summary>
        [Fact]
        public void A_purchase_with_fractional_goods_and_import_tax_posts()
        {
            using (RecordingStore.Open())
            {
                SharedData.ClearWhenLogout();
                string[] codes = { "1561", "331", "3333", "1331", "33312" };
                for (short i = 0; i < codes.Length; i++)
                    RecordingStore.Add("Acc_Account", ("Id", (short)(i + 1)), ("Code", codes[i]), ("Name", codes[i]), ("Inactive", false));
                var line = new Acc_StoreBillDetailEx { ProductAccountId = 1, Quantity = 1, ProductAmount = 1000.4m, ForeignProductAmount = 1000.4m,
                    ImportTaxAmount = 100.4m, ForeignImportTaxAmount = 100.4m, Amount = 1000.4m, ForeignAmount = 1000.4m };

                var details = LedgerHelper.CreatedDetailFromStoreBill(ERPSystemHelper.CreateInstance(), 1, 1, 9, false, "HD01", "", DateTime.Today,
                    new List<Acc_StoreBillDetailEx> { line });
                var body = LedgerHelper.GetBodyFromGeneral(details);

                Assert.Equal(new decimal?[] { 1000, null, 100, null }, body.ConvertAll(c => c.Debit).ToArray());
                Assert.Equal(new decimal?[] { null, 1000, null, 100 }, body.ConvertAll(c => c.Credit).ToArray());
            }
        }
    }
}

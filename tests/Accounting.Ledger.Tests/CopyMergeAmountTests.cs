using System.Collections.Generic;
using System.Reflection;
using ObdaVel.Accounting;
using Xunit;

namespace Accounting.Ledger.Tests
{
    /// <summary>
    /// Sao chép phiếu xuất: the export lines of the copied bills that share product, after-tax price
    /// and import tax rate come out as one row carrying the sum of their amounts. The bills come
    /// from the accounting service, which is not here, so the presenter's private merge is called.
    /// </summary>
    public class CopyMergeAmountTests
    {
        /// <summary>
        /// Two lines of one product at one price, VAT 10 and 20, merge into a row with VAT 30 and
        /// the two product amounts summed.
        /// </summary>
        [Fact]
        public void Merged_export_lines_sum_their_product_and_VAT_amounts()
        {
            var lines = new List<ViewStore_BillDetail>
            {
                new ViewStore_BillDetail { ProductId = 7, ForeignPriceAfterTax = 110, Quantity = 1, ProductAmount = 100, VATAmount = 10 },
                new ViewStore_BillDetail { ProductId = 7, ForeignPriceAfterTax = 110, Quantity = 2, ProductAmount = 200, VATAmount = 20 }
            };
            var merge = typeof(View_SaoChepChungTuPresenter).GetMethod("MergeBillDetails", BindingFlags.Instance | BindingFlags.NonPublic);

            var row = Assert.Single((List<ViewStore_BillDetail>)merge.Invoke(new View_SaoChepChungTuPresenter(), new object[] { lines }));

            Assert.Equal(new decimal?[] { 3, 300, 30 }, new decimal?[] { row.Quantity, row.ProductAmount, row.VATAmount });
        }
    }
}

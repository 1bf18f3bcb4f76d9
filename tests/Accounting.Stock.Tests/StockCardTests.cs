using System.Collections.Generic;
using System.Linq;
using ObdaVel.Accounting.Client;
using Xunit;

namespace Accounting.Stock.Tests
{
    public class StockCardTests
    {
        /// <summary>
        /// The stock card opens on the opening stock and carries a running balance: a receipt
        /// adds, an issue takes away, a move between two chosen stores does both.
        /// </summary>
        [Fact]
        public void The_stock_card_runs_its_balance_from_the_opening_stock()
        {
            var rows = new List<TheKhoInfo>
            {
                new TheKhoInfo { Order = 1, ImportQuantity = 5, ImportAmount = 50 },
                new TheKhoInfo { Order = 3, ExportQuantity = 3, ExportAmount = 30 },
                new TheKhoInfo { Order = 2, ImportQuantity = 2, ImportAmount = 20, ExportQuantity = 2, ExportAmount = 20 }
            };
            using (var view = new View_INVRPT07_TheKho())
                view.Show_Data(rows, 10, 100);

            Assert.Equal(new[] { 10, 15, 12, 12 }, rows.Select(c => c.TonQuantity).ToArray());
            Assert.Equal(new[] { 100m, 150m, 120m, 120m }, rows.Select(c => c.RemainAmount).ToArray());
        }
    }
}

using System.Collections.Generic;
using ObdaVel.Accounting.Client;
using Xunit;

namespace Accounting.Stock.Tests
{
    public class PurchaseLineTests
    {
        /// <summary>
        /// M027: a purchased line's discount rate is a fraction of its goods amount (the "% Giảm" column shows 50 off
        /// 1000 as 5.00 %), none without goods; its discount and prices carry the line's VAT.
        /// </summary>
        [Theory]
        [InlineData(1000, 0.05)]
        [InlineData(0, 0)]
        public void A_purchased_line_has_its_discount_rate_as_a_fraction(int goods, double rate)
        {
            var row = new View_INVRPT01_BaoCaoNhapPresenter.ReportRow
            {
                Row = new StoreBillReportInfo { ProductAmount = goods, DiscountAmount = 50, VAT = 10, Price = 500, Quantity = 2, Amount = 950, VATAmount = 95 }
            };

            PurchaseReportDetailInfo line = View_DoanhSoMuaPresenter.ToLine(row, new Dictionary<int, string>());

            Assert.Equal((decimal)rate, line.PercentDiscount);
            Assert.Equal(55m, line.DiscountAmountWithTax);
            Assert.Equal(550m, line.PriceImportWithTax);
            Assert.Equal(522.5m, line.PriceAfterDiscountWithTax);
        }
    }
}

using System;
using ObdaVel.Accounting.Client;
using ObdaVel.Accounting.Client.Entities;
using ObdaVel.Accounting.Client.Utility;
using Xunit;

namespace Accounting.Stock.Tests
{
    public class StockRuleTests
    {
        /// <summary>
        /// A receipt line is worth its goods plus fee and import tax, less discount and what is
        /// still unpaid; a missing part counts as nothing.
        /// </summary>
        [Theory]
        [InlineData(1000, 20, 50, 30, 100, 940)]
        [InlineData(1000, null, null, null, null, 1000)]
        public void A_receipt_line_costs_goods_plus_fee_and_tax_less_discount_and_unpaid(int goods, int? fee, int? tax, int? discount, int? unpaid, int cost)
        {
            var line = new StoreBillReportInfo { ProductAmount = goods, FeeAmount = fee, ImportTaxAmount = tax, DiscountAmount = discount, UnpaidAmount = unpaid };

            Assert.Equal(cost, line.CostAmount);
        }

        /// <summary>
        /// The discount rate is a fraction of the goods amount, and there is none for a line
        /// without goods value or without a discount.
        /// </summary>
        [Theory]
        [InlineData(1000, 50, "0.05")]
        [InlineData(0, 50, null)]
        [InlineData(1000, null, null)]
        public void The_discount_rate_is_a_fraction_of_the_goods_amount(int goods, int? discount, string rate)
        {
            var line = new StoreBillReportInfo { ProductAmount = goods, DiscountAmount = discount };

            Assert.Equal(rate == null ? (decimal?)null : decimal.Parse(rate, System.Globalization.CultureInfo.InvariantCulture), line.DiscountAmountPercent);
        }

        /// <summary>
        /// An IMEI row's unit price comes from its line total over its quantity (0 for no
        /// quantity), and its margin is that price less the unit cost of the import it came from.
        /// </summary>
        [Theory]
        [InlineData(900, 990, 2, 400, 450, 495, 50)]
        [InlineData(900, 990, 2, null, 450, 495, 450)]
        [InlineData(900, 990, 0, 400, 0, 0, -400)]
        public void An_imei_row_prices_its_unit_and_margin_from_its_totals(int amount, int amountWithVat, int quantity, int? rootPrice, int price, int priceWithVat, int margin)
        {
            var row = new SaleReportIMEIInfo { Amount = amount, AmountWithVAT = amountWithVat, Quantity = quantity, RootCostAmount = rootPrice, RootQuantity = rootPrice.HasValue ? 1 : (int?)null };

            Assert.Equal(price, row.Price);
            Assert.Equal(priceWithVat, row.PriceWithVAT);
            Assert.Equal(margin, row.Profix);
        }

        /// <summary>
        /// The daily sale average of the quantity report counts the days of the period except
        /// the day off, both ends included.
        /// </summary>
        [Theory]
        [InlineData("2026-12-07", "2026-12-13", DayOfWeek.Sunday, 6)]
        [InlineData("2026-12-14", "2026-12-13", DayOfWeek.Sunday, 0)]
        public void Sale_days_leave_out_the_day_off(string from, string to, DayOfWeek dayOff, int days)
        {
            Assert.Equal(days, AccountUtility.GetCountDay(DateTime.Parse(from), DateTime.Parse(to), dayOff));
        }

        /// <summary>
        /// A voucher line in local currency: goods are quantity times price, VAT is charged on
        /// the goods less the discount, and the line total is goods less discount plus VAT.
        /// </summary>
        [Fact]
        public void A_voucher_line_totals_goods_less_discount_plus_vat()
        {
            var line = new StoreBillDetailInfo { ForeignPrice = 100, Quantity = 3, ForeignDiscountAmount = 20 };

            line.UpdateAmountItem(10, 1, false, false);

            Assert.Equal(300, line.ProductAmount);
            Assert.Equal(28, line.VATAmount);
            Assert.Equal(308, line.Amount);
        }
    }
}

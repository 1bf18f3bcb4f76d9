/*
 * Unit tests for pricing logic called directly on in-memory objects, with no shell or database.
 * They cover choosing rewards among several price lists, laying stored price lines over a product
 * list, building the text of a price list row, and the Margin and TagetProfix values of
 * AnalysPriceInfo. Small helpers build the price lists and product rows these calls take.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Shared;
using VALDEVIK.Retail.Client;
using Xunit;

namespace Retail.Client.Tests
{
    public class PriceRuleTests
    {
        /// <summary>
        /// Builds a price list for the given branch from the given date, adding each detail to
        /// SO_PriceDetails. In the reward test, a null branch marks a center-wide list.
        /// </summary>
        static SO_Price Price(short? branchId, DateTime from, params SO_PriceDetail[] details)
        {
            var price = new SO_Price { BranhApplyId = branchId, FromDate = from };
            foreach (var d in details) price.SO_PriceDetails.Add(d);
            return price;
        }

        /// <summary>
        /// Product rows that carry only a ProductId, in the same order as the ids given.
        /// </summary>
        static List<AnalysPriceInfo> Products(params int[] ids)
        {
            return ids.Select(id => new AnalysPriceInfo { ProductId = id }).ToList();
        }

        /// <summary>
        /// A store's own list beats the center-wide ones, the newest center-wide list beats older
        /// ones, other stores' lists are ignored and products with no price are left out.
        /// </summary>
        [Fact]
        public void Rewards_come_from_the_most_specific_price_list()
        {
            // There are four lists: center-wide from 1 January and from 1 March, branch 5 from 1
            // February, and branch 6 from 1 April. Branch 6 alone prices product 3.
            var prices = new List<SO_Price>
            {
                Price(null, new DateTime(2026, 1, 1), new SO_PriceDetail { ProductId = 1, Price = 100, RewardSale = 1 }, new SO_PriceDetail { ProductId = 2, Price = 200, RewardSale = 2 }),
                Price(null, new DateTime(2026, 3, 1), new SO_PriceDetail { ProductId = 2, Price = 210, RewardSale = 3 }),
                Price(5, new DateTime(2026, 2, 1), new SO_PriceDetail { ProductId = 1, Price = 110, RewardSale = 4, RewardCash = 5 }),
                Price(6, new DateTime(2026, 4, 1), new SO_PriceDetail { ProductId = 1, Price = 120, RewardSale = 6 }, new SO_PriceDetail { ProductId = 3, Price = 300 }),
            };

            // At branch 5, product 1 takes branch 5's line (110, reward 4, cash 5) over the
            // center-wide 100. Product 2 has no branch-5 line, so it takes the newer center-wide
            // March list (210, reward 3) over January's 200. Product 3 is priced only by branch 6,
            // which is ignored, so it is left out.
            var atStore = View_DiemThuongPresenter.GetRewards(prices, 5, Products(1, 2, 3));
            // With no branch, both branch lists are ignored. Product 1 gets 100, product 2 gets
            // 210 from March, and product 3 is dropped again.
            var centerWide = View_DiemThuongPresenter.GetRewards(prices, null, Products(1, 2, 3));

            Assert.Equal(new[] { 1, 2 }, atStore.Select(c => c.ProductId));
            Assert.Equal(new decimal?[] { 4, 3 }, atStore.Select(c => c.RewardSale));
            Assert.Equal(110, atStore[0].Price);
            Assert.Equal(5, atStore[0].RewardCash);
            Assert.Equal(new decimal[] { 100, 210 }, centerWide.Select(c => c.Price));
        }

        /// <summary>
        /// The editor lays the stored lines over the product list by product; a line whose product
        /// is not listed stays (at the end), so saving does not delete it.
        /// </summary>
        [Fact]
        public void Price_lines_are_laid_over_the_product_list()
        {
            var products = new List<AnalysPriceInfo>
            {
                new AnalysPriceInfo { ProductId = 1, ProductName = "A", SaleQuantity = 7 },
                new AnalysPriceInfo { ProductId = 2, ProductName = "B" },
            };
            var lines = new List<AnalysPriceInfo>
            {
                new AnalysPriceInfo { Id = 11, PriceId = 9, ProductId = 2, Price = 50, PriceA = 45, TagetQuantity = 3, RewardTech = 2 },
                new AnalysPriceInfo { Id = 12, PriceId = 9, ProductId = 4, Price = 80 },
            };

            var rows = View_LamGia.Merge(products, lines);

            Assert.Equal(new[] { 1, 2, 4 }, rows.Select(c => c.ProductId));
            Assert.Equal(0, rows[0].Id);
            Assert.Equal(7, rows[0].SaleQuantity);
            Assert.Equal("B", rows[1].ProductName);
            Assert.Equal(new object[] { 11, 9, 50m, 45m, 3m, 2m }, new object[] { rows[1].Id, rows[1].PriceId, rows[1].Price, rows[1].PriceA.Value, rows[1].TagetQuantity.Value, rows[1].RewardTech.Value });
            Assert.Equal(12, rows[2].Id);
        }

        /// <summary>
        /// The list row says whom and where a price list applies to, and when.
        /// </summary>
        [Theory]
        [InlineData("An", "Sỉ", "Khách hàng An")]
        [InlineData(null, "Sỉ", "Nhóm khách hàng Sỉ")]
        [InlineData(null, null, "Tất cả khách hàng")]
        public void A_price_list_row_names_whom_it_applies_to(string contact, string group, string description)
        {
            // The FromDate carries a time of day, and the expected row text shows only the day.
            var price = new SO_Price { Id = 3, PriceNo = "BG001", FromDate = new DateTime(2026, 5, 2, 9, 30, 0), IsUsing = true };
            price.ERP_Center = new ERP_Center { Name = "HN" };
            if (contact != null) price.Shared_Contact = new Shared_Contact { Name = contact };
            if (group != null) price.Shared_ContactGroup = new Shared_ContactGroup { Name = group };

            // The three rows show the precedence: a contact name wins over a group, and a group
            // wins over all customers. With no sub branch set, BranchName is the whole-store text.
            var row = View_LamGiaDSPresenter.ToInfo(price);

            Assert.Equal(description, row.Description);
            Assert.Equal("HN", row.CenterName);
            Assert.Equal("Toàn cửa hàng thuộc chi nhánh", row.BranchName);
            Assert.Equal("Từ 02/05/2026", row.DateTime);
        }

        [Fact]
        public void A_store_price_list_row_shows_the_store_and_its_end_date()
        {
            // A ToDate adds the end date to the date text, and a sub branch name replaces the
            // whole-store text.
            var price = new SO_Price { FromDate = new DateTime(2026, 5, 2), ToDate = new DateTime(2026, 6, 30) };
            price.ERP_SubBranch = new ERP_SubBranch { Name = "Cửa hàng 1" };

            var row = View_LamGiaDSPresenter.ToInfo(price);

            Assert.Equal("Cửa hàng 1", row.BranchName);
            Assert.Equal("Từ 02/05/2026 đến 30/06/2026", row.DateTime);
        }

        /// <summary>
        /// Margin is a fraction of the selling price; none for a price of zero or less. Target
        /// profit strips the VAT from the gross profit of the target quantity.
        /// </summary>
        [Theory]
        [InlineData(120, 90, 0.25)]
        [InlineData(0, 90, null)]
        public void Margin_is_a_fraction_of_the_price(int price, int? purchase, double? margin)
        {
            // For 120 and 90, the expected margin 0.25 equals (120 − 90) / 120. With a price of 0
            // the margin is null.
            var info = new AnalysPriceInfo { Price = price, PurchasePrice = purchase };

            Assert.Equal(margin.HasValue ? (decimal?)margin.Value : null, info.Margin);
        }

        [Fact]
        public void Target_profit_is_net_of_VAT()
        {
            // 181.82 equals the gross profit (120 − 100) × 10 = 200 divided by 1.10 for the 10
            // VAT. With neither a purchase price nor a target quantity, the result is null.
            var info = new AnalysPriceInfo { Price = 120, PurchasePrice = 100, VAT = 10, TagetQuantity = 10 };

            Assert.Equal(181.82m, Math.Round(info.TagetProfix.Value, 2));
            Assert.Null(new AnalysPriceInfo { Price = 120, VAT = 10 }.TagetProfix);
        }
    }
}

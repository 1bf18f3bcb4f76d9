/*
 * Tests four pieces of shared accounting logic on objects built in memory, with no store or
 * screen: a term's lock list, a promotion's dates, a stock line's age band and a price line
 * copying its product's accounts. Each test builds one object, calls one method or setter, then
 * checks the state that results.
 */
using System;
using System.Collections.Generic;
using ObdaVel.Accounting.Shared;
using ObdaVel.Accounting.Shared.ClientClass;
using ObdaVel.Infrastructure.Shared;
using Xunit;

namespace Accounting.Shared.Tests
{
    public class AccountingSharedTests
    {
        [Fact]
        public void LockListOfAnotherYearIsRefused()
        {
            var info = new TermLockInfo(new ERP_AccountTerm { BeginDate = new DateTime(2020, 1, 1) });
            // The term begins in 2020 and the lock row is for 2021, so setting up the list is
            // expected to throw.
            Assert.Throws<Exception>(() => info.SetupLockList(new List<Acc_LockBill> { new Acc_LockBill { Year = 2021 } }));
        }

        [Theory]
        [InlineData("2024-05-05 14:00", "2024-05-05 14:00")]
        [InlineData("2024-05-01 09:00", "2024-05-03 08:00")]
        public void PromotionFromDateKeepsToDateOnOrAfterIt(string from, string expectedTo)
        {
            // ToDate is set before FromDate, so the test shows how setting FromDate moves it. A
            // FromDate of 1 May leaves ToDate at 3 May. A FromDate of 5 May 14:00 pulls ToDate up
            // to the same moment.
            var promotion = new PromotionInfo { ToDate = new DateTime(2024, 5, 3, 8, 0, 0) };
            promotion.FromDate = DateTime.Parse(from);
            Assert.Equal(DateTime.Parse(expectedTo), promotion.ToDate);
        }

        [Theory]
        [InlineData(31, 2)]
        [InlineData(400, 3)]
        [InlineData(-1, 0)]
        public void StockLineFallsIntoItsAgeBand(int age, int segmentId)
        {
            var report = new DateTime(2024, 6, 30);
            var segments = new List<Store_InvDaySegment>
            {
                new Store_InvDaySegment { Id = 3, Name = "Trên 60", FromValue = 61, ToValue = 9999 },
                new Store_InvDaySegment { Id = 1, Name = "0-30", FromValue = 0, ToValue = 30 },
                new Store_InvDaySegment { Id = 2, Name = "31-60", FromValue = 31, ToValue = 60 }
            };
            // An age of 31 falls in the 31-60 band (Id 2) and 400 in the over-60 band (Id 3). An
            // age of -1 matches no band and is expected to reset the preset 9 to 0. The 15 hours
            // make the import later in the day than the report's midnight.
            var line = new StoreByDayInfo { ImportDate = report.AddDays(-age).AddHours(15), SegmentId = 9 };
            line.ApplySegment(segments, report);
            Assert.Equal(segmentId, line.SegmentId);
        }

        [Fact]
        public void PriceLineTakesTheAccountsOfItsProduct()
        {
            var price = new PriceInfo { Id = 5, CostAccountId = 1 };
            // The product's null CostAccountId is expected to replace the price line's 1, not to
            // leave it as it was.
            price.UpdateProduct(new Caches_ProductFull { Id = 5, Code = "SP5", Name = "Máy", ProductAcountId = 156, CostAccountId = null }, 2);
            Assert.Equal(new short?[] { 156, null }, new[] { price.ProductAcountId, price.CostAccountId });
            Assert.Equal("SP5", price.Code);
        }
    }
}

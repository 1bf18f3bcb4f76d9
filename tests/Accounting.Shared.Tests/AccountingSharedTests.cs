using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using ObdaVel.Accounting.Shared;
using ObdaVel.Accounting.Shared.ClientClass;
using ObdaVel.Infrastructure.Shared;
using ObdaVel.Infrastructure.Library.InterLinq;
using GoogleTranslator.TranslationServices.GoogleTranslate;
using Xunit;

namespace Accounting.Shared.Tests
{
    public class AccountingSharedTests
    {
        private static T RoundTrip<T>(T value)
        {
            var serializer = new DataContractSerializer(typeof(T));
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, value);
                stream.Position = 0;
                return (T)serializer.ReadObject(stream);
            }
        }

        [Fact]
        public void FixedListsAreHandedOutAsFreshCopies()
        {
            SharedData.PaymentTypeList().Clear();
            Assert.Equal(new byte[] { 0, 1 }, SharedData.PaymentTypeList().Select(c => c.Id));
            Assert.Equal(Enumerable.Range(0, 10), SharedData.OrderStateList().Select(c => c.Id));
        }

        [Fact]
        public void LockListOfAnotherYearIsRefused()
        {
            var info = new TermLockInfo(new ERP_AccountTerm { BeginDate = new DateTime(2020, 1, 1) });
            Assert.Throws<Exception>(() => info.SetupLockList(new List<Acc_LockBill> { new Acc_LockBill { Year = 2021 } }));
        }

        [Theory]
        [InlineData("2024-05-05 14:00", "2024-05-05 14:00")]
        [InlineData("2024-05-01 09:00", "2024-05-03 08:00")]
        public void PromotionFromDateKeepsToDateOnOrAfterIt(string from, string expectedTo)
        {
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
            var line = new StoreByDayInfo { ImportDate = report.AddDays(-age).AddHours(15), SegmentId = 9 };
            line.ApplySegment(segments, report);
            Assert.Equal(segmentId, line.SegmentId);
        }

        [Fact]
        public void PriceLineTakesTheAccountsOfItsProduct()
        {
            var price = new PriceInfo { Id = 5, CostAccountId = 1 };
            price.UpdateProduct(new Caches_ProductFull { Id = 5, Code = "SP5", Name = "Máy", ProductAcountId = 156, CostAccountId = null }, 2);
            Assert.Equal(new short?[] { 156, null }, new[] { price.ProductAcountId, price.CostAccountId });
            Assert.Equal("SP5", price.Code);
        }

        [Fact]
        public void PredicateBuilderJoinsConditionsIntoOneLambda()
        {
            Expression<Func<int, bool>> filter = PredicateBuilder.True<int>().And(x => x > 2).And(y => y < 5);
            Assert.Single(filter.Parameters);
            Assert.Equal(new[] { 3, 4 }, Enumerable.Range(0, 8).Where(filter.Compile()));
        }

        [Fact]
        public void EveryTypeOfTheAccountingContractCrossesTheWcfSerializer()
        {
            var types = typeof(IAccService).GetMethods()
                .SelectMany(m => m.GetParameters().Select(p => p.ParameterType).Concat(new[] { m.ReturnType }))
                .Select(t => t.IsByRef ? t.GetElementType() : t)
                .Where(t => t != typeof(void)).Distinct().ToList();
            Assert.NotEmpty(types);
            foreach (var t in types)
            {
                var value = t.IsEnum ? Enum.GetValues(t).GetValue(0) : t.IsValueType || (t != typeof(string) && t.GetConstructor(Type.EmptyTypes) != null) ? Activator.CreateInstance(t) : null;
                var serializer = new DataContractSerializer(t);
                using (var stream = new MemoryStream())
                {
                    serializer.WriteObject(stream, value);
                    stream.Position = 0;
                    serializer.ReadObject(stream);
                }
            }
        }

        [Fact]
        public void StockAgeReplyKeepsItsFieldsThroughTheWcfSerializer()
        {
            var back = RoundTrip(new List<StoreByDayInfo> { new StoreByDayInfo { ProductId = 7, InvQuantity = 3, ApplyQuantity = 2, ApplyAmount = 150000, ImportDate = new DateTime(2024, 1, 2) } }).Single();
            Assert.Equal(new object[] { 7, 3m, 2m, 150000m, new DateTime(2024, 1, 2) }, new object[] { back.ProductId, back.InvQuantity, back.ApplyQuantity, back.ApplyAmount, back.ImportDate });
        }

        [Fact]
        public void TranslationMovesBetweenSourcesWithItsKey()
        {
            Source first = new Source { ID = 1, LangCode = "vi", Value = "Xin chào" }, second = new Source { ID = 2, LangCode = "vi", Value = "Chào" };
            var translation = new Translations { LangCode = "en", Value = "Hello" };
            first.Translations.Add(translation);
            translation.Source = second;
            Assert.Empty(first.Translations);
            Assert.Same(translation, second.Translations.Single());
            Assert.Equal(2, translation.SourceID);
        }
    }
}

/*
 * Builds the rows of a monthly business-result report for one term and returns them as a flat list
 * of BusinessResultInfo, each tagged with a report code such as "10" or "30". Build first gets
 * price figures from the remote proxy and turns them into per-factory revenue and cost rows plus
 * their totals. It then asks GiamTruDoanhThu for the revenue deductions and hands the list to
 * CalculateCustom. CalculateCustom adds expense, income, profit and tax rows from ledger entries
 * posted against accounts starting with 911. Later rows read earlier ones by code through Value,
 * so rows must be added in the order shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Library.InterLinq;

namespace ObdaVel.Accounting.Client.Utility
{
    public static class BusinessResultCustom
    {
        /// <summary>
        /// Returns revenue, cost, deduction and gross-profit rows, followed by everything
        /// CalculateCustom appends.
        /// </summary>
        public static List<BusinessResultInfo> Build(short TermId, int Month, List<Store_InventoryBook> InventoryBooks)
        {
            List<BusinessResultInfo> source = new List<BusinessResultInfo>();
            // Month is cast to byte for the proxy call, so it must be within 0–255; the report
            // expects 1–12.
            List<PriceInfo> priceInfos = AccClient.Proxy.PriceCalculate(SystemConfig.CustomerCode, Synchronization.SessionId, TermId, (byte)Month, null,true);
            // Each factory becomes one detail row under revenue, under cost, and in the profit
            // list.
            List<IGrouping<string, PriceInfo>> list = priceInfos.GroupBy(c => c.FactoryName).ToList();
            List<BusinessResultInfo> list2 = new List<BusinessResultInfo>();
            List<BusinessResultInfo> list3 = new List<BusinessResultInfo>();
            List<BusinessResultInfo> list4 = new List<BusinessResultInfo>();
            for (int i = 0; i < list.Count; i++)
            {
                // Revenue for a factory is the sum of ExA minus ImRA over its price records.
                decimal num = list[i].Sum(c => c.ExA - c.ImRA);
                decimal num2 = list[i].Sum(c => c.ExportAmount) - list[i].Sum(c => c.ImportReturnByPriceAmount);
                // Detail codes are numbered by group position, so the first factory gets 200, 300
                // and 400 and the second gets 201, 301 and 401.
                list2.Add(new BusinessResultInfo("1", "\t" + list[i].Key, (200 + i).ToString(), num, false));
                list3.Add(new BusinessResultInfo("2", "\t" + list[i].Key, (300 + i).ToString(), num2, false));
                list4.Add(new BusinessResultInfo("3", "\t" + list[i].Key, (400 + i).ToString(), num - num2, false));
            }
            decimal num3 = GiamTruDoanhThu(TermId, Month);
            // The total row is inserted at index 0 after the detail rows are built, so its sum
            // covers only those detail rows and the total appears above them.
            list2.Insert(0, new BusinessResultInfo("1", "1. Doanh thu bán hàng", "10", list2.Sum(c => c.Value), true));
            source.AddRange(list2);
            list3.Insert(0, new BusinessResultInfo("2", "2. Giá vốn", "20", list3.Sum(c => c.Value), true));
            source.AddRange(list3);
            source.Add(new BusinessResultInfo("", "- Giảm trừ khác", "0", num3, true));
            // Gross profit "30" is the sum of the per-factory margins minus the deductions. The
            // margin rows in list4 are never added to the result, so only their sum is shown. For
            // example, margins of 500 and 300 with deductions of 100 give 700.
            source.Add(new BusinessResultInfo("4", "4. Lãi gộp", "30", list4.Sum(c => c.Value) - num3, true));            
            CalculateCustom(TermId, Month,  source);
            return source;
        }

        /// <summary>
        /// Sums Debit over matching ledger details for the term. A missing Debit counts as zero,
        /// and no match gives zero.
        /// </summary>
        public static decimal GiamTruDoanhThu(int termId, int month)
        {
            decimal num;
            using (ERPSystemDataContext eRPSystemDataContext = ERPSystemHelper.CreateInstance())
            {
                var predicate = PredicateBuilder.True<Acc_LedgerBodyDetail>();
                // Only the month of CreateDate is compared, not the year. Entries whose general
                // record has a ReplaceById value are left out.
                predicate = predicate.And(c => c.Acc_LedgerBody.Acc_Ledger.TermId == termId && !c.Acc_LedgerBody.Acc_General.ReplaceById.HasValue && c.Acc_LedgerBody.Acc_General.CreateDate.Month == month);
                // The ledger account must start with 511 or 512. The detail account only has to
                // contain 521, 532 or 333 anywhere in its code.
                List<decimal> list = eRPSystemDataContext.Acc_LedgerBodyDetails.Where(PredicateBuilder.And(predicate, c => (c.Acc_LedgerBody.Acc_Ledger.Acc_Account.Code.StartsWith("511") || c.Acc_LedgerBody.Acc_Ledger.Acc_Account.Code.StartsWith("512")) && (c.Acc_Account.Code.Contains("521") || c.Acc_Account.Code.Contains("532") || c.Acc_Account.Code.Contains("333")))).Select(c => c.Debit.GetValueOrDefault()).ToList();
                num = list.Sum();
            }
            return num;
        }

        /// <summary>
        /// Requires Result to already hold rows "10" and "30" from Build, because Value throws when
        /// a code is missing.
        /// </summary>
        public static void CalculateCustom(int termId, int month, List<BusinessResultInfo> Result)
        {
            decimal? num;
            List<BusinessSourceInfo> list;
            using (ERPSystemDataContext eRPSystemDataContext = ERPSystemHelper.CreateInstance())
            {
                var predicate = PredicateBuilder.True<Acc_LedgerBodyDetail>();
                predicate = predicate.And(c => c.Acc_LedgerBody.Acc_Ledger.TermId == termId && !c.Acc_LedgerBody.Acc_General.ReplaceById.HasValue && c.Acc_LedgerBody.Acc_General.CreateDate.Month == month);
                // Loads every detail posted under ledger accounts starting with 911 in one query.
                // The context is disposed before the in-memory filtering that follows.
                list = eRPSystemDataContext.Acc_LedgerBodyDetails.Where(PredicateBuilder.And(predicate, c => c.Acc_LedgerBody.Acc_Ledger.Acc_Account.Code.StartsWith("911"))).Select(c => new BusinessSourceInfo
                {
                    ReciprocalCode = c.Acc_LedgerBody.Acc_Ledger.Acc_Account.Code,
                    Code = c.Acc_Account.Code,
                    Name = c.Acc_Account.Name,
                    Debit = c.Debit,
                    Credit = c.Credit
                }).ToList();
            }
            num = new decimal?(list.Where(c => c.Code.StartsWith("641")).Sum(c => c.Debit.GetValueOrDefault()));
            Result.Add(new BusinessResultInfo("4", "4. Chi phí bán hàng", "40", num,true));
            // Detail rows are grouped by account name, and each group takes the code of its first
            // entry. The length check drops codes shorter than four characters.
            List<IGrouping<string, BusinessSourceInfo>> list2 = list.Where(c => c.Code.Length >= 4 && c.Code.StartsWith("641")).GroupBy(c => c.Name).ToList();
            for (int i = 0; i < list2.Count; i++)
            {
                num = new decimal?(list2[i].Sum(c => c.Debit.GetValueOrDefault()));
                string text = list2[i].First().Code;
                // The indent grows with the code length. A 4-character code gives PadLeft(1),
                // which leaves "\t" unchanged, while a 5-character code gives PadLeft(2), which is
                // " \t".
                Result.Add(new BusinessResultInfo("", "\t".PadLeft(text.Length - 3) + list2[i].Key, text, num, false));
            }
            // This row can only be added after "40", because it subtracts that row from "30".
            Result.Add( new BusinessResultInfo("5", "5. Lợi nhuận kinh doanh", "50", Value(Result, "30") - Value(Result,"40"), true));
            num = new decimal?(list.Where(c => c.Code.StartsWith("642")).Sum(c => c.Debit.GetValueOrDefault()));
            Result.Add(new BusinessResultInfo("6", "6. Chi phí quản lý doanh nghiệp", "60", num, true));
            list2 = list.Where(c => c.Code.Length >= 4 && c.Code.StartsWith("642")).GroupBy(c => c.Name).ToList();
            for (int j = 0; j < list2.Count; j++)
            {
                string text2 = list2[j].First().Code;
                num = new decimal?(list2[j].Sum(c => c.Debit.GetValueOrDefault()));
                Result.Add( new BusinessResultInfo("", "\t".PadLeft(text2.Length - 3) + list2[j].Key, text2, num, false));
            }
            // Financial income and other income are read from Credit, while the expense groups are
            // read from Debit.
            num = new decimal?(list.Where(c => c.Code.StartsWith("515")).Sum(c => c.Credit.GetValueOrDefault()));
            Result.Add( new BusinessResultInfo("7", "7. Doanh thu hoạt động tài chính", "70", num,true));
            list2 = list.Where(c => c.Code.Length >= 4 && c.Code.StartsWith("515")).GroupBy(c => c.Name).ToList();
            for (int k = 0; k < list2.Count; k++)
            {
                num = new decimal?(list2[k].Sum(c => c.Credit.GetValueOrDefault()));
                string text3 = list2[k].First().Code;
                Result.Add(new BusinessResultInfo("", "\t".PadLeft(text3.Length - 3) + list2[k].Key, text3, num, false));
            }
            num = new decimal?(list.Where(c => c.Code.StartsWith("635")).Sum(c => c.Debit.GetValueOrDefault()));
            Result.Add(new BusinessResultInfo("8", "8. Chi phí tài chính", "80", num,true));
            list2 = list.Where(c => c.Code.Length >= 4 && c.Code.StartsWith("635")).GroupBy(c => c.Name).ToList();
            for (int l = 0; l < list2.Count; l++)
            {
                num = new decimal?(list2[l].Sum(c => c.Debit.GetValueOrDefault()));
                string text4 = list2[l].First().Code;
                Result.Add(new BusinessResultInfo("", "\t".PadLeft(text4.Length - 3) + list2[l].Key, text4, num, false));
            }
            num = new decimal?(list.Where(c => c.Code.StartsWith("711")).Sum(c => c.Credit.GetValueOrDefault()));
            Result.Add(new BusinessResultInfo("9", "9. Thu nhập khác", "90", num,true));
            num = new decimal?(list.Where(c => c.Code.StartsWith("811")).Sum(c => c.Debit.GetValueOrDefault()));
            Result.Add( new BusinessResultInfo("10", "10. Chi phí khác", "91", num,true));
            num = new decimal?(Value(Result, "50") - Value(Result, "60") + Value(Result, "70") - Value(Result, "80") + Value(Result, "90") - Value(Result, "91"));
            Result.Add(new BusinessResultInfo("11", "11. Lợi nhuận trước thuế (100 = 50 - 60 + 70 - 80 + 90 - 91)", "100", num, true));
            // Tax is a quarter of pre-tax profit. For example, 1000 gives 250, and a negative
            // profit gives a negative tax.
            Result.Add(new BusinessResultInfo("12", "12. Chi phí thuế TNDN 25%", "110", new decimal?(num.GetValueOrDefault()) / 4,true));
            // After-tax profit is pre-tax profit minus the same quarter, so 1000 becomes 750.
            num = num.GetValueOrDefault() - num.GetValueOrDefault() / 4;
            Result.Add(new BusinessResultInfo("13", "13. Lợi nhuận sau thuế", "120", num, true));
            // The ratio is after-tax profit as a percentage of revenue "10". For example, 750 on
            // 10000 gives 7.5. It is zero when revenue is zero or negative, which avoids dividing
            // by zero.
            if (Value(Result, "10") > decimal.Zero) num = Value(Result, "120") * 100M / Value(Result, "10"); else num = new decimal?(decimal.Zero);
            Result.Add(new BusinessResultInfo("14", "14. Tỉ lệ lãi/ doanh thu (%)", "130", num, true));
        }

        private static decimal Value(List<BusinessResultInfo> source, string code)
        {
            // Returns the first row with a matching code and throws if there is none.
            return source.First(c => c.Code == code).Value;
        }
    }
}

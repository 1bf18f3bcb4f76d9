/*
 * Builds an income-statement style DataTable with one row per report line and one decimal column
 * per department, plus a column for entries without a department and a total column. Build loads
 * the departments, then for each one calls LoadData, which queries ledger details for the term and
 * date range into static fields. It then calls GetSource, which turns those fields into an ordered
 * list of report lines: some are summed from entries posted against account 911, and others are
 * derived from earlier lines by their code. LoadData and GetSource share data only through the
 * static fields, so each GetSource call reads whatever the preceding LoadData stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq.SqlClient;
using System.Data;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Library.InterLinq;

namespace ObdaVel.Accounting.Client.Utility
{
    public static class BusinessResultDepartment
    {
        static decimal? giamtru_doanhThu = 0;
        static decimal? doanhThu = 0;
        /// <summary>
        /// Every code listed must match exactly one account in Acc_Accounts, or LoadData throws
        /// before querying.
        /// </summary>
        static List<string> accs = new List<string> {
            "911", 
            "511",
            "512",
            "521",
            "531",
            "532",
            "333",
            "632",
            "515",
            "635",
            "6351",
            "641",
            "642",
            "711",
            "811",
            "8211",
            "8212",
            
        };

        static List<Shared_Department> Departments;
        static List<BusinessSourceInfo> Source911;

        public static DataTable Build(int TermId, DateTime fromdate, DateTime todate)
        {
            using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
            {
                // Departments is reassigned from the database on each Build, so the two extra
                // entries added below do not accumulate across calls.
                Departments = db.Shared_Departments.ToList();
            }
            var table = new DataTable();
            table.Columns.Add("Chỉ tiêu", typeof(string));
            // Id -1 makes LoadData select details with no department, and Id 0 adds no department
            // filter, so the last column covers all entries.
            Departments.Add(new Shared_Department { Name = "Unknow", Id = -1 });
            Departments.Add(new Shared_Department { Name = "Tổng cộng", Id = 0 });
            foreach (var d in Departments)
            {
                table.Columns.Add(d.Name, typeof(decimal));
            }
            //Lấy data cho từng bộ phận
            foreach (var d in Departments)
            {
                LoadData(TermId, fromdate, todate, d.Id);
                var source = GetSource(TermId, d.Id);
                // Labels are written only on the first pass. Later departments fill the existing
                // rows by position, which relies on GetSource returning the same lines in the same
                // order every time.
                if (table.Rows.Count == 0)
                {
                    foreach (var item in source)
                    {
                        var r = table.NewRow();
                        r["Chỉ tiêu"] = item.Name;
                        table.Rows.Add(r);
                    }
                }
                // A column is dropped when no line is positive, so a department whose figures are
                // all zero or negative is left out. The total column is dropped the same way.
                if (source.Any(c => c.Value > 0))
                {
                    for (int i = 0; i < source.Count; i++)
                    {
                        table.Rows[i][d.Name] = source[i].Value;
                    }

                }
                else
                {
                    table.Columns.Remove(d.Name);
                }
            }
            return table;
        }

        /// <summary>
        /// Runs three queries for one department and stores the results in Source911,
        /// giamtru_doanhThu and doanhThu. It must run before GetSource for the same department.
        /// </summary>
        private static void LoadData(int TermId, DateTime fromdate, DateTime todate, int DepartmentId)
        {
            using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
            {
                //Nạp danh mục tài khoản vào danh sách. 
                var listAcc = db.Acc_Accounts.Where(c => accs.Contains(c.Code)).ToList();
                // The check also fails when a code matches more than one account, because the
                // query then returns more rows than the list has codes.
                if (accs.Count != listAcc.Count)
                {
                    throw new Exception("Danh mục tài khoản bị thiếu");
                }
                //Lấy ra id của center được chọn. 
                var centerid = db.ERP_AccountTerms.First(c => c.Id == TermId).CenterId;
                //Bắt đầu thực hiện truy vấn. 

                var predicate = PredicateBuilder.True<Acc_LedgerBodyDetail>();
                // Keeps only entries of the term that have not been replaced (ReplaceById null).
                // Dates are compared without time, so entries made at any time on todate are
                // included.
                predicate = predicate.And(c => c.Acc_LedgerBody.Acc_General.TermId == TermId
                    && c.Acc_LedgerBody.Acc_General.ReplaceById == null
                    && c.Acc_LedgerBody.Acc_General.CreateDate.Date >= fromdate.Date
                    && c.Acc_LedgerBody.Acc_General.CreateDate.Date <= todate.Date);
                // DepartmentId 0 adds no filter here, which gives the total across all departments
                // and unassigned entries.
                if (DepartmentId > 0)
                    predicate = predicate.And(c => c.DepartmentId == DepartmentId);
                else if (DepartmentId < 0)
                    predicate = predicate.And(c => c.DepartmentId == null);


                //Doanh thu từ các bút toán đối ứng mô tả của tài khoản 911
                var qry = db.Acc_LedgerBodyDetails.Where(predicate.And(c => c.Acc_LedgerBody.Acc_Ledger.Acc_Account.Code.StartsWith("911")));
                // Each element keeps the 911 ledger code as ReciprocalCode and the counter account
                // as Code; GetSource filters on the Code prefix. DepartmentId is stamped with the
                // requested id, so every element carries the same value.
                Source911 = qry.Select(c => new BusinessSourceInfo
                {
                    ReciprocalCode = c.Acc_LedgerBody.Acc_Ledger.Acc_Account.Code,
                    Code = c.Acc_Account.Code,
                    Debit = c.Debit,
                    Credit = c.Credit,
                    DepartmentId = DepartmentId,
                }).ToList();

                //Lấy giảm trừ doanh thu
                var giamtru_doanhThu_qry = db.Acc_LedgerBodyDetails.Where(predicate.And(c => c.Acc_LedgerBody.Acc_Ledger.Acc_Account.Code.StartsWith("511") || c.Acc_LedgerBody.Acc_Ledger.Acc_Account.Code.StartsWith("512"))
                    .And(c => c.Acc_Account.Code.Contains("521") || c.Acc_Account.Code.Contains("531") || c.Acc_Account.Code.Contains("532") || c.Acc_Account.Code.Contains("333")))
                    .Select(c => c.Debit.GetValueOrDefault(0)).ToList();
                // The counter-account test uses Contains, so the digits may appear anywhere in the
                // code; for example, 3331 matches "333". An empty result sums to 0.
                giamtru_doanhThu = giamtru_doanhThu_qry.Sum();
                var doanhThuQry = db.Acc_LedgerBodyDetails.Where(predicate.And(c => c.Acc_LedgerBody.Acc_Ledger.Acc_Account.Code.StartsWith("511") || c.Acc_LedgerBody.Acc_Ledger.Acc_Account.Code.StartsWith("512")))
                    .Select(c => c.Credit.GetValueOrDefault(0)).ToList();
                // Gross revenue is every credit on 511 or 512 ledgers, whatever the counter
                // account.
                doanhThu = doanhThuQry.Sum();
            }
        }

        /// <summary>
        /// Builds 19 lines in a fixed order. Derived lines look up earlier ones through Value, so a
        /// derived line must be added after every line it references, or First throws.
        /// </summary>
        private static List<BusinessResultInfo> GetSource(int termid, int DepartmentId)
        {
            var predicate = PredicateBuilder.True<BusinessSourceInfo>();
            // Every Source911 element already carries the DepartmentId that LoadData received, so
            // this filter keeps them all. For 0 and -1, no filter is added.
            if (DepartmentId > 0)
                predicate = predicate.And(c => c.DepartmentId == DepartmentId);
            decimal? currentValue;
            var source = new List<BusinessResultInfo>();
            //A. Mục I
            currentValue = doanhThu;
            source.Add(new BusinessResultInfo("1", "1. Doanh thu bán hàng và cung cấp dịch vụ", "01", currentValue, false, "IV.08") { Description = "PS CÓ 511, 512" });//1

            currentValue = giamtru_doanhThu;
            source.Add(new BusinessResultInfo("2", "2. Các khoản giảm trừ doanh thu", "02", currentValue) { Description = "PS NỢ 521, 531, 532, 333 ĐƯ 511, 512" }); //2

            // For example, revenue 1000 and deductions 50 give 950.
            source.Add(new BusinessResultInfo("3", "3. Doanh thu thuần về bán hàng và cung cấp dịch vụ (10 = 01 - 02)", "10", Value(source, "01") - Value(source, "02"), true)); //3

            // The predicate is an expression tree; Compile turns it into a delegate so it can
            // filter the in-memory list.
            currentValue = Source911.Where(predicate.And(c => c.Code.StartsWith("632")).Compile()).Sum(c => c.Debit.GetValueOrDefault(0));
            source.Add(new BusinessResultInfo("4", "4. Giá vốn hàng bán", "11", currentValue) { Description = "PS NỢ 632 ĐƯ 911" });//4

            source.Add(new BusinessResultInfo("5", "5. Lợi nhuận gộp về bán hàng và cung cấp dịch vụ (20 = 10 - 11)", "20", Value(source, "10") - Value(source, "11"), true)); //5

            currentValue = Source911.Where(predicate.And(c => c.Code.StartsWith("515")).Compile()).Sum(c => c.Credit.GetValueOrDefault(0));
            source.Add(new BusinessResultInfo("6", "6. Doanh thu hoạt động tài chính", "21", currentValue) { Description = "PS CÓ 515 ĐƯ 911" });//6

            currentValue = Source911.Where(predicate.And(c => c.Code.StartsWith("635")).Compile()).Sum(c => c.Debit.GetValueOrDefault(0));
            source.Add(new BusinessResultInfo("7", "7. Chi phí tài chính", "22", currentValue) { Description = "PS NỢ 635 ĐƯ 911" });//7

            currentValue = Source911.Where(predicate.And(c => c.Code.StartsWith("6351")).Compile()).Sum(c => c.Debit.GetValueOrDefault(0));
            source.Add(new BusinessResultInfo("", " - Trong đó: Chi phí lãi vay", "23", currentValue) { Description = "PS NỢ 6351 ĐƯ 911" });//7.1

            currentValue = Source911.Where(predicate.And(c => c.Code.StartsWith("641")).Compile()).Sum(c => c.Debit.GetValueOrDefault(0));
            source.Add(new BusinessResultInfo("8", "8. Chi phí bán hàng", "24", currentValue) { Description = "PS NỢ 641 ĐƯ 911" });//8

            currentValue = Source911.Where(predicate.And(c => c.Code.StartsWith("642")).Compile()).Sum(c => c.Debit.GetValueOrDefault(0));
            source.Add(new BusinessResultInfo("9", "9. Chi phí quản lý doanh nghiệp", "25", currentValue) { Description = "PS NỢ 642 ĐƯ 911" });//9

            // For example, 20 = 400, 21 = 30, 22 = 10, 24 = 50 and 25 = 70 give 400 + 20 - 120 =
            // 300.
            source.Add(new BusinessResultInfo("10", "10. Lợi nhuận từ hoạt động kinh doanh {30 = 20 + (21 - 22) - (24 + 25)}", "30", Value(source, "20") + (Value(source, "21") - Value(source, "22")) - (Value(source, "24") + Value(source, "25")), true)); //10

            #region Context A
            currentValue = Source911.Where(predicate.And(c => c.Code.StartsWith("711")).Compile()).Sum(c => c.Credit.GetValueOrDefault(0));
            source.Add(new BusinessResultInfo("11", "11. Thu nhập khác", "31", currentValue) { Description = "PS CÓ 711 ĐƯ 911" });//11

            currentValue = Source911.Where(predicate.And(c => c.Code.StartsWith("811")).Compile()).Sum(c => c.Debit.GetValueOrDefault(0));
            source.Add(new BusinessResultInfo("12", "12. Chi phí khác", "32", currentValue) { Description = "PS NỢ 811 ĐƯ 911" });//12

            source.Add(new BusinessResultInfo("13", "13. Lợi nhuận khác (40 = 31 - 32)", "40", Value(source, "31") - Value(source, "32"), true));//13

            source.Add(new BusinessResultInfo("14", "14. Tổng lợi nhuận kế toán trước thuế (50 = 30 + 40)", "50", Value(source, "30") + Value(source, "40"), true, "IV.09"));//14

            decimal? giam = Source911.Where(predicate.And(c => c.Code.StartsWith("8211")).Compile()).Sum(c => c.Credit.GetValueOrDefault(0));
            decimal? tang = Source911.Where(predicate.And(c => c.Code.StartsWith("8211")).Compile()).Sum(c => c.Debit.GetValueOrDefault(0));
            // The result is debits minus credits on 8211. For example, debit 120 and credit 20
            // give 100, and a larger credit gives a negative expense.
            currentValue = tang.GetValueOrDefault(0) - giam.GetValueOrDefault(0);
            source.Add(new BusinessResultInfo("15", "15. Chi phí thuế TNDN hiện hành", "51", currentValue) { Description = "C:8211 (ĐƯ 911) trừ (-) N: 8211(ĐƯ 911)" });//15

            giam = Source911.Where(predicate.And(c => c.Code.StartsWith("8212")).Compile()).Sum(c => c.Credit.GetValueOrDefault(0));
            tang = Source911.Where(predicate.And(c => c.Code.StartsWith("8212")).Compile()).Sum(c => c.Debit.GetValueOrDefault(0));
            currentValue = tang.GetValueOrDefault(0) - giam.GetValueOrDefault(0);
            source.Add(new BusinessResultInfo("16", "16. Chi phí thuế TNDN hoãn lại", "52", currentValue){Description="PSC:8212 (ĐƯ 911) trừ (-) PSN: 8212(ĐƯ 911)"});//16

            // For example, 50 = 350, 51 = 100 and 52 = -10 give 260.
            source.Add(new BusinessResultInfo("17", "17. Lợi nhuận sau thuế thu nhập doanh nghiệp (60 = 50 - 51 - 52)", "60", Value(source, "50") - Value(source, "51") - Value(source, "52"), true));//17

            source.Add(new BusinessResultInfo("18", "18. Lãi cơ bản trên cổ phiếu", "70", 0));//18

            #endregion


            return source;
        }

        /// <summary>
        /// Returns the value of the first line with the given report code and throws if none has
        /// been added yet.
        /// </summary>
        private static decimal Value(List<BusinessResultInfo> source, string code)
        {
            return source.First(c => c.Code == code).Value;
        }
    }
}

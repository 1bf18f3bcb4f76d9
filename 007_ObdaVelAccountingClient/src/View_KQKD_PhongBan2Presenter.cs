/*
 * Builds a per-department business results table for one center and date range and shows it in the
 * view. GetKQKD loads active departments and appends two extra columns, "Khác" (Id 0) and "Tổng"
 * (Id -1). It then fetches cost lines through AccClient.Proxy.Get_ChiPhi and flips their sign. For
 * each column, GetSource builds the same fixed list of report lines from GetValue prefix sums and
 * Value lookups. The first column creates the rows and later columns fill cells by row index, so
 * every GetSource call must return the same lines in the same order.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Shared;
using ObdaVel.Accounting.Client.Utility;
namespace ObdaVel.Accounting.Client
{
    public class View_KQKD_PhongBan2Presenter : Presenter<IView_KQKD_PhongBan2>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }
        public override void OnCloseView()
        {
            base.CloseView();
        }

        /// <summary>
        /// The body runs through ActionItem.Run and the finished table reaches the view through
        /// UIThreadCall; when no cost lines remain, an empty table with no columns is shown.
        /// </summary>
        internal void GetKQKD(int CenterId, DateTime fromdate, DateTime todate)
        {
            new ActionItem(View, () =>
                {
                    #region Get Du Lieu Table
                    DataTable table = new DataTable();
                    List<Shared_Department> lstDepartment;
                    using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                    {
                        // The data context is disposed before the remote cost call, so only the
                        // department list comes from it.
                        lstDepartment = db.Shared_Departments.Where(c => !c.Inactive).ToList();
                    }

                    // The Ids are taken before the two extra entries are added, so 0 and -1 are
                    // not in this list and the "Khác" column can collect lines outside the active
                    // departments.
                    List<int> DepartmentMain = lstDepartment.Select(c => c.Id).ToList();
                    // Department names become column names, so a repeated name, or one equal to
                    // "Chỉ tiêu" or "Code", makes Columns.Add throw a DuplicateNameException.
                    lstDepartment.Add(new Shared_Department() { Id = 0, Name = "Khác" });
                    lstDepartment.Add(new Shared_Department() { Id = - 1, Name = "Tổng" });
                    List<CostPlanInfo> result = AccClient.Proxy.Get_ChiPhi(SystemConfig.CustomerCode,
                        CenterId, fromdate, todate, true);
                    // GetValue calls StartsWith on Code, so a null Code would throw there; blank
                    // codes could also never match an account prefix.
                    result.RemoveAll(c => String.IsNullOrWhiteSpace(c.Code));
                    if (lstDepartment.Count > 0 && result.Count > 0)
                    {
                        foreach (CostPlanInfo cost in result)
                            cost.CurrentValue = -cost.CurrentValue;
                        table.Columns.Add("Chỉ tiêu", typeof(string));
                        table.Columns.Add("Code", typeof(string));
                        for (int i = 0; i < lstDepartment.Count; i++)
                        {
                            table.Columns.Add(lstDepartment[i].Name, typeof(decimal));
                        }

                        foreach (var de in lstDepartment)
                        {
                            var source = GetSource(result, DepartmentMain, de.Id);
                            // neu de la dautien thi tao row
                            if (!(table.Rows.Count > 0))
                            {
                                // Only the first column's pass adds rows; later passes rely on
                                // GetSource returning the same count and order, or the indexed
                                // write below lands on the wrong row or out of range.
                                foreach (var bs in source)
                                {
                                    var row = table.NewRow();
                                    row["Chỉ tiêu"] = bs.Name;
                                    row["Code"] = bs.Code;
                                    table.Rows.Add(row);
                                }
                            }
                            for (int i = 0; i < source.Count; i++)
                            {
                                table.Rows[i][de.Name] = source[i].Value;
                            }
                        }
                    }
                    #endregion
                    ActionItem.UIThreadCall(() =>
                        {
                            View.ShowData(table);
                        });
                }).Run();
        }
        /// <summary>
        /// First throws InvalidOperationException when the code is absent, so each total line must
        /// be added after every line it reads.
        /// </summary>
        static decimal Value(List<BusinessResultInfo> source, string code)
        {
            return source.First(c => c.Code == code).Value;
        }
        /// <summary>
        /// Hàm lấy doanh thu, dành cho chi tiết
        /// </summary>
        List<BusinessResultInfo> GetSource(List<CostPlanInfo> result, List<int> DepartmentMain, int DepartmentId)
        {
            List<BusinessResultInfo> source = new List<BusinessResultInfo>();
            // Matching is by ordinal prefix, so a line coded 5111 counts toward 511.
            decimal DoanhThu = GetValue(result, DepartmentMain, DepartmentId, new List<string>() { "511", "512" });

            decimal GiamTruDoanhThu = -GetValue(result, DepartmentMain, DepartmentId, new List<string>() { "521", "531", "532" });

            #region 1
            source.Add(new BusinessResultInfo("1", "1. Doanh thu bán hàng và cung cấp dịch vụ", "01", DoanhThu, false, "IV.08") { Description = "PS CÓ 511, 512" });
            #endregion
            #region 2
            source.Add(new BusinessResultInfo("2", "2. Các khoản giảm trừ doanh thu", "02", GiamTruDoanhThu, false) { Description = "PS NỢ 521, 531, 532, 333 ĐƯ 511, 512" });
            #endregion
            #region 3
            source.Add(new BusinessResultInfo("3", "3. Doanh thu thuần về bán hàng và cung cấp dịch vụ (10 = 01 - 02)", "10", Value(source, "01") - Value(source, "02"), true));
            #endregion
            #region 4
            var GiaVonHangBan = -GetValue(result, DepartmentMain, DepartmentId, new List<string>() { "632" });
            source.Add(new BusinessResultInfo("4", "4. Giá vốn hàng bán", "11", GiaVonHangBan, false) { Description = "PS NỢ 632 ĐƯ 911" });
            #endregion
            #region 5
            source.Add(new BusinessResultInfo("5", "5. Lợi nhuận gộp về bán hàng và cung cấp dịch vụ (20 = 10 - 11)", "20", Value(source, "10") - Value(source, "11"), true));
            #endregion
            #region 6
            var DoanhThuTaiChinh = GetValue(result, DepartmentMain, DepartmentId, new List<string>() { "515" });
            source.Add(new BusinessResultInfo("6", "6. Doanh thu hoạt động tài chính", "21", DoanhThuTaiChinh, false) { Description = "PS CÓ 515 ĐƯ 911" });
            #endregion
            #region 7
            var ChiPhiTaiChinh = -GetValue(result, DepartmentMain, DepartmentId, new List<string>() { "635" });
            source.Add(new BusinessResultInfo("7", "7. Chi phí tài chính", "22", ChiPhiTaiChinh, false) { Description = "PS NỢ 635 ĐƯ 911" });
            #region 7.1
            var ChiPhiLaiVay = -GetValue(result, DepartmentMain, DepartmentId, new List<string>() { "6351" });
            source.Add(new BusinessResultInfo("", " - Trong đó: Chi phí lãi vay", "23", ChiPhiLaiVay, false) { Description = "PS NỢ 6351 ĐƯ 911" });
            #endregion
            #endregion
            #region 8
            var ChiPhiBanhang = -GetValue(result, DepartmentMain, DepartmentId, new List<string>() { "641" });
            source.Add(new BusinessResultInfo("8", "8. Chi phí bán hàng", "24", ChiPhiBanhang, false) { Description = "PS NỢ 641 ĐƯ 911" });
            #endregion
            #region 9
            var ChiPhiQuanLy = -GetValue(result, DepartmentMain, DepartmentId, new List<string>() { "642" });
            source.Add(new BusinessResultInfo("9", "9. Chi phí quản lý doanh nghiệp", "25", ChiPhiQuanLy, false) { Description = "PS NỢ 642 ĐƯ 911" });
            #endregion
            #region 10
            // Example: 20 = 400, 21 = 30, 22 = 50, 24 = 60, 25 = 70 gives 400 + (30 - 50) - (60 +
            // 70) = 250.
            source.Add(new BusinessResultInfo("10", "10. Lợi nhuận từ hoạt động kinh doanh {30 = 20 + (21 - 22) - (24 + 25)}", "30", Value(source, "20") + (Value(source, "21") - Value(source, "22")) - (Value(source, "24") + Value(source, "25")), true));
            #endregion
            #region 11
            var ThuNhapKhac = GetValue(result, DepartmentMain, DepartmentId, new List<string>() { "711" });
            source.Add(new BusinessResultInfo("11", "11. Thu nhập khác", "31", ThuNhapKhac, false) { Description = "PS CÓ 711 ĐƯ 911" });
            #endregion
            #region 12
            var ChiPhiKhac = -GetValue(result, DepartmentMain, DepartmentId, new List<string>() { "811" });
            source.Add(new BusinessResultInfo("12", "12. Chi phí khác", "32", ChiPhiKhac, false) { Description = "PS NỢ 811 ĐƯ 911" });
            #endregion
            #region 13
            source.Add(new BusinessResultInfo("13", "13. Lợi nhuận khác (40 = 31 - 32)", "40", Value(source, "31") - Value(source, "32"), true));
            #endregion
            #region 14
            source.Add(new BusinessResultInfo("14", "14. Tổng lợi nhuận kế toán trước thuế (50 = 30 + 40)", "50", Value(source, "30") + Value(source, "40"), true, "IV.09"));
            #endregion
            #region 15
            decimal? ThueTNhaDN = GetValue(result, DepartmentMain, DepartmentId, new List<string>() { "8211" });
            source.Add(new BusinessResultInfo("15", "15. Chi phí thuế TNDN hiện hành", "51", ThueTNhaDN ?? 0, false) { Description = "C:8211 (ĐƯ 911) trừ (-) N: 8211(ĐƯ 911)" });
            #endregion
            #region 16
            ThueTNhaDN = GetValue(result, DepartmentMain, DepartmentId, new List<string>() { "8212" });
            source.Add(new BusinessResultInfo("16", "16. Chi phí thuế TNDN hoãn lại", "52", ThueTNhaDN, false) { Description = "PSC:8212 (ĐƯ 911) trừ (-) PSN: 8212(ĐƯ 911)" });
            #endregion
            #region 17
            source.Add(new BusinessResultInfo("17", "17. Lợi nhuận sau thuế thu nhập doanh nghiệp (60 = 50 - 51 - 52)", "60", Value(source, "50") - Value(source, "51") - Value(source, "52"), true));
            #endregion
            #region 18
            source.Add(new BusinessResultInfo("18", "18. Lãi cơ bản trên cổ phiếu", "70", 0, false));
            #endregion
            return source;
        }
        /// <summary>
        /// Sums CurrentValue of lines whose Code starts with any listed prefix. A line matching
        /// several prefixes is counted once because of Any, and no matches give 0. DepartmentId
        /// selects the scope.
        /// </summary>
        private decimal GetValue(List<CostPlanInfo> source, List<int> DepartmentMain, int DepartmentId, List<string> AccountList)
        {
            // For Id 0, a null DepartmentId is treated as 0 and so falls into this column,
            // together with Ids of inactive or unknown departments.
            if (DepartmentId == 0)
                return source.Where(c => !DepartmentMain.Contains(c.DepartmentId ?? 0) && AccountList.Any(acc => c.Code.StartsWith(acc, StringComparison.Ordinal))).Sum(c => c.CurrentValue);
            else if (DepartmentId < 0)
                return source.Where(c => AccountList.Any(acc => c.Code.StartsWith(acc, StringComparison.Ordinal))).Sum(c => c.CurrentValue);
            else
                return source.Where(c => c.DepartmentId == DepartmentId && AccountList.Any(acc => c.Code.StartsWith(acc, StringComparison.Ordinal))).Sum(c => c.CurrentValue);
        }
    }
}

/*
 * Builds the reward detail for the bills in a date range. Each employee slot on a sold line
 * produces one row carrying that slot's reward amount. GetData runs the static query inside an
 * ActionItem and passes the result to the view through UIThreadCall. The query filters bills in
 * the database, then filters product type and group in memory against cached product data, and
 * expands each line into one row per filled staff slot.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Chi tiết tính thưởng: mỗi dòng hàng bán có nhân viên bán, thu ngân, kỹ thuật, thủ kho và
    /// quản lý (Acc_StoreBillEmployees); mỗi người có tên trên dòng được một dòng thưởng.
    /// </summary>
    public class View_ChiTietTinhThuongPresenter : Presenter<IView_ChiTietTinhThuong>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            CloseView();
        }

        internal void GetData(DateTime fromDate, DateTime toDate, List<short> branchIds, List<short> productTypeIds, List<int> productGroupIds, int? productId)
        {
            new ActionItem(View, () =>
            {
                // The center always comes from SystemConfig, not from the view.
                var result = GetChiTietTinhThuong(SystemConfig.CenterId, fromDate, toDate, branchIds, productTypeIds, productGroupIds, productId);
                ActionItem.UIThreadCall(() => View.ShowData(result));
            }).Run();
        }

        /// <summary>
        /// Empty lists and a null product add no condition; bills replaced by a later version are
        /// left out.
        /// </summary>
        internal static List<ChiTietThuong> GetChiTietTinhThuong(int centerId, DateTime fromDate, DateTime toDate, List<short> branchIds,
            List<short> productTypeIds, List<int> productGroupIds, int? productId)
        {
            // The upper bound is exclusive and falls on the day after toDate, so the whole last
            // day is included: toDate 31/03 14:00 gives endDate 01/04 00:00, which keeps bills up
            // to 31/03 23:59:59.
            DateTime endDate = toDate.Date.AddDays(1);
            // Grouping by Id before ToDictionary keeps the first entry for a duplicate Id instead
            // of throwing on the duplicate key.
            var products = SharedData.ProductList(null).GroupBy(c => c.Id).ToDictionary(c => c.Key, c => c.First());
            var employees = SharedData.EmployeeAllList(null).GroupBy(c => c.Id).ToDictionary(c => c.Key, c => c.First());
            using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
            {
                // Only date, center, branch and product are filtered in SQL; an empty branch list
                // and a null productId add no condition.
                var lines = (from e in db.Acc_StoreBillEmployees
                             join d in db.Acc_StoreBillDetails on e.StoreBillDetailId equals d.Id
                             join g in db.Acc_Generals on d.StoreBillId equals g.Id
                             where !g.ReplaceById.HasValue && g.CreateDate >= fromDate.Date && g.CreateDate < endDate
                                   && g.ERP_SubBranch.CenterId == centerId && (branchIds.Count == 0 || branchIds.Contains(g.BranchId))
                                   && (productId == null || d.ProductId == productId)
                             select new { e, d, g.Id, g.AutoCode, g.CreateDate }).ToList();
                var result = new List<ChiTietThuong>();
                foreach (var l in lines)
                {
                    Caches_ProductFull p;
                    // A product missing from the cache leaves p null. Its row is still built with
                    // empty product fields unless a type or group filter is active.
                    products.TryGetValue(l.d.ProductId, out p);
                    // A non-empty type or group filter drops lines whose product is unknown,
                    // because they cannot be shown to match.
                    if (productTypeIds.Count > 0 && (p == null || !productTypeIds.Contains(p.ProductTypeId))) continue;
                    if (productGroupIds.Count > 0 && (p == null || !productGroupIds.Contains(p.ProductGroupId))) continue;
                    // The five roles are read in a fixed order, and each pairs a staff id with its
                    // own reward field.
                    var staffs = new[]
                    {
                        new { Id = l.e.SaleStaffId, Reward = l.e.RewardSale },
                        new { Id = l.e.CashStaffId, Reward = l.e.RewardCash },
                        new { Id = l.e.TechnicalStaffId, Reward = l.e.RewardTech },
                        new { Id = l.e.StoreStaffId, Reward = l.e.RewardStock },
                        new { Id = l.e.ManagerStaffId, Reward = l.e.RewardManager }
                    };
                    // Empty slots are skipped, and a person who fills two roles on the same line
                    // gets two rows.
                    foreach (var s in staffs.Where(c => c.Id.HasValue))
                    {
                        ERP_Employee emp;
                        // An employee missing from the cache still gets a row, with null code,
                        // name and department.
                        employees.TryGetValue(s.Id.Value, out emp);
                        result.Add(new ChiTietThuong
                        {
                            GeneralId = l.Id,
                            AutoCode = l.AutoCode,
                            CreateDate = l.CreateDate,
                            EmployeeId = s.Id.Value,
                            EmployeeCode = emp != null && emp.Shared_Person != null ? emp.Shared_Person.Code : null,
                            EmployeeFullName = emp != null && emp.Shared_Person != null ? emp.Shared_Person.FullName : null,
                            EmployeeDepartmentName = emp != null && emp.Shared_Department != null ? emp.Shared_Department.Name : null,
                            ProductCode = p != null ? p.Code : null,
                            ProductName = p != null ? p.Name : null,
                            ProductGroupName = p != null ? p.ProductGroupName : null,
                            ProductTypeName = p != null ? p.ProductTypeName : null,
                            UnitName = p != null ? p.UnitName : null,
                            IsStock = p != null && p.IsStock,
                            Quantity = l.d.Quantity,
                            ReferenceExport = l.d.ReferenceExport,
                            Note = l.d.Description,
                            Amount = s.Reward
                        });
                    }
                }
                // Rows are ordered by bill date, then by bill code, so the rows of one bill stay
                // together.
                return result.OrderBy(c => c.CreateDate).ThenBy(c => c.AutoCode).ToList();
            }
        }
    }
}

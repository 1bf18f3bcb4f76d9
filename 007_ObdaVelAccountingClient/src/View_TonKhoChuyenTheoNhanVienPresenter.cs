/*
 * Builds per-employee, per-product totals of transfer bills of type 1 for a date range. GetRows
 * supplies the lines. Rows without a sale employee are dropped, and the rest are filtered by
 * store, product group, product type and product. The remaining rows are grouped by employee and
 * product, and each group is enriched from the employee list. Groups are sorted by employee name
 * and then product name before they are handed to View.Show_Data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Presenter of the market stock held by staff: the goods transferred (BillType 1) under a
    /// sale employee, sent into the market store (input) or back from it (output).
    /// </summary>
    public class View_TonKhoChuyenTheoNhanVienPresenter : Presenter<IView_TonKhoChuyenTheoNhanVien>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            CloseView();
        }

        /// <summary>
        /// Zero ids and empty lists add no condition. Lines are summed per employee and product.
        /// </summary>
        internal void GetData(List<short> branchIds, short inputStoreId, short outputStoreId, List<int> productGroupIds, List<short> productTypeIds, int productId,
            int personId, DateTime fromDate, DateTime toDate, bool IsAdmin)
        {
            new ActionItem(View, () =>
            {
                // Each store filter matches either side of a transfer. With inputStoreId 5, a row
                // going from store 5 to store 3 passes as well. The list arguments must not be
                // null, since Count is read on them.
                var rows = View_INVRPT01_BaoCaoNhapPresenter.GetRows(branchIds, 1, fromDate, toDate, IsAdmin)
                    .Where(c => c.Row.SaleEmployeeId.HasValue && (personId == 0 || c.Row.SaleEmployeeId == personId))
                    .Where(c => inputStoreId == 0 || c.InputStoreId == inputStoreId || c.OutputStoreId == inputStoreId)
                    .Where(c => outputStoreId == 0 || c.OutputStoreId == outputStoreId || c.InputStoreId == outputStoreId)
                    .Where(c => productGroupIds.Count == 0 || productGroupIds.Contains(c.ProductGroupId))
                    .Where(c => productTypeIds.Count == 0 || productTypeIds.Contains(c.ProductTypeId))
                    .Where(c => productId == 0 || c.Row.ProductId == productId).ToList();
                // Grouping by Id and keeping the first employee stops duplicate ids from making
                // ToDictionary throw.
                Dictionary<int, ERP_Employee> employees = SharedData.EmployeeAllList(null).GroupBy(c => c.Id).ToDictionary(c => c.Key, c => c.First());
                List<IntentotyByStaff> result = rows.GroupBy(c => new { EmployeeId = c.Row.SaleEmployeeId.Value, c.Row.ProductId }).Select(g =>
                {
                    // Names, codes and units come from the group's first row, so every line of one
                    // employee-product pair is expected to carry the same values.
                    StoreBillReportInfo first = g.First().Row;
                    ERP_Employee employee;
                    // An unknown employee leaves the variable null, and Code then becomes null.
                    employees.TryGetValue(g.Key.EmployeeId, out employee);
                    // Example: with inputStoreId 5, a line of 10 into store 5 and a line of 4 out
                    // of store 5 give InputQuantity 10 and OutputQuantity 4. With inputStoreId 0,
                    // every line counts as input and OutputQuantity is 0.
                    return new IntentotyByStaff
                    {
                        SaleEmployeeId = g.Key.EmployeeId,
                        Code = employee != null ? employee.EmployeeID.ToString() : null,
                        Name = first.SaleEmployeeName,
                        SaleEmployeeName = first.SaleEmployeeName,
                        ProductId = first.ProductId,
                        ProductCode = first.ProductCode,
                        ProductName = first.ProductName,
                        UnitName = first.UnitName,
                        ProductGroupName = first.ProductGroupName,
                        ProductTypeName = first.ProductTypeName,
                        // Into the store chosen as the market store (or any, when none is chosen).
                        InputQuantity = g.Where(c => inputStoreId == 0 || c.InputStoreId == inputStoreId).Sum(c => c.Row.Quantity),
                        OutputQuantity = g.Where(c => inputStoreId != 0 && c.OutputStoreId == inputStoreId).Sum(c => c.Row.Quantity)
                    };
                }).OrderBy(c => c.SaleEmployeeName).ThenBy(c => c.ProductName).ToList();
                // Totals are computed inside the ActionItem and then passed to the view through
                // UIThreadCall.
                ActionItem.UIThreadCall(() => View.Show_Data(result));
            }).Run();
        }
    }
}

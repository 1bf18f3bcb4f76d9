/*
 * Builds a stock movement report for the selected stores over a date range, one row per voucher
 * and product. GetData reads voucher lines inside an ActionItem and joins them with the cached
 * product list. It then sums what entered and what left the selected stores, and filters by
 * product type and group. The date-ordered rows go to the view's ShowData.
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
    /// Hàng nhập và xuất của các kho chọn trong kỳ: một dòng mỗi chứng từ và vật tư, phần còn lại
    /// là nhập trừ xuất.
    /// </summary>
    public class View_BCGuiBanPresenter : Presenter<IView_BCGuiBan>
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
        /// Empty lists add no condition, except the stores: with no store nothing moves in or out.
        /// </summary>
        internal void GetData(DateTime fromDate, DateTime toDate, List<short> storeIds, List<short> productTypeIds, List<int> productGroupIds, List<int> productIds)
        {
            // All four lists are used with Count or Contains, so callers must pass empty lists
            // rather than null.
            new ActionItem(View, () =>
            {
                // This is an exclusive upper bound covering the whole last day. A toDate on the
                // 31st at any hour gives midnight of the next day, and lines are taken while
                // CreateDate is earlier than that.
                DateTime endDate = toDate.Date.AddDays(1);
                // Grouping by Id keeps the first product when the cached list repeats an id, where
                // a plain ToDictionary would throw on the duplicate key.
                var products = SharedData.ProductList(null).GroupBy(c => c.Id).ToDictionary(c => c.Key, c => c.First());
                List<RemainInfo> result;
                using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                {
                    // Vouchers with ReplaceById set are left out. A line qualifies when either its
                    // input store or its output store is selected.
                    var lines = (from d in db.Acc_StoreBillDetails
                                 join g in db.Acc_Generals on d.StoreBillId equals g.Id
                                 where !g.ReplaceById.HasValue && g.CreateDate >= fromDate.Date && g.CreateDate < endDate
                                       && ((d.InputStoreId.HasValue && storeIds.Contains(d.InputStoreId.Value)) || (d.OutputStoreId.HasValue && storeIds.Contains(d.OutputStoreId.Value)))
                                       && (productIds.Count == 0 || productIds.Contains(d.ProductId))
                                 select new { d.ProductId, d.InputStoreId, d.OutputStoreId, d.Quantity, d.Amount, g.Id, g.CreateDate }).ToList();
                    // Lines of one product on the same voucher merge into one row. Type and group
                    // filters run afterwards in memory because they need the cached product. A
                    // product missing from the cache is dropped when either filter is non-empty,
                    // and is kept with empty code and name otherwise.
                    result = lines.GroupBy(c => new { c.Id, c.ProductId }).Select(g =>
                    {
                        Caches_ProductFull p;
                        products.TryGetValue(g.Key.ProductId, out p);
                        // A transfer between two selected stores counts in both sums. Moving 10
                        // units from one selected store to another gives import 10 and export 10
                        // on the same row, while moving them to an unselected store gives export
                        // 10 only.
                        var import = g.Where(c => c.InputStoreId.HasValue && storeIds.Contains(c.InputStoreId.Value)).ToList();
                        var export = g.Where(c => c.OutputStoreId.HasValue && storeIds.Contains(c.OutputStoreId.Value)).ToList();
                        return new
                        {
                            p,
                            Row = new RemainInfo
                            {
                                GeneralId = g.Key.Id,
                                CreateDate = g.First().CreateDate,
                                ProductCode = p != null ? p.Code : null,
                                ProductName = p != null ? p.Name : null,
                                ProductGroupName = p != null ? p.ProductGroupName : null,
                                ImportQuantity = import.Sum(c => c.Quantity),
                                ImportAmount = import.Sum(c => c.Amount),
                                ExportQuantity = export.Sum(c => c.Quantity),
                                ExportAmount = export.Sum(c => c.Amount)
                            }
                        };
                    }).Where(c => (productTypeIds.Count == 0 || (c.p != null && productTypeIds.Contains(c.p.ProductTypeId)))
                               && (productGroupIds.Count == 0 || (c.p != null && productGroupIds.Contains(c.p.ProductGroupId))))
                      .Select(c => c.Row).OrderBy(c => c.CreateDate).ToList();
                }
                // The rows reach the view through UIThreadCall, after the data context has already
                // been disposed.
                ActionItem.UIThreadCall(() => View.ShowData(result));
            }).Run();
        }
    }
}

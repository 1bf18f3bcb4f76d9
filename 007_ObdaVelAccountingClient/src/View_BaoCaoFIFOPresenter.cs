/*
 * Builds the FIFO report for one center. It loads the receipt lines that match the date range and
 * filters, then the cost records that drew on each of them, and gives the view one FIFOInfo per
 * receipt line with its issues as details. All database reads share one data context, and the
 * product and employee caches are read once per call.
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
    /// Presenter of the FIFO report: each batch received into the chosen stores in the period, and
    /// the issues that drew their cost from it.
    /// </summary>
    public class View_BaoCaoFIFOPresenter : Presenter<IView_BaoCaoFIFO>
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
        /// Empty lists and a null product add no condition.
        /// </summary>
        internal void GetData(int centerId, List<short> storeIds, DateTime? fromDate, DateTime? toDate, List<int> productGroupIds, int? productId)
        {
            new ActionItem(View, () =>
            {
                // Without a fromDate the range starts at DateTime.MinValue, which means no lower
                // bound.
                DateTime @from = fromDate.GetValueOrDefault(DateTime.MinValue).Date;
                // The end is midnight after the last day and is used as an exclusive bound: a
                // toDate of 31 March 15:00 gives 1 April 00:00, so all of 31 March is included.
                // Without a toDate the default is one day below MaxValue, so AddDays(1) cannot
                // overflow.
                DateTime end = toDate.GetValueOrDefault(DateTime.MaxValue.AddDays(-1)).Date.AddDays(1);
                // Grouping by Id before ToDictionary keeps the first entry per Id, so a repeated
                // Id does not throw.
                Dictionary<int, Caches_ProductFull> products = SharedData.ProductList(null).GroupBy(c => c.Id).ToDictionary(c => c.Key, c => c.First());
                Dictionary<int, string> employees = SharedData.EmployeeAllList(null).GroupBy(c => c.Id).ToDictionary(c => c.Key, c => c.First().FullName);
                var result = new List<FIFOInfo>();
                using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                {
                    // Only lines with an input store count as receipts, and replaced bills are
                    // left out. The product group filter runs in memory after ToList because it
                    // needs the product cache. When groups are chosen, it drops lines whose
                    // product is not cached.
                    var imports = (from d in db.Acc_StoreBillDetails
                                   join g in db.Acc_Generals on d.StoreBillId equals g.Id
                                   where d.InputStoreId.HasValue && !g.ReplaceById.HasValue && g.CreateDate >= @from && g.CreateDate < end
                                         && g.ERP_SubBranch.CenterId == centerId && (storeIds.Count == 0 || storeIds.Contains(d.InputStoreId.Value))
                                         && (!productId.HasValue || d.ProductId == productId.Value)
                                   orderby g.CreateDate
                                   select new { d, g }).ToList()
                                   .Where(c => productGroupIds.Count == 0 || (products.ContainsKey(c.d.ProductId) && productGroupIds.Contains(products[c.d.ProductId].ProductGroupId))).ToList();
                    List<int> importIds = imports.Select(c => c.d.Id).ToList();
                    // Cost records are grouped into a lookup by their ancestor receipt line id, so
                    // a receipt with no issues gets an empty sequence rather than a missing key.
                    var exports = (from cd in db.Acc_CostDetails
                                   join d in db.Acc_StoreBillDetails on cd.ExportOrReturnDetailId equals d.Id
                                   join b in db.Acc_StoreBills on d.StoreBillId equals b.Id
                                   join g in db.Acc_Generals on b.Id equals g.Id
                                   where importIds.Contains(cd.AncestorDetailId)
                                   select new { cd, d, b, g }).ToList().ToLookup(c => c.cd.AncestorDetailId);
                    foreach (var i in imports)
                    {
                        Caches_ProductFull p;
                        // A product missing from the cache leaves p null, and the code, name and
                        // unit stay null.
                        products.TryGetValue(i.d.ProductId, out p);
                        // The cost price falls back to the line price when ImportCostPrice is
                        // null, and the amount is that price times the quantity.
                        var info = new FIFOInfo
                        {
                            CenterId = centerId,
                            GeneralIdImport = i.g.Id,
                            ImportDate = i.g.CreateDate,
                            BatchId = i.d.Id,
                            BatchNo = i.g.AutoCode,
                            ProductId = i.d.ProductId,
                            ProductCode = p != null ? p.Code : null,
                            ProductName = p != null ? p.Name : null,
                            UnitName = p != null ? p.UnitName : null,
                            QuantityImport = i.d.Quantity,
                            ImportCostPrice = i.d.ImportCostPrice.GetValueOrDefault(i.d.Price),
                            AmountImport = i.d.ImportCostPrice.GetValueOrDefault(i.d.Price) * i.d.Quantity
                        };
                        foreach (var e in exports[i.d.Id].OrderBy(c => c.g.CreateDate))
                        {
                            string createdBy;
                            employees.TryGetValue(e.g.CreatedById, out createdBy);
                            // Returns are netted off. An issue of 10 units with 2 returned,
                            // costing 1,000 less 200, gives quantity 8, amount 800 and price 100.
                            // A net quantity of 0 gives price 0 instead of dividing.
                            int quantity = e.cd.ExportQuantity.GetValueOrDefault() - e.cd.ReturnQuantity.GetValueOrDefault();
                            decimal amount = e.cd.ExportCostAmount.GetValueOrDefault() - e.cd.ReturnCostAmount.GetValueOrDefault();
                            info.Details.Add(new FIFODetailInfo
                            {
                                IsOutput = true,
                                GeneralIdExport = e.g.Id,
                                ExportNo = e.g.AutoCode,
                                ExportDate = e.g.CreateDate,
                                QuantityExport = quantity,
                                PriceExport = quantity != 0 ? amount / quantity : 0,
                                AmountExport = amount,
                                ContactName = e.b.ContactName,
                                Description = e.g.Description,
                                IsChange = e.cd.IsChange.GetValueOrDefault(),
                                CreatedByName = createdBy
                            });
                        }
                        // The total is the net issued quantity summed over all details of the
                        // batch.
                        info.TotalExportQuantity = info.Details.Sum(c => c.QuantityExport);
                        result.Add(info);
                    }
                }
                ActionItem.UIThreadCall(() => View.ShowData(result));
            }).Run();
        }
    }
}

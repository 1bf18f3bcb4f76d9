/*
 * Builds a stock-aging report: it loads day segments ordered by FromValue, asks the server for
 * per-product stock records up to the last segment's start, has each record apply the segments for
 * the report date, then pivots the records into a DataTable with one row per product. The work is
 * wrapped in an ActionItem and run, and the view receives the table only through
 * ActionItem.UIThreadCall.
 */
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Library;
using System.Collections.Generic;
using System;
using System.Linq;
using System.Data;


namespace ObdaVel.Accounting.Client
{
    public class View_TuoiTonKhoPresenter : Presenter<IView_TuoiTonKho>
    {

        public override void OnViewReady()
        {

            base.OnViewReady();

        }
        public override void OnCloseView()
        {
            base.CloseView();
        }

        internal void GetData(List<int> centerids, List<short> storeIds, List<int> productGroupIds, List<short> productTypeIds, DateTime reportdate)
        {
            new ActionItem(View, () =>
            {
                List<Store_InvDaySegment> Segments;
                using (var entity = ERPSystemHelper.CreateInstance())
                    Segments = entity.Store_InvDaySegments.OrderBy(c => c.FromValue).ToList();
                var products = SharedData.ERP_ProductList(null);
                // Last() throws on an empty segment table, so at least one segment must exist; its
                // FromValue is the cutoff passed to GetStoreByDay.
                var lastSegment = Segments.OrderBy(c => c.FromValue).Last();
                var datatable = AccClient.Proxy.GetStoreByDay(SystemConfig.CustomerCode, Synchronization.SessionId, centerids, storeIds, productGroupIds, productTypeIds, reportdate, lastSegment.FromValue);
                // The pivot below groups records by SegmentId and sums ApplyQuantity and
                // ApplyAmount, so ApplySegment must run first with this same segment list.
                datatable.ForEach(c => c.ApplySegment(Segments, reportdate));
                var table = new DataTable();
                table.Columns.Add("ProductTypeName", typeof(string));
                table.Columns.Add("ProductGroupName", typeof(string));
                table.Columns.Add("ProductName", typeof(string));
                table.Columns.Add("Code", typeof(string));
                table.Columns.Add("ProductId", typeof(int));
                table.Columns.Add("InvQuantity", typeof(decimal));
                // Each segment adds a quantity column (_SL) and an amount column (_TG); two
                // segments sharing a Name would make Columns.Add throw DuplicateNameException.
                foreach (var seg in Segments)
                {
                    table.Columns.Add(string.Format("{0}_SL", seg.Name), typeof(decimal));
                    table.Columns.Add(string.Format("{0}_TG", seg.Name), typeof(decimal));
                }
                var proids = datatable.Select(c => c.ProductId).Distinct().ToList();
                // Only products present in the server result get a row.
                products = products.Where(c => proids.Contains(c.Id)).ToList();
                foreach (var pro in products)
                {
                    var row = table.NewRow();
                    row["ProductTypeName"] = pro.Shared_Product.Shared_ProductType.Name;
                    row["ProductGroupName"] = pro.Shared_Product.Shared_ProductGroup.Name;
                    row["ProductName"] = pro.Shared_Product.Name;
                    row["ProductId"] = pro.Shared_Product.Id;
                    row["Code"] = string.Format("{0}", pro.Shared_Product.Code);
                    var stores = datatable.Where(c => c.ProductId == pro.Id).ToList();
                    // With no matching record, InvQuantity stays DBNull while the segment sums
                    // below become 0.
                    if (stores.Count > 0)
                        row["InvQuantity"] = stores[0].InvQuantity;
                    foreach (var seg in Segments)
                    {
                        row[string.Format("{0}_SL", seg.Name)] = stores.Where(c => c.SegmentId == seg.Id).Sum(c => c.ApplyQuantity);
                        row[string.Format("{0}_TG", seg.Name)] = stores.Where(c => c.SegmentId == seg.Id).Sum(c => c.ApplyAmount);
                    }
                    table.Rows.Add(row);
                }
                ActionItem.UIThreadCall(() => { View.ShowData(table); });
            }).Run();

        }
    }
}

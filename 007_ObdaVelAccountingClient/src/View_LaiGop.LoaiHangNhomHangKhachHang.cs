/*
 * Builds gross-profit summaries from localBillExportDetail in three ways: by product type, by
 * product group, or by each customer-and-product pair. Each summary sums quantity, revenue, cost,
 * discount and profit per group into a fresh DataTable. Each method then rebuilds gridview from
 * scratch with one band and its columns, binds a sorted DataView to dradelixGridControl1 and
 * best-fits the columns. The three methods share the same detail list and the same grid, so the
 * method called last decides what the grid shows. Percent is a group's share of the total profit,
 * and Margin is profit divided by revenue net of discount.
 */
#region

using System.Data;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Controls;
#endregion

namespace ObdaVel.Accounting.Client
{
    public partial class View_LaiGop : IXSATORUserControl, IView_LaiGop
    {
        /// <summary>
        /// Produces one row per ProductTypeId and shows the rows in type-name order.
        /// </summary>
        private void LoaiHang()
        {
            // Column names here are the field names later passed to CreateColumn, so the two must
            // match. A row that never gets Percent or Margin keeps DBNull in that cell.
            var tbl = new DataTable();
            tbl.Columns.Add("ProductTypeName", typeof(string));
            tbl.Columns.Add("Quantity", typeof(int));
            tbl.Columns.Add("IsFail", typeof(bool));
            tbl.Columns.Add("ProductAmount", typeof(decimal));
            tbl.Columns.Add("CostAmount", typeof(decimal));
            tbl.Columns.Add("DiscountAmount", typeof(decimal));
            tbl.Columns.Add("Profit", typeof(decimal));
            tbl.Columns.Add("Percent", typeof(decimal));
            tbl.Columns.Add("Margin", typeof(decimal));




            // ToList materializes the groups once, so the loop below does not regroup the detail
            // list. An empty detail list yields no groups, which leaves the grid bound to an empty
            // table.
            var listempl =(from c in localBillExportDetail
                          group c by c.ProductTypeId into rs
                          select new { rs.Key, rs }).ToList();
            

            // Profit summed over every detail line, used as the denominator for Percent. The sum
            // over an empty list is zero.
            var totalProfit = (from c in localBillExportDetail
                               select c).Sum(c => c.Profit);

            foreach (var item in listempl)
            {
                // Every group holds at least one line, so First does not throw here. The display
                // name comes from that first line only.
                var temp = item.rs.First();
                
                // Same value as the Profit column below; kept separately as the numerator of
                // Percent.
                var profit = (from c in item.rs
                              select c).Sum(c => c.Profit);

                var row = tbl.NewRow();
                row["ProductTypeName"] = temp.ProductTypeName;
                row["Quantity"] = item.rs.Sum(c => c.Quantity);
                // A group is flagged if any one of its lines has IsFail set.
                row["IsFail"] = item.rs.Any(c => c.IsFail);
                row["ProductAmount"] = item.rs.Sum(c => c.ProductAmount);
                row["CostAmount"] = item.rs.Sum(c => c.CostAmount);
                // A null discount counts as zero, so one missing value does not null the whole
                // sum.
                row["DiscountAmount"] = item.rs.Sum(c => c.DiscountAmount ?? 0);
                row["Profit"] = item.rs.Sum(c => c.Profit);
                // Skipping the division when total profit is zero leaves Percent as DBNull instead
                // of throwing. Example: group profit 300 over total profit 1200 stores 0.25.
                if (totalProfit != 0)
                    row["Percent"] = profit / totalProfit;


                // Net revenue for the group. Example: revenue 1000 minus discount 100 gives 900,
                // and profit 180 then stores a Margin of 0.2, which the P2 format shows as 20.00%.
                var orderamount = item.rs.Sum(c => c.ProductAmount) - item.rs.Sum(c => c.DiscountAmount ?? 0);
                // A group whose discount equals its revenue has a zero divisor, so its Margin
                // stays DBNull.
                if (orderamount != 0)
                    row["Margin"] = item.rs.Sum(c => c.Profit) / orderamount;

                tbl.Rows.Add(row);
            }

        
            // Columns, bands and group summaries are cleared first. Without this, the layouts from
            // earlier calls would pile up on the shared grid.
            gridview.Columns.Clear();
            gridview.Bands.Clear();
             gridview.GroupSummary.Clear();
            // A single band with an empty caption holds every column created below.
            var ghi1 = CreateBand("");

            CreateColumn(ghi1, "Loại hàng", "ProductTypeName", SummaryItemType.None, "",
                             FormatType.None, "", true);
            CreateColumn(ghi1, "Lỗi IMEI", "IsFail", SummaryItemType.None, "",
                             FormatType.None, "", false);

            // Quantity and the money columns pass SummaryItemType.Sum with an N0 format, so they
            // show whole numbers with group separators.
            CreateColumn(ghi1, "SL", "Quantity", SummaryItemType.Sum, "{0:N0}",
                             FormatType.Custom, "N0", true);

            CreateColumn(ghi1, "Doanh thu", "ProductAmount", SummaryItemType.Sum, "{0:N0}",
                             FormatType.Custom, "N0", true);
            

            CreateColumn(ghi1, "Giá vốn", "CostAmount", SummaryItemType.Sum, "{0:N0}",
                             FormatType.Custom, "N0", true);

            CreateColumn(ghi1, "Giảm giá", "DiscountAmount", SummaryItemType.Sum, "{0:N0}",
                             FormatType.Custom, "N0", true);

            CreateColumn(ghi1, "Lãi gộp", "Profit", SummaryItemType.Sum, "{0:N0}",
                             FormatType.Custom, "N0", true);


            // Margin passes SummaryItemType.None, because adding up per-row ratios would not give
            // the overall margin.
            CreateColumn(ghi1, "Margin", "Margin", SummaryItemType.None, "",
                             FormatType.Custom, "P2", true);
            


            // Sorting is by type name rather than by ProductTypeId. The DataTable itself keeps the
            // order in which the groups were found.
            var tlb = new DataView(tbl);
            tlb.Sort = " ProductTypeName";
            dradelixGridControl1.DataSource = tlb;



            // Column widths are fitted after binding, so they follow the loaded values.
            gridview.BestFitColumns();

        }
        /// <summary>
        /// Same pipeline as LoaiHang, but it groups by ProductGroupId and also adds a Percent
        /// column. The type name is read from the first line of each group.
        /// </summary>
        private void NhomHang()
        {
            var tbl = new DataTable();
            tbl.Columns.Add("ProductTypeName", typeof(string));
            tbl.Columns.Add("ProductGroupName", typeof(string));
            tbl.Columns.Add("Quantity", typeof(int));
            tbl.Columns.Add("IsFail", typeof(bool));
            tbl.Columns.Add("ProductAmount", typeof(decimal));
            tbl.Columns.Add("CostAmount", typeof(decimal));
            tbl.Columns.Add("DiscountAmount", typeof(decimal));
            tbl.Columns.Add("Profit", typeof(decimal));
            tbl.Columns.Add("Percent", typeof(decimal));
            tbl.Columns.Add("Margin", typeof(decimal));




            // Groups are keyed only on the group id, so the type name shown is whatever type the
            // first line of that group carries.
            var listempl = (from c in localBillExportDetail
                            group c by c.ProductGroupId into rs
                            select new { rs.Key, rs }).ToList();


            var totalProfit = (from c in localBillExportDetail
                               select c).Sum(c => c.Profit);

            foreach (var item in listempl)
            {
                // Both names on the row come from this one line.
                var temp = item.rs.First();

                var profit = (from c in item.rs
                              select c).Sum(c => c.Profit);

                var row = tbl.NewRow();
                row["ProductTypeName"] = temp.ProductTypeName;
                row["ProductGroupName"] = temp.ProductGroupName;
                row["Quantity"] = item.rs.Sum(c => c.Quantity);
                row["IsFail"] = item.rs.Any(c => c.IsFail);
                row["ProductAmount"] = item.rs.Sum(c => c.ProductAmount);
                row["CostAmount"] = item.rs.Sum(c => c.CostAmount);
                row["DiscountAmount"] = item.rs.Sum(c => c.DiscountAmount ?? 0);
                row["Profit"] = item.rs.Sum(c => c.Profit);
                // Same zero guard as above: when total profit is zero, every row leaves Percent
                // empty.
                if (totalProfit != 0)
                    row["Percent"] = profit / totalProfit;


                var orderamount = item.rs.Sum(c => c.ProductAmount) - item.rs.Sum(c => c.DiscountAmount ?? 0);
                if (orderamount != 0)
                    row["Margin"] = item.rs.Sum(c => c.Profit) / orderamount;

                tbl.Rows.Add(row);
            }


            // The reset matters here too, because this layout adds ProductGroupName and Percent,
            // which the other layouts may lack.
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();
            var ghi1 = CreateBand("");
            
            // loai hang
            CreateColumn(ghi1, "Loại hàng", "ProductTypeName", SummaryItemType.None, "",
                             FormatType.None, "", true);
            
            // Tên nhóm
            CreateColumn(ghi1, "Nhóm hàng", "ProductGroupName", SummaryItemType.None, "",
                             FormatType.None, "", true);
            
            // Lỗi IMEI
            CreateColumn(ghi1, "Lỗi IMEI", "IsFail", SummaryItemType.None, "",
                             FormatType.None, "", false);
            

            // SL
            CreateColumn(ghi1, "SL", "Quantity", SummaryItemType.Sum, "{0:N0}",
                             FormatType.Custom, "N0", true);

            // Doanh thu
            CreateColumn(ghi1, "Doanh thu", "ProductAmount", SummaryItemType.Sum, "{0:N0}",
                             FormatType.Custom, "N0", true);


            // Giá vốn
            CreateColumn(ghi1, "Giá vốn", "CostAmount", SummaryItemType.Sum, "{0:N0}",
                             FormatType.Custom, "N0", true);

            // Giảm giá
            CreateColumn(ghi1, "Giảm giá", "DiscountAmount", SummaryItemType.Sum, "{0:N0}",
                             FormatType.Custom, "N0", true);
            
            // Lãi Gộp
            CreateColumn(ghi1, "Lãi gộp", "Profit", SummaryItemType.Sum, "{0:N0}",
                             FormatType.Custom, "N0", true);


            // Both ratio columns pass SummaryItemType.None and the P2 format, so a stored 0.25 is
            // shown as 25.00%.
            CreateColumn(ghi1, "Margin", "Margin", SummaryItemType.None, "",
                             FormatType.Custom, "P2", true);

            CreateColumn(ghi1, "Tỉ lệ", "Percent", SummaryItemType.None, "",
                             FormatType.Custom, "P2", true);



            var tlb = new DataView(tbl);
            // Rows sort by type name first, then by group name within each type.
            tlb.Sort = " ProductTypeName, ProductGroupName";
            dradelixGridControl1.DataSource = tlb;



            gridview.BestFitColumns();

        }
        /// <summary>
        /// Produces one row per customer-and-product combination, with codes, names and unit taken
        /// from the first line of each group.
        /// </summary>
        private void KhachHang_MatHang()
        {
            var tbl = new DataTable();
            tbl.Columns.Add("ContactCode", typeof(string));
            tbl.Columns.Add("ContactName", typeof(string));
            tbl.Columns.Add("ProductCode", typeof(string));
            tbl.Columns.Add("ProductName", typeof(string));
            tbl.Columns.Add("UnitName", typeof(string));
            tbl.Columns.Add("Quantity", typeof(int));
            tbl.Columns.Add("IsFail", typeof(bool));
            tbl.Columns.Add("ProductAmount", typeof(decimal));
            tbl.Columns.Add("CostAmount", typeof(decimal));
            tbl.Columns.Add("DiscountAmount", typeof(decimal));
            tbl.Columns.Add("Profit", typeof(decimal));
            tbl.Columns.Add("Percent", typeof(decimal));
            tbl.Columns.Add("Margin", typeof(decimal));




            // The anonymous-type key compares ContactId and ProductId by value, so lines with the
            // same pair fall into one group. The same product bought by two customers gives two
            // rows.
            var listempl = (from c in localBillExportDetail
                            group c by new { c.ContactId, c.ProductId } into rs
                            select new { rs.Key, rs }).ToList();


            var totalProfit = (from c in localBillExportDetail
                               select c).Sum(c => c.Profit);

            foreach (var item in listempl)
            {
                // Codes, names and unit on the row all come from this first line.
                var temp = item.rs.First();

                var profit = (from c in item.rs
                              select c).Sum(c => c.Profit);

                var row = tbl.NewRow();
                row["ContactCode"] = temp.ContactCode;
                // A null, empty or whitespace customer name is replaced with the fixed text
                // "Unknow". Such rows therefore sort under that text rather than at the top.
                if (string.IsNullOrWhiteSpace(temp.ContactName))
                    row["ContactName"] = "Unknow";
                    else
                    row["ContactName"] = temp.ContactName;
                row["ProductCode"] = temp.ProductCode;
                row["ProductName"] = temp.ProductName;
                row["UnitName"] = temp.UnitName;
                // Quantities are summed across all lines of the pair, whatever their unit.
                // UnitName on the row is taken only from the first line.
                row["Quantity"] = item.rs.Sum(c => c.Quantity);
                row["IsFail"] = item.rs.Any(c => c.IsFail);
                row["ProductAmount"] = item.rs.Sum(c => c.ProductAmount);
                row["CostAmount"] = item.rs.Sum(c => c.CostAmount);
                row["DiscountAmount"] = item.rs.Sum(c => c.DiscountAmount ?? 0);
                row["Profit"] = item.rs.Sum(c => c.Profit);
                // Percent here is the pair's share of the profit across all customers and
                // products.
                if (totalProfit != 0)
                    row["Percent"] = profit / totalProfit;


                // Margin uses the same net-revenue divisor as the other two methods.
                var orderamount = item.rs.Sum(c => c.ProductAmount) - item.rs.Sum(c => c.DiscountAmount ?? 0);
                if (orderamount != 0)
                    row["Margin"] = item.rs.Sum(c => c.Profit) / orderamount;

                tbl.Rows.Add(row);
            }


            // Clearing is again needed, because this layout's customer and product columns differ
            // from the type and group layouts.
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();
            var ghi1 = CreateBand("");

            // MaS Khach
            CreateColumn(ghi1, "Mã khách", "ContactCode", SummaryItemType.None, "",
                             FormatType.None, "", true);

            // Ten Khach
            CreateColumn(ghi1, "Tên khách", "ContactName", SummaryItemType.None, "",
                             FormatType.None, "", true);
            
            // MÃ HÀNG
            CreateColumn(ghi1, "Mã hàng", "ProductCode", SummaryItemType.None, "",
                             FormatType.None, "", true);

            // Tên hàng
            CreateColumn(ghi1, "Tên hàng", "ProductName", SummaryItemType.None, "",
                             FormatType.None, "", true);


            // Lỗi IMEI
            CreateColumn(ghi1, "Lỗi IMEI", "IsFail", SummaryItemType.None, "",
                             FormatType.None, "", false);
            // ĐVT
            CreateColumn(ghi1, "ĐVT", "UnitName", SummaryItemType.None, "",
                             FormatType.None, "", true);


            // SL
            CreateColumn(ghi1, "SL", "Quantity", SummaryItemType.Sum, "{0:N0}",
                             FormatType.Custom, "N0", true);

            // Doanh thu
            CreateColumn(ghi1, "Doanh thu", "ProductAmount", SummaryItemType.Sum, "{0:N0}",
                             FormatType.Custom, "N0", true);


            // Giá vốn
            CreateColumn(ghi1, "Giá vốn", "CostAmount", SummaryItemType.Sum, "{0:N0}",
                             FormatType.Custom, "N0", true);

            // Giảm giá
            CreateColumn(ghi1, "Giảm giá", "DiscountAmount", SummaryItemType.Sum, "{0:N0}",
                             FormatType.Custom, "N0", true);

            // Lãi Gộp
            CreateColumn(ghi1, "Lãi gộp", "Profit", SummaryItemType.Sum, "{0:N0}",
                             FormatType.Custom, "N0", true);


            CreateColumn(ghi1, "Margin", "Margin", SummaryItemType.None, "",
                             FormatType.Custom, "P2", true);

            // Percent values across all rows add up to one whenever total profit is non-zero.
            CreateColumn(ghi1, "Tỉ lệ", "Percent", SummaryItemType.None, "",
                             FormatType.Custom, "P2", true);

            // Sorting is by name rather than by code, so customers who share a name, or "Unknow"
            // rows, are interleaved by product name.
            var tlb = new DataView(tbl);
            tlb.Sort = " ContactName, ProductName";
            dradelixGridControl1.DataSource = tlb;
            
            // Widths are fitted last, after the view with its sort has been bound.
            gridview.BestFitColumns();

        }
    }
}

/*
 * Builds three gross-profit reports from the export bill detail records in localBillExportDetail:
 * one row per product and store, per customer and store, or per department. Each method groups
 * those records and sums quantity, revenue, cost, discount and profit for each group. It adds each
 * group's share of total profit and its margin, and fills a fresh DataTable. It then clears and
 * rebuilds the shared gridview through CreateBand and CreateColumn, binds a sorted DataView of the
 * table to dradelixGridControl1 and fits the column widths. Each call replaces whatever report the
 * grid showed before, so the methods can run in any order.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using Infragistics.Win.UltraWinChart;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.UIElements;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Library;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ObdaVel.Infrastructure.Shared;
using ObdaVel.Infrastructure.Module.Controls;
using ObdaVel.IndexManager.Client;

namespace ObdaVel.Accounting.Client
{
    public partial class View_LaiGop : IXSATORUserControl, IView_LaiGop
    {
        #region Báo cáo mặt hàng theo kho
        /// <summary>
        /// Product-by-store report. The same product sold from two stores gives two rows, because
        /// the store is part of the grouping key.
        /// </summary>
        void Kho_MatHang()
        {
            // These column names reappear as the field names in the CreateColumn calls below, so a
            // rename must be made in both places.
            DataTable Table = new DataTable();
            Table.Columns.Add("StoreName", typeof(String));
            Table.Columns.Add("ProductCode", typeof(String));
            Table.Columns.Add("ProductName", typeof(String));
            Table.Columns.Add("UnitName", typeof(String));
            Table.Columns.Add("Quantity", typeof(int));
            Table.Columns.Add("IsFail", typeof(Boolean));
            Table.Columns.Add("ProductAmount", typeof(decimal));
            Table.Columns.Add("CostAmount", typeof(decimal));
            Table.Columns.Add("DiscountAmount", typeof(decimal));
            Table.Columns.Add("Profit", typeof(decimal));
            Table.Columns.Add("Percent", typeof(decimal));
            Table.Columns.Add("Margin", typeof(decimal));

            // Groups on the pair ProductId and StoreId. Every group produced this way holds at
            // least one record.
            var listProductId = (from c in localBillExportDetail
                                 group c by new { c.ProductId, c.StoreId } into d
                                 select d).ToList();

            // Total profit over all records, not just one group. It is the denominator of every
            // row's Percent, so the Percent values of all rows add up to 1.
            var TongsoLai = localBillExportDetail.Sum(c => c.Profit);
            foreach (var pc in listProductId)
            {
                // First() cannot fail on a non-empty group. Store, code, name and unit come from
                // that first record only, so if records in a group disagree on these, only the
                // first one's values appear.
                var i = pc.First();
                var SoLai = pc.Sum(c => c.Profit);
                var row = Table.NewRow();
                row["StoreName"] = i.StoreName;
                row["ProductCode"] = i.ProductCode;
                row["ProductName"] = i.ProductName;
                row["UnitName"] = i.UnitName;
                row["Quantity"] = pc.Sum(c => c.Quantity);
                // The flag is true as soon as any record in the group is flagged, not only when
                // all are.
                row["IsFail"] = pc.Any(c => c.IsFail);
                row["ProductAmount"] = pc.Sum(c => c.ProductAmount);
                row["CostAmount"] = pc.Sum(c => c.CostAmount);
                // A null discount counts as zero, so one missing discount does not make the
                // group's sum null.
                row["DiscountAmount"] = pc.Sum(c => c.DiscountAmount ?? 0);
                row["Profit"] = pc.Sum(c => c.Profit);
                
                // For example, a group profit of 30 against a total of 120 gives 0.25, shown as
                // 25.00% by the P2 format. When the total is zero the cell stays DBNull instead of
                // dividing by zero. A negative total flips the sign of every share.
                if(TongsoLai!= 0)
                    row["Percent"] = SoLai / TongsoLai;

                // Margin is profit over revenue net of discount. With revenue 200, discount 50 and
                // profit 30, the denominator is 150 and Margin is 0.2. A zero denominator leaves
                // Margin empty.
                var _MrgDen = pc.Sum(c => c.ProductAmount) - pc.Sum(c => c.DiscountAmount ?? 0);
                if(_MrgDen!=0)
                    row["Margin"] = pc.Sum(c => c.Profit) / _MrgDen;
                
                Table.Rows.Add(row);

            }

            // The same gridview serves all three reports, so columns, bands and group summaries
            // from the previous report are removed before the new ones are added.
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();
            var Grid = CreateBand("");
            CreateColumn(Grid, "Tên kho", "StoreName", SummaryItemType.None, "", FormatType.None, "", true);
            CreateColumn(Grid, "Mã hàng", "ProductCode", SummaryItemType.None, "", FormatType.None, "", true);
            CreateColumn(Grid, "Tên hàng", "ProductName", SummaryItemType.None, "", FormatType.None, "", true);
            CreateColumn(Grid, "Lỗi IMEI", "IsFail", SummaryItemType.None, "", FormatType.None, "", false);
            CreateColumn(Grid, "ĐVT", "UnitName", SummaryItemType.None, "", FormatType.None, "", true);
            // Only additive amounts get a Sum summary with the N0 format. Margin and Percent are
            // ratios, which cannot be added across rows, so they get no summary.
            CreateColumn(Grid, "SL", "Quantity", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0", true);
            CreateColumn(Grid, "Doanh thu", "ProductAmount", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0", true);
            CreateColumn(Grid, "Giá vốn", "CostAmount", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0", true);
            CreateColumn(Grid, "Giảm giá", "DiscountAmount", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0", true);
            CreateColumn(Grid, "Lãi gộp", "Profit", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0", true);
            CreateColumn(Grid, "Margin", "Margin", SummaryItemType.None, "", FormatType.Custom, "P2", true);
            CreateColumn(Grid, "Tỉ lệ", "Percent", SummaryItemType.None, "", FormatType.Custom, "P2", true);
            var _view = new DataView(Table);
            // Rows are ordered by store and then by product name, whatever order the groups were
            // built in.
            _view.Sort = " StoreName, ProductName";
            dradelixGridControl1.DataSource = _view;
            gridview.BestFitColumns();
        }
        #endregion

        #region Báo cáo mặt hàng theo Khách hàng
        /// <summary>
        /// Customer-by-store report. It follows the same steps as the product report, but groups on
        /// the contact instead of the product.
        /// </summary>
        void Kho_KhachHang()
        {
            DataTable Table = new DataTable();
            Table.Columns.Add("StoreName", typeof(String));
            Table.Columns.Add("ContactCode", typeof(String));
            Table.Columns.Add("ContactName", typeof(String));
            Table.Columns.Add("Quantity", typeof(int));
            Table.Columns.Add("IsFail", typeof(Boolean));
            Table.Columns.Add("ProductAmount", typeof(decimal));
            Table.Columns.Add("CostAmount", typeof(decimal));
            Table.Columns.Add("DiscountAmount", typeof(decimal));
            Table.Columns.Add("Profit", typeof(decimal));
            Table.Columns.Add("Percent", typeof(decimal));
            Table.Columns.Add("Margin", typeof(decimal));

            // Groups on ContactId together with StoreId, so a customer who bought from two stores
            // appears once per store.
            var listProductId = (from c in localBillExportDetail
                                 group c by new { c.ContactId, c.StoreId } into d
                                 select d).ToList();

            // Total profit across all customers and stores, used as the denominator of every row's
            // Percent.
            var TongsoLai = localBillExportDetail.Sum(c => c.Profit);
            foreach (var pc in listProductId)
            {
                var i = pc.First();
                var SoLai = pc.Sum(c => c.Profit);
                var row = Table.NewRow();
                row["StoreName"] = i.StoreName;
                row["ContactCode"] = i.ContactCode;
                // A null, empty or whitespace contact name is replaced with the literal "Unknow".
                // Such rows then sort under that text.
                if(string.IsNullOrWhiteSpace(i.ContactName))
                    row["ContactName"] = "Unknow";
                else
                    row["ContactName"] = i.ContactName;
                row["Quantity"] = pc.Sum(c => c.Quantity);
                // True if any record of this customer in this store is flagged.
                row["IsFail"] = pc.Any(c => c.IsFail);
                row["ProductAmount"] = pc.Sum(c => c.ProductAmount);
                row["CostAmount"] = pc.Sum(c => c.CostAmount);
                row["DiscountAmount"] = pc.Sum(c => c.DiscountAmount ?? 0);
                row["Profit"] = pc.Sum(c => c.Profit);

                // The cell stays DBNull when total profit is zero.
                if (TongsoLai != 0)
                    row["Percent"] = SoLai / TongsoLai;

                // Net revenue for this customer and store. A zero value leaves Margin empty rather
                // than failing on division.
                var _MrgDen = pc.Sum(c => c.ProductAmount) - pc.Sum(c => c.DiscountAmount ?? 0);
                if (_MrgDen != 0)
                    row["Margin"] = pc.Sum(c => c.Profit) / _MrgDen;

                Table.Rows.Add(row);

            }

            // The columns are rebuilt from scratch so that product columns from a previous report
            // do not remain.
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();
            var Grid = CreateBand("");
            CreateColumn(Grid, "Tên kho", "StoreName", SummaryItemType.None, "", FormatType.None, "", true);
            CreateColumn(Grid, "Mã khách", "ContactCode", SummaryItemType.None, "", FormatType.None, "", true);
            CreateColumn(Grid, "Tên khách", "ContactName", SummaryItemType.None, "", FormatType.None, "", true);
            CreateColumn(Grid, "Lỗi IMEI", "IsFail", SummaryItemType.None, "", FormatType.None, "", false);
            CreateColumn(Grid, "SL", "Quantity", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0", true);
            CreateColumn(Grid, "Doanh thu", "ProductAmount", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0", true);
            CreateColumn(Grid, "Giá vốn", "CostAmount", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0", true);
            CreateColumn(Grid, "Giảm giá", "DiscountAmount", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0", true);
            CreateColumn(Grid, "Lãi gộp", "Profit", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0", true);
            CreateColumn(Grid, "Margin", "Margin", SummaryItemType.None, "", FormatType.Custom, "P2", true);
            CreateColumn(Grid, "Tỉ lệ", "Percent", SummaryItemType.None, "", FormatType.Custom, "P2", true);
            var _view = new DataView(Table);
            // The sort uses the substituted name, so unnamed customers appear together under
            // "Unknow" within each store.
            _view.Sort = " StoreName, ContactName";
            dradelixGridControl1.DataSource = _view;
            gridview.BestFitColumns();
        }
        #endregion

        #region Báo cáo Bộ Phận
        /// <summary>
        /// Department report. It groups on DepartmentId alone, so there is no store column and each
        /// department's totals cover every store.
        /// </summary>
        void BoPhan()
        {
            DataTable Table = new DataTable();
            Table.Columns.Add("DepartmentName", typeof(String));
            Table.Columns.Add("Quantity", typeof(int));
            Table.Columns.Add("IsFail", typeof(Boolean));
            Table.Columns.Add("ProductAmount", typeof(decimal));
            Table.Columns.Add("CostAmount", typeof(decimal));
            Table.Columns.Add("DiscountAmount", typeof(decimal));
            Table.Columns.Add("Profit", typeof(decimal));
            Table.Columns.Add("Percent", typeof(decimal));
            Table.Columns.Add("Margin", typeof(decimal));

            // One group per distinct DepartmentId value, taken over all records.
            var listProductId = (from c in localBillExportDetail
                                 group c by c.DepartmentId into d
                                 select d).ToList();

            // Total profit, computed once and used as the denominator of each department's
            // Percent.
            var TongsoLai = localBillExportDetail.Sum(c => c.Profit);
            foreach (var pc in listProductId)
            {
                var i = pc.First();
                var SoLai = pc.Sum(c => c.Profit);
                var row = Table.NewRow();
                // The name comes from the group's first record; a blank name is shown as "Unknow".
                if (string.IsNullOrWhiteSpace(i.DepartmentName))
                    row["DepartmentName"] = "Unknow";
                else
                    row["DepartmentName"] = i.DepartmentName;
                row["Quantity"] = pc.Sum(c => c.Quantity);
                row["IsFail"] = pc.Any(c => c.IsFail);
                row["ProductAmount"] = pc.Sum(c => c.ProductAmount);
                row["CostAmount"] = pc.Sum(c => c.CostAmount);
                row["DiscountAmount"] = pc.Sum(c => c.DiscountAmount ?? 0);
                row["Profit"] = pc.Sum(c => c.Profit);

                // For example, departments with profits 60 and 40 get Percent 0.6 and 0.4. Both
                // stay empty if the total is zero.
                if (TongsoLai != 0)
                    row["Percent"] = SoLai / TongsoLai;

                // Same net-revenue denominator as the other reports: revenue minus discount, with
                // null discounts counted as zero.
                var _MrgDen = pc.Sum(c => c.ProductAmount) - pc.Sum(c => c.DiscountAmount ?? 0);
                if (_MrgDen != 0)
                    row["Margin"] = pc.Sum(c => c.Profit) / _MrgDen;

                Table.Rows.Add(row);

            }

            // Clears the previous report's layout before the department columns are added.
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();
            var Grid = CreateBand("");
            CreateColumn(Grid, "Phòng ban", "DepartmentName", SummaryItemType.None, "", FormatType.None, "", true);
            CreateColumn(Grid, "Lỗi IMEI", "IsFail", SummaryItemType.None, "", FormatType.None, "", false);
            CreateColumn(Grid, "SL", "Quantity", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0", true);
            CreateColumn(Grid, "Doanh thu", "ProductAmount", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0", true);
            CreateColumn(Grid, "Giá vốn", "CostAmount", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0", true);
            CreateColumn(Grid, "Giảm giá", "DiscountAmount", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0", true);
            CreateColumn(Grid, "Lãi gộp", "Profit", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0", true);
            CreateColumn(Grid, "Margin", "Margin", SummaryItemType.None, "", FormatType.Custom, "P2", true);
            CreateColumn(Grid, "Tỉ lệ", "Percent", SummaryItemType.None, "", FormatType.Custom, "P2", true);
            var _view = new DataView(Table);
            // Orders the rows alphabetically by department name, including the "Unknow"
            // placeholder.
            _view.Sort = " DepartmentName";
            dradelixGridControl1.DataSource = _view;
            gridview.BestFitColumns();
        }
        #endregion
    }
}

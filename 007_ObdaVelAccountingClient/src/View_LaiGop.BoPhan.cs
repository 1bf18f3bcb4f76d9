/*
 * Builds two gross-profit grid layouts, by department and product or by department and customer,
 * from the view's localBillExportDetail rows. Each layout aggregates those rows into a fresh
 * DataTable, one row per group, with summed amounts, a share of total profit and a margin. It then
 * clears and rebuilds the banded gridview through CreateBand and CreateColumn, and binds a sorted
 * DataView to tqcGridControl1. Both methods replace the grid's columns, bands and group summaries,
 * so whichever runs last decides the layout shown.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using Microsoft.Practices.CompositeUI.SmartParts;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Controls;

namespace ObdaVel.Accounting.Client
{
    public partial class View_LaiGop : IXSATORUserControl, IView_LaiGop
    {
        /// <summary>
        /// Produces one row per product within each department, summing quantity, revenue, cost,
        /// discount and profit over all detail lines in the group.
        /// </summary>
        private void BoPhan_MatHang()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("DepartmentName", Type.GetType("System.String"));
            dt.Columns.Add("ProductCode", Type.GetType("System.String"));
            dt.Columns.Add("ProductName", Type.GetType("System.String"));
            dt.Columns.Add("UnitName", Type.GetType("System.String"));
            dt.Columns.Add("Quantity", Type.GetType("System.Int32"));
            dt.Columns.Add("IsFail", Type.GetType("System.Boolean"));
            dt.Columns.Add("ProductAmount", Type.GetType("System.Decimal"));
            dt.Columns.Add("CostAmount", Type.GetType("System.Decimal"));
            dt.Columns.Add("DiscountAmount", Type.GetType("System.Decimal"));
            dt.Columns.Add("Profit", Type.GetType("System.Decimal"));
            dt.Columns.Add("Percent", Type.GetType("System.Decimal"));
            dt.Columns.Add("Margin", Type.GetType("System.Decimal"));
            // The key pairs ProductId with DepartmentId, so the same product sold by two
            // departments yields two rows.
            var products = localBillExportDetail.GroupBy(c => new { c.ProductId, c.DepartmentId }).ToList();
            // Total profit over every detail line, not per department, so Percent values across
            // all rows add up to 1.
            var totalPercent = localBillExportDetail.Sum(c => c.Profit);
            foreach (var product in products)
            {
                // Descriptive fields such as code, name and unit come from the group's first line
                // only.
                ManagementReportDetailInfo group = product.First();
                var grProfit = product.Sum(c => c.Profit);
                DataRow row = dt.NewRow();
                // Departments with a null, empty or whitespace name are shown under the literal
                // "Unknow", but they stay separate rows if their DepartmentId differs.
                if (String.IsNullOrWhiteSpace(group.DepartmentName))
                    row["DepartmentName"] = "Unknow";
                else
                    row["DepartmentName"] = group.DepartmentName;
                row["ProductCode"] = group.ProductCode;
                row["ProductName"] = group.ProductName;
                row["UnitName"] = group.UnitName;
                row["Quantity"] = product.Sum(c => c.Quantity);
                // A group is flagged when at least one of its lines has IsFail set.
                row["IsFail"] = product.Any(c => c.IsFail);
                row["ProductAmount"] = product.Sum(c => c.ProductAmount);
                row["CostAmount"] = product.Sum(c => c.CostAmount);
                // A null discount counts as zero here and in the margin denominator below.
                row["DiscountAmount"] = product.Sum(c => c.DiscountAmount ?? 0);
                row["Profit"] = product.Sum(c => c.Profit);
                // With total profit zero the cell is left unset (DBNull). Example: group profit
                // 250 of total 1000 gives 0.25, shown as 25.00% by the P2 format.
                if (totalPercent != 0)
                {
                    row["Percent"] = grProfit / totalPercent;
                }
                // Margin divides profit by revenue net of discount, e.g. revenue 1000, discount
                // 200, profit 160 gives 160 / 800 = 0.2, shown as 20.00%. When net revenue is zero
                // the cell stays empty.
                decimal _calPercent = product.Sum(c => c.ProductAmount) - product.Sum(c => c.DiscountAmount ?? 0);
                if (_calPercent != 0)
                {
                    row["Margin"] = (product.Sum(c => c.Profit) / _calPercent);
                }
                dt.Rows.Add(row);

            }
            // Clearing columns, bands and group summaries first keeps summaries from an earlier
            // layout from piling up on the reused gridview.
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();

            // Create single band
            GridBand bdSaleDetail = CreateBand("");

            // Create columns
            CreateColumn(bdSaleDetail, "Phòng ban", "DepartmentName", SummaryItemType.Custom, "", FormatType.None, "", true);
            CreateColumn(bdSaleDetail, "Mã hàng", "ProductCode", SummaryItemType.Custom, "", FormatType.None, "", true);
            CreateColumn(bdSaleDetail, "Tên hàng", "ProductName", SummaryItemType.Custom, "", FormatType.None, "", true);
            // IsFail is bound but hidden. Custom here means CreateColumn adds no summary for the
            // column.
            CreateColumn(bdSaleDetail, "Lỗi IMEI", "IsFail", SummaryItemType.Custom, "", FormatType.None, "", false);
            CreateColumn(bdSaleDetail, "ĐVT", "UnitName", SummaryItemType.Custom, "", FormatType.None, "", true);
            // Sum columns get both a footer total and a per-group total formatted with {0:N0}.
            CreateColumn(bdSaleDetail, "SL", "Quantity", SummaryItemType.Sum, "{0:N0}", FormatType.Numeric, "N0", true);
            CreateColumn(bdSaleDetail, "Doanh thu", "ProductAmount", SummaryItemType.Sum, "{0:N0}", FormatType.Numeric, "N0", true);
            CreateColumn(bdSaleDetail, "Giá vốn", "CostAmount", SummaryItemType.Sum, "{0:N0}", FormatType.Numeric, "N0", true);
            CreateColumn(bdSaleDetail, "Giảm giá", "DiscountAmount", SummaryItemType.Sum, "{0:N0}", FormatType.Numeric, "N0", true);
            CreateColumn(bdSaleDetail, "Lãi gộp", "Profit", SummaryItemType.Sum, "{0:N0}", FormatType.Numeric, "N0", true);
            // Margin and Percent carry no totals, since summing ratios would be meaningless.
            CreateColumn(bdSaleDetail, "Margin", "Margin", SummaryItemType.Custom, "", FormatType.Numeric, "P2", true);
            CreateColumn(bdSaleDetail, "Tỉ lệ", "Percent", SummaryItemType.Custom, "", FormatType.Numeric, "P2", true);

            // Sorting the DataView rather than the table orders rows by department, then product
            // name, without changing dt.
            DataView dv = new DataView(dt);
            dv.Sort = " DepartmentName, ProductName";
            this.tqcGridControl1.DataSource = dv;
            this.gridview.BestFitColumns();
        }
        /// <summary>
        /// Same aggregation as BoPhan_MatHang, but each row is one customer within a department. A
        /// blank contact name also falls back to "Unknow".
        /// </summary>
        private void BoPhan_KhachHang()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("DepartmentName", Type.GetType("System.String"));
            dt.Columns.Add("ContactCode", Type.GetType("System.String"));
            dt.Columns.Add("ContactName", Type.GetType("System.String"));
            dt.Columns.Add("Quantity", Type.GetType("System.Int32"));
            dt.Columns.Add("IsFail", Type.GetType("System.Boolean"));
            dt.Columns.Add("ProductAmount", Type.GetType("System.Decimal"));
            dt.Columns.Add("CostAmount", Type.GetType("System.Decimal"));
            dt.Columns.Add("DiscountAmount", Type.GetType("System.Decimal"));
            dt.Columns.Add("Profit", Type.GetType("System.Decimal"));
            dt.Columns.Add("Percent", Type.GetType("System.Decimal"));
            dt.Columns.Add("Margin", Type.GetType("System.Decimal"));
            // The key pairs ContactId with DepartmentId, so Quantity and the amounts are totals
            // over everything the customer bought from that department.
            var products = localBillExportDetail.GroupBy(c => new { c.ContactId, c.DepartmentId }).ToList();
            var totalPercent = localBillExportDetail.Sum(c => c.Profit);
            foreach (var product in products)
            {
                ManagementReportDetailInfo group = product.First();
                var grProfit = product.Sum(c => c.Profit);
                DataRow row = dt.NewRow();
                if (String.IsNullOrWhiteSpace(group.DepartmentName))
                    row["DepartmentName"] = "Unknow";
                else
                    row["DepartmentName"] = group.DepartmentName;
                row["ContactCode"] = group.ContactCode;
                if (String.IsNullOrWhiteSpace(group.ContactName))
                    row["ContactName"] = "Unknow";
                else
                    row["ContactName"] = group.ContactName;
                row["Quantity"] = product.Sum(c => c.Quantity);
                row["IsFail"] = product.Any(c => c.IsFail);
                row["ProductAmount"] = product.Sum(c => c.ProductAmount);
                row["CostAmount"] = product.Sum(c => c.CostAmount);
                row["DiscountAmount"] = product.Sum(c => c.DiscountAmount ?? 0);
                row["Profit"] = product.Sum(c => c.Profit);
                if (totalPercent != 0)
                {
                    row["Percent"] = grProfit / totalPercent;
                }
                decimal _calPercent = product.Sum(c => c.ProductAmount) - product.Sum(c => c.DiscountAmount ?? 0);
                if (_calPercent != 0)
                {
                    row["Margin"] = (product.Sum(c => c.Profit) / _calPercent);
                }
                dt.Rows.Add(row);

            }
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();

            // Create single band
            GridBand bdSaleDetail = CreateBand("");

            // Create columns
            CreateColumn(bdSaleDetail, "Phòng ban", "DepartmentName", SummaryItemType.Custom, "", FormatType.None, "", true);
            CreateColumn(bdSaleDetail, "Mã khách", "ContactCode", SummaryItemType.Custom, "", FormatType.None, "", true);
            CreateColumn(bdSaleDetail, "Tên khách", "ContactName", SummaryItemType.Custom, "", FormatType.None, "", true);
            CreateColumn(bdSaleDetail, "Lỗi IMEI", "IsFail", SummaryItemType.Custom, "", FormatType.None, "", false);
            CreateColumn(bdSaleDetail, "ĐVT", "UnitName", SummaryItemType.Custom, "", FormatType.None, "", true);
            CreateColumn(bdSaleDetail, "SL", "Quantity", SummaryItemType.Sum, "{0:N0}", FormatType.Numeric, "N0", true);
            CreateColumn(bdSaleDetail, "Doanh thu", "ProductAmount", SummaryItemType.Sum, "{0:N0}", FormatType.Numeric, "N0", true);
            CreateColumn(bdSaleDetail, "Giá vốn", "CostAmount", SummaryItemType.Sum, "{0:N0}", FormatType.Numeric, "N0", true);
            CreateColumn(bdSaleDetail, "Giảm giá", "DiscountAmount", SummaryItemType.Sum, "{0:N0}", FormatType.Numeric, "N0", true);
            CreateColumn(bdSaleDetail, "Lãi gộp", "Profit", SummaryItemType.Sum, "{0:N0}", FormatType.Numeric, "N0", true);
            CreateColumn(bdSaleDetail, "Margin", "Margin", SummaryItemType.Custom, "", FormatType.Numeric, "P2", true);
            CreateColumn(bdSaleDetail, "Tỉ lệ", "Percent", SummaryItemType.Custom, "", FormatType.Numeric, "P2", true);

            DataView dv = new DataView(dt);
            // Rows are ordered by department, then by the displayed contact name, so "Unknow"
            // entries sort among the names.
            dv.Sort = " DepartmentName, ContactName";
            this.tqcGridControl1.DataSource = dv;
            this.gridview.BestFitColumns();
        }
        /// <summary>
        /// Creates a visible band and attaches it to gridview before returning it, so callers only
        /// add columns to it.
        /// </summary>
        private GridBand CreateBand(string caption)
        {
            GridBand band = new GridBand()
            {
                Caption = caption,
                Visible = true
            };

            this.gridview.Bands.Add(band);
            return band;
        }
        /// <summary>
        /// Builds a column bound to fieldName and adds it to the band. Summary and display
        /// formatting are applied only when their arguments ask for them.
        /// </summary>
        private BandedGridColumn CreateColumn(GridBand band, string caption,
                    string fieldName, SummaryItemType sumType,
                    string sumformatString, FormatType formatType,
                    string formatString, bool IsVisible = true)
        {
            BandedGridColumn column = new BandedGridColumn()
            {
                Caption = caption,
                FieldName = fieldName,
                Visible = IsVisible
            };
            // Any type other than Custom sets the column footer summary and also registers a
            // matching GridGroupSummaryItem, so grouped rows show the same aggregate.
            if (sumType != SummaryItemType.Custom)
            {
                column.SummaryItem.SummaryType = sumType;
                column.SummaryItem.DisplayFormat = sumformatString;
                this.gridview.GroupSummary.Add(new GridGroupSummaryItem(sumType, fieldName, column, sumformatString));
            }
            // With FormatType.None the column keeps its default display, and formatString is
            // ignored.
            if (formatType != FormatType.None)
            {
                column.DisplayFormat.FormatType = formatType;
                column.DisplayFormat.FormatString = formatString;
            }
            // Every column offers a checked-list filter popup, so users can pick several values at
            // once.
            column.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
            band.Columns.Add(column);
            return column;
        }

    }
}

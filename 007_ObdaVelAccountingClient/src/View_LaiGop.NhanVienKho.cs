/*
 * Each of the three methods rebuilds the shared banded grid as a gross-profit summary of
 * localBillExportDetail. They group it by sales staff and customer, by product and sales staff, or
 * by store. Each method fills an untyped DataTable with one aggregated row per group, including
 * that group's share of total profit and its margin over net revenue. It then clears gridview's
 * columns, bands and group summaries, adds one unnamed band of columns through CreateBand and
 * CreateColumn, and binds the table to dradelixGridControl1 through a sorted DataView. Each call
 * replaces the layout the previous call left, so the grid shows whichever report ran last, and
 * localBillExportDetail must hold the detail records before any of them is called.
 */
using System;
using System.Data;
using System.Linq;
using ObdaVel.Infrastructure.Library;
using System.Windows.Forms;
using ObdaVel.Accounting.Shared;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid;
using ObdaVel.Infrastructure.Module.Controls;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI;
namespace ObdaVel.Accounting.Client
{
    public partial class View_LaiGop : IXSATORUserControl, IView_LaiGop
    {
        /// <summary>
        /// Builds one row per staff and customer pair, keyed on the SaleStaffId and ContactId
        /// values rather than on the displayed names.
        /// </summary>
        private void NhanVien_KhachHang()
        {
            // The column names here are the same field names passed to CreateColumn below, and the
            // Int32 and Decimal types fix what each aggregated value is stored as.
            DataTable dt = new DataTable();
            dt.Columns.Add("SaleStaffName", typeof(string));
            dt.Columns.Add("ContactCode", typeof(string));
            dt.Columns.Add("ContactName", typeof(string));
            dt.Columns.Add("Quantity", typeof(Int32));
            dt.Columns.Add("IsFail", typeof(bool));
            dt.Columns.Add("ProductAmount", typeof(Decimal));
            dt.Columns.Add("CostAmount", typeof(Decimal));
            dt.Columns.Add("DiscountAmount", typeof(Decimal));
            dt.Columns.Add("Profit", typeof(Decimal));
            dt.Columns.Add("Percent", typeof(Decimal));
            dt.Columns.Add("Margin", typeof(Decimal));
            // Grouping on an anonymous type compares both ids by value, so records sharing the
            // same staff and contact ids fall into one group; ToList runs the grouping once before
            // the loop.
            var result = (from billExportDetail in localBillExportDetail
                          group billExportDetail by new { billExportDetail.SaleStaffId, billExportDetail.ContactId } into billExportGroup
                          select billExportGroup).ToList();
            // Total profit over every record is the denominator for Percent; with two groups
            // earning 300 and 700, their Percent values are 0.3 and 0.7, shown by the P2 format as
            // percentages with two decimals.
            decimal sumProfit = localBillExportDetail.Sum(c => c.Profit);
            foreach (var item in result)
            {
                // A group from GroupBy always has at least one element, so First does not throw;
                // the staff name, contact code and contact name all come from this first record,
                // so if records in a group disagree on them, the first record's values win.
                ManagementReportDetailInfo obj = item.First();
                decimal profit = item.Sum(i => i.Profit);
                DataRow row = dt.NewRow();
                // Empty or whitespace names are shown as the literal text "Unknow", so such rows
                // sort together under that text.
                if (string.IsNullOrWhiteSpace(obj.SaleStaffName)) row["SaleStaffName"] = "Unknow";
                else row["SaleStaffName"] = obj.SaleStaffName;
                row["ContactCode"] = obj.ContactCode;
                if (string.IsNullOrWhiteSpace(obj.ContactName)) row["ContactName"] = "Unknow";
                else  row["ContactName"] = obj.ContactName;
                row["Quantity"] = item.Sum(c => c.Quantity);
                // The flag is true for the group when at least one of its records is marked as
                // failed.
                row["IsFail"] = item.Any(c => c.IsFail);
                row["ProductAmount"] = item.Sum(c => c.ProductAmount);
                row["CostAmount"] = item.Sum(c => c.CostAmount);
                // A null discount counts as zero, both here and in the net revenue below.
                row["DiscountAmount"] = item.Sum(c => c.DiscountAmount ?? 0);
                row["Profit"] = item.Sum(c => c.Profit);
                // When total profit is zero, Percent is not set and stays DBNull, which avoids a
                // decimal DivideByZeroException and leaves the cell empty.
                if(sumProfit!=0) row["Percent"] = profit / sumProfit;
                // Net revenue is product amount minus discounts; for an amount of 1,000, a
                // discount of 200 and a profit of 160, Margin is 160 / 800 = 0.2.
                decimal sumProductAmount = item.Sum(c => c.ProductAmount)-item.Sum(c=>c.DiscountAmount??0);
                // A group whose net revenue is zero gets no Margin value, which also avoids a
                // division by zero.
                if (sumProductAmount!=0)row["Margin"] = item.Sum(c => c.Profit) / sumProductAmount;
                dt.Rows.Add(row);
            }
            // Clearing columns, bands and group summaries first removes whatever layout an earlier
            // report built, so the new columns are not added next to old ones.
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();
            // All columns go into this single band with an empty caption.
            GridBand band = CreateBand("");
            // ContactName is filled in the table but gets no grid column in this report; it is
            // used only by the sort below.
            CreateColumn(band, "Nhân viên", "SaleStaffName", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "", true);
            CreateColumn(band, "Mã khách", "ContactCode", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "", true);
            // This IsFail column is the only one created with false as the last argument.
            CreateColumn(band, "Lỗi IMEI", "IsFail", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "", false);
            // Amount columns carry a Sum summary formatted as N0; Margin and Percent have none,
            // because adding up per-row ratios would not give the overall ratio.
            CreateColumn(band, "SL", "Quantity", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0", true);
            CreateColumn(band, "Doanh thu", "ProductAmount", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0", true);
            CreateColumn(band, "Giá vốn", "CostAmount", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0", true);
            CreateColumn(band, "Giảm giá", "DiscountAmount", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0", true);
            CreateColumn(band, "Lãi gộp", "Profit", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0", true);
            CreateColumn(band, "Margin", "Margin", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.Custom, "P2", true);
            CreateColumn(band, "Tỉ lệ", "Percent", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.Custom, "P2", true);
            // Binding through a DataView rather than the table itself is what applies the sort
            // order.
            DataView view = new DataView(dt);
            // The comma list sorts ascending by staff name, then by contact name; the leading
            // space is ignored when the list is parsed.
            view.Sort = " SaleStaffName, ContactName";
            this.dradelixGridControl1.DataSource = view;
            // Column widths are fitted after binding so that they are measured against the new
            // data.
            this.gridview.BestFitColumns();
        }
        /// <summary>
        /// Builds one row per product and staff pair, keyed on ProductId and SaleStaffId; the
        /// per-row aggregation and the Percent and Margin rules match the staff and customer
        /// report.
        /// </summary>
        private void NhanVien_Mathang()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("SaleStaffName", typeof(string));
            dt.Columns.Add("ProductCode", typeof(string));
            dt.Columns.Add("ProductName", typeof(string));
            dt.Columns.Add("UnitName", typeof(string));
            dt.Columns.Add("Quantity", typeof(Int32));
            dt.Columns.Add("IsFail", typeof(bool));
            dt.Columns.Add("ProductAmount", typeof(Decimal));
            dt.Columns.Add("CostAmount", typeof(Decimal));
            dt.Columns.Add("DiscountAmount", typeof(Decimal));
            dt.Columns.Add("Profit", typeof(Decimal));
            dt.Columns.Add("Percent", typeof(Decimal));
            dt.Columns.Add("Margin", typeof(Decimal));
            var result = (from billExportDetail in localBillExportDetail
                          group billExportDetail by new { billExportDetail.ProductId, billExportDetail.SaleStaffId } into billExportGroup
                          select billExportGroup).ToList();
            decimal sumProfit = localBillExportDetail.Sum(c => c.Profit);
            foreach (var item in result)
            {
                ManagementReportDetailInfo obj = item.First();
                decimal profit = item.Sum(i => i.Profit);
                DataRow row = dt.NewRow();
                if (string.IsNullOrWhiteSpace(obj.SaleStaffName)) row["SaleStaffName"] = "Unknow";
                else row["SaleStaffName"] = obj.SaleStaffName;
                // Product code, name and unit come from the group's first record with no "Unknow"
                // fallback; only the staff name gets one.
                row["ProductCode"] = obj.ProductCode;
                row["ProductName"] = obj.ProductName;
                row["UnitName"] = obj.UnitName;
                row["Quantity"] = item.Sum(c => c.Quantity);
                row["IsFail"] = item.Any(c => c.IsFail);
                row["ProductAmount"] = item.Sum(c => c.ProductAmount);
                row["CostAmount"] = item.Sum(c => c.CostAmount);
                row["DiscountAmount"] = item.Sum(c => c.DiscountAmount ?? 0);
                row["Profit"] = item.Sum(c => c.Profit);
                // Percent is this pair's share of profit across every record, not across the staff
                // member's own rows.
                if (sumProfit != 0) row["Percent"] = profit / sumProfit;
                decimal sumProductAmount = item.Sum(c => c.ProductAmount) - item.Sum(c => c.DiscountAmount ?? 0);
                if (sumProductAmount != 0) row["Margin"] = item.Sum(c => c.Profit) / sumProductAmount;
                dt.Rows.Add(row);
            }
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();
            GridBand band = CreateBand("");
            CreateColumn(band, "Nhân viên", "SaleStaffName", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "", true);
            CreateColumn(band, "Mã hàng", "ProductCode", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "", true);
            CreateColumn(band, "Tên hàng", "ProductName", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "", true);
            CreateColumn(band, "Lỗi IMEI", "IsFail", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "", false);
            // The unit column sits after the IsFail column even though the table defines it before
            // Quantity; the grid order comes from these calls, not from the table.
            CreateColumn(band, "ĐVT", "UnitName", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "", true);
            CreateColumn(band, "SL", "Quantity", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0", true);
            CreateColumn(band, "Doanh thu", "ProductAmount", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0", true);
            CreateColumn(band, "Giá vốn", "CostAmount", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0", true);
            CreateColumn(band, "Giảm giá", "DiscountAmount", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0", true);
            CreateColumn(band, "Lãi gộp", "Profit", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0", true);
            CreateColumn(band, "Margin", "Margin", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.Custom, "P2", true);
            CreateColumn(band, "Tỉ lệ", "Percent", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.Custom, "P2", true);
            DataView view = new DataView(dt);
            // Sorts ascending by staff name, then by product name, so each staff member's products
            // appear together.
            view.Sort = " SaleStaffName, ProductName";
            this.dradelixGridControl1.DataSource = view;
            this.gridview.BestFitColumns();
        }
        /// <summary>
        /// Builds one row per store, grouping on StoreId alone, with StoreName taken from each
        /// group's first record.
        /// </summary>
        private void Kho()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("StoreName", typeof(string));
            dt.Columns.Add("Quantity", typeof(Int32));
            dt.Columns.Add("IsFail", typeof(bool));
            dt.Columns.Add("ProductAmount", typeof(Decimal));
            dt.Columns.Add("CostAmount", typeof(Decimal));
            dt.Columns.Add("DiscountAmount", typeof(Decimal));
            dt.Columns.Add("Profit", typeof(Decimal));
            dt.Columns.Add("Percent", typeof(Decimal));
            dt.Columns.Add("Margin", typeof(Decimal));
            var result = (from billExportDetail in localBillExportDetail
                          group billExportDetail by new { billExportDetail.StoreId} into billExportGroup
                          select billExportGroup).ToList();
            // With only one grouping key, each store's Percent values across the rows add up to 1
            // whenever total profit is not zero.
            decimal sumProfit = localBillExportDetail.Sum(c => c.Profit);
            foreach (var item in result)
            {
                ManagementReportDetailInfo obj = item.First();
                decimal profit = item.Sum(i => i.Profit);
                DataRow row = dt.NewRow();
                // Unlike the staff and contact names, a blank store name is written as it is,
                // without the "Unknow" replacement.
                row["StoreName"] = obj.StoreName;
                row["Quantity"] = item.Sum(c => c.Quantity);
                row["IsFail"] = item.Any(c => c.IsFail);
                row["ProductAmount"] = item.Sum(c => c.ProductAmount);
                row["CostAmount"] = item.Sum(c => c.CostAmount);
                row["DiscountAmount"] = item.Sum(c => c.DiscountAmount??0);
                row["Profit"] = item.Sum(c => c.Profit);
                if (sumProfit != 0) row["Percent"] = profit / sumProfit;
                // Net revenue again subtracts discounts, with nulls counted as zero, before it is
                // used as the Margin denominator.
                decimal sumProductAmount = item.Sum(c => c.ProductAmount) - item.Sum(c => c.DiscountAmount??0);
                if (sumProductAmount != 0) row["Margin"] = item.Sum(c => c.Profit) / sumProductAmount;
                dt.Rows.Add(row);
            }
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();
            GridBand band = CreateBand("");
            CreateColumn(band, "Tên kho", "StoreName", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "", true);
            // As in the other reports, IsFail is the column created with false as its last
            // argument.
            CreateColumn(band, "Lỗi IMEI", "IsFail", DevExpress.Data.SummaryItemType.None, "",DevExpress.Utils.FormatType.None,"",false);
            CreateColumn(band, "SL", "Quantity", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0", true);
            CreateColumn(band, "Doanh thu", "ProductAmount", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0", true);
            CreateColumn(band, "Giá vốn", "CostAmount", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0", true);
            CreateColumn(band, "Giảm giá", "DiscountAmount", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0", true);
            CreateColumn(band, "Lãi gộp", "Profit", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0", true);
            CreateColumn(band, "Margin", "Margin", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.Custom, "P2", true);
            CreateColumn(band, "Tỉ lệ", "Percent", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.Custom, "P2", true);
            DataView view = new DataView(dt);
            // Sorting is by store name only, so stores with different ids but the same name appear
            // next to each other.
            view.Sort = " StoreName";
            this.dradelixGridControl1.DataSource = view;
            this.gridview.BestFitColumns();
        }
    }
}

/*
 * Three report layouts for gross profit are built from the same shared collection
 * localBillExportDetail and shown in one banded grid: a line-by-line detail listing, a summary per
 * product, and a summary per customer type. Each method first fills a new DataTable from that
 * collection, then clears the shared gridview and rebuilds its bands and columns through
 * CreateBand and CreateColumn. It then binds a sorted DataView to dradelixGridControl1 and fits
 * the column widths. The grid layout is fully replaced on each call, so the methods can be called
 * in any order to switch views. The two summary layouts add the same ratio columns: each group's
 * share of total profit, and profit over revenue net of discount.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Microsoft.Practices.CompositeUI.SmartParts;
using Infragistics.Win.UltraWinChart;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.UltraChart.Core.Primitives;
using Infragistics.UltraChart.Data;
using Infragistics.UltraChart.Resources.Appearance;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Library;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace ObdaVel.Accounting.Client {
    [SmartPart]
    public partial class View_LaiGop : IXSATORUserControl, IView_LaiGop {
        // DataTable- ngày
        private void NgayChiTiet() {
            // Produces exactly one table row per detail item, with no grouping, so row count
            // equals the size of localBillExportDetail.
            DataTable dtDetail = new DataTable();
            dtDetail.Columns.Add("GeneralId", typeof(int));
            dtDetail.Columns.Add("CreateDate", typeof(DateTime));
            dtDetail.Columns.Add("AutoCode", typeof(string));
            dtDetail.Columns.Add("IsFail", typeof(bool));

            dtDetail.Columns.Add("ProductCode", typeof(string));
            dtDetail.Columns.Add("ProductName", typeof(string));
            dtDetail.Columns.Add("UnitName", typeof(string));

            dtDetail.Columns.Add("QuantityImport", typeof(int));
            dtDetail.Columns.Add("ProductAmountImport", typeof(decimal));
            dtDetail.Columns.Add("CostAmountImport", typeof(decimal));
            dtDetail.Columns.Add("DiscountAmountImport", typeof(decimal));

            dtDetail.Columns.Add("Quantity", typeof(int));
            dtDetail.Columns.Add("ProductAmount", typeof(decimal));
            dtDetail.Columns.Add("CostAmount", typeof(decimal));
            dtDetail.Columns.Add("DiscountAmount", typeof(decimal));
            dtDetail.Columns.Add("Profit", typeof(decimal));

            dtDetail.Columns.Add("ContactName", typeof(string));
            dtDetail.Columns.Add("ContactGroupName", typeof(string));
            dtDetail.Columns.Add("BillDate", typeof(string));
            dtDetail.Columns.Add("BillNo", typeof(string));
            dtDetail.Columns.Add("SeriNo", typeof(string));
            dtDetail.Columns.Add("DepartmentName", typeof(string));
            dtDetail.Columns.Add("ProductGroupName", typeof(string));
            dtDetail.Columns.Add("ProductTypeName", typeof(string));
            dtDetail.Columns.Add("StoreName", typeof(string));
            dtDetail.Columns.Add("SaleStaffName", typeof(string));
            dtDetail.Columns.Add("SO", typeof(string));
            // IMEI is typed long, and a null IMEI below is stored as 0, so this column never holds
            // DBNull.
            dtDetail.Columns.Add("IMEI", typeof(long));
            dtDetail.Columns.Add("PRD", typeof(string));

            foreach (ManagementReportDetailInfo item in localBillExportDetail) {
                DataRow dr = dtDetail.NewRow();
                dr["GeneralId"] = item.GeneralId;
                dr["CreateDate"] = item.CreateDate;
                dr["AutoCode"] = item.AutoCode;
                dr["IsFail"] = item.IsFail;

                dr["ProductCode"] = item.ProductCode;
                dr["ProductName"] = item.ProductName;
                dr["UnitName"] = item.UnitName;

                // A null or empty SO is shown as the literal text "Unknow", while a blank PRD
                // becomes an empty string; both keep the cells non-null.
                if (string.IsNullOrEmpty(item.SO)) dr["SO"] = "Unknow";
                else dr["SO"] = item.SO;
                if (null == item.IMEI) dr["IMEI"] = 0;
                else dr["IMEI"] = item.IMEI;
                if (string.IsNullOrEmpty(item.PRD)) dr["PRD"] = "";
                else dr["PRD"] = item.PRD;
                // Import-side values are written only when present; otherwise the cell stays
                // DBNull and shows blank rather than 0, unlike DiscountAmount below, which falls
                // back to 0.
                if (null != item.QuantityImport) dr["QuantityImport"] = item.QuantityImport;
                if (null != item.ProductAmountImport) dr["ProductAmountImport"] = item.ProductAmountImport;
                if (null != item.CostAmountImport) dr["CostAmountImport"] = item.CostAmountImport;
                if (null != item.DiscountAmountImport) dr["DiscountAmountImport"] = item.DiscountAmountImport;

                dr["Quantity"] = item.Quantity;
                dr["ProductAmount"] = item.ProductAmount;
                dr["CostAmount"] = item.CostAmount;
                dr["DiscountAmount"] = item.DiscountAmount ?? 0;
                dr["Profit"] = item.Profit;

                dr["ContactName"] = item.ContactName;
                dr["ContactGroupName"] = item.ContactGroupName;
                // When BillDate is null the cell is left as DBNull instead of holding a
                // placeholder.
                if (null != item.BillDate)
                    dr["BillDate"] = item.BillDate;
                dr["BillNo"] = item.BillNo;
                dr["SeriNo"] = item.SeriNo;
                dr["DepartmentName"] = item.DepartmentName;
                dr["ProductGroupName"] = item.ProductGroupName;
                dr["ProductTypeName"] = item.ProductTypeName;
                dr["StoreName"] = item.StoreName;
                dr["SaleStaffName"] = item.SaleStaffName;

                dtDetail.Rows.Add(dr);
            }

            // The same gridview is reused by all three layouts, so its columns, bands and group
            // summaries must be cleared first; otherwise bands from the previous layout would
            // remain next to the new ones.
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();

            GridBand gb;

            // Each CreateBand result is kept in gb, and the CreateColumn calls that follow attach
            // their columns to that band, so the order of these calls decides the on-screen
            // grouping.
            gb = CreateBand("Chứng từ -  hàng hóa");
            CreateColumn(gb, "Ngày", "CreateDate", SummaryItemType.None, "", FormatType.Custom, "dd/MM/yyyy", true);
            CreateColumn(gb, "Số phiếu", "AutoCode", SummaryItemType.None, "", FormatType.None, "", true);
            CreateColumn(gb, "Lỗi IMEI", "IsFail", SummaryItemType.None, "", FormatType.None, "", false);

            CreateColumn(gb, "Mã hàng", "ProductCode", SummaryItemType.None, "", FormatType.None, "", true);
            CreateColumn(gb, "Tên hàng", "ProductName", SummaryItemType.None, "", FormatType.None, "", true);
            CreateColumn(gb, "ĐVT", "UnitName", SummaryItemType.None, "", FormatType.None, "", true);

            // Quantity and money columns use a Sum summary formatted "{0:N0}" (thousand
            // separators, no decimals). Text columns use SummaryItemType.None.
            gb = CreateBand("Nhập trả");
            CreateColumn(gb, "SL", "QuantityImport", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0", true);
            CreateColumn(gb, "Doanh thu", "ProductAmountImport", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0", true);
            CreateColumn(gb, "Giảm giá", "DiscountAmountImport", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0", true);
            CreateColumn(gb, "Giá vốn", "CostAmountImport", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0", true);

            gb = CreateBand("Thực bán");
            CreateColumn(gb, "SL", "Quantity", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0", true);
            CreateColumn(gb, "Doanh thu", "ProductAmount", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0", true);
            CreateColumn(gb, "Giá vốn", "CostAmount", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0", true);
            CreateColumn(gb, "Giảm giá", "DiscountAmount", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0", true);
            CreateColumn(gb, "Lãi gộp", "Profit", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0", true);

            gb = CreateBand("Khách hàng");
            CreateColumn(gb, "Khách hàng", "ContactName", SummaryItemType.None, "", FormatType.None, "", true);
            CreateColumn(gb, "Nhóm khách", "ContactGroupName", SummaryItemType.None, "", FormatType.None, "", true);

            gb = CreateBand("Hóa đơn");
            CreateColumn(gb, "Ngày HĐ", "BillDate", SummaryItemType.None, "", FormatType.Custom, "dd/MM/yyyy", true);
            CreateColumn(gb, "Số HĐ", "BillNo", SummaryItemType.None, "", FormatType.None, "", true);
            CreateColumn(gb, "Số Seri", "SeriNo", SummaryItemType.None, "", FormatType.None, "", true);
            // ContactName is bound here and again in the "Khách hàng" band, so the same value
            // appears in two places.
            CreateColumn(gb, "Khách hàng", "ContactName", SummaryItemType.None, "", FormatType.None, "", true);

            gb = CreateBand("Chung");
            CreateColumn(gb, "Phòng ban", "DepartmentName", SummaryItemType.None, "", FormatType.None, "", true);
            CreateColumn(gb, "Loại hàng", "ProductTypeName", SummaryItemType.None, "", FormatType.None, "", true);
            CreateColumn(gb, "Nhóm hàng", "ProductGroupName", SummaryItemType.None, "", FormatType.None, "", true);
            CreateColumn(gb, "Tên kho", "StoreName", SummaryItemType.None, "", FormatType.None, "", true);
            CreateColumn(gb, "Nhân viên kinh doanh", "SaleStaffName", SummaryItemType.None, "", FormatType.None, "", true);

            gb = CreateBand("Bảo hành");
            CreateColumn(gb, "Số SO", "SO", SummaryItemType.None, "", FormatType.None, "", true);
            CreateColumn(gb, "IMEI", "IMEI", SummaryItemType.None, "", FormatType.None, "", true);
            CreateColumn(gb, "Dòng máy", "PRD", SummaryItemType.None, "", FormatType.None, "", true);

            // Rows are ordered by CreateDate and then AutoCode through the view, so the order of
            // localBillExportDetail does not matter. The DataTable itself stays unsorted.
            DataView dvDetail = new DataView(dtDetail);
            dvDetail.Sort = " CreateDate, AutoCode";
            dradelixGridControl1.DataSource = dvDetail;
            // Runs after the data source is assigned, so widths are measured against the loaded
            // rows.
            gridview.BestFitColumns();
        }

        // DataTable- Mặt Hàng
        private void MatHang() {
            DataTable dtDetail = new DataTable();
            dtDetail.Columns.Add("ProductTypeName", typeof(string));
            dtDetail.Columns.Add("ProductGroupName", typeof(string));
            dtDetail.Columns.Add("ProductCode", typeof(string));
            dtDetail.Columns.Add("ProductName", typeof(string));
            dtDetail.Columns.Add("UnitName", typeof(string));

            dtDetail.Columns.Add("Quantity", typeof(int));
            dtDetail.Columns.Add("IsFail", typeof(bool));

            dtDetail.Columns.Add("ProductAmount", typeof(decimal));
            dtDetail.Columns.Add("CostAmount", typeof(decimal));
            dtDetail.Columns.Add("DiscountAmount", typeof(decimal));
            dtDetail.Columns.Add("Profit", typeof(decimal));

            dtDetail.Columns.Add("Percent", typeof(decimal));
            dtDetail.Columns.Add("Margin", typeof(decimal));


            // Groups the details by ProductId, giving one output row per distinct product. ToList
            // materializes the groups once before the loop.
            List<IGrouping<int, ManagementReportDetailInfo>> groupByproduct = localBillExportDetail.GroupBy(c => c.ProductId).ToList();
            // The denominator for Percent is the profit of every detail item, not of one product.
            decimal TotalProfit = localBillExportDetail.Sum(c => c.Profit);

            foreach (IGrouping<int, ManagementReportDetailInfo> group in groupByproduct) {


                // Descriptive names come only from the first item of the group. If items of the
                // same ProductId carry different names, the others are not shown.
                ManagementReportDetailInfo info = group.First();
                // Despite its name, cost holds the group's profit sum, and it is used only as the
                // numerator of Percent.
                decimal cost = group.Sum(c => c.Profit);

                DataRow dr = dtDetail.NewRow();

                dr["ProductTypeName"] = info.ProductTypeName;
                dr["ProductGroupName"] = info.ProductGroupName;
                dr["ProductCode"] = info.ProductCode;
                dr["ProductName"] = info.ProductName;
                dr["UnitName"] = info.UnitName;

                dr["Quantity"] = group.Sum(c => c.Quantity);
                // The product is flagged if any one of its detail items has IsFail set.
                dr["IsFail"] = group.Any(c => c.IsFail);
                dr["ProductAmount"] = group.Sum(c => c.ProductAmount);
                dr["CostAmount"] = group.Sum(c => c.CostAmount);
                dr["DiscountAmount"] = group.Sum(c => c.DiscountAmount ?? 0);
                dr["Profit"] = group.Sum(c => c.Profit);

                // Percent is this product's profit divided by the total profit. For example,
                // profits of 300 and 700 out of 1000 give 0.30 and 0.70, displayed as 30.00% and
                // 70.00% by the P2 format. With a zero total the cell stays DBNull to avoid
                // division by zero.
                if (TotalProfit != 0) dr["Percent"] = cost / TotalProfit;
                // Despite its name, revenueAfterCost is revenue minus discount; cost is not
                // subtracted. Margin is profit over that amount. For example, ProductAmount
                // 1,000,000, discount 100,000 and profit 180,000 give 180,000 / 900,000 = 0.20,
                // shown as 20.00%. A zero base leaves Margin as DBNull.
                decimal revenueAfterCost = group.Sum(c => c.ProductAmount) - group.Sum(c => c.DiscountAmount ?? 0);
                if (revenueAfterCost != 0) dr["Margin"] = group.Sum(c => c.Profit) / revenueAfterCost;

                dtDetail.Rows.Add(dr);
            }

            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();

            GridBand gb;
            // This layout uses a single band with an empty caption, so every column sits under one
            // header.
            gb = CreateBand("");
            CreateColumn(gb, "Loại hàng", "ProductTypeName", SummaryItemType.None, "", FormatType.None, "", true);
            CreateColumn(gb, "Nhóm hàng", "ProductGroupName", SummaryItemType.None, "", FormatType.None, "", true);
            CreateColumn(gb, "Mã hàng", "ProductCode", SummaryItemType.None, "", FormatType.None, "", true);
            CreateColumn(gb, "Tên hàng", "ProductName", SummaryItemType.None, "", FormatType.None, "", true);
            CreateColumn(gb, "Lỗi IMEI", "IsFail", SummaryItemType.None, "", FormatType.None, "", false);
            CreateColumn(gb, "ĐVT", "UnitName", SummaryItemType.None, "", FormatType.None, "", true);

            CreateColumn(gb, "SL", "Quantity", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0", true);
            CreateColumn(gb, "Doanh thu", "ProductAmount", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0", true);
            CreateColumn(gb, "Giá vốn", "CostAmount", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0", true);
            CreateColumn(gb, "Giảm giá", "DiscountAmount", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0", true);
            CreateColumn(gb, "Lãi gộp", "Profit", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0", true);

            // The ratio columns have no summary, because adding per-group ratios would not give a
            // meaningful total.
            CreateColumn(gb, "Margin", "Margin", SummaryItemType.None, "", FormatType.Custom, "P2", true);
            CreateColumn(gb, "Tỉ lệ", "Percent", SummaryItemType.None, "", FormatType.Custom, "P2", true);

            DataView dvDetail = new DataView(dtDetail);
            // Rows are ordered by type, then group, then product name, which keeps related
            // products next to each other.
            dvDetail.Sort = " ProductTypeName, ProductGroupName, ProductName ";
            dradelixGridControl1.DataSource = dvDetail;
            gridview.BestFitColumns();
        }

        // DataTable- Khách Hàng
        private void LoaiKhach() {
            DataTable dtDetail = new DataTable();
            dtDetail.Columns.Add("ContactTypeName", typeof(string));

            dtDetail.Columns.Add("Quantity", typeof(int));
            dtDetail.Columns.Add("IsFail", typeof(bool));

            dtDetail.Columns.Add("ProductAmount", typeof(decimal));
            dtDetail.Columns.Add("CostAmount", typeof(decimal));
            dtDetail.Columns.Add("DiscountAmount", typeof(decimal));
            dtDetail.Columns.Add("Profit", typeof(decimal));

            dtDetail.Columns.Add("Percent", typeof(decimal));
            dtDetail.Columns.Add("Margin", typeof(decimal));


            // Groups by the ContactTypeName string itself. A null key, an empty string and a
            // whitespace-only name are different keys, so each forms its own group.
            List<IGrouping<string, ManagementReportDetailInfo>> groupByproduct = localBillExportDetail.GroupBy(c => c.ContactTypeName).ToList();
            decimal TotalProfit = localBillExportDetail.Sum(c => c.Profit);
            foreach (IGrouping<string, ManagementReportDetailInfo> group in groupByproduct) {


                ManagementReportDetailInfo info = group.First();
                decimal cost = group.Sum(c => c.Profit);
                DataRow dr = dtDetail.NewRow();

                // Any null, empty or whitespace-only customer type is labeled "Unknow". Because
                // those keys were grouped separately, several "Unknow" rows can appear.
                if (!string.IsNullOrWhiteSpace(info.ContactTypeName)) dr["ContactTypeName"] = info.ContactTypeName;
                else dr["ContactTypeName"] = "Unknow";

                dr["Quantity"] = group.Sum(c => c.Quantity);
                // The group is flagged when any of its items has IsFail set, matching the
                // per-product layout.
                dr["IsFail"] = group.Any(c => c.IsFail);

                dr["ProductAmount"] = group.Sum(c => c.ProductAmount);
                dr["CostAmount"] = group.Sum(c => c.CostAmount);
                dr["DiscountAmount"] = group.Sum(c => c.DiscountAmount ?? 0);
                dr["Profit"] = group.Sum(c => c.Profit);

                if (TotalProfit != 0) dr["Percent"] = cost / TotalProfit;

                // Uses the same margin base as the per-product layout, revenue minus discount with
                // a missing discount counted as 0. When the base is 0 the Margin cell is left as
                // DBNull.
                decimal revenueAfterCost = group.Sum(c => c.ProductAmount) - group.Sum(c => c.DiscountAmount ?? 0);
                if (revenueAfterCost != 0) dr["Margin"] = group.Sum(c => c.Profit) / revenueAfterCost;

                dtDetail.Rows.Add(dr);
            }

            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();

            GridBand gb;
            gb = CreateBand("");
            // The column for IsFail is the only one created with false as the last argument, in
            // all three layouts.
            CreateColumn(gb, "Loại khách", "ContactTypeName", SummaryItemType.None, "", FormatType.None, "", true);
            CreateColumn(gb, "Lỗi IMEI", "IsFail", SummaryItemType.None, "", FormatType.None, "", false);

            CreateColumn(gb, "SL", "Quantity", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0", true);
            CreateColumn(gb, "Doanh thu", "ProductAmount", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0", true);
            CreateColumn(gb, "Giá vốn", "CostAmount", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0", true);
            CreateColumn(gb, "Giảm giá", "DiscountAmount", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0", true);
            CreateColumn(gb, "Lãi gộp", "Profit", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0", true);

            // Margin is the only ratio column added to this layout, and it carries no summary.
            CreateColumn(gb, "Margin", "Margin", SummaryItemType.None, "", FormatType.Custom, "P2", true);

            DataView dvDetail = new DataView(dtDetail);
            // Ordering is alphabetical on the displayed type name, so "Unknow" rows sort among the
            // real names rather than at the end.
            dvDetail.Sort = " ContactTypeName";
            dradelixGridControl1.DataSource = dvDetail;
            gridview.BestFitColumns();
        }
    }
}

/*
 * Builds three sales summary reports from the detail lines in localBillExportDetail. MatHang
 * groups them by product id, LoaiKhach by customer type name and NhomKhachHang by customer group
 * id. Each method sums quantities and amounts per group into a new DataTable, clears the shared
 * gridview, rebuilds one band of columns through CreateBand and CreateColumn, and binds a sorted
 * DataView to tqcGridControl1. Each call replaces whatever layout and data the previous report
 * left in the grid. Percent is a group's share of total Amount, and PercentDiscount is
 * DiscountAmount divided by ProductAmount.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.Accounting.Client
{
    public partial class View_BaoCaoTongHop : IXSATORUserControl, IView_BaoCaoTongHop
    {
        /// <summary>
        /// One row per ProductId. Type, group, codes, name and unit are copied from the first line
        /// of each group, so if lines of one product carry differing names, only the first line's
        /// values appear.
        /// </summary>
        void MatHang()
        {
            // Column names here must match the field names passed to CreateColumn below, because
            // the grid columns bind to these names.
            DataTable dtResult = new DataTable();
            dtResult.Columns.Add("ProductTypeName", typeof (string));
            dtResult.Columns.Add("ProductGroupName", typeof (string));
            dtResult.Columns.Add("ProductCode", typeof (string));
            dtResult.Columns.Add("ProductSubCode", typeof (string));
            dtResult.Columns.Add("ProductName", typeof (string));
            dtResult.Columns.Add("UnitName", typeof (string));
            dtResult.Columns.Add("Quantity", typeof (int));
            dtResult.Columns.Add("ProductAmount", typeof (decimal));
            dtResult.Columns.Add("DiscountAmount", typeof (decimal));
            dtResult.Columns.Add("DiscountAmountWithTax", typeof (decimal));
            // PercentDiscount and Percent are left as DBNull when the guards below skip their
            // division.
            dtResult.Columns.Add("PercentDiscount", typeof (decimal));
            dtResult.Columns.Add("Amount", typeof (decimal));
            dtResult.Columns.Add("AmountWithTax", typeof (decimal));
            dtResult.Columns.Add("Percent", typeof (decimal));
            //Xử Lý
            List<IGrouping<int, SaleReportDetailInfo>> list =
                localBillExportDetail.GroupBy(c => c.ProductId).ToList();
            // Denominator for every group's Percent. Example: groups with Amount 300 and 700 give
            // a total of 1000, so the groups get 0.3 and 0.7, shown as 30.00% and 70.00% by the P2
            // format.
            decimal tongDoanhThu = localBillExportDetail.Sum(c => c.Amount);
            foreach (IGrouping<int, SaleReportDetailInfo> items in list)
            {
                // GroupBy never yields an empty group, so First cannot throw here.
                SaleReportDetailInfo iData = items.First();
                decimal doanhThu = items.Sum(c => c.Amount);

                DataRow row = dtResult.NewRow();
                row["ProductTypeName"] = iData.ProductTypeName;
                row["ProductGroupName"] = iData.ProductGroupName;
                row["ProductCode"] = iData.ProductCode;
                row["ProductSubCode"] = iData.ProductSubCode;
                row["ProductName"] = iData.ProductName;
                row["UnitName"] = iData.UnitName;
                row["Quantity"] = items.Sum(c => c.Quantity);
                row["ProductAmount"] = items.Sum(c => c.ProductAmount);
                // Null discounts count as zero, so one missing discount does not drop the rest of
                // the group's discount from the sum.
                row["DiscountAmount"] = items.Sum(c => c.DiscountAmount ?? 0);
                row["DiscountAmountWithTax"] = items.Sum(c => c.DiscountAmountWithTax ?? 0);
                // Only a positive ProductAmount total is divided, so zero or negative totals leave
                // PercentDiscount empty. Example: DiscountAmount 50 over ProductAmount 1000 gives
                // 0.05, shown as 5.00%. The ratio uses DiscountAmount, not the
                // DiscountAmountWithTax column shown in the grid.
                if (items.Sum(c => c.ProductAmount) > 0)
                    row["PercentDiscount"] = items.Sum(c => c.DiscountAmount ?? 0)/items.Sum(c => c.ProductAmount);
                row["Amount"] = items.Sum(c => c.Amount);
                row["AmountWithTax"] = items.Sum(c => c.AmountWithTax);
                // Only a zero total is guarded. If lines cancel out to zero, no row gets a
                // Percent.
                if (tongDoanhThu != 0)
                {
                    row["Percent"] = doanhThu/tongDoanhThu;
                }
                dtResult.Rows.Add(row);
            }
            //END
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            this.gridview.GroupSummary.Clear();
            // All columns of this report go into this single band.
            DevExpress.XtraGrid.Views.BandedGrid.GridBand band1 = CreateBand("", true);

            CreateColumn(band1, "Loại hàng", "ProductTypeName", SummaryItemType.Custom, "", FormatType.None, "");
            CreateColumn(band1, "Nhóm hàng", "ProductGroupName", SummaryItemType.Custom, "", FormatType.None, "");
            CreateColumn(band1, "Mã hàng", "ProductCode", SummaryItemType.Custom, "", FormatType.None, "");
            CreateColumn(band1, "Mã phụ", "ProductSubCode", SummaryItemType.Custom, "", FormatType.None, "");
            CreateColumn(band1, "Tên hàng", "ProductName", SummaryItemType.Custom, "", FormatType.None, "");
            CreateColumn(band1, "ĐVT", "UnitName", SummaryItemType.Custom, "", FormatType.None, "");
            // Quantity and money columns use Sum summaries. The ratio columns use Custom instead,
            // because adding per-row ratios would not give the overall ratio.
            CreateColumn(band1, "SL", "Quantity", SummaryItemType.Sum, "{0:N0}", FormatType.Numeric, "N0");
            CreateColumn(band1, "% Giảm", "PercentDiscount", SummaryItemType.Custom, "{0:P2}", FormatType.Numeric, "P2");
            CreateColumn(band1, "Tiền giảm", "DiscountAmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Numeric, "N0");
            CreateColumn(band1, "Thanh toán", "AmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Numeric, "N0");
            CreateColumn(band1, "Doanh thu", "Amount", SummaryItemType.Sum, "{0:N0}", FormatType.Numeric, "N0");
            // Unlike the discount ratio column, this one is given an empty summary format string.
            CreateColumn(band1, "Tỉ lệ", "Percent", SummaryItemType.Custom, "", FormatType.Numeric, "P2");

            
            // Rows were added in the order of first appearance of each product. The view applies
            // the displayed order without reordering the table.
            DataView dv = new DataView(dtResult);
            dv.Sort = " ProductTypeName, ProductGroupName, ProductName ";
            tqcGridControl1.DataSource = dv;
            // Runs after the data source is set, so column widths fit the bound rows.
            gridview.BestFitColumns();
        }
        /// <summary>
        /// One row per customer type name, with the same totals and ratios as the product report.
        /// </summary>
        void LoaiKhach()
        {
            DataTable dtResult = new DataTable();
            dtResult.Columns.Add("ContactTypeName", typeof(string));
            dtResult.Columns.Add("Quantity", typeof(int));
            dtResult.Columns.Add("ProductAmount", typeof(decimal));
            dtResult.Columns.Add("DiscountAmount", typeof(decimal));
            dtResult.Columns.Add("DiscountAmountWithTax", typeof(decimal));
            dtResult.Columns.Add("PercentDiscount", typeof(decimal));
            dtResult.Columns.Add("Amount", typeof(decimal));
            dtResult.Columns.Add("AmountWithTax", typeof(decimal));
            dtResult.Columns.Add("Percent", typeof(decimal));
            //Xử Lý
            List<IGrouping<string, SaleReportDetailInfo>> list =
                localBillExportDetail.GroupBy(c => string.IsNullOrWhiteSpace(c.ContactTypeName) ? null : c.ContactTypeName).ToList();
            decimal tongDoanhThu = localBillExportDetail.Sum(c => c.Amount);
            foreach (IGrouping<string, SaleReportDetailInfo> items in list)
            {
                SaleReportDetailInfo iData = items.First();
                decimal doanhThu = items.Sum(c => c.Amount);

                DataRow row = dtResult.NewRow();
                // The merged unnamed group is labelled "Unknow", which is a string value rather
                // than DBNull.
                if (!string.IsNullOrWhiteSpace(iData.ContactTypeName))
                    row["ContactTypeName"] = iData.ContactTypeName;
                else
                    row["ContactTypeName"] = "Unknow";
                row["Quantity"] = items.Sum(c => c.Quantity);
                row["ProductAmount"] = items.Sum(c => c.ProductAmount);
                row["DiscountAmount"] = items.Sum(c => c.DiscountAmount ?? 0);
                row["DiscountAmountWithTax"] = items.Sum(c => c.DiscountAmountWithTax ?? 0);
                if (items.Sum(c => c.ProductAmount) > 0)
                    row["PercentDiscount"] = items.Sum(c => c.DiscountAmount ?? 0) / items.Sum(c => c.ProductAmount);
                row["Amount"] = items.Sum(c => c.Amount);
                row["AmountWithTax"] = items.Sum(c => c.AmountWithTax);
                if (tongDoanhThu != 0)
                {
                    row["Percent"] = doanhThu / tongDoanhThu;
                }
                dtResult.Rows.Add(row);
            }
            //END
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            this.gridview.GroupSummary.Clear();
            // The layout reset and single band follow the same pattern as the product report, so
            // only the first column differs.
            DevExpress.XtraGrid.Views.BandedGrid.GridBand band1 = CreateBand("", true);

            CreateColumn(band1, "Loại khách", "ContactTypeName", SummaryItemType.Custom, "", FormatType.None, "");
            CreateColumn(band1, "SL", "Quantity", SummaryItemType.Sum, "{0:N0}", FormatType.Numeric, "N0");
            CreateColumn(band1, "% Giảm", "PercentDiscount", SummaryItemType.Custom, "{0:P2}", FormatType.Numeric, "P2");
            CreateColumn(band1, "Tiền giảm", "DiscountAmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Numeric, "N0");
            CreateColumn(band1, "Thanh toán", "AmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Numeric, "N0");
            CreateColumn(band1, "Doanh thu", "Amount", SummaryItemType.Sum, "{0:N0}", FormatType.Numeric, "N0");
            CreateColumn(band1, "Tỉ lệ", "Percent", SummaryItemType.Custom, "", FormatType.Numeric, "P2");


            DataView dv = new DataView(dtResult);
            // Sorting by name places the "Unknow" row alphabetically among the real type names.
            dv.Sort = " ContactTypeName";
            tqcGridControl1.DataSource = dv;
            gridview.BestFitColumns();
        }
        /// <summary>
        /// One row per ContactGroupId rather than per name. Two ids sharing a name produce two rows
        /// with the same label, and a null id forms its own group.
        /// </summary>
        void NhomKhachHang()
        {
            DataTable dtResult = new DataTable();
            dtResult.Columns.Add("ContactGroupName", typeof(string));
            dtResult.Columns.Add("Quantity", typeof(int));
            dtResult.Columns.Add("ProductAmount", typeof(decimal));
            dtResult.Columns.Add("DiscountAmount", typeof(decimal));
            dtResult.Columns.Add("DiscountAmountWithTax", typeof(decimal));
            dtResult.Columns.Add("PercentDiscount", typeof(decimal));
            dtResult.Columns.Add("Amount", typeof(decimal));
            dtResult.Columns.Add("AmountWithTax", typeof(decimal));
            dtResult.Columns.Add("Percent", typeof(decimal));
            //Xử Lý
            List<IGrouping<Int16?, SaleReportDetailInfo>> list =
                localBillExportDetail.GroupBy(c => c.ContactGroupId).ToList();
            decimal tongDoanhThu = localBillExportDetail.Sum(c => c.Amount);
            foreach (IGrouping<Int16?, SaleReportDetailInfo> items in list)
            {
                // The group label is taken from the first line only, just as in the product
                // report.
                SaleReportDetailInfo iData = items.First();
                decimal doanhThu = items.Sum(c => c.Amount);

                DataRow row = dtResult.NewRow();
                // A group whose first line has a blank name is shown as "Unknow". Several ids with
                // blank names therefore appear as separate "Unknow" rows.
                if (!string.IsNullOrWhiteSpace(iData.ContactGroupName))
                    row["ContactGroupName"] = iData.ContactGroupName;
                else
                    row["ContactGroupName"] = "Unknow";
                row["Quantity"] = items.Sum(c => c.Quantity);
                row["ProductAmount"] = items.Sum(c => c.ProductAmount);
                row["DiscountAmount"] = items.Sum(c => c.DiscountAmount ?? 0);
                row["DiscountAmountWithTax"] = items.Sum(c => c.DiscountAmountWithTax ?? 0);
                if (items.Sum(c => c.ProductAmount) > 0)
                    row["PercentDiscount"] = items.Sum(c => c.DiscountAmount ?? 0) / items.Sum(c => c.ProductAmount);
                row["Amount"] = items.Sum(c => c.Amount);
                row["AmountWithTax"] = items.Sum(c => c.AmountWithTax);
                if (tongDoanhThu != 0)
                {
                    // Same revenue share as in the other reports, computed against the total of
                    // every line, not just those with a group.
                    row["Percent"] = doanhThu / tongDoanhThu;
                }
                dtResult.Rows.Add(row);
            }
            //END
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            this.gridview.GroupSummary.Clear();
            DevExpress.XtraGrid.Views.BandedGrid.GridBand band1 = CreateBand("", true);

            CreateColumn(band1, "Nhóm khách", "ContactGroupName", SummaryItemType.Custom, "", FormatType.None, "");
            CreateColumn(band1, "SL", "Quantity", SummaryItemType.Sum, "{0:N0}", FormatType.Numeric, "N0");
            CreateColumn(band1, "% Giảm", "PercentDiscount", SummaryItemType.Custom, "{0:P2}", FormatType.Numeric, "P2");
            CreateColumn(band1, "Tiền giảm", "DiscountAmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Numeric, "N0");
            CreateColumn(band1, "Thanh toán", "AmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Numeric, "N0");
            CreateColumn(band1, "Doanh thu", "Amount", SummaryItemType.Sum, "{0:N0}", FormatType.Numeric, "N0");
            CreateColumn(band1, "Tỉ lệ", "Percent", SummaryItemType.Custom, "", FormatType.Numeric, "P2");


            DataView dv = new DataView(dtResult);
            // Sorts by the displayed label, so rows with equal names sit next to each other but
            // stay separate.
            dv.Sort = " ContactGroupName";
            tqcGridControl1.DataSource = dv;
            gridview.BestFitColumns();
        }
    }
}

/*
 * Builds three summary reports from the in-memory sales detail rows in localBillExportDetail: by
 * sales staff and product, by store, and by store and product. Each method follows the same path.
 * It groups the rows by the report's key and sums quantities and money into one DataTable row per
 * group. It then derives a discount ratio and a share of total revenue, rebuilds the shared banded
 * grid's columns through CreateBand and CreateColumn, and binds a sorted DataView to
 * tqcGridControl1. Each call replaces whatever report the grid showed before.
 */
using System.Linq;
using System.Windows.Forms;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Controls;
using DevExpress.XtraGrid.Views.BandedGrid;
using ObdaVel.Accounting.Shared;
using System.Data;

namespace ObdaVel.Accounting.Client
{
    public partial class View_BaoCaoTongHop : IXSATORUserControl, IView_BaoCaoTongHop
    {
        #region Báo cáo 2: Nhân viên kinh doanh - Mặt hàng
        /// <summary>
        /// Builds the report with one row per distinct pair of product and sales staff, then shows
        /// it in the grid.
        /// </summary>
        private void NhanVien_Mathang()
        {
            // Column names must match the field names passed to CreateColumn below, because the
            // grid columns bind to these columns by name.
            var dss = new DataTable();
            dss.Columns.Add("SaleStaffName", typeof(string));
            dss.Columns.Add("ProductCode", typeof(string));
            dss.Columns.Add("ProductSubCode", typeof(string));
            dss.Columns.Add("ProductName", typeof(string));
            dss.Columns.Add("UnitName", typeof(string));
            dss.Columns.Add("Quantity", typeof(int));
            dss.Columns.Add("ProductAmount", typeof(decimal));
            dss.Columns.Add("DiscountAmount", typeof(decimal));
            dss.Columns.Add("DiscountAmountWithTax", typeof(decimal));
            dss.Columns.Add("PercentDiscount", typeof(decimal));
            dss.Columns.Add("Amount", typeof(decimal));
            dss.Columns.Add("AmountWithTax", typeof(decimal));
            dss.Columns.Add("Percent", typeof(decimal));

            // Grouping uses the ids, not the names, so two staff members who share a display name
            // still get separate rows.
            var list = localBillExportDetail.GroupBy(c => new { c.ProductId, c.SaleStaffId }).ToList();
            // The grand total is taken once over every detail row, so the Percent values of all
            // groups add up to 1 whenever this total is not zero.
            var sumAmount = localBillExportDetail.Sum(c => c.Amount);
            foreach (var group in list)
            {
                // Descriptive fields such as names, codes and units come from the first row of the
                // group, so they are assumed to be the same for every row with the same ids.
                var k = group.First();
                var tong = group.Sum(c => c.Amount);
                var dr = dss.NewRow();
                // A missing or blank staff name is replaced with placeholder text, so those rows
                // still sort and display together instead of showing an empty cell.
                if (string.IsNullOrWhiteSpace(k.SaleStaffName))
                    dr["SaleStaffName"] = "Unknow";
                else
                    dr["SaleStaffName"] = k.SaleStaffName;
                dr["ProductCode"] = k.ProductCode;
                dr["ProductSubCode"] = k.ProductSubCode;
                dr["ProductName"] = k.ProductName;
                dr["UnitName"] = k.UnitName;
                dr["Quantity"] = group.Sum(c => c.Quantity);
                dr["ProductAmount"] = group.Sum(c => c.ProductAmount);
                // Null discounts count as zero, so a group with no discount data sums to 0 rather
                // than failing.
                dr["DiscountAmount"] = group.Sum(c => (c.DiscountAmount ?? 0));
                dr["DiscountAmountWithTax"] = group.Sum(c => (c.DiscountAmountWithTax ?? 0));
                // The ratio is set only when the product total is positive. Otherwise the cell
                // stays DBNull and shows blank, which avoids dividing by zero. Example: a discount
                // of 50,000 on a product total of 1,000,000 gives 0.05, shown as 5.00% with P2.
                if (group.Sum(c => c.ProductAmount) > 0)
                    dr["PercentDiscount"] = group.Sum(c => (c.DiscountAmount ?? 0)) / group.Sum(c => c.ProductAmount);
                dr["Amount"] = group.Sum(c => c.Amount);
                dr["AmountWithTax"] = group.Sum(c => c.AmountWithTax);
                // The share is the group's revenue divided by the grand total. For example, 200 of
                // a total of 800 gives 0.25. When the total is zero the cell is left empty.
                if (sumAmount != 0)
                    dr["Percent"] = tong / sumAmount;
                dss.Rows.Add(dr);

            }
            // Columns, bands and group summaries from the previously shown report are cleared
            // first. Otherwise the new columns would be added next to the old ones.
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();

            // All columns go into one band. Quantity and money columns get Sum summaries, while
            // the ratio columns get none, since adding ratios together would be meaningless.
            var band2 = CreateBand("", true);
            CreateColumn(band2, "Nhân viên", "SaleStaffName", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");
            CreateColumn(band2, "Mã hàng", "ProductCode", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");
            CreateColumn(band2, "Mã phụ", "ProductSubCode", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");
            CreateColumn(band2, "Tên hàng", "ProductName", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");
            CreateColumn(band2, "ĐVT", "UnitName", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");
            CreateColumn(band2, "SL", "Quantity", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            CreateColumn(band2, "% Giảm", "PercentDiscount", DevExpress.Data.SummaryItemType.None, "{0:P2}", DevExpress.Utils.FormatType.Custom, "P2");
            CreateColumn(band2, "Tiền giảm", "DiscountAmountWithTax", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            CreateColumn(band2, "Thanh toán", "AmountWithTax", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            CreateColumn(band2, "Doanh thu", "Amount", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            CreateColumn(band2, "Tỉ lệ", "Percent", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.Custom, "P2");
            // A DataView sorts the rows by staff name and then product name. Without it the rows
            // would appear in the order the groups were first found in the source.
            var dv = new DataView(dss);
            dv.Sort = " SaleStaffName, ProductName";
            tqcGridControl1.DataSource = dv;
            gridview.BestFitColumns();
        }

        #endregion
        #region báo cáo 3: Kho - nhân viên      
        /// <summary>
        /// Builds the report with one row per store and the same money totals and ratios, without
        /// product or staff detail.
        /// </summary>
        private void Kho()
        {
            var dss = new DataTable();
            dss.Columns.Add("StoreName", typeof(string));
            dss.Columns.Add("Quantity", typeof(int));
            dss.Columns.Add("ProductAmount", typeof(decimal));
            dss.Columns.Add("DiscountAmount", typeof(decimal));
            dss.Columns.Add("DiscountAmountWithTax", typeof(decimal));
            dss.Columns.Add("PercentDiscount", typeof(decimal));
            dss.Columns.Add("Amount", typeof(decimal));
            dss.Columns.Add("AmountWithTax", typeof(decimal));
            dss.Columns.Add("Percent", typeof(decimal));

            // Groups only by store id. The displayed StoreName comes from the group's first row.
            var list = localBillExportDetail.GroupBy(c => c.StoreId).ToList();
            var sumAmount = localBillExportDetail.Sum(c => c.Amount);
            foreach (var group in list)
            {
                // tong is the same value as the Amount sum written below. It is kept separately
                // for the share calculation.
                var k = group.First();
                var tong = group.Sum(c => c.Amount);
                var dr = dss.NewRow();
                dr["StoreName"] = k.StoreName;
                dr["Quantity"] = group.Sum(c => c.Quantity);
                dr["ProductAmount"] = group.Sum(c => c.ProductAmount);
                dr["DiscountAmount"] = group.Sum(c => (c.DiscountAmount ?? 0));
                dr["DiscountAmountWithTax"] = group.Sum(c => (c.DiscountAmountWithTax ?? 0));
                // A non-positive product total leaves the discount ratio blank, just as in the
                // other reports.
                if (group.Sum(c => c.ProductAmount) > 0)
                    dr["PercentDiscount"] = group.Sum(c => (c.DiscountAmount ?? 0)) / group.Sum(c => c.ProductAmount);
                dr["Amount"] = group.Sum(c => c.Amount);
                dr["AmountWithTax"] = group.Sum(c => c.AmountWithTax);
                // With several stores, each row's share is that store's revenue over the revenue
                // of all stores. For example, stores with 300 and 700 show 0.3 and 0.7.
                if (sumAmount != 0)
                    dr["Percent"] = tong / sumAmount;
                dss.Rows.Add(dr);

            }
            // The grid is reset before the store columns are built, because the same grid control
            // is reused by every report.
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();

            // The columns mirror the staff report apart from the first column, keeping the same
            // captions, formats and summaries.
            var band2 = CreateBand("", true);
            CreateColumn(band2, "Tên kho", "StoreName", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");
            CreateColumn(band2, "SL", "Quantity", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            CreateColumn(band2, "% Giảm", "PercentDiscount", DevExpress.Data.SummaryItemType.None, "{0:P2}", DevExpress.Utils.FormatType.Custom, "P2");
            CreateColumn(band2, "Tiền giảm", "DiscountAmountWithTax", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            CreateColumn(band2, "Thanh toán", "AmountWithTax", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            CreateColumn(band2, "Doanh thu", "Amount", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            CreateColumn(band2, "Tỉ lệ", "Percent", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.Custom, "P2");
            // Rows are sorted by store name only, since there is one row per store.
            var dv = new DataView(dss);
            dv.Sort = " StoreName";
            tqcGridControl1.DataSource = dv;
            gridview.BestFitColumns();
        }

        #endregion
        #region baos cáo 4: Kho - mặt hàng
      
        /// <summary>
        /// Builds the report with one row per distinct pair of product and store, laid out like the
        /// staff report but keyed by store.
        /// </summary>
        private void Kho_MatHang()
        {
            var dss = new DataTable();
            dss.Columns.Add("StoreName", typeof(string));
            dss.Columns.Add("ProductCode", typeof(string));
            dss.Columns.Add("ProductSubCode", typeof(string));
            dss.Columns.Add("ProductName", typeof(string));
            dss.Columns.Add("UnitName", typeof(string));
            dss.Columns.Add("Quantity", typeof(int));
            dss.Columns.Add("ProductAmount", typeof(decimal));
            dss.Columns.Add("DiscountAmount", typeof(decimal));
            dss.Columns.Add("DiscountAmountWithTax", typeof(decimal));
            dss.Columns.Add("PercentDiscount", typeof(decimal));
            dss.Columns.Add("Amount", typeof(decimal));
            dss.Columns.Add("AmountWithTax", typeof(decimal));
            dss.Columns.Add("Percent", typeof(decimal));

            // The composite key of product and store splits one product into a separate row for
            // each store that sold it.
            var list = localBillExportDetail.GroupBy(c => new { c.ProductId, c.StoreId }).ToList();
            var sumAmount = localBillExportDetail.Sum(c => c.Amount);
            foreach (var group in list)
            {
                var k = group.First();
                var tong = group.Sum(c => c.Amount);
                var dr = dss.NewRow();
                // Unlike the staff report, a blank store name is written as it is, with no
                // placeholder.
                dr["StoreName"] = k.StoreName;
                dr["ProductCode"] = k.ProductCode;
                dr["ProductSubCode"] = k.ProductSubCode;
                dr["ProductName"] = k.ProductName;
                dr["UnitName"] = k.UnitName;
                dr["Quantity"] = group.Sum(c => c.Quantity);
                dr["ProductAmount"] = group.Sum(c => c.ProductAmount);
                dr["DiscountAmount"] = group.Sum(c => (c.DiscountAmount ?? 0));
                dr["DiscountAmountWithTax"] = group.Sum(c => (c.DiscountAmountWithTax ?? 0));
                // The discount ratio uses DiscountAmount summed without tax, divided by the
                // group's product total. A zero or negative product total leaves the cell blank.
                if (group.Sum(c => c.ProductAmount) > 0)
                    dr["PercentDiscount"] = group.Sum(c => (c.DiscountAmount ?? 0)) / group.Sum(c => c.ProductAmount);
                dr["Amount"] = group.Sum(c => c.Amount);
                dr["AmountWithTax"] = group.Sum(c => c.AmountWithTax);
                // Shares are measured against revenue across all stores and products, not within
                // each store. A store's rows therefore add up to that store's part of the overall
                // total.
                if (sumAmount != 0)
                    dr["Percent"] = tong / sumAmount;
                dss.Rows.Add(dr);

            }
            // Clearing the grid first stops columns from an earlier report staying next to the
            // store and product columns.
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();

            var band2 = CreateBand("", true);
            CreateColumn(band2, "Tên kho", "StoreName", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");
            CreateColumn(band2, "Mã hàng", "ProductCode", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");
            CreateColumn(band2, "Mã phụ", "ProductSubCode", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");
            CreateColumn(band2, "Tên hàng", "ProductName", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");
            CreateColumn(band2, "ĐVT", "UnitName", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");
            CreateColumn(band2, "SL", "Quantity", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            CreateColumn(band2, "% Giảm", "PercentDiscount", DevExpress.Data.SummaryItemType.None, "{0:P2}", DevExpress.Utils.FormatType.Custom, "P2");
            CreateColumn(band2, "Tiền giảm", "DiscountAmountWithTax", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            CreateColumn(band2, "Thanh toán", "AmountWithTax", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            CreateColumn(band2, "Doanh thu", "Amount", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            CreateColumn(band2, "Tỉ lệ", "Percent", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.Custom, "P2");
            // The sort by store name and then product name puts each store's products together, in
            // alphabetical order.
            var dv = new DataView(dss);
            dv.Sort = " StoreName, ProductName";
            tqcGridControl1.DataSource = dv;
            gridview.BestFitColumns();
        }

        #endregion
    }
}

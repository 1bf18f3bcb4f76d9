/*
 * Builds three sales summary reports from the shared localBillExportDetail lines and shows them in
 * the banded grid. Each report groups the lines by a different key: contact plus store,
 * department, or product plus department. Each method builds a new DataTable with one row per
 * group, summing quantities and amounts and computing discount and share ratios. It then clears
 * and rebuilds the gridview layout with CreateBand and CreateColumn, binds a sorted DataView to
 * tqcGridControl1, and fits column widths. The layout of whichever method runs last replaces the
 * one before it.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using System.Data;
using ObdaVel.Infrastructure.Library;
using DevExpress.XtraGrid.Views.BandedGrid;
using System.Linq;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.Accounting.Client
{
    public partial class View_BaoCaoTongHop : IXSATORUserControl, IView_BaoCaoTongHop
    {
        /// <summary>
        /// Produces one row per distinct contact and store pair. Descriptive fields such as
        /// StoreName, codes and address come from the first line of each group, so if lines in a
        /// group disagree on them, the first line wins.
        /// </summary>
        private void Kho_KhachHang()
        {
            DataTable dtb = new DataTable();
            dtb.Columns.Add("StoreName", typeof(string));
            dtb.Columns.Add("ContactCode", typeof(string));
            dtb.Columns.Add("ContactName", typeof(string));
            dtb.Columns.Add("TrustCode", typeof(string));
            dtb.Columns.Add("NokiaCode", typeof(string));
            dtb.Columns.Add("SamsungCode", typeof(string));
            dtb.Columns.Add("ContactAddress", typeof(string));
            dtb.Columns.Add("Quantity", typeof(int));
            dtb.Columns.Add("ProductAmount", typeof(decimal));
            dtb.Columns.Add("DiscountAmount", typeof(decimal));
            dtb.Columns.Add("DiscountAmountWithTax", typeof(decimal));
            dtb.Columns.Add("PercentDiscount", typeof(decimal));
            dtb.Columns.Add("Amount", typeof(decimal));
            dtb.Columns.Add("AmountWithTax", typeof(decimal));
            dtb.Columns.Add("Percent", typeof(decimal));

            // The anonymous-type key compares ContactId and StoreId by value. The same contact
            // buying from two stores therefore yields two rows. ToList materialises the groups
            // before the loop.
            var query = localBillExportDetail.GroupBy(c => new { c.ContactId, c.StoreId, }).ToList();
            // Grand total of Amount over every detail line, not per group. It is the denominator
            // for each row's Percent. For example, groups with Amount 300 and 700 give value 1000
            // and shares 0.30 and 0.70.
            var value = localBillExportDetail.Sum(c => c.Amount);
            foreach (var items in query)
            {
                var first = items.First();
                DataRow dr = dtb.NewRow();
                dr["StoreName"] = first.StoreName;
                dr["ContactCode"] = first.ContactCode;

                // A null or whitespace name becomes the placeholder "Unknow", so these rows show
                // text in the grid and sort together under that value.
                if (String.IsNullOrWhiteSpace(first.ContactName))
                    dr["ContactName"] = "Unknow";
                else
                    dr["ContactName"] = first.ContactName;

                dr["TrustCode"] = first.TrustCode;
                dr["NokiaCode"] = first.NokiaCode;
                dr["SamsungCode"] = first.SamsungCode;

                if (String.IsNullOrWhiteSpace(first.ContactAddress))
                    dr["ContactAddress"] = "Unknow";
                else
                    dr["ContactAddress"] = first.ContactAddress;

                // Every figure below is summed over all lines in the group. Quantity is stored in
                // an int column, so the group total must fit in an int.
                dr["Quantity"] = items.Sum(c => c.Quantity);
                dr["ProductAmount"] = items.Sum(c => c.ProductAmount);
                // The ?? 0 counts a missing discount as zero, so the sum is a plain decimal and
                // never null.
                dr["DiscountAmount"] = items.Sum(c => c.DiscountAmount ?? 0);
                dr["DiscountAmountWithTax"] = items.Sum(c => c.DiscountAmountWithTax ?? 0);

                // The guard prevents division by zero. When the group's ProductAmount total is
                // zero or negative, PercentDiscount is left unset (DBNull) and shows blank.
                // Example: discount 50 on product amount 1000 gives 0.05, displayed as 5.00% by
                // the P2 format.
                if (items.Sum(c => c.ProductAmount) > 0)
                    dr["PercentDiscount"] = items.Sum(c => c.DiscountAmount ?? 0) / items.Sum(c => c.ProductAmount);

                dr["Amount"] = items.Sum(c => c.Amount);
                dr["AmountWithTax"] = items.Sum(c => c.AmountWithTax);

                // With a zero grand total, Percent stays DBNull instead of throwing on division.
                if (value != 0)
                    dr["Percent"] = items.Sum(c => c.Amount) / value;

                dtb.Rows.Add(dr);
            }

            // Removes the previous report's columns, bands and group summaries. Without this,
            // columns from an earlier report would stay next to the new ones.
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();

            // All columns below are placed in this single band, which has an empty caption.
            GridBand band1 = this.CreateBand("", true);
            this.CreateColumn(band1, "Tên kho", "StoreName", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");
            this.CreateColumn(band1, "Mã khách", "ContactCode", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");
            this.CreateColumn(band1, "Tên khách", "ContactName", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");
            this.CreateColumn(band1, "Địa chỉ", "ContactAddress", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");
            this.CreateColumn(band1, "Tín nhiệm", "TrustCode", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");
            // Sum summaries give footer totals for additive columns. The ratio columns use None
            // because adding per-row ratios would not give the overall ratio.
            this.CreateColumn(band1, "SL", "Quantity", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            this.CreateColumn(band1, "% Giảm", "PercentDiscount", DevExpress.Data.SummaryItemType.None, "{0:P2}", DevExpress.Utils.FormatType.Custom, "P2");
            this.CreateColumn(band1, "Tiền giảm", "DiscountAmountWithTax", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            this.CreateColumn(band1, "Thanh toán", "AmountWithTax", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            this.CreateColumn(band1, "Doanh thu", "Amount", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            this.CreateColumn(band1, "Tỉ lệ", "Percent", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.Custom, "P2");

            // The DataView sorts rows by store name and then contact name, replacing the order in
            // which the groups were produced.
            var dv = new DataView(dtb);
            dv.Sort = " StoreName, ContactName";

            tqcGridControl1.DataSource = dv;
            // Column widths are fitted after binding so they match the loaded data.
            gridview.BestFitColumns();
        }

        /// <summary>
        /// Same pattern as the store and contact report, but with one row per DepartmentId. Two
        /// departments with different ids but the same name appear as separate rows.
        /// </summary>
        private void BoPhan()
        {
            DataTable dtb = new DataTable();
            dtb.Columns.Add("DepartmentName", typeof(string));
            dtb.Columns.Add("Quantity", typeof(int));
            dtb.Columns.Add("ProductAmount", typeof(decimal));
            dtb.Columns.Add("DiscountAmount", typeof(decimal));
            dtb.Columns.Add("DiscountAmountWithTax", typeof(decimal));
            dtb.Columns.Add("PercentDiscount", typeof(decimal));
            dtb.Columns.Add("Amount", typeof(decimal));
            dtb.Columns.Add("AmountWithTax", typeof(decimal));
            dtb.Columns.Add("Percent", typeof(decimal));

            // Grouping uses the id, not the name, so the name shown is whatever the first line of
            // each group carries.
            var query = localBillExportDetail.GroupBy(c => c.DepartmentId).ToList();
            var value = localBillExportDetail.Sum(c => c.Amount);
            foreach (var items in query)
            {
                var first = items.First();
                DataRow dr = dtb.NewRow();

                // Every department whose first line has a blank name gets the label "Unknow".
                // Several such groups would show identical labels.
                if (String.IsNullOrWhiteSpace(first.DepartmentName))
                    dr["DepartmentName"] = "Unknow";
                else
                    dr["DepartmentName"] = first.DepartmentName;

                dr["Quantity"] = items.Sum(c => c.Quantity);
                dr["ProductAmount"] = items.Sum(c => c.ProductAmount);
                dr["DiscountAmount"] = items.Sum(c => c.DiscountAmount ?? 0);
                dr["DiscountAmountWithTax"] = items.Sum(c => c.DiscountAmountWithTax ?? 0);

                // Same zero guard as above: a non-positive product amount leaves PercentDiscount
                // blank.
                if (items.Sum(c => c.ProductAmount) > 0)
                    dr["PercentDiscount"] = items.Sum(c => c.DiscountAmount ?? 0) / items.Sum(c => c.ProductAmount);

                dr["Amount"] = items.Sum(c => c.Amount);
                dr["AmountWithTax"] = items.Sum(c => c.AmountWithTax);

                // Share of the grand Amount total across all departments, so the Percent values
                // add up to 1 when every amount is counted.
                if (value != 0)
                    dr["Percent"] = items.Sum(c => c.Amount) / value;

                dtb.Rows.Add(dr);
            }

            // Clearing the layout is required before adding this report's narrower set of columns.
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();

            GridBand band1 = this.CreateBand("", true);
            this.CreateColumn(band1, "Phòng ban", "DepartmentName", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");
            this.CreateColumn(band1, "SL", "Quantity", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            this.CreateColumn(band1, "% Giảm", "PercentDiscount", DevExpress.Data.SummaryItemType.None, "{0:P2}", DevExpress.Utils.FormatType.Custom, "P2");
            this.CreateColumn(band1, "Tiền giảm", "DiscountAmountWithTax", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            this.CreateColumn(band1, "Thanh toán", "AmountWithTax", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            this.CreateColumn(band1, "Doanh thu", "Amount", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            this.CreateColumn(band1, "Tỉ lệ", "Percent", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.Custom, "P2");

            var dv = new DataView(dtb);
            // Sorted by department name, so rows labelled "Unknow" fall in their alphabetical
            // place.
            dv.Sort = " DepartmentName";

            tqcGridControl1.DataSource = dv;
            gridview.BestFitColumns();
        }

        /// <summary>
        /// One row per product within each department, with the same sums and ratios as the other
        /// two reports.
        /// </summary>
        private void BoPhan_MatHang()
        {
            DataTable dtb = new DataTable();
            dtb.Columns.Add("DepartmentName", typeof(string));
            dtb.Columns.Add("ProductCode", typeof(string));
            dtb.Columns.Add("ProductSubCode", typeof(string));
            dtb.Columns.Add("ProductName", typeof(string));
            dtb.Columns.Add("UnitName", typeof(string));
            dtb.Columns.Add("Quantity", typeof(int));
            dtb.Columns.Add("ProductAmount", typeof(decimal));
            dtb.Columns.Add("DiscountAmount", typeof(decimal));
            dtb.Columns.Add("DiscountAmountWithTax", typeof(decimal));
            dtb.Columns.Add("PercentDiscount", typeof(decimal));
            dtb.Columns.Add("Amount", typeof(decimal));
            dtb.Columns.Add("AmountWithTax", typeof(decimal));
            dtb.Columns.Add("Percent", typeof(decimal));

            // The composite key means the same product sold by two departments yields two rows.
            // Each row's Percent is still measured against the overall total.
            var query = localBillExportDetail.GroupBy(c =>new {c.ProductId, c.DepartmentId }).ToList();
            var value = localBillExportDetail.Sum(c => c.Amount);
            foreach (var items in query)
            {
                // Department and product descriptions are copied from the first line of each
                // group.
                var first = items.First();
                DataRow dr = dtb.NewRow();

                if (String.IsNullOrWhiteSpace(first.DepartmentName))
                    dr["DepartmentName"] = "Unknow";
                else
                    dr["DepartmentName"] = first.DepartmentName;

                // Product code, sub-code, name and unit come from the first line, so lines of one
                // product with differing units would show only the first line's unit.
                dr["ProductCode"] = first.ProductCode;
                dr["ProductSubCode"] = first.ProductSubCode;
                dr["ProductName"] = first.ProductName;
                dr["UnitName"] = first.UnitName;
                dr["Quantity"] = items.Sum(c => c.Quantity);
                dr["ProductAmount"] = items.Sum(c => c.ProductAmount);
                dr["DiscountAmount"] = items.Sum(c => c.DiscountAmount ?? 0);
                dr["DiscountAmountWithTax"] = items.Sum(c => c.DiscountAmountWithTax ?? 0);

                // Discount ratio for this product within the department, guarded against a zero or
                // negative product amount as in the other reports.
                if (items.Sum(c => c.ProductAmount) > 0)
                    dr["PercentDiscount"] = items.Sum(c => c.DiscountAmount ?? 0) / items.Sum(c => c.ProductAmount);

                dr["Amount"] = items.Sum(c => c.Amount);
                dr["AmountWithTax"] = items.Sum(c => c.AmountWithTax);

                if (value != 0)
                    dr["Percent"] = items.Sum(c => c.Amount) / value;

                dtb.Rows.Add(dr);
            }

            // Resets the grid before building the product-level columns.
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();

            GridBand band1 = this.CreateBand("", true);
            this.CreateColumn(band1, "Phòng ban", "DepartmentName", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");
            this.CreateColumn(band1, "Mã hàng", "ProductCode", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");
            this.CreateColumn(band1, "Mã phụ", "ProductSubCode", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");
            this.CreateColumn(band1, "Tên hàng", "ProductName", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");
            this.CreateColumn(band1, "ĐVT", "UnitName", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");
            this.CreateColumn(band1, "SL", "Quantity", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            this.CreateColumn(band1, "% Giảm", "PercentDiscount", DevExpress.Data.SummaryItemType.None, "{0:P2}", DevExpress.Utils.FormatType.Custom, "P2");
            this.CreateColumn(band1, "Tiền giảm", "DiscountAmountWithTax", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            this.CreateColumn(band1, "Thanh toán", "AmountWithTax", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            this.CreateColumn(band1, "Doanh thu", "Amount", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            this.CreateColumn(band1, "Tỉ lệ", "Percent", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.Custom, "P2");

            var dv = new DataView(dtb);
            // Sorted by department name and then product name, not product code, so products
            // sharing a name sit next to each other within a department.
            dv.Sort = " DepartmentName, ProductName";

            tqcGridControl1.DataSource = dv;
            gridview.BestFitColumns();
        }
    }
}

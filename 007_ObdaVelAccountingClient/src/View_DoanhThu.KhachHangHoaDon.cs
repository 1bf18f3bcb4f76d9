/*
 * Builds three sales summary tables from the sale detail lines in localBillExportDetail. The
 * groupings are customer with product group, customer with product, and invoice. Each method
 * groups the lines, sums quantity, product amount, discount and payment per group into a new
 * DataTable, and derives a discount ratio per row. It then clears gridview's columns, bands and
 * group summaries, rebuilds one band of columns through CreateBand and CreateColumn, and binds a
 * DataView sorted by quantity descending to tqcGridControl1. All three methods write to the same
 * grid and data source, so each call replaces whatever layout and rows the previous call left
 * there.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinChart;
using Microsoft.Practices.CompositeUI.SmartParts;
using System.Transactions;
using DevExpress.XtraGrid.Views.BandedGrid;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module;

namespace ObdaVel.Accounting.Client {
    public partial class View_DoanhThu : IXSATORUserControl, IView_DoanhThu {

        #region Xử lý gom nhóm theo Khách hàng - Nhóm hàng

        /// <summary>
        /// Produces one row per distinct pair of contact and product group, with summed figures and
        /// each pair's share of the whole report's Amount.
        /// </summary>
        private void KhachHang_NhomHang() {
            DataTable dt = new DataTable();
            dt.Columns.Add("ContactCode", typeof(string));
            dt.Columns.Add("ContactName", typeof(string));
            dt.Columns.Add("ContactAddress", typeof(string));
            dt.Columns.Add("ProductGroupName", typeof(string));
            dt.Columns.Add("Quantity", typeof(int));
            dt.Columns.Add("ProductAmount", typeof(decimal));
            dt.Columns.Add("DiscountAmount", typeof(decimal));
            dt.Columns.Add("DiscountAmountWithTax", typeof(decimal));
            dt.Columns.Add("PercentDiscount", typeof(decimal));
            dt.Columns.Add("Amount", typeof(decimal));
            dt.Columns.Add("AmountWithTax", typeof(decimal));
            dt.Columns.Add("Percent", typeof(decimal));

            // The anonymous key compares ContactId and ProductGroupId by value. For example, three
            // lines for one contact, two in group X and one in group Y, become two rows. ToList
            // runs the grouping once so the loop does not regroup.
            var entity =
                localBillExportDetail.GroupBy(c => new { c.ContactId, c.ProductGroupId }).ToList();
            // The total covers every detail line, not just the current contact, so Percent is a
            // share of the whole report. For example, a group amount of 250 against a total of
            // 1000 gives 0.25.
            decimal AmountAll = localBillExportDetail.Sum(c => c.Amount);

            foreach (var item in entity) {
                // LINQ groups are never empty, so First cannot throw here. Descriptive fields come
                // from the group's first line, and if lines in one group carry different names or
                // addresses, the first one wins.
                SaleReportDetailInfo info = item.First();
                decimal amount = item.Sum(c => c.Amount);

                DataRow row = dt.NewRow();
                row["ContactCode"] = info.ContactCode;
                // Blank or whitespace-only names and addresses are replaced with the same fixed
                // placeholder text.
                if (String.IsNullOrWhiteSpace(info.ContactName)) row["ContactName"] = "Unknow"; else row["ContactName"] = info.ContactName;
                if (String.IsNullOrWhiteSpace(info.ContactAddress)) row["ContactAddress"] = "Unknow"; else row["ContactAddress"] = info.ContactAddress;
                row["ProductGroupName"] = info.ProductGroupName;
                row["Quantity"] = item.Sum(c => c.Quantity);
                row["ProductAmount"] = item.Sum(c => c.ProductAmount);
                // Null discounts count as zero so the decimal sum never sees a null.
                row["DiscountAmount"] = item.Sum(c => c.DiscountAmount ?? 0);
                row["DiscountAmountWithTax"] = item.Sum(c => c.DiscountAmountWithTax ?? 0);
                // The ratio uses the pre-tax discount over the product amount. For example, 50
                // over 1000 is 0.05, which the P2 column shows as 5.00%. When the product sum is
                // zero or negative, the cell stays DBNull and no division happens.
                if (item.Sum(c => c.ProductAmount) > 0) row["PercentDiscount"] = item.Sum(c => c.DiscountAmount ?? 0) / item.Sum(c => c.ProductAmount);
                row["Amount"] = item.Sum(c => c.Amount);
                row["AmountWithTax"] = item.Sum(c => c.AmountWithTax);
                // Percent is left DBNull when the report total is zero, which avoids a
                // DivideByZeroException on decimal division.
                if (AmountAll != 0) row["Percent"] = amount / AmountAll;
                dt.Rows.Add(row);
            }

            // The grid is shared by every grouping, so the old columns, bands and group summaries
            // must go first. Otherwise the new columns would be appended to the previous layout.
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();

            BandedGridColumn tqcColumn;
            DevExpress.XtraGrid.Views.BandedGrid.GridBand band;

            // All columns go into one band, and their left-to-right order follows the order of the
            // CreateColumn calls below.
            band = CreateBand("", true);
            tqcColumn = CreateColumn(band, "Tên khách", "ContactName", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");
            tqcColumn = CreateColumn(band, "Nhóm hàng", "ProductGroupName", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");
            // Quantity, payment and discount columns request a Sum summary formatted N0, with no
            // decimal places. The percentage column requests no summary, because adding up ratios
            // would give a meaningless figure.
            tqcColumn = CreateColumn(band, "SL", "Quantity", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            tqcColumn = CreateColumn(band, "Thanh toán", "AmountWithTax", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            tqcColumn = CreateColumn(band, "% Giảm", "PercentDiscount", DevExpress.Data.SummaryItemType.None, "{0:P2}", DevExpress.Utils.FormatType.Custom, "P2");
            tqcColumn = CreateColumn(band, "Tiền giảm", "DiscountAmountWithTax", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            tqcColumn = CreateColumn(band, "Mã khách", "ContactCode", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");
            tqcColumn = CreateColumn(band, "Địa chỉ", "ContactAddress", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");

            var dataView = new DataView(dt);
            // Sorting is done on the view, so dt keeps its insertion order and the largest
            // quantities appear first in the grid.
            dataView.Sort = " Quantity desc";
            tqcGridControl1.DataSource = dataView;
            // Column widths are fitted after binding, so they measure the new data rather than the
            // empty grid.
            gridview.BestFitColumns();
        }
        #endregion


        #region Xử lý gom nhóm theo Khách hàng - Mặt hàng

        /// <summary>
        /// Same pipeline as KhachHang_NhomHang, but rows are keyed by contact and product, and they
        /// also carry product codes, unit and the three contact code fields.
        /// </summary>
        private void KhachHang_MatHang() {
            DataTable dt = new DataTable();
            dt.Columns.Add("ContactCode", typeof(string));
            dt.Columns.Add("ContactName", typeof(string));
            dt.Columns.Add("TrustCode", typeof(string));
            dt.Columns.Add("NokiaCode", typeof(string));
            dt.Columns.Add("SamsungCode", typeof(string));
            dt.Columns.Add("ContactAddress", typeof(string));
            dt.Columns.Add("ProductCode", typeof(string));
            dt.Columns.Add("ProductSubCode", typeof(string));
            dt.Columns.Add("ProductName", typeof(string));
            dt.Columns.Add("UnitName", typeof(string));
            dt.Columns.Add("Quantity", typeof(int));
            dt.Columns.Add("ProductAmount", typeof(decimal));
            dt.Columns.Add("DiscountAmount", typeof(decimal));
            dt.Columns.Add("DiscountAmountWithTax", typeof(decimal));
            dt.Columns.Add("PercentDiscount", typeof(decimal));
            dt.Columns.Add("Amount", typeof(decimal));
            dt.Columns.Add("AmountWithTax", typeof(decimal));
            dt.Columns.Add("Percent", typeof(decimal));

            // One contact buying the same product on several invoices collapses into one row. Two
            // different products for that contact give two rows.
            var entity =
                localBillExportDetail.GroupBy(c => new { c.ContactId, c.ProductId }).ToList();
            // As in the product-group grouping, the denominator for Percent is the Amount of every
            // line in the report.
            decimal AmountAll = localBillExportDetail.Sum(c => c.Amount);

            foreach (var item in entity) {
                // Product name, unit and sub-code come from the group's first line, since the key
                // holds only the product id.
                SaleReportDetailInfo info = item.First();
                decimal amount = item.Sum(c => c.Amount);

                DataRow row = dt.NewRow();
                row["ContactCode"] = info.ContactCode;
                if (String.IsNullOrWhiteSpace(info.ContactName)) row["ContactName"] = "Unknow"; else row["ContactName"] = info.ContactName;
                row["TrustCode"] = info.TrustCode;
                row["NokiaCode"] = info.NokiaCode;
                row["SamsungCode"] = info.SamsungCode;
                if (String.IsNullOrWhiteSpace(info.ContactAddress)) row["ContactAddress"] = "Unknow"; else row["ContactAddress"] = info.ContactAddress;
                row["ProductCode"] = info.ProductCode;
                row["ProductSubCode"] = info.ProductSubCode;                
                row["ProductName"] = info.ProductName;
                row["UnitName"] = info.UnitName;
                // Quantity is summed into an int column. The per-line values are added as they
                // come, including negative ones.
                row["Quantity"] = item.Sum(c => c.Quantity);
                row["ProductAmount"] = item.Sum(c => c.ProductAmount);                
                row["DiscountAmount"] = item.Sum(c => c.DiscountAmount ?? 0);
                row["DiscountAmountWithTax"] = item.Sum(c => c.DiscountAmountWithTax ?? 0);
                // Here too, the ratio stays DBNull when the product sum is not positive, for
                // example a group made only of zero-priced lines.
                if (item.Sum(c => c.ProductAmount) > 0) row["PercentDiscount"] = item.Sum(c => c.DiscountAmount ?? 0) / item.Sum(c => c.ProductAmount);
                row["Amount"] = item.Sum(c => c.Amount);
                row["AmountWithTax"] = item.Sum(c => c.AmountWithTax);
                // The per-group amount computed at the top of the loop is divided here, so Percent
                // and Amount come from the same sum.
                if (AmountAll != 0) row["Percent"] = amount / AmountAll;
                dt.Rows.Add(row);
            }

            // The columns from whichever grouping ran last are removed before this layout is
            // built.
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();

            BandedGridColumn tqcColumn;
            DevExpress.XtraGrid.Views.BandedGrid.GridBand band;

            // Only the columns created below appear in the grid. The code fields remain in the
            // bound table as well.
            band = CreateBand("", true);
            tqcColumn = CreateColumn(band, "Tên khách", "ContactName", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");
            tqcColumn = CreateColumn(band, "Tên hàng", "ProductName", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");
            tqcColumn = CreateColumn(band, "SL", "Quantity", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            tqcColumn = CreateColumn(band, "Thanh toán", "AmountWithTax", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            tqcColumn = CreateColumn(band, "% Giảm", "PercentDiscount", DevExpress.Data.SummaryItemType.None, "{0:P2}", DevExpress.Utils.FormatType.Custom, "P2");
            tqcColumn = CreateColumn(band, "Tiền giảm", "DiscountAmountWithTax", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            tqcColumn = CreateColumn(band, "Mã khách", "ContactCode", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");
            tqcColumn = CreateColumn(band, "Địa chỉ", "ContactAddress", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");

            var dataView = new DataView(dt);
            // The view again sorts by quantity descending, not by customer, so rows for one
            // customer can be scattered.
            dataView.Sort = " Quantity desc";
            tqcGridControl1.DataSource = dataView;
            gridview.BestFitColumns();
        }
        #endregion

        #region Xử lý gom nhóm theo Hóa đơn

        /// <summary>
        /// Produces one row per invoice, keyed as the comment below describes. No report-wide total
        /// or Percent column is computed here.
        /// </summary>
        private void HoaDon() {
            DataTable dt = new DataTable();
            dt.Columns.Add("BillDate", typeof(DateTime));
            dt.Columns.Add("BillNo", typeof(string));
            dt.Columns.Add("SeriNo", typeof(string));
            dt.Columns.Add("ContactName", typeof(string));
            dt.Columns.Add("TrustCode", typeof(string));
            dt.Columns.Add("NokiaCode", typeof(string));
            dt.Columns.Add("SamsungCode", typeof(string));
            dt.Columns.Add("ContactAddress", typeof(string));
            dt.Columns.Add("Quantity", typeof(int));
            dt.Columns.Add("ProductAmount", typeof(decimal));
            dt.Columns.Add("DiscountAmount", typeof(decimal));
            dt.Columns.Add("DiscountAmountWithTax", typeof(decimal));
            dt.Columns.Add("PercentDiscount", typeof(decimal));
            dt.Columns.Add("Amount", typeof(decimal));
            dt.Columns.Add("AmountWithTax", typeof(decimal));

            // Invoice rows are keyed by serial number, bill number, bill date and contact name, so
            // each invoice keeps its own row.
            var entity =
                localBillExportDetail.GroupBy(c => new { c.SeriNo, c.BillNo, c.BillDate, c.ContactName }).ToList();

            // The amount sum is taken per invoice, and Amount below is summed again from the same
            // lines.
            foreach (var item in entity) {
                SaleReportDetailInfo info = item.First();
                decimal amount = item.Sum(c => c.Amount);

                DataRow row = dt.NewRow();
                // Dates in year 2000 or earlier are left as DBNull, so a default DateTime (year 1)
                // shows as a blank cell rather than 01/01/0001.
                if (info.BillDate.Year > 2000) row["BillDate"] = info.BillDate;
                row["BillNo"] = info.BillNo;
                row["SeriNo"] = info.SeriNo;
                // Unlike the two customer groupings, blank names and addresses are copied as they
                // are, with no placeholder text.
                row["ContactName"] = info.ContactName;
                row["ContactAddress"] = info.ContactAddress;
                row["TrustCode"] = info.TrustCode;
                row["NokiaCode"] = info.NokiaCode;
                row["SamsungCode"] = info.SamsungCode;
                row["Quantity"] = item.Sum(c => c.Quantity);
                row["ProductAmount"] = item.Sum(c => c.ProductAmount);
                // Null discounts count as zero, as in the other groupings.
                row["DiscountAmount"] = item.Sum(c => c.DiscountAmount ?? 0);
                row["DiscountAmountWithTax"] = item.Sum(c => c.DiscountAmountWithTax ?? 0);
                // For example, a discount of 120 on a product amount of 2400 gives 0.05. An
                // invoice whose product sum is zero keeps a blank ratio.
                if (item.Sum(c => c.ProductAmount) > 0) row["PercentDiscount"] = item.Sum(c => c.DiscountAmount ?? 0) / item.Sum(c => c.ProductAmount);
                row["Amount"] = item.Sum(c => c.Amount);
                row["AmountWithTax"] = item.Sum(c => c.AmountWithTax);
                dt.Rows.Add(row);
            }

            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();

            BandedGridColumn tqcColumn;
            DevExpress.XtraGrid.Views.BandedGrid.GridBand band;

            band = CreateBand("", true);
            // The bill date column uses a custom dd/MM/yyyy display format. Rows whose date was
            // left DBNull above show empty.
            tqcColumn = CreateColumn(band, "Ngày HĐ", "BillDate", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.Custom, "dd/MM/yyyy");
            tqcColumn = CreateColumn(band, "Số HĐ", "BillNo", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");
            tqcColumn = CreateColumn(band, "SL", "Quantity", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            tqcColumn = CreateColumn(band, "Thanh toán", "AmountWithTax", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            tqcColumn = CreateColumn(band, "% Giảm", "PercentDiscount", DevExpress.Data.SummaryItemType.None, "{0:P2}", DevExpress.Utils.FormatType.Custom, "P2");
            tqcColumn = CreateColumn(band, "Tiền giảm", "DiscountAmountWithTax", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            // The serial number is shown after the totals, even though it is the first part of the
            // grouping key.
            tqcColumn = CreateColumn(band, "Số Seri", "SeriNo", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");
            tqcColumn = CreateColumn(band, "Tên khách", "ContactName", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");
            tqcColumn = CreateColumn(band, "Địa chỉ", "ContactAddress", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");
            tqcColumn = CreateColumn(band, "Tín nhiệm", "TrustCode", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");

            var dataView = new DataView(dt);
            // Invoices are ordered by total quantity descending, not by date or bill number.
            dataView.Sort = " Quantity desc";
            tqcGridControl1.DataSource = dataView;
            gridview.BestFitColumns();
        }
        #endregion
    }
}

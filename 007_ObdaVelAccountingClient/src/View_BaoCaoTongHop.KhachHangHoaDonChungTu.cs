/*
 * Builds three summary reports from the sale lines held in localBillExportDetail and shows the
 * chosen one in the shared banded grid. KhachHang_MatHang totals the lines per customer and
 * product, HoaDon per invoice, and ChungTu per voucher. Each method follows the same path: group
 * the lines, fill a new DataTable with one row per group, rebuild the columns of gridview, then
 * bind a sorted DataView to tqcGridControl1. Every method replaces the previous grid layout and
 * data source, so the last one called decides what is on screen. localBillExportDetail must
 * already hold the lines; if it is empty, each report shows an empty grid.
 */
#region using
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.UIElements;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Controls;
using ObdaVel.Accounting.Shared;
using DevExpress.XtraGrid.Views.BandedGrid;


#endregion
namespace ObdaVel.Accounting.Client
{
    public partial class View_BaoCaoTongHop : IXSATORUserControl, IView_BaoCaoTongHop
    {
        #region "KhachHang_MatHang"

        /// <summary>
        /// Report with one row per customer and product pair. Descriptive fields come from the
        /// first line of each group. Numeric fields are sums over the whole group, plus each pair's
        /// share of overall revenue.
        /// </summary>
        private void KhachHang_MatHang()
        {
            // Every column is declared up front so that the assignments below match its type.
            // Values that are never assigned stay DBNull and show as empty cells.
            DataTable dtBand1 = new DataTable();
            dtBand1.Columns.Add("ContactCode", typeof(string));
            dtBand1.Columns.Add("ContactName", typeof(string));
            dtBand1.Columns.Add("TrustCode", typeof(string));
            dtBand1.Columns.Add("NokiaCode", typeof(string));
            dtBand1.Columns.Add("SamsungCode", typeof(string));
            dtBand1.Columns.Add("ContactAddress", typeof(string));
            dtBand1.Columns.Add("ProductCode", typeof(string));
            dtBand1.Columns.Add("ProductSubCode", typeof(string));
            dtBand1.Columns.Add("ProductName", typeof(string));
            dtBand1.Columns.Add("UnitName", typeof(string));
            dtBand1.Columns.Add("Quantity", typeof(int));
            dtBand1.Columns.Add("ProductAmount", typeof(decimal));
            dtBand1.Columns.Add("DiscountAmount", typeof(decimal));
            dtBand1.Columns.Add("DiscountAmountWithTax", typeof(decimal));
            dtBand1.Columns.Add("PercentDiscount", typeof(decimal));
            dtBand1.Columns.Add("Amount", typeof(decimal));
            dtBand1.Columns.Add("AmountWithTax", typeof(decimal));
            dtBand1.Columns.Add("Percent", typeof(decimal));
            // An anonymous-type key compares by value, so lines with equal ContactId and ProductId
            // fall into one group. ToList materialises the groups once before the loop.
            var group1 = localBillExportDetail.GroupBy(c => new { c.ContactId, c.ProductId }).ToList();
            // This is the denominator for the Percent column, taken over all lines rather than per
            // group. For example, a pair with revenue 200 out of 1000 gets 0.2.
            var total = localBillExportDetail.Sum(c => c.Amount);
            foreach (var item1 in group1)
            {
                // If one contact id has lines that carry different names or addresses, only the
                // first line's values reach the report.
                SaleReportDetailInfo ex = item1.First();
                var total1 = item1.Sum(c => c.Amount);
                DataRow dr_Band1 = dtBand1.NewRow();
                dr_Band1["ContactCode"] = ex.ContactCode;
                // Blank or whitespace-only names and addresses become the literal "Unknow". They
                // then sort together under that text rather than as empty values.
                if (string.IsNullOrWhiteSpace(ex.ContactName)) dr_Band1["ContactName"] = "Unknow";
                else dr_Band1["ContactName"] = ex.ContactName;
                dr_Band1["TrustCode"] = ex.TrustCode;
                dr_Band1["NokiaCode"] = ex.NokiaCode;
                dr_Band1["SamsungCode"] = ex.SamsungCode;
                if (string.IsNullOrWhiteSpace(ex.ContactAddress)) dr_Band1["ContactAddress"] = "Unknow";
                else dr_Band1["ContactAddress"] = ex.ContactAddress;
                dr_Band1["ProductCode"] = ex.ProductCode;
                dr_Band1["ProductSubCode"] = ex.ProductSubCode;
                dr_Band1["ProductName"] = ex.ProductName;
                dr_Band1["UnitName"] = ex.UnitName;
                dr_Band1["Quantity"] = item1.Sum(c => c.Quantity);
                dr_Band1["ProductAmount"] = item1.Sum(c => c.ProductAmount);
                // A line with no discount value counts as zero here. A null in the sum would
                // otherwise be skipped, but it would also leave the meaning unclear.
                dr_Band1["DiscountAmount"] = item1.Sum(c => c.DiscountAmount ?? 0);
                dr_Band1["DiscountAmountWithTax"] = item1.Sum(c => c.DiscountAmountWithTax ?? 0);
                // The discount ratio is set only when the group's product amount is positive. This
                // guards against division by zero. With zero or a negative total the cell stays
                // empty. Example: a discount of 50 on 1000 gives 0.05, which the P2 format
                // displays as 5.00%.
                if (item1.Sum(c => c.ProductAmount) > 0)
                    dr_Band1["PercentDiscount"] = item1.Sum(c => c.DiscountAmount.GetValueOrDefault()) / item1.Sum(c => c.ProductAmount);
                dr_Band1["Amount"] = item1.Sum(c => c.Amount);
                dr_Band1["AmountWithTax"] = item1.Sum(c => c.AmountWithTax);
                // If all lines sum to zero the share is left empty rather than dividing by zero.
                if (total != 0)
                    dr_Band1["Percent"] = total1 / total;
                dtBand1.Rows.Add(dr_Band1);
            }

            // The same gridview is reused by every report. Columns, bands and group summaries from
            // the previously shown report must be removed first, or they would stay beside the new
            // ones.
            gridview.Columns.Clear();
            gridview.Bands.Clear();

            gridview.GroupSummary.Clear();
            GridBand band = CreateBand("", true);
            // The caption, field name, summary type, display format and format settings go to
            // CreateColumn. Only the numeric columns pass SummaryItemType.Sum. The ratio columns
            // pass None, because adding percentages across rows would be meaningless.
            CreateColumn(band, "Mã khách", "ContactCode", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(band, "Tên khách", "ContactName", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(band, "Địa chỉ", "ContactAddress", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(band, "Tín nhiệm", "TrustCode", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(band, "Mã hàng", "ProductCode", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(band, "Mã phụ", "ProductSubCode", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(band, "Tên hàng", "ProductName", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(band, "ĐVT", "UnitName", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(band, "SL", "Quantity", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(band, "% Giảm", "PercentDiscount", SummaryItemType.None, "{0:P2}", FormatType.Custom, "P2");
            CreateColumn(band, "Tiền giảm", "DiscountAmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(band, "Thanh toán", "AmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(band, "Doanh thu", "Amount", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            // Unlike PercentDiscount, this column passes an empty display format string and relies
            // only on the P2 format setting.
            CreateColumn(band, "Tỉ lệ", "Percent", SummaryItemType.None, "", FormatType.Custom, "P2");
            // Sorting is done in a DataView over the table, so the DataTable itself keeps group
            // order. Rows are ordered by customer name and then product name.
            DataView dv = new DataView(dtBand1);
            dv.Sort = " ContactName, ProductName";
            tqcGridControl1.DataSource = dv;
            // Columns are sized after binding so that widths fit the newly loaded values.
            gridview.BestFitColumns();
        }

        #endregion
        #region HoaDon()

        /// <summary>
        /// Report with one row per invoice. Lines are grouped by series number, bill number, bill date
        /// and customer name together, so the same invoice number under two names becomes two rows.
        /// </summary>
        private void HoaDon()
        {
            // The column set matches the customer-product report, without the product fields and
            // the share column, and with the invoice date, number and series added.
            DataTable dtBand2 = new DataTable();

            dtBand2.Columns.Add("BillDate", typeof(DateTime));
            dtBand2.Columns.Add("BillNo", typeof(string));
            dtBand2.Columns.Add("SeriNo", typeof(string));
            dtBand2.Columns.Add("ContactName", typeof(string));
            dtBand2.Columns.Add("TrustCode", typeof(string));
            dtBand2.Columns.Add("NokiaCode", typeof(string));
            dtBand2.Columns.Add("SamsungCode", typeof(string));
            dtBand2.Columns.Add("ContactAddress", typeof(string));
            dtBand2.Columns.Add("Quantity", typeof(int));
            dtBand2.Columns.Add("ProductAmount", typeof(decimal));
            dtBand2.Columns.Add("DiscountAmount", typeof(decimal));
            dtBand2.Columns.Add("DiscountAmountWithTax", typeof(decimal));
            dtBand2.Columns.Add("PercentDiscount", typeof(decimal));
            dtBand2.Columns.Add("Amount", typeof(decimal));
            dtBand2.Columns.Add("AmountWithTax", typeof(decimal));

            // Including BillDate in the key means that lines of one invoice number on different
            // dates also split into separate rows.
            var group1 = localBillExportDetail.GroupBy(c => new { c.SeriNo, c.BillNo, c.BillDate, c.ContactName }).ToList();
            foreach (var item1 in group1)
            {
                SaleReportDetailInfo ex = item1.First();
                var total = item1.Sum(c => c.Amount);
                DataRow dr_Band2 = dtBand2.NewRow();
                // Dates in year 2000 or earlier, such as the default DateTime value, are left
                // empty so the cell shows blank instead of an unusable date. Such rows sort ahead
                // of dated rows in the view below.
                if (ex.BillDate.Year > 2000) dr_Band2["BillDate"] = ex.BillDate;
                dr_Band2["BillNo"] = ex.BillNo;
                dr_Band2["SeriNo"] = ex.SeriNo;
                dr_Band2["ContactName"] = ex.ContactName;
                dr_Band2["ContactAddress"] = ex.ContactAddress;
                dr_Band2["TrustCode"] = ex.TrustCode;
                dr_Band2["NokiaCode"] = ex.NokiaCode;
                dr_Band2["SamsungCode"] = ex.SamsungCode;
                // Quantities and amounts are summed across all lines of the invoice. Null
                // discounts count as zero, as in the customer-product report.
                dr_Band2["Quantity"] = item1.Sum(c => c.Quantity);
                dr_Band2["ProductAmount"] = item1.Sum(c => c.ProductAmount);
                dr_Band2["DiscountAmount"] = item1.Sum(c => c.DiscountAmount ?? 0);
                dr_Band2["DiscountAmountWithTax"] = item1.Sum(c => c.DiscountAmountWithTax ?? 0);
                // Same positive-amount guard as before: the discount ratio stays empty when the
                // invoice's product amount is zero or less.
                if (item1.Sum(c => c.ProductAmount) > 0)
                    dr_Band2["PercentDiscount"] = item1.Sum(c => c.DiscountAmount.GetValueOrDefault()) / item1.Sum(c => c.ProductAmount);
                dr_Band2["Amount"] = item1.Sum(c => c.Amount);
                dr_Band2["AmountWithTax"] = item1.Sum(c => c.AmountWithTax);
                dtBand2.Rows.Add(dr_Band2);
            }

            // The grid is cleared again so that this report's columns fully replace whatever
            // layout was shown before.
            gridview.Columns.Clear();
            gridview.Bands.Clear();

            gridview.GroupSummary.Clear();
            GridBand band = CreateBand("", true);
            // The date column uses a custom day/month/year format. The series, name and other text
            // columns are shown as stored.
            CreateColumn(band, "Ngày HĐ", "BillDate", SummaryItemType.None, "", FormatType.Custom, "dd/MM/yyyy");
            CreateColumn(band, "Số HĐ", "BillNo", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(band, "Số Seri", "SeriNo", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(band, "Tên khách", "ContactName", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(band, "Địa chỉ", "ContactAddress", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(band, "Tín nhiệm", "TrustCode", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(band, "SL", "Quantity", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(band, "% Giảm", "PercentDiscount", SummaryItemType.None, "{0:P2}", FormatType.Custom, "P2");
            CreateColumn(band, "Tiền giảm", "DiscountAmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(band, "Thanh toán", "AmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(band, "Doanh thu", "Amount", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            DataView dvBand2 = new DataView(dtBand2);
            // Ordered by date, then invoice number, then customer name. Rows with the same number
            // on one date are therefore listed by name.
            dvBand2.Sort = " BillDate, BillNo, ContactName";
            tqcGridControl1.DataSource = dvBand2;
            gridview.BestFitColumns();
        }

        #endregion
        #region ChungTu()

        /// <summary>
        /// Report with one row per voucher, grouped by GeneralId alone. The date, code, customer
        /// and address all come from the first line of each group.
        /// </summary>
        private void ChungTu()
        {
            DataTable dtBand2 = new DataTable();

            // This table also holds GeneralId, but no grid column is created for it. The value
            // travels with the row only.
            dtBand2.Columns.Add("CreateDate", typeof(DateTime));
            dtBand2.Columns.Add("AutoCode", typeof(string));
            dtBand2.Columns.Add("ContactName", typeof(string));
            dtBand2.Columns.Add("TrustCode", typeof(string));
            dtBand2.Columns.Add("NokiaCode", typeof(string));
            dtBand2.Columns.Add("SamsungCode", typeof(string));
            dtBand2.Columns.Add("GeneralId", typeof(int));
            dtBand2.Columns.Add("ContactAddress", typeof(string));
            dtBand2.Columns.Add("Quantity", typeof(int));
            dtBand2.Columns.Add("ProductAmount", typeof(decimal));
            dtBand2.Columns.Add("DiscountAmount", typeof(decimal));
            dtBand2.Columns.Add("DiscountAmountWithTax", typeof(decimal));
            dtBand2.Columns.Add("PercentDiscount", typeof(decimal));
            dtBand2.Columns.Add("Amount", typeof(decimal));
            dtBand2.Columns.Add("AmountWithTax", typeof(decimal));

            // Only GeneralId is in the key. Lines of one voucher that carry different customer
            // details still collapse into a single row, showing the first line's details.
            var group1 = localBillExportDetail.GroupBy(c => new { c.GeneralId }).ToList();
            foreach (var item1 in group1)
            {
                SaleReportDetailInfo ex = item1.First();
                var total = item1.Sum(c => c.Amount);
                DataRow dr_Band2 = dtBand2.NewRow();
                dr_Band2["GeneralId"] = ex.GeneralId;
                // CreateDate is copied as is, with no year check like the one on BillDate in the
                // invoice report. A default date would appear in the grid unchanged.
                dr_Band2["CreateDate"] = ex.CreateDate;
                dr_Band2["AutoCode"] = ex.AutoCode;
                dr_Band2["ContactName"] = ex.ContactName;
                dr_Band2["TrustCode"] = ex.TrustCode;
                dr_Band2["NokiaCode"] = ex.NokiaCode;
                dr_Band2["SamsungCode"] = ex.SamsungCode;
                dr_Band2["ContactAddress"] = ex.ContactAddress;
                // The totals are built the same way as in the other two reports, so the three
                // views stay comparable.
                dr_Band2["Quantity"] = item1.Sum(c => c.Quantity);
                dr_Band2["ProductAmount"] = item1.Sum(c => c.ProductAmount);
                dr_Band2["DiscountAmount"] = item1.Sum(c => c.DiscountAmount ?? 0);
                dr_Band2["DiscountAmountWithTax"] = item1.Sum(c => c.DiscountAmountWithTax ?? 0);
                // The ratio is set only when the product amount is positive, leaving the cell
                // empty otherwise.
                if (item1.Sum(c => c.ProductAmount) > 0)
                    dr_Band2["PercentDiscount"] = item1.Sum(c => c.DiscountAmount.GetValueOrDefault()) / item1.Sum(c => c.ProductAmount);
                dr_Band2["Amount"] = item1.Sum(c => c.Amount);
                dr_Band2["AmountWithTax"] = item1.Sum(c => c.AmountWithTax);
                dtBand2.Rows.Add(dr_Band2);
            }

            // The shared grid is rebuilt from scratch before this report's columns are added.
            gridview.Columns.Clear();
            gridview.Bands.Clear();

            gridview.GroupSummary.Clear();
            GridBand band = CreateBand("", true);
            CreateColumn(band, "Ngày", "CreateDate", SummaryItemType.None, "", FormatType.Custom, "dd/MM/yyyy");
            CreateColumn(band, "Số phiếu", "AutoCode", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(band, "Tên khách", "ContactName", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(band, "Địa chỉ", "ContactAddress", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(band, "Tín nhiệm", "TrustCode", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(band, "SL", "Quantity", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(band, "% Giảm", "PercentDiscount", SummaryItemType.None, "{0:P2}", FormatType.Custom, "P2");
            CreateColumn(band, "Tiền giảm", "DiscountAmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(band, "Thanh toán", "AmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(band, "Doanh thu", "Amount", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            DataView dvBand2 = new DataView(dtBand2);
            // Vouchers are listed in date order, and by voucher code within the same date.
            dvBand2.Sort = " CreateDate, AutoCode";
            tqcGridControl1.DataSource = dvBand2;
            gridview.BestFitColumns();
        }

        #endregion
    }
}

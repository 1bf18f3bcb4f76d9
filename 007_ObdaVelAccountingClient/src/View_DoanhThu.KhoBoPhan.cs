/*
 * Turns the shared localBillExportDetail rows into three revenue summaries: by store and product,
 * by store and customer, and by department. Each method groups the rows with LINQ and builds a new
 * DataTable with one row of summed quantities and amounts per group. It adds each group's discount
 * ratio and its share of the overall Amount. It then clears gridview's columns, bands and group
 * summaries, rebuilds the columns through CreateBand and CreateColumn, and binds a view sorted by
 * Quantity to dradelixGridControl1. Each call replaces whatever summary the grid showed before, so
 * the three methods can be called in any order.
 */
using System.Data;
using System.Data.Linq;
using System.Drawing.Printing;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using C1.Win.C1FlexGrid;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using ObdaVel.Accounting.Shared;
using Microsoft.Practices.CompositeUI.SmartParts;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Controls;
using Microsoft.Practices.CompositeUI;

namespace ObdaVel.Accounting.Client {
    public partial class View_DoanhThu : IXSATORUserControl, IView_DoanhThu {

        #region Xây dựng 1 DataTable cho Kho - MH

        /// <summary>
        /// Groups by the pair ProductId and StoreId, so the same product sold from two stores
        /// yields two rows. An empty localBillExportDetail gives an empty table, and the grid then
        /// shows its columns with no rows.
        /// </summary>
        private void Kho_MatHang() {
            // Tạo 1 datatable
            var dt = new DataTable();
            dt.Columns.Add("StoreName", typeof(string));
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

            // Đổ dữ liệu vào datatable
            var groupDetail = localBillExportDetail.GroupBy(c => new { c.ProductId, c.StoreId }).ToList();
            // The total is taken over all rows before grouping, so each group's Percent is its
            // share of the whole list rather than of its store.
            decimal totalAmount = localBillExportDetail.Sum(c => c.Amount);
            foreach (var group in groupDetail)
            {
                // The first row of the group supplies the descriptive columns; if rows in one
                // group carry different names or codes, only the first one's values appear.
                var f = group.First();
                decimal amount = group.Sum(c => c.Amount);
                var r = dt.NewRow();
                r["StoreName"] = f.StoreName;
                r["ProductCode"] = f.ProductCode;
                r["ProductSubCode"] = f.ProductSubCode;
                r["ProductName"] = f.ProductName;
                r["UnitName"] = f.UnitName;
                r["Quantity"] = group.Sum(c => c.Quantity);
                r["ProductAmount"] = group.Sum(c => c.ProductAmount);
                // A null discount counts as zero, so rows without a discount still add to Quantity
                // and amounts without making the sum null.
                r["DiscountAmount"] = group.Sum(c => c.DiscountAmount ?? 0);
                r["DiscountAmountWithTax"] = group.Sum(c => c.DiscountAmountWithTax ?? 0);
                // With ProductAmount 200,000 and DiscountAmount 20,000 the ratio is 0.1, shown by
                // the P2 format as 10.00%. When the group's ProductAmount is zero or negative the
                // cell stays DBNull, which avoids a division by zero. The ratio uses the pre-tax
                // discount even though the grid shows DiscountAmountWithTax beside it.
                if (group.Sum(c => c.ProductAmount) > 0)
                    r["PercentDiscount"] = group.Sum(c => c.DiscountAmount ?? 0) / group.Sum(c => c.ProductAmount);
                r["Amount"] = group.Sum(c => c.Amount);
                r["AmountWithTax"] = group.Sum(c => c.AmountWithTax);
                // A group Amount of 50 out of a total of 200 gives 0.25. When the total is zero
                // the cell is left DBNull.
                if (totalAmount != 0)
                    r["Percent"] = amount / totalAmount;
                dt.Rows.Add(r);
            }

            // DataGridView
            gridview.Columns.Clear();
            // Bands and group summaries are cleared along with the columns because the same
            // gridview is reused by all three summaries. Without this, a previous layout's bands
            // and summaries would remain beside the new columns.
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();
            GridBand band = CreateBand("", true);
            CreateColumn(band, "Tên kho", "StoreName", SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");
            CreateColumn(band, "Tên hàng", "ProductName", SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");
            CreateColumn(band, "SL", "Quantity", SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            CreateColumn(band, "Thanh toán", "AmountWithTax", SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            // No summary is requested here, because adding ratios across rows does not give a
            // meaningful total percentage.
            CreateColumn(band, "% Giảm", "PercentDiscount", SummaryItemType.None, "{0:P2}", DevExpress.Utils.FormatType.Custom, "P2");
            CreateColumn(band, "Tiền giảm", "DiscountAmountWithTax", SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");

            // Binding happens only after the columns are created, so the grid picks up the
            // captions and formats defined above. The descending sort puts the largest quantity
            // first.
            var dv = new DataView(dt);
            dv.Sort = " Quantity desc";
            dradelixGridControl1.DataSource = dv;
            // Column widths are fitted after the data is bound, so they match the actual cell
            // contents.
            gridview.BestFitColumns();
        }

        #endregion

        #region Xây dựng 1 DataTable cho Kho - KH

        /// <summary>
        /// Groups by the pair ContactId and StoreId, giving one row per customer per store. The
        /// aggregation and grid rebuild follow the same steps as Kho_MatHang, with contact columns
        /// added.
        /// </summary>
        private void Kho_KhachHang() {
            // Tạo 1 datatable
            var dt = new DataTable();
            dt.Columns.Add("StoreName", typeof(string));
            dt.Columns.Add("ContactCode", typeof(string));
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
            dt.Columns.Add("Percent", typeof(decimal));

            // Đổ dữ liệu vào datatable
            var groupDetail = localBillExportDetail.GroupBy(c => new { c.ContactId, c.StoreId }).ToList();
            decimal totalAmount = localBillExportDetail.Sum(c => c.Amount);
            foreach (var group in groupDetail)
            {
                var f = group.First();
                decimal amount = group.Sum(c => c.Amount);
                var r = dt.NewRow();
                r["StoreName"] = f.StoreName;
                r["ContactCode"] = f.ContactCode;
                // A blank or whitespace-only name is shown as the literal "Unknow". Contacts with
                // different ContactIds but blank names still stay as separate rows that share this
                // label.
                if (string.IsNullOrWhiteSpace(f.ContactName))
                    r["ContactName"] = "Unknow";
                else
                    r["ContactName"] = f.ContactName;
                r["TrustCode"] = f.TrustCode;
                r["NokiaCode"] = f.NokiaCode;
                r["SamsungCode"] = f.SamsungCode;
                // Blank addresses get the same "Unknow" label, so the address column never shows
                // an empty cell for these rows.
                if (string.IsNullOrWhiteSpace(f.ContactAddress))
                    r["ContactAddress"] = "Unknow";
                else
                    r["ContactAddress"] = f.ContactAddress;
                r["Quantity"] = group.Sum(c => c.Quantity);
                r["ProductAmount"] = group.Sum(c => c.ProductAmount);
                r["DiscountAmount"] = group.Sum(c => c.DiscountAmount ?? 0);
                r["DiscountAmountWithTax"] = group.Sum(c => c.DiscountAmountWithTax ?? 0);
                // This uses the same guard as the product summary: a group whose ProductAmount sum
                // is not positive leaves PercentDiscount as DBNull.
                if (group.Sum(c => c.ProductAmount) > 0)
                    r["PercentDiscount"] = group.Sum(c => c.DiscountAmount ?? 0) / group.Sum(c => c.ProductAmount);
                r["Amount"] = group.Sum(c => c.Amount);
                r["AmountWithTax"] = group.Sum(c => c.AmountWithTax);
                // Percent is computed against the overall total, not against the store's total.
                if (totalAmount != 0)
                    r["Percent"] = amount / totalAmount;
                dt.Rows.Add(r);
            }

            // DataGridView
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();
            GridBand band = CreateBand("", true);
            CreateColumn(band, "Tên kho", "StoreName", SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");
            CreateColumn(band, "Tên khách", "ContactName", SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");
            CreateColumn(band, "SL", "Quantity", SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            CreateColumn(band, "Thanh toán", "AmountWithTax", SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            CreateColumn(band, "% Giảm", "PercentDiscount", SummaryItemType.None, "{0:P2}", DevExpress.Utils.FormatType.Custom, "P2");
            CreateColumn(band, "Tiền giảm", "DiscountAmountWithTax", SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            // The address column is created last, so it appears at the right end of the band after
            // the amount columns.
            CreateColumn(band, "Địa chỉ", "ContactAddress", SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");

            var dv = new DataView(dt);
            dv.Sort = " Quantity desc";
            dradelixGridControl1.DataSource = dv;
            gridview.BestFitColumns();
        }

        #endregion

        #region Xây dựng 1 DataTable cho Bộ phận

        /// <summary>
        /// Groups only by DepartmentId, so sales from every store merge into one row per
        /// department. Because there is no store column, the grid shows just the department name
        /// and the totals.
        /// </summary>
        private void BoPhan() {
            // Tạo 1 datatable
            var dt = new DataTable();
            dt.Columns.Add("DepartmentName", typeof(string));
            dt.Columns.Add("Quantity", typeof(int));
            dt.Columns.Add("ProductAmount", typeof(decimal));
            dt.Columns.Add("DiscountAmount", typeof(decimal));
            dt.Columns.Add("DiscountAmountWithTax", typeof(decimal));
            dt.Columns.Add("PercentDiscount", typeof(decimal));
            dt.Columns.Add("Amount", typeof(decimal));
            dt.Columns.Add("AmountWithTax", typeof(decimal));
            dt.Columns.Add("Percent", typeof(decimal));

            // Đổ dữ liệu vào datatable
            var groupDetail = localBillExportDetail.GroupBy(c => c.DepartmentId).ToList();
            decimal totalAmount = localBillExportDetail.Sum(c => c.Amount);
            foreach (var group in groupDetail)
            {
                var f = group.First();
                decimal amount = group.Sum(c => c.Amount);
                var r = dt.NewRow();
                // The "Unknow" label replaces blank department names. Separate DepartmentIds with
                // blank names still produce separate rows with identical labels.
                if (string.IsNullOrWhiteSpace(f.DepartmentName))
                    r["DepartmentName"] = "Unknow";
                else
                    r["DepartmentName"] = f.DepartmentName;
                r["Quantity"] = group.Sum(c => c.Quantity);
                r["ProductAmount"] = group.Sum(c => c.ProductAmount);
                r["DiscountAmount"] = group.Sum(c => c.DiscountAmount ?? 0);
                r["DiscountAmountWithTax"] = group.Sum(c => c.DiscountAmountWithTax ?? 0);
                // The discount ratio again divides the pre-tax discount by ProductAmount and is
                // skipped for groups whose ProductAmount sum is not positive.
                if (group.Sum(c => c.ProductAmount) > 0)
                    r["PercentDiscount"] = group.Sum(c => c.DiscountAmount ?? 0) / group.Sum(c => c.ProductAmount);
                r["Amount"] = group.Sum(c => c.Amount);
                r["AmountWithTax"] = group.Sum(c => c.AmountWithTax);
                // When every Amount sums to zero, the share cell stays DBNull rather than dividing
                // by zero.
                if (totalAmount != 0)
                    r["Percent"] = amount / totalAmount;
                dt.Rows.Add(r);
            }

            // DataGridView
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();
            // A fresh band is needed here because the Bands collection was cleared just above.
            GridBand band = CreateBand("", true);
            CreateColumn(band, "Phòng ban", "DepartmentName", SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");
            CreateColumn(band, "SL", "Quantity", SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            CreateColumn(band, "Thanh toán", "AmountWithTax", SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            CreateColumn(band, "% Giảm", "PercentDiscount", SummaryItemType.None, "{0:P2}", DevExpress.Utils.FormatType.Custom, "P2");
            CreateColumn(band, "Tiền giảm", "DiscountAmountWithTax", SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");

            var dv = new DataView(dt);
            // The grid lists departments with the highest quantity first.
            dv.Sort = " Quantity desc";
            dradelixGridControl1.DataSource = dv;
            // Widths are fitted last, after the new data source is in place.
            gridview.BestFitColumns();
        }

        #endregion

    }
}

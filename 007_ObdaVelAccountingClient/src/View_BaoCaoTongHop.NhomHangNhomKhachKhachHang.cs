/*
 * Builds three summary reports from the bill detail lines held in localBillExportDetail: by
 * product group, by contact group and product group, and by contact and product group. Each method
 * groups the lines in memory into a new DataTable with one row per group. Each row sums quantity
 * and amounts and derives a discount rate and a share of total revenue. The method then clears the
 * shared banded grid view's columns, bands and group summaries, rebuilds one band through
 * CreateBand and CreateColumn, and binds a sorted DataView to tqcGridControl1. All three methods
 * reuse the same grid, so the last one run decides what it shows.
 */
using System.Data;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.BandedGrid;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.Accounting.Client
{
	public partial class View_BaoCaoTongHop : IXSATORUserControl, IView_BaoCaoTongHop
	{
        /// <summary>
        /// Nhóm theo nhóm hàng
        /// </summary>
        private void NhomHang()
        {
            // Column names here must match the field names passed to CreateColumn below.
            // ProductAmount and DiscountAmount get no grid column; they feed the discount rate.
            // PercentDiscount and Percent stay DBNull when their divisor fails its check.
            var tableMaster = new DataTable();
            tableMaster.Columns.Add("ProductTypeName", typeof(string));
            tableMaster.Columns.Add("ProductGroupName", typeof(string));
            tableMaster.Columns.Add("Quantity", typeof(int));
            tableMaster.Columns.Add("ProductAmount", typeof(decimal));
            tableMaster.Columns.Add("DiscountAmount", typeof(decimal));
            tableMaster.Columns.Add("DiscountAmountWithTax", typeof(decimal));
            tableMaster.Columns.Add("PercentDiscount", typeof(decimal));
            tableMaster.Columns.Add("Amount", typeof(decimal));
            tableMaster.Columns.Add("AmountWithTax", typeof(decimal));
            tableMaster.Columns.Add("Percent", typeof(decimal));

            // Grouping is by ProductGroupId alone, so the type and group names on each row come
            // from the group's first line. totalAmount is the denominator for every row's Percent.
            var common = localBillExportDetail.GroupBy(c => c.ProductGroupId).ToList();
            var totalAmount = localBillExportDetail.Sum(c => c.Amount);
            // Example: lines with Amount 300 and 100 in one group and 600 in another give
            // totalAmount 1000. The first group's Percent is 400 / 1000 = 0.4, shown as 40.00% by
            // the P2 format.
            foreach (var r in common)
	        {
               var first = r.First();
               var amount = r.Sum(c => c.Amount);

               var newrow = tableMaster.NewRow();
               newrow["ProductTypeName"] = first.ProductTypeName;
               newrow["ProductGroupName"] = first.ProductGroupName;
               newrow["Quantity"] = r.Sum(c => c.Quantity);
               newrow["ProductAmount"] = r.Sum(c => c.ProductAmount);
               newrow["DiscountAmount"] = r.Sum(c => c.DiscountAmount ?? 0);
               newrow["DiscountAmountWithTax"] = r.Sum(c => c.DiscountAmountWithTax ?? 0);
               // The rate is pre-tax discount over product amount, so a discount of 50 on 200
               // gives 0.25. A zero or negative product amount leaves the cell DBNull, because
               // decimal division by zero would throw.
               if (r.Sum(c => c.ProductAmount) > 0)
                   newrow["PercentDiscount"] = r.Sum(c => c.DiscountAmount ?? 0) / r.Sum(c => c.ProductAmount);
               // This recomputes the same sum already held in amount.
               newrow["Amount"] = r.Sum(c => c.Amount);
               newrow["AmountWithTax"] = r.Sum(c => c.AmountWithTax);
               // totalAmount is zero when there are no lines or when amounts cancel out. Percent
               // is then left empty instead of dividing.
               if (totalAmount != 0)
                   newrow["Percent"] = amount / totalAmount;
               tableMaster.Rows.Add(newrow);
	        }

            // Clearing first drops the columns, bands and summaries left by whichever report last
            // used this view. Without it, stale columns bound to missing fields would stay on the
            // grid.
            this.gridview.Columns.Clear();
            this.gridview.Bands.Clear();
            this.gridview.GroupSummary.Clear();

            var band1 = CreateBand("", true);

            // All columns go into the single band. Each column's field name must exist in
            // tableMaster.
            CreateColumn(band1, "Loại hàng", "ProductTypeName", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(band1, "Nhóm hàng", "ProductGroupName", SummaryItemType.None, "", FormatType.None, "");
            // Only additive values get a Sum footer. The rate columns use None because adding
            // ratios row by row would not give the overall rate.
            CreateColumn(band1, "SL", "Quantity", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(band1, "% Giảm", "PercentDiscount", SummaryItemType.None, "{0:P2}", FormatType.Custom, "P2");
            CreateColumn(band1, "Tiền giảm", "DiscountAmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(band1, "Thanh toán", "AmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(band1, "Doanh thu", "Amount", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            // Percent has no summary format string, only P2 cell formatting.
            CreateColumn(band1, "Tỉ lệ", "Percent", SummaryItemType.None, "", FormatType.Custom, "P2");

            // The rows are sorted ascending by type name and then group name. The sort lives on
            // the view, so the table's insertion order does not matter.
            var dv = new DataView(tableMaster)
            {
                Sort = " ProductTypeName, ProductGroupName"
            };
            // The DataView is bound rather than the table so that its Sort applies. BestFitColumns
            // runs after binding so that widths fit the new data.
            this.tqcGridControl1.DataSource = dv;
            this.gridview.BestFitColumns();
        }

        /// <summary>
        /// Nhóm theo nhóm khách - nhóm hàng
        /// </summary>
        private void NhomKhach_NhomHang()
        {
            var tableMaster = new DataTable();
            tableMaster.Columns.Add("ContactGroupName", typeof(string));
            tableMaster.Columns.Add("ProductGroupName", typeof(string));
            tableMaster.Columns.Add("Quantity", typeof(int));
            tableMaster.Columns.Add("ProductAmount", typeof(decimal));
            tableMaster.Columns.Add("DiscountAmount", typeof(decimal));
            tableMaster.Columns.Add("DiscountAmountWithTax", typeof(decimal));
            tableMaster.Columns.Add("PercentDiscount", typeof(decimal));
            tableMaster.Columns.Add("Amount", typeof(decimal));
            tableMaster.Columns.Add("AmountWithTax", typeof(decimal));
            tableMaster.Columns.Add("Percent", typeof(decimal));

            // An anonymous-type key compares by the values of both ids, so each pair of contact
            // group and product group yields one row.
            var common = localBillExportDetail.GroupBy(c => new { c.ContactGroupId, c.ProductGroupId }).ToList();
            var totalAmount = localBillExportDetail.Sum(c => c.Amount);
            foreach (var r in common)
            {
                var first = r.First();
                var amount = r.Sum(c => c.Amount);

                var newrow = tableMaster.NewRow();
                // A blank or whitespace-only contact group name is shown as the literal "Unknow".
                // Since rows sort by this column, such rows sort under that text.
                if (string.IsNullOrWhiteSpace(first.ContactGroupName))
                    newrow["ContactGroupName"] = "Unknow";
                else
                    newrow["ContactGroupName"] = first.ContactGroupName;
                newrow["ProductGroupName"] = first.ProductGroupName;
                newrow["Quantity"] = r.Sum(c => c.Quantity);
                newrow["ProductAmount"] = r.Sum(c => c.ProductAmount);
                newrow["DiscountAmount"] = r.Sum(c => c.DiscountAmount ?? 0);
                newrow["DiscountAmountWithTax"] = r.Sum(c => c.DiscountAmountWithTax ?? 0);
                // This uses the same discount-rate rule and zero guard as the product-group
                // report.
                if (r.Sum(c => c.ProductAmount) > 0)
                    newrow["PercentDiscount"] = r.Sum(c => c.DiscountAmount ?? 0) / r.Sum(c => c.ProductAmount);
                newrow["Amount"] = r.Sum(c => c.Amount);
                newrow["AmountWithTax"] = r.Sum(c => c.AmountWithTax);
                // The share is again taken over every detail line, not just this contact group's,
                // so all Percent values in the report add up to about 1.
                if (totalAmount != 0)
                    newrow["Percent"] = amount / totalAmount;
                tableMaster.Rows.Add(newrow);
            }

            // The grid is reset so that the product-group layout does not linger when this report
            // replaces it.
            this.gridview.Columns.Clear();
            this.gridview.Bands.Clear();
            this.gridview.GroupSummary.Clear();

            var band1 = CreateBand("", true);

            CreateColumn(band1, "Nhóm khách", "ContactGroupName", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(band1, "Nhóm hàng", "ProductGroupName", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(band1, "SL", "Quantity", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(band1, "% Giảm", "PercentDiscount", SummaryItemType.None, "{0:P2}", FormatType.Custom, "P2");
            CreateColumn(band1, "Tiền giảm", "DiscountAmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(band1, "Thanh toán", "AmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(band1, "Doanh thu", "Amount", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(band1, "Tỉ lệ", "Percent", SummaryItemType.None, "", FormatType.Custom, "P2");

            // Rows are ordered by contact group name first, then product group name within each
            // contact group.
            var dv = new DataView(tableMaster) { Sort = " ContactGroupName, ProductGroupName" };
            this.tqcGridControl1.DataSource = dv;
            this.gridview.BestFitColumns();
        }

        /// <summary>
        /// Nhóm theo khách hàng - nhóm hàng
        /// </summary>
        private void KhachHang_NhomHang()
        {
            var tableMaster = new DataTable();
            tableMaster.Columns.Add("ContactCode", typeof(string));
            tableMaster.Columns.Add("ContactName", typeof(string));
            tableMaster.Columns.Add("ContactAddress", typeof(string));
            tableMaster.Columns.Add("ProductGroupName", typeof(string));
            tableMaster.Columns.Add("Quantity", typeof(int));
            tableMaster.Columns.Add("ProductAmount", typeof(decimal));
            tableMaster.Columns.Add("DiscountAmount", typeof(decimal));
            tableMaster.Columns.Add("DiscountAmountWithTax", typeof(decimal));
            tableMaster.Columns.Add("PercentDiscount", typeof(decimal));
            tableMaster.Columns.Add("Amount", typeof(decimal));
            tableMaster.Columns.Add("AmountWithTax", typeof(decimal));
            tableMaster.Columns.Add("Percent", typeof(decimal));

            // Grouping is by contact id and product group id. Code, name and address are then read
            // from each group's first line.
            var common = localBillExportDetail.GroupBy(c => new { c.ContactId, c.ProductGroupId }).ToList();
            var totalAmount = localBillExportDetail.Sum(c => c.Amount);
            foreach (var r in common)
            {
                var first = r.First();
                var amount = r.Sum(c => c.Amount);

                var newrow = tableMaster.NewRow();
                newrow["ContactCode"] = first.ContactCode;
                // Blank names and addresses become "Unknow". ContactCode gets no such
                // substitution, so it can show empty.
                if (string.IsNullOrWhiteSpace(first.ContactName))
                    newrow["ContactName"] = "Unknow";
                else
                    newrow["ContactName"] = first.ContactName;
                if (string.IsNullOrWhiteSpace(first.ContactAddress))
                    newrow["ContactAddress"] = "Unknow";
                else
                    newrow["ContactAddress"] = first.ContactAddress;
                newrow["ProductGroupName"] = first.ProductGroupName;
                newrow["Quantity"] = r.Sum(c => c.Quantity);
                newrow["ProductAmount"] = r.Sum(c => c.ProductAmount);
                newrow["DiscountAmount"] = r.Sum(c => c.DiscountAmount ?? 0);
                newrow["DiscountAmountWithTax"] = r.Sum(c => c.DiscountAmountWithTax ?? 0);
                // A zero or negative product amount for this contact and group leaves
                // PercentDiscount empty.
                if (r.Sum(c => c.ProductAmount) > 0)
                    newrow["PercentDiscount"] = r.Sum(c => c.DiscountAmount ?? 0) / r.Sum(c => c.ProductAmount);
                newrow["Amount"] = r.Sum(c => c.Amount);
                newrow["AmountWithTax"] = r.Sum(c => c.AmountWithTax);
                if (totalAmount != 0)
                    newrow["Percent"] = amount / totalAmount;
                tableMaster.Rows.Add(newrow);
            }

            // The shared view is cleared again before the wider customer layout with code, name
            // and address columns is built.
            this.gridview.Columns.Clear();
            this.gridview.Bands.Clear();
            this.gridview.GroupSummary.Clear();

            var band1 = CreateBand("", true);

            CreateColumn(band1, "Mã khách", "ContactCode", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(band1, "Tên khách", "ContactName", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(band1, "Địa chỉ", "ContactAddress", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(band1, "Nhóm hàng", "ProductGroupName", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(band1, "SL", "Quantity", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(band1, "% Giảm", "PercentDiscount", SummaryItemType.None, "{0:P2}", FormatType.Custom, "P2");
            CreateColumn(band1, "Tiền giảm", "DiscountAmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(band1, "Thanh toán", "AmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(band1, "Doanh thu", "Amount", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(band1, "Tỉ lệ", "Percent", SummaryItemType.None, "", FormatType.Custom, "P2");

            // Sorting is by contact name, not code. Two contacts with the same name therefore have
            // their rows mixed together, ordered only by product group.
            var dv = new DataView(tableMaster) { Sort = " ContactName, ProductGroupName" };
            this.tqcGridControl1.DataSource = dv;
            this.gridview.BestFitColumns();
        }
	}
}

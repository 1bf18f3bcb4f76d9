/*
 * Builds three alternative summaries of the bill detail lines held in localBillImportDetail and
 * shows one at a time in the shared banded grid: by product group, by contact and product pair,
 * and by invoice. Each method follows the same path: it declares a DataTable schema, groups the
 * detail lines with LINQ, and sums quantities and money into one row per group. It then clears the
 * grid's columns, bands and group summaries, rebuilds a single band through CreateBand and
 * CreateColumn, and binds a sorted DataView to tqcGridControl1. Each call replaces the layout left
 * by the previous one, and localBillImportDetail must be filled before any of them runs.
 */
using System;
using System.Linq;
using System.Data;
using System.Collections.Generic;
using System.Windows;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using DevExpress.Utils;

using ObdaVel.Infrastructure.Library;


using ObdaVel.Infrastructure;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;




namespace ObdaVel.Accounting.Client
{
    public partial class View_DoanhSoMua : ObdaVel.Infrastructure.Library.IXSATORUserControl, IView_DoanhSoMua
    {
        /// <summary>
        /// Produces one row per ProductGroupId, summing quantities and amounts over every detail
        /// line in that group.
        /// </summary>
        private void NhomHang()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("ProductTypeName", typeof(string));
            dt.Columns.Add("ProductGroupName", typeof(string));
            dt.Columns.Add("Quantity", typeof(int));
            dt.Columns.Add("ProductAmount", typeof(decimal));
            dt.Columns.Add("DiscountAmount", typeof(decimal));
            dt.Columns.Add("DiscountAmountWithTax", typeof(decimal));
            dt.Columns.Add("PercentDiscount", typeof(decimal));
            dt.Columns.Add("Amount", typeof(decimal));
            dt.Columns.Add("AmountWithTax", typeof(decimal));
            dt.Columns.Add("Percent", typeof(decimal));

            // ToList materializes the groups once, so the foreach below does not re-run the
            // grouping.
            var GroupItems = localBillImportDetail.GroupBy(c => c.ProductGroupId).ToList();

            // The grand total of Amount across all lines is the denominator for each group's
            // Percent share.
            var TotalAmount = localBillImportDetail.Sum(c => c.Amount);

            foreach (var groups in GroupItems)
            {
                // Type and group names are read only from the group's first line, so every line
                // sharing a ProductGroupId is taken to carry the same names.
                var firstInGroup = groups.First();
                var GroupAmount = groups.Sum(c => c.Amount);
                DataRow dr = dt.NewRow();
                dr["ProductTypeName"] = firstInGroup.ProductTypeName;
                dr["ProductGroupName"] = firstInGroup.ProductGroupName;

                dr["Quantity"] = groups.Sum(c => c.Quantity);
                dr["ProductAmount"] = groups.Sum(c => c.ProductAmount);
                // A null discount counts as zero, so lines without a discount still add to the
                // group's sums.
                dr["DiscountAmount"] = groups.Sum(c => c.DiscountAmount.GetValueOrDefault());
                dr["DiscountAmountWithTax"] = groups.Sum(c => c.DiscountAmountWithTax.GetValueOrDefault());
                // The ratio uses the pre-tax DiscountAmount over ProductAmount. For example, 50
                // over 1000 gives 0.05, which the P2 format shows as 5.00%. When the group's
                // ProductAmount is zero or negative, the cell stays DBNull and shows empty.
                if (groups.Sum(c => c.ProductAmount) > 0)
                dr["PercentDiscount"] = groups.Sum(c => c.DiscountAmount.GetValueOrDefault()) / groups.Sum(c => c.ProductAmount);

                dr["Amount"] = groups.Sum(c => c.Amount);
                dr["AmountWithTax"] = groups.Sum(c => c.AmountWithTax);

                // Each group's share of the grand total: an Amount of 250 out of 1000 gives 0.25,
                // shown as 25.00%. When the total is zero the cell stays DBNull, which avoids a
                // decimal division by zero.
                if(TotalAmount != 0)
                dr["Percent"] = GroupAmount / TotalAmount;

                dt.Rows.Add(dr);
            }

            // Columns, bands and group summaries from whichever summary was shown before are
            // removed, so none of them survive into this layout.
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();

            GridBand gridBand = CreateBand("", true);

            // Only the columns created here are laid out. ProductAmount and DiscountAmount stay in
            // the table for the ratio but get no grid column.
            CreateColumn(gridBand, "Loại hàng", "ProductTypeName", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(gridBand, "Nhóm hàng", "ProductGroupName", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(gridBand, "SL", "Quantity", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            // PercentDiscount gets no footer summary because the per-row ratios cannot simply be
            // added. The amount columns use SummaryItemType.Sum instead.
            CreateColumn(gridBand, "% Giảm", "PercentDiscount", SummaryItemType.None, "{0:P2}", FormatType.Custom, "P2");
            CreateColumn(gridBand, "Tiền giảm", "DiscountAmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(gridBand, "Thanh toán", "AmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(gridBand, "Doanh thu", "Amount", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            // The footer format string is empty because this column has no summary. Its cells use
            // the custom P2 display format.
            CreateColumn(gridBand, "Tỉ lệ", "Percent", SummaryItemType.None, "", FormatType.Custom, "P2");


            DataView dataView = new DataView(dt);
            // The DataView sorts rows by type name, then group name. The DataTable itself keeps
            // insertion order.
            dataView.Sort = " ProductTypeName, ProductGroupName";

            tqcGridControl1.DataSource = dataView;
            // Column widths are fitted after binding, so they match the data just loaded.
            gridview.BestFitColumns();
        }

        private void KhachHang_MatHang()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("ContactCode", typeof(string));
            dt.Columns.Add("ContactName", typeof(string));
            dt.Columns.Add("ContactAddress", typeof(string));
            dt.Columns.Add("ProductCode", typeof(string));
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

            // The anonymous-type key groups by the ContactId and ProductId pair. Lines for the
            // same product from different contacts therefore become separate rows.
            var GroupItems = localBillImportDetail.GroupBy(c => new { c.ContactId, c.ProductId }).ToList();

            // Same grand total as in NhomHang, used as the Percent denominator for each contact
            // and product row.
            var TotalAmount = localBillImportDetail.Sum(c => c.Amount);

            foreach (var groups in GroupItems)
            {
                // Contact, product and unit details are all taken from the first line of each
                // pair.
                var firstInGroup = groups.First();
                var GroupAmount = groups.Sum(c => c.Amount);
                DataRow dr = dt.NewRow();
                dr["ContactCode"] = firstInGroup.ContactCode;
                // A name that is null, empty or whitespace is replaced by the placeholder text.
                // The grid and the ContactName sort then see a visible value instead of a blank.
                if (string.IsNullOrWhiteSpace(firstInGroup.ContactName))
                { dr["ContactName"] = "Unknow"; }
                else
                { dr["ContactName"] = firstInGroup.ContactName; }
                // Addresses get the same placeholder treatment as names.
                if (string.IsNullOrWhiteSpace(firstInGroup.ContactAddress))
                { dr["ContactAddress"] = "Unknow"; }
                else
                { dr["ContactAddress"] = firstInGroup.ContactAddress; }

                dr["ProductCode"] = firstInGroup.ProductCode;
                dr["ProductName"] = firstInGroup.ProductName;
                dr["UnitName"] = firstInGroup.UnitName;
                dr["Quantity"] = groups.Sum(c => c.Quantity);
                dr["ProductAmount"] = groups.Sum(c => c.ProductAmount);
                dr["DiscountAmount"] = groups.Sum(c => c.DiscountAmount.GetValueOrDefault());
                dr["DiscountAmountWithTax"] = groups.Sum(c => c.DiscountAmountWithTax.GetValueOrDefault());
                // Same guard as in NhomHang: PercentDiscount stays DBNull when the summed
                // ProductAmount is not positive.
                if (groups.Sum(c => c.ProductAmount) > 0)
                dr["PercentDiscount"] = groups.Sum(c => c.DiscountAmount.GetValueOrDefault()) / groups.Sum(c => c.ProductAmount);

                dr["Amount"] = groups.Sum(c => c.Amount);
                dr["AmountWithTax"] = groups.Sum(c => c.AmountWithTax);

                // When every Amount sums to zero, no Percent value is written for any row.
                if (TotalAmount != 0)
                dr["Percent"] = GroupAmount / TotalAmount;

                dt.Rows.Add(dr);
            }

            // The grid is reset here as well, because this layout has six text columns where
            // NhomHang has two.
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();

            GridBand gridBand = CreateBand("", true);

            CreateColumn(gridBand, "Mã khách", "ContactCode", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(gridBand, "Tên khách", "ContactName", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(gridBand, "Địa chỉ", "ContactAddress", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(gridBand, "Mã hàng", "ProductCode", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(gridBand, "Tên hàng", "ProductName", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(gridBand, "ĐVT", "UnitName", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(gridBand, "SL", "Quantity", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(gridBand, "% Giảm", "PercentDiscount", SummaryItemType.None, "{0:P2}", FormatType.Custom, "P2");
            CreateColumn(gridBand, "Tiền giảm", "DiscountAmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(gridBand, "Thanh toán", "AmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(gridBand, "Doanh thu", "Amount", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(gridBand, "Tỉ lệ", "Percent", SummaryItemType.None, "", FormatType.Custom, "P2");


            DataView dataView = new DataView(dt);
            // Sorting by name rather than by code puts all placeholder-named contacts next to each
            // other.
            dataView.Sort = " ContactName, ProductName";

            tqcGridControl1.DataSource = dataView;
            gridview.BestFitColumns();
        }

        /// <summary>
        /// Produces one row per invoice with totals only. Unlike the other two summaries, it has no
        /// Percent share column.
        /// </summary>
        private void HoaDon()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("BillDate", typeof(DateTime));
            dt.Columns.Add("BillNo", typeof(string));
            dt.Columns.Add("SeriNo", typeof(string));
            dt.Columns.Add("ContactName", typeof(string));
            dt.Columns.Add("GeneralId", typeof(int));
            dt.Columns.Add("ContactAddress", typeof(string));
            dt.Columns.Add("Quantity", typeof(int));
            dt.Columns.Add("ProductAmount", typeof(decimal));
            dt.Columns.Add("DiscountAmount", typeof(decimal));
            dt.Columns.Add("DiscountAmountWithTax", typeof(decimal));
            dt.Columns.Add("PercentDiscount", typeof(decimal));
            dt.Columns.Add("Amount", typeof(decimal));
            dt.Columns.Add("AmountWithTax", typeof(decimal));


            // One row per invoice, keyed by bill number, series number, bill date and contact name.
            // GeneralId and address come from the first line of each invoice.
            var GroupItems = localBillImportDetail.GroupBy(c => new { c.BillNo, c.SeriNo, c.BillDate, c.ContactName }).ToList();
            foreach (var groups in GroupItems)
            {
                var firstInGroup = groups.First();                
                var GroupAmount = groups.Sum(c => c.Amount);
                DataRow dr = dt.NewRow();
                // A date in the year 2000 or earlier is not written, so the cell stays DBNull and
                // shows blank instead of that date.
                if (firstInGroup.BillDate.Year > 2000)
                    dr["BillDate"] = firstInGroup.BillDate;
                // GeneralId is stored in the table but no grid column is created for it below.
                dr["GeneralId"] = firstInGroup.GeneralId;
                dr["BillNo"] = firstInGroup.BillNo;
                dr["SeriNo"] = firstInGroup.SeriNo;
                dr["ContactName"] = firstInGroup.ContactName;
                dr["ContactAddress"] = firstInGroup.ContactAddress;
                dr["Quantity"] = groups.Sum(c => c.Quantity);
                dr["ProductAmount"] = groups.Sum(c => c.ProductAmount);
                dr["DiscountAmount"] = groups.Sum(c => c.DiscountAmount.GetValueOrDefault());
                dr["DiscountAmountWithTax"] = groups.Sum(c => c.DiscountAmountWithTax.GetValueOrDefault());
                // The discount ratio is worked out over the invoice's own lines, with the same
                // positive ProductAmount guard as the other summaries.
                if (groups.Sum(c => c.ProductAmount) > 0)
                    dr["PercentDiscount"] = groups.Sum(c => c.DiscountAmount.GetValueOrDefault()) / groups.Sum(c => c.ProductAmount);

                dr["Amount"] = groups.Sum(c => c.Amount);
                dr["AmountWithTax"] = groups.Sum(c => c.AmountWithTax);

                dt.Rows.Add(dr);
            }

            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();

            GridBand gridBand = CreateBand("", true);

            // BillDate uses a custom day/month/year display format. Its empty footer string
            // matches the fact that it has no summary.
            CreateColumn(gridBand, "Ngày HĐ", "BillDate", SummaryItemType.None, "", FormatType.Custom, "dd/MM/yyyy");
            CreateColumn(gridBand, "Số HĐ", "BillNo", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(gridBand, "Số Seri", "SeriNo", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(gridBand, "Tên khách", "ContactName", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(gridBand, "Địa chỉ", "ContactAddress", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(gridBand, "SL", "Quantity", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(gridBand, "% Giảm", "PercentDiscount", SummaryItemType.None, "{0:P2}", FormatType.Custom, "P2");
            CreateColumn(gridBand, "Tiền giảm", "DiscountAmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(gridBand, "Thanh toán", "AmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(gridBand, "Doanh thu", "Amount", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");

            DataView dataView = new DataView(dt);
            // Rows sort by date, then bill number, then contact name. Invoices from the same day
            // therefore appear in bill number order.
            dataView.Sort = " BillDate, BillNo, ContactName";

            // Binding the new DataView replaces whatever data source the previous summary had set
            // on the grid control.
            tqcGridControl1.DataSource = dataView;
            gridview.BestFitColumns();
        }

    }
}

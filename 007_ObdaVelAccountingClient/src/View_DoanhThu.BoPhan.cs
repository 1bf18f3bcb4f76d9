/*
 * Builds two summaries of the detail rows in localBillExportDetail and shows them in one banded
 * grid: one row per product and department, or one row per contact and department. Each report
 * method groups the rows, sums quantities and amounts into a new DataTable, rebuilds the grid
 * layout through CreateBand and CreateColumn, and binds a view sorted by quantity, largest first.
 * Both reports share gridview and tqcGridControl1, so whichever runs last replaces the other's
 * columns, summaries and data. Dispose releases the presenter and components before the base
 * disposal.
 */
using System;
using System.Data;
using System.Linq;
using Microsoft.Practices.CompositeUI.SmartParts;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Shared;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using System.Data.Linq.SqlClient;

namespace ObdaVel.Accounting.Client
{
    [SmartPart]
    public partial class View_DoanhThu : IXSATORUserControl, IView_DoanhThu
    {
        /// <summary>
        /// Produces one table row per distinct ProductId and DepartmentId pair. Text fields come
        /// from the group's first row, and the numeric fields are group sums.
        /// </summary>
        private void BoPhan_MatHang()
        {
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("DepartmentName", typeof(string));
            dataTable.Columns.Add("ProductCode", typeof(string));
            dataTable.Columns.Add("ProductSubCode", typeof(string));
            dataTable.Columns.Add("ProductName", typeof(string));
            dataTable.Columns.Add("UnitName", typeof(string));
            dataTable.Columns.Add("Quantity", typeof(int));
            dataTable.Columns.Add("ProductAmount", typeof(decimal));
            dataTable.Columns.Add("DiscountAmount", typeof(decimal));
            dataTable.Columns.Add("DiscountAmountWithTax", typeof(decimal));
            dataTable.Columns.Add("PercentDiscount", typeof(decimal));
            dataTable.Columns.Add("Amount", typeof(decimal));
            dataTable.Columns.Add("AmountWithTax", typeof(decimal));
            dataTable.Columns.Add("Percent", typeof(decimal));

            // The anonymous-type key compares both members by value, so one product sold in two
            // departments gives two separate rows.
            var groupBy = localBillExportDetail.GroupBy(c => new { c.ProductId, c.DepartmentId }).ToList();
            // The grand total is computed once, before the loop, and is the denominator of every
            // row's Percent share.
            decimal _totalAmount = localBillExportDetail.Sum(c => c.Amount);
            foreach (var grp in groupBy)
            {
                // Names and codes are read from the first row only, so if rows in one group
                // disagree on them, only the first row's values appear.
                var first = grp.First();
                decimal _amount = grp.Sum(c => c.Amount);
                System.Data.DataRow dtR = dataTable.NewRow();
                // A null, empty or whitespace-only department name is replaced by the literal text
                // "Unknow", so the column never shows a blank.
                if (String.IsNullOrWhiteSpace(first.DepartmentName))
                    dtR["DepartmentName"] = "Unknow";
                else
                    dtR["DepartmentName"] = first.DepartmentName;
                dtR["ProductCode"] = first.ProductCode;
                dtR["ProductSubCode"] = first.ProductSubCode;
                dtR["ProductName"] = first.ProductName;
                dtR["UnitName"] = first.UnitName;
                dtR["Quantity"] = grp.Sum(c => c.Quantity);
                dtR["ProductAmount"] = grp.Sum(c => c.ProductAmount);
                // A null discount counts as zero, so one missing discount does not make the whole
                // sum null.
                dtR["DiscountAmount"] = grp.Sum(c => c.DiscountAmount ?? 0);
                dtR["DiscountAmountWithTax"] = grp.Sum(c => c.DiscountAmountWithTax ?? 0);
                // This check prevents division by zero; when the product amount sum is zero or
                // negative, PercentDiscount stays DBNull. Example: discounts of 10,000 over a
                // product amount of 200,000 give 0.05.
                if (grp.Sum(c => c.ProductAmount) > 0)
                dtR["PercentDiscount"] = grp.Sum(c => c.DiscountAmount ?? 0) / grp.Sum(c => c.ProductAmount);
                dtR["Amount"] = grp.Sum(c => c.Amount);
                dtR["AmountWithTax"] = grp.Sum(c => c.AmountWithTax);
                // Example: a group amount of 50 against a total of 200 stores 0.25. When the total
                // is zero, the cell stays DBNull.
                if(_totalAmount!=0)
                    dtR["Percent"] = _amount / _totalAmount;
                dataTable.Rows.Add(dtR);
            }
            // Old columns, bands and group summaries must be cleared first; otherwise the other
            // report's layout would remain and its summary items would stack up.
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();
            // One band with an empty caption holds every column of this report.
            var gb = CreateBand("");
            CreateColumn(gb, "Phòng ban", "DepartmentName", SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");
            CreateColumn(gb, "Tên hàng", "ProductName", SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");
            CreateColumn(gb, "Thanh toán", "AmountWithTax", SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            CreateColumn(gb, "SL", "Quantity", SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            // The P2 format multiplies the stored ratio by 100, so 0.05 displays as 5.00%.
            CreateColumn(gb, "% Giảm", "PercentDiscount", SummaryItemType.None, "{0:P2}", DevExpress.Utils.FormatType.Custom, "P2");
            CreateColumn(gb, "Tiền giảm", "DiscountAmountWithTax", SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            DataView dataview = new DataView(dataTable);
            // DataView tolerates the leading space in the sort expression. The table itself keeps
            // its insertion order.
            dataview.Sort = " Quantity desc";
            tqcGridControl1.DataSource = dataview;
            // Column widths are fitted after binding, so they size to the rows just loaded.
            gridview.BestFitColumns();
        }
        /// <summary>
        /// Same aggregation as the product report, keyed by ContactId and DepartmentId. Department,
        /// contact name and address fall back to "Unknow" when blank. TrustCode, NokiaCode and
        /// SamsungCode are copied as they are, nulls included.
        /// </summary>
        private void BoPhan_KhachHang()
        {
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("DepartmentName", typeof(string));
            dataTable.Columns.Add("ContactCode", typeof(string));
            dataTable.Columns.Add("ContactName", typeof(string));
            dataTable.Columns.Add("TrustCode", typeof(string));
            dataTable.Columns.Add("NokiaCode", typeof(string));
            dataTable.Columns.Add("SamsungCode", typeof(string));
            dataTable.Columns.Add("ContactAddress", typeof(string));
            dataTable.Columns.Add("Quantity", typeof(int));
            dataTable.Columns.Add("ProductAmount", typeof(decimal));
            dataTable.Columns.Add("DiscountAmount", typeof(decimal));
            dataTable.Columns.Add("DiscountAmountWithTax", typeof(decimal));
            dataTable.Columns.Add("PercentDiscount", typeof(decimal));
            dataTable.Columns.Add("Amount", typeof(decimal));
            dataTable.Columns.Add("AmountWithTax", typeof(decimal));
            dataTable.Columns.Add("Percent", typeof(decimal));

            var groupBy = localBillExportDetail.GroupBy(c => new { c.ContactId, c.DepartmentId }).ToList();
            decimal _totalAmount = localBillExportDetail.Sum(c => c.Amount);
            foreach (var grp in groupBy)
            {
                var first = grp.First();
                decimal _amount = grp.Sum(c => c.Amount);
                System.Data.DataRow dtR = dataTable.NewRow();
                if (String.IsNullOrWhiteSpace(first.DepartmentName))
                    dtR["DepartmentName"] = "Unknow";
                else
                    dtR["DepartmentName"] = first.DepartmentName;
                dtR["ContactCode"] = first.ContactCode;
                // A contact with no name still gets a readable label, using the same whitespace
                // test as the department.
                if (String.IsNullOrWhiteSpace(first.ContactName))
                    dtR["ContactName"] = "Unknow";
                else
                dtR["ContactName"] = first.ContactName;
                dtR["TrustCode"] = first.TrustCode;
                dtR["NokiaCode"] = first.NokiaCode;
                dtR["SamsungCode"] = first.SamsungCode;
                if (String.IsNullOrWhiteSpace(first.ContactAddress))
                    dtR["ContactAddress"] = "Unknow";
                else
                dtR["ContactAddress"] = first.ContactAddress;

                dtR["Quantity"] = grp.Sum(c => c.Quantity);
                dtR["ProductAmount"] = grp.Sum(c => c.ProductAmount);
                dtR["DiscountAmount"] = grp.Sum(c => c.DiscountAmount ?? 0);
                dtR["DiscountAmountWithTax"] = grp.Sum(c => c.DiscountAmountWithTax ?? 0);
                // The same zero guard as the product report applies, leaving PercentDiscount as
                // DBNull when the product amount sum is not positive.
                if (grp.Sum(c => c.ProductAmount) > 0)
                    dtR["PercentDiscount"] = grp.Sum(c => c.DiscountAmount ?? 0) / grp.Sum(c => c.ProductAmount);
                dtR["Amount"] = grp.Sum(c => c.Amount);
                dtR["AmountWithTax"] = grp.Sum(c => c.AmountWithTax);
                if (_totalAmount != 0)
                    dtR["Percent"] = _amount / _totalAmount;
                dataTable.Rows.Add(dtR);
            }
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();
            var gb = CreateBand("");
            CreateColumn(gb, "Phòng ban", "DepartmentName", SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");
            CreateColumn(gb, "Tên khách", "ContactName", SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");
            // Here the quantity column comes before the payment column, the reverse of the product
            // report, and the address column is last.
            CreateColumn(gb, "SL", "Quantity", SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            CreateColumn(gb, "Thanh toán", "AmountWithTax", SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            CreateColumn(gb, "% Giảm", "PercentDiscount", SummaryItemType.None, "{0:P2}", DevExpress.Utils.FormatType.Custom, "P2");
            CreateColumn(gb, "Tiền giảm", "DiscountAmountWithTax", SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            CreateColumn(gb, "Địa chỉ", "ContactAddress", SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");
            DataView dataview = new DataView(dataTable);
            dataview.Sort = " Quantity desc";
            tqcGridControl1.DataSource = dataview;
            gridview.BestFitColumns();
        }

        /// <summary>
        /// Creates the band, adds it to gridview.Bands so it takes part in the layout, and returns
        /// it so the caller can attach columns. Visible defaults to true.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand CreateBand(string caption, bool visible = true)
        {
            var band = new DevExpress.XtraGrid.Views.BandedGrid.GridBand()
            {
                Caption = caption,
                Visible = visible
            };
            gridview.Bands.Add(band);
            return band;
        }
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn CreateColumn(
            DevExpress.XtraGrid.Views.BandedGrid.GridBand band, string caption, string fieldName,
            SummaryItemType sumType, string sumformatString,
            DevExpress.Utils.FormatType formatType, string formatString)
        {
            // FieldName must match a DataTable column name exactly, or the grid column shows no
            // data.
            var column = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn()
            {
                Caption = caption,
                FieldName = fieldName,
                Visible = true,
            };
            // A summary type other than None sets the column's footer total and also registers a
            // per-group summary on the same field. Both use sumformatString, so the footer and
            // group rows read alike.
            if (sumType != SummaryItemType.None)
            {
                column.SummaryItem.SummaryType = sumType;
                column.SummaryItem.DisplayFormat = sumformatString;

                gridview.GroupSummary.Add(new DevExpress.XtraGrid.GridGroupSummaryItem(sumType, fieldName, column, sumformatString));
            }
            // Text columns pass FormatType.None and keep the grid's default display, with
            // formatString ignored.
            if (formatType != DevExpress.Utils.FormatType.None)
            {
                column.DisplayFormat.FormatType = formatType;
                column.DisplayFormat.FormatString = formatString;
            }
            // The filter popup lists each distinct value with a check box, instead of the default
            // popup.
            column.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            band.Columns.Add(column);
             return column;
        }

        /// <summary>
        /// Managed members are released only when disposing is true, the presenter before the
        /// components. The base class is disposed in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                    _presenter.Dispose();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

/*
 * Builds the result grid of the summary report at run time. Dispose releases the presenter and
 * components. CreateBand and CreateColumn append bands and columns to gridview, and the order of
 * calls sets their order on screen. BoPhan_KhachHang groups localBillExportDetail into one
 * DataTable row per contact and department. It then clears the grid's columns, bands and group
 * summaries, rebuilds them, and binds a sorted DataView. The designer turns off
 * AutoPopulateColumns, so only columns created here appear.
 */
using System;
using System.Data;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace ObdaVel.Accounting.Client
{
    partial class View_BaoCaoTongHop
    {
        /// <summary>
        /// The presenter is disposed together with the control, and only on the disposing path.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null) _presenter.Dispose();
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Grid
        /// <summary>
        /// Thêm một nhóm cột (band) vào lưới.
        /// </summary>
        private GridBand CreateBand(string caption, bool visible = true)
        {
            // Appended at the end of gridview.Bands, so bands show in creation order.
            var band = new GridBand { Caption = caption, Visible = visible };
            gridview.Bands.Add(band);
            return band;
        }

        private BandedGridColumn CreateColumn(GridBand band, string caption, string fieldName, SummaryItemType sumType, string sumformatString)
        {
            // Overload for columns that keep their default display format.
            return CreateColumn(band, caption, fieldName, sumType, sumformatString, FormatType.None, "");
        }

        /// <summary>
        /// Thêm một cột vào band; cột có tổng thì có tổng ở chân lưới và ở mỗi nhóm.
        /// </summary>
        private BandedGridColumn CreateColumn(GridBand band, string caption, string fieldName, SummaryItemType sumType, string sumformatString, FormatType format, string formatString)
        {
            var col = new BandedGridColumn { Caption = caption, FieldName = fieldName, Visible = true };
            // With SummaryItemType.None the column gets neither a footer total nor a group total.
            // Otherwise the same type and format go to the footer and to a new group summary item.
            // Those items pile up in gridview.GroupSummary until it is cleared.
            if (sumType != SummaryItemType.None)
            {
                col.SummaryItem.SummaryType = sumType;
                col.SummaryItem.DisplayFormat = sumformatString;
                gridview.GroupSummary.Add(new DevExpress.XtraGrid.GridGroupSummaryItem(sumType, fieldName, col, sumformatString));
            }
            // FormatType.None leaves the column's display format untouched and ignores
            // formatString.
            if (format != FormatType.None)
            {
                col.DisplayFormat.FormatType = format;
                col.DisplayFormat.FormatString = formatString;
            }
            band.Columns.Add(col);
            return col;
        }
        #endregion

        /// <summary>
        /// Doanh số theo bộ phận và khách hàng: một dòng cho mỗi khách hàng của mỗi bộ phận.
        /// </summary>
        private void BoPhan_KhachHang()
        {
            DataTable dtb = new DataTable();
            dtb.Columns.Add("DepartmentName", typeof(string));
            dtb.Columns.Add("ContactCode", typeof(string));
            dtb.Columns.Add("ContactName", typeof(string));
            dtb.Columns.Add("ContactAddress", typeof(string));
            dtb.Columns.Add("Quantity", typeof(int));
            dtb.Columns.Add("PercentDiscount", typeof(decimal));
            dtb.Columns.Add("DiscountAmountWithTax", typeof(decimal));
            dtb.Columns.Add("Amount", typeof(decimal));
            dtb.Columns.Add("AmountWithTax", typeof(decimal));
            dtb.Columns.Add("Percent", typeof(decimal));

            // Total Amount over all rows is the denominator for every Percent. If it is zero,
            // Percent stays DBNull.
            var value = localBillExportDetail.Sum(c => c.Amount);
            // Keyed by contact and department, so one contact sold through two departments gives
            // two rows. Name, code, address and department come from the group's first item.
            foreach (var items in localBillExportDetail.GroupBy(c => new { c.ContactId, c.DepartmentId }))
            {
                var first = items.First();
                DataRow dr = dtb.NewRow();
                // A blank or whitespace department name is shown as the literal "Unknow".
                dr["DepartmentName"] = String.IsNullOrWhiteSpace(first.DepartmentName) ? "Unknow" : first.DepartmentName;
                dr["ContactCode"] = first.ContactCode;
                dr["ContactName"] = first.ContactName;
                dr["ContactAddress"] = first.ContactAddress;
                dr["Quantity"] = items.Sum(c => c.Quantity);
                dr["DiscountAmountWithTax"] = items.Sum(c => c.DiscountAmountWithTax ?? 0);
                // Discount rate is the summed DiscountAmount over the summed ProductAmount. For
                // example, 50,000 off 1,000,000 gives 0.05, shown as 5.00%. When the product total
                // is zero or below, the cell stays DBNull.
                if (items.Sum(c => c.ProductAmount) > 0)
                    dr["PercentDiscount"] = items.Sum(c => c.DiscountAmount ?? 0) / items.Sum(c => c.ProductAmount);
                dr["Amount"] = items.Sum(c => c.Amount);
                dr["AmountWithTax"] = items.Sum(c => c.AmountWithTax);
                // Example: a group Amount of 2,000,000 out of a total of 8,000,000 gives 0.25,
                // shown as 25.00%.
                if (value != 0)
                    dr["Percent"] = items.Sum(c => c.Amount) / value;
                dtb.Rows.Add(dr);
            }

            // Clearing first keeps a rebuild from stacking old columns, bands and group summaries
            // onto the new ones.
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();

            // A single band with an empty caption holds all ten columns.
            GridBand band1 = this.CreateBand("", true);
            this.CreateColumn(band1, "Phòng ban", "DepartmentName", SummaryItemType.None, "");
            this.CreateColumn(band1, "Mã khách", "ContactCode", SummaryItemType.None, "");
            this.CreateColumn(band1, "Tên khách", "ContactName", SummaryItemType.None, "");
            this.CreateColumn(band1, "Địa chỉ", "ContactAddress", SummaryItemType.None, "");
            this.CreateColumn(band1, "SL", "Quantity", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            // No total, so "{0:P2}" is not used; only the P2 cell format applies.
            this.CreateColumn(band1, "% Giảm", "PercentDiscount", SummaryItemType.None, "{0:P2}", FormatType.Custom, "P2");
            this.CreateColumn(band1, "Tiền giảm", "DiscountAmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            this.CreateColumn(band1, "Thanh toán", "AmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            this.CreateColumn(band1, "Doanh thu", "Amount", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            // Ratios are not summed, so this column has no total.
            this.CreateColumn(band1, "Tỉ lệ", "Percent", SummaryItemType.None, "", FormatType.Custom, "P2");

            // Sorting by department, then contact name, keeps each department's customers
            // together. BestFitColumns runs after binding so widths fit the loaded data.
            var dv = new DataView(dtb);
            dv.Sort = " DepartmentName, ContactName";
            tqcGridControl1.DataSource = dv;
            gridview.BestFitColumns();
        }
    }
}

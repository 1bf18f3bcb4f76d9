/*
 * Builds three revenue summary grids from the sale detail lines in localBillExportDetail: one per
 * product group, one per product type, and one per pair of contact group and product group. Each
 * method groups the lines and sums quantity, amounts and discounts into a new DataTable, one row
 * per group. It then clears the shared banded gridview, rebuilds a single band of columns through
 * CreateBand and CreateColumn, and binds a DataView sorted by quantity to dradelixGridControl1.
 * All three methods reuse the same grid, so whichever runs last replaces the layout and data of
 * the one before.
 */
#region

using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.Practices.CompositeUI.SmartParts;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Controls;
using ObdaVel.Infrastructure.Shared;

#endregion

namespace ObdaVel.Accounting.Client
{
    public partial class View_DoanhThu : IXSATORUserControl, IView_DoanhThu
    {

        #region Others.

        void NhomHang()
        {
            // The table is rebuilt on every call. PercentDiscount and Percent stay DBNull in any
            // row whose guard below fails, so the grid shows those cells empty.
            DataTable table = new DataTable();
            table.Columns.Add("ProductTypeName", typeof(string));
            table.Columns.Add("ProductGroupName", typeof(string));
            table.Columns.Add("Quantity", typeof(int));
            table.Columns.Add("ProductAmount", typeof(decimal));
            table.Columns.Add("DiscountAmount", typeof(decimal));
            table.Columns.Add("DiscountAmountWithTax", typeof(decimal));
            table.Columns.Add("PercentDiscount", typeof(decimal));
            table.Columns.Add("Amount", typeof(decimal));
            table.Columns.Add("AmountWithTax", typeof(decimal));
            table.Columns.Add("Percent", typeof(decimal));

            // Groups the detail lines by ProductGroupId, giving one output row per group. The type
            // and group names come from the first line of each group, so if lines sharing an id
            // carry different names, only the first is shown.
            var localBillExportDetails = (from c in localBillExportDetail
                                          group c by c.ProductGroupId
                                              into d
                                              select d).ToList();

            // This is the grand total of Amount over all lines, not per group, and it is the
            // denominator for Percent. For example, groups with Amount 300 and 700 give sumAmount
            // 1000 and Percent values of 0.3 and 0.7.
            decimal sumAmount = localBillExportDetail.Sum(c => c.Amount);

            foreach (var item in localBillExportDetails)
            {
                var first = item.First();
                // This is the group's summed Amount, not its quantity, and it serves as the
                // numerator for Percent.
                var tongSoLuong = item.Sum(c => c.Amount);
                var row = table.NewRow();

                row["ProductTypeName"] = first.ProductTypeName;
                row["ProductGroupName"] = first.ProductGroupName;
                row["Quantity"] = item.Sum(c => c.Quantity);
                row["ProductAmount"] = item.Sum(c => c.ProductAmount);
                // Null discounts count as zero, so a group with no discounts sums to 0 instead of
                // null.
                row["DiscountAmount"] = item.Sum(c => c.DiscountAmount ?? 0);
                row["DiscountAmountWithTax"] = item.Sum(c => c.DiscountAmountWithTax ?? 0);
                // The discount ratio uses the pre-tax DiscountAmount over ProductAmount and is set
                // only when ProductAmount is positive, which avoids dividing by zero. For example,
                // 50 / 1000 gives 0.05, which the P2 format shows as 5.00%.
                if (item.Sum(c => c.ProductAmount) > 0)
                    row["PercentDiscount"] = item.Sum(c => c.DiscountAmount ?? 0) / item.Sum(c => c.ProductAmount);
                row["Amount"] = item.Sum(c => c.Amount);
                row["AmountWithTax"] = item.Sum(c => c.AmountWithTax);
                // If every Amount sums to zero, this skips the division and leaves Percent empty
                // in every row.
                if (sumAmount != 0)
                    row["Percent"] = tongSoLuong / sumAmount;
                
                table.Rows.Add(row);
            }


            // The same gridview serves all three layouts, so columns, bands and group summaries
            // from the previous layout must be cleared first, or the new columns would pile onto
            // the old ones.
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();

            // Every column goes into this one band. Money and quantity columns get a Sum summary
            // with N0 formatting, while the two ratio columns get no summary and use P2.
            GridBand bandInfo = CreateBand("", true);
            CreateColumn(bandInfo, "Loại hàng", "ProductTypeName", SummaryItemType.None, "", FormatType.None, "");
            
            CreateColumn(bandInfo, "Nhóm hàng", "ProductGroupName", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(bandInfo, "SL", "Quantity", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(bandInfo, "Thanh toán", "AmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(bandInfo, "% Giảm", "PercentDiscount", SummaryItemType.None, "{0:P2}", FormatType.Custom, "P2");
            CreateColumn(bandInfo, "Tiền giảm", "DiscountAmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            // Percent has no summary, and its summary format string is empty.
            CreateColumn(bandInfo, "Tỉ lệ", "Percent", SummaryItemType.None, "", FormatType.Custom, "P2");
            var dv = new DataView(table);
            // Sorting through the DataView orders the rows by group quantity, largest first, and
            // leaves the row order of the underlying table unchanged.
            dv.Sort = " Quantity desc";
            dradelixGridControl1.DataSource = dv;
            // Column widths are fitted after binding so they reflect the loaded data.
            gridview.BestFitColumns();
        }

        /// <summary>
        /// This does the same as NhomHang but groups only by product type, so the table and grid
        /// carry no product group column.
        /// </summary>
        void LoaiHang()
        {
            DataTable table = new DataTable();
            table.Columns.Add("ProductTypeName", typeof(string));
            table.Columns.Add("Quantity", typeof(int));
            table.Columns.Add("ProductAmount", typeof(decimal));
            table.Columns.Add("DiscountAmount", typeof(decimal));
            table.Columns.Add("DiscountAmountWithTax", typeof(decimal)); 
            table.Columns.Add("PercentDiscount", typeof(decimal));
            table.Columns.Add("Amount", typeof(decimal));
            table.Columns.Add("AmountWithTax", typeof(decimal));
            table.Columns.Add("Percent", typeof(decimal));

            // Grouping by ProductTypeId gives one row per product type, and the type name is taken
            // from the first line of each group.
            var localBillExportDetails = (from c in localBillExportDetail
                                          group c by c.ProductTypeId
                                              into d
                                              select d).ToList();

            decimal sumAmount = localBillExportDetail.Sum(c => c.Amount);

            foreach (var item in localBillExportDetails)
            {
                var first = item.First();
                var tongSoLuong = item.Sum(c => c.Amount);
                var row = table.NewRow();

                row["ProductTypeName"] = first.ProductTypeName;
                row["Quantity"] = item.Sum(c => c.Quantity);
                row["ProductAmount"] = item.Sum(c => c.ProductAmount);
                row["DiscountAmount"] = item.Sum(c => c.DiscountAmount ?? 0);
                row["DiscountAmountWithTax"] = item.Sum(c => c.DiscountAmountWithTax ?? 0);
                // The same guards apply here: PercentDiscount needs a positive ProductAmount, and
                // Percent needs a non-zero grand total.
                if (item.Sum(c => c.ProductAmount) > 0)
                    row["PercentDiscount"] = item.Sum(c => c.DiscountAmount ?? 0) / item.Sum(c => c.ProductAmount);
                row["Amount"] = item.Sum(c => c.Amount);
                row["AmountWithTax"] = item.Sum(c => c.AmountWithTax);
                if (sumAmount != 0)
                    row["Percent"] = tongSoLuong / sumAmount;
                
                table.Rows.Add(row);
            }


            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();

            GridBand bandInfo = CreateBand("", true);
            CreateColumn(bandInfo, "Loại hàng", "ProductTypeName", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(bandInfo, "SL", "Quantity", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(bandInfo, "Thanh toán", "AmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(bandInfo, "% Giảm", "PercentDiscount", SummaryItemType.None, "{0:P2}", FormatType.Custom, "P2");
            CreateColumn(bandInfo, "Tiền giảm", "DiscountAmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");

            // The ratio column is placed last, after the discount amount, just as in the product
            // group layout.
            CreateColumn(bandInfo, "Tỉ lệ", "Percent", SummaryItemType.None, "", FormatType.Custom, "P2");
            var dv = new DataView(table);
            dv.Sort = " Quantity desc";
            dradelixGridControl1.DataSource = dv;
            gridview.BestFitColumns();
        }

        /// <summary>
        /// This pairs contact groups with product groups and uses the same totals and sorting, but
        /// the grid gets no Percent column.
        /// </summary>
        void NhomKhach_NhomHang()
        {
            DataTable table = new DataTable();
            table.Columns.Add("ContactGroupName", typeof(string));
            table.Columns.Add("ProductGroupName", typeof(string));
            table.Columns.Add("Quantity", typeof(int));
            table.Columns.Add("ProductAmount", typeof(decimal));
            table.Columns.Add("DiscountAmount", typeof(decimal));
            table.Columns.Add("DiscountAmountWithTax", typeof(decimal));
            table.Columns.Add("PercentDiscount", typeof(decimal));
            table.Columns.Add("Amount", typeof(decimal));
            table.Columns.Add("AmountWithTax", typeof(decimal));
            table.Columns.Add("Percent", typeof(decimal));

            // Grouping by the anonymous pair relies on its value equality, so each distinct
            // combination of ContactGroupId and ProductGroupId becomes one row, and the same
            // product group can appear once per contact group.
            var localBillExportDetails = (from c in localBillExportDetail
                                          group c by new { c.ContactGroupId, c.ProductGroupId } into d
                                          select d).ToList();

            decimal sumAmount = localBillExportDetail.Sum(c => c.Amount);

            foreach (var item in localBillExportDetails)
            {
                var first = item.First();
                var tongSoLuong = item.Sum(c => c.Amount);
                var row = table.NewRow();

                // A contact group name that is null, empty or whitespace is shown as the literal
                // "Unknow", so such rows still have a visible label.
                if (string.IsNullOrWhiteSpace(first.ContactGroupName))
                    row["ContactGroupName"] = "Unknow";
                else
                    row["ContactGroupName"] = first.ContactGroupName;

                row["ProductGroupName"] = first.ProductGroupName;
                row["Quantity"] = item.Sum(c => c.Quantity);
                row["ProductAmount"] = item.Sum(c => c.ProductAmount);
                row["DiscountAmount"] = item.Sum(c => c.DiscountAmount ?? 0);
                row["DiscountAmountWithTax"] = item.Sum(c => c.DiscountAmountWithTax ?? 0);
                if (item.Sum(c => c.ProductAmount) > 0)
                    row["PercentDiscount"] = item.Sum(c => c.DiscountAmount ?? 0) / item.Sum(c => c.ProductAmount);
                row["Amount"] = item.Sum(c => c.Amount);
                row["AmountWithTax"] = item.Sum(c => c.AmountWithTax);
                // Percent is still computed against the grand total of all lines, although no grid
                // column is created for it below; it stays in the bound table only.
                if (sumAmount != 0)
                    row["Percent"] = tongSoLuong / sumAmount;
                
                table.Rows.Add(row);
            }

            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();

            GridBand bandInfo = CreateBand("", true);
            CreateColumn(bandInfo, "Nhóm khách", "ContactGroupName", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(bandInfo, "Nhóm hàng", "ProductGroupName", SummaryItemType.None, "", FormatType.None, "");

            // The quantity and money columns get the same Sum summaries and N0 formatting as in
            // the other two layouts.
            CreateColumn(bandInfo, "SL", "Quantity", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(bandInfo, "Thanh toán", "AmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(bandInfo, "% Giảm", "PercentDiscount", SummaryItemType.None, "{0:P2}", FormatType.Custom, "P2");
            CreateColumn(bandInfo, "Tiền giảm", "DiscountAmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            var dv = new DataView(table);
            // As in the other layouts, this orders rows by quantity, largest first, across all
            // contact and product group pairs together rather than within each contact group.
            dv.Sort = " Quantity desc";
            dradelixGridControl1.DataSource = dv;
            gridview.BestFitColumns();
        }

        #endregion
    }
}

/*
 * Builds four purchase summaries from the detail records in localBillImportDetail: by product, by
 * contact group, by contact, and by product type. Each method groups the details by one key and
 * sums quantity and money fields per group into a new DataTable. It also works out a discount
 * ratio and each group's share of the overall Amount. It then clears and rebuilds the columns of
 * the shared banded view gridview, binds a sorted DataView to tqcGridControl1 and fits column
 * widths. All four methods write to the same view and grid control, so each call replaces the
 * layout and data left by the one before. localBillImportDetail must be set before any call,
 * because LINQ's GroupBy and Sum throw on a null source.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Microsoft.Practices.CompositeUI.SmartParts;
using ObdaVel.Infrastructure.Library;
using Microsoft.Practices.CompositeUI;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Module;

using ObdaVel.Infrastructure.Module.Controls;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;

using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Base;
using Infragistics.Win.UltraWinChart;
using C1.Win.C1FlexGrid;

namespace ObdaVel.Accounting.Client
{
    [SmartPart]
    public partial class View_DoanhSoMua : IXSATORUserControl, IView_DoanhSoMua
    {
        /// <summary>
        /// One row per ProductId. The type, group, code, name and unit come from the first detail
        /// in each group, so if details sharing a ProductId carry different names, only the first
        /// one is shown.
        /// </summary>
        private void MatHang()
        {
            // A new table is built on every call. Its column names must match the field names
            // passed to CreateColumn below, because the grid binds columns to data by name.
            DataTable localDataTable = new DataTable();

            localDataTable.Columns.Add("ProductTypeName", typeof(String));
            localDataTable.Columns.Add("ProductGroupName", typeof(String));
            localDataTable.Columns.Add("ProductCode", typeof(String));
            localDataTable.Columns.Add("ProductName", typeof(String));
            localDataTable.Columns.Add("UnitName", typeof(String));
            localDataTable.Columns.Add("Quantity", typeof(Int32));
            localDataTable.Columns.Add("ProductAmount", typeof(Decimal));
            localDataTable.Columns.Add("DiscountAmount", typeof(Decimal));
            localDataTable.Columns.Add("DiscountAmountWithTax", typeof(Decimal));
            // PercentDiscount and Percent hold fractions such as 0.05, not whole percentages. The
            // P2 display format set below turns 0.05 into 5.00%.
            localDataTable.Columns.Add("PercentDiscount", typeof(Decimal));
            localDataTable.Columns.Add("Amount", typeof(Decimal));
            localDataTable.Columns.Add("AmountWithTax", typeof(Decimal));
            localDataTable.Columns.Add("Percent", typeof(Decimal));

            // ToList runs the grouping once. The row order it produces does not matter, because
            // the DataView sort decides the displayed order.
            List<IGrouping<Int32, PurchaseReportDetailInfo>> localIListArray = localBillImportDetail.GroupBy(c => c.ProductId).ToList();

            // The grand total over every detail is the denominator for each group's Percent. An
            // empty detail list gives 0 here and no rows below.
            Decimal TotalAmount = localBillImportDetail.Sum(c => c.Amount);

            foreach (var item in localIListArray)
            {
                // First() cannot throw here, because GroupBy never yields an empty group.
                var model = item.First();
                // SumAmount is the same value written to the Amount column. It is kept apart so it
                // can be used as the numerator of Percent.
                Decimal SumAmount = item.Sum(c => c.Amount);
                DataRow row = localDataTable.NewRow();
                row["ProductTypeName"] = model.ProductTypeName;
                row["ProductGroupName"] = model.ProductGroupName;
                row["ProductCode"] = model.ProductCode;
                row["ProductName"] = model.ProductName;
                row["UnitName"] = model.UnitName;
                row["Quantity"] = item.Sum(c => c.Quantity);
                row["ProductAmount"] = item.Sum(c => c.ProductAmount);
                // Details with a null discount count as zero, so one missing discount does not
                // make the whole group's sum null.
                row["DiscountAmount"] = item.Sum(c => c.DiscountAmount.GetValueOrDefault(0));
                row["DiscountAmountWithTax"] = item.Sum(c => c.DiscountAmountWithTax.GetValueOrDefault(0));
                // The ratio divides summed DiscountAmount, not the DiscountAmountWithTax shown
                // under Tiền giảm, by summed ProductAmount. Example: ProductAmount 200,000 and
                // DiscountAmount 10,000 give 0.05. If ProductAmount is zero or negative, the cell
                // stays DBNull and appears blank, which avoids a divide by zero.
                if (item.Sum(c => c.ProductAmount) > 0) row["PercentDiscount"] = item.Sum(c => c.DiscountAmount.GetValueOrDefault(0)) / item.Sum(c => c.ProductAmount);
                row["Amount"] = item.Sum(c => c.Amount);
                row["AmountWithTax"] = item.Sum(c => c.AmountWithTax);
                // Example: a group Amount of 300,000 against a total of 1,200,000 gives 0.25,
                // shown as 25.00%. A zero total leaves the cell empty rather than throwing
                // DivideByZeroException.
                if (TotalAmount != 0) row["Percent"] = SumAmount / TotalAmount;

                localDataTable.Rows.Add(row);
            }

            // Every report shares this view, so the previous report's columns, bands and group
            // summaries are removed first. Without this, the new columns would be added next to
            // the old ones.
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();

            // One band holds every column of this report.
            GridBand _band = CreateBand("", true);

            // Each call passes a caption, the table column it binds to, a summary type with its
            // format string, and a display format type with its format string. Text columns get no
            // summary.
            CreateColumn(_band, "Loại hàng", "ProductTypeName", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");
            CreateColumn(_band, "Nhóm hàng", "ProductGroupName", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");
            CreateColumn(_band, "Mã hàng", "ProductCode", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");
            CreateColumn(_band, "Tên hàng", "ProductName", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");
            CreateColumn(_band, "ĐVT", "UnitName", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");
            // Quantity and money columns get Sum summaries. Ratio columns get none, since a sum of
            // per-group percentages is not the ratio of the totals.
            CreateColumn(_band, "SL", "Quantity", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            // ProductAmount and DiscountAmount are filled in the table, but no column is created
            // for them, so they are not shown.
            CreateColumn(_band, "% Giảm", "PercentDiscount", DevExpress.Data.SummaryItemType.None, "{0:P2}", DevExpress.Utils.FormatType.Custom, "P2");
            CreateColumn(_band, "Tiền giảm", "DiscountAmountWithTax", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            CreateColumn(_band, "Thanh toán", "AmountWithTax", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            CreateColumn(_band, "Doanh thu", "Amount", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            // Percent has no summary, so its summary format is empty, but its cells still display
            // with P2.
            CreateColumn(_band, "Tỉ lệ", "Percent", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.Custom, "P2");

            // The DataView sorts what the grid shows without reordering the rows of the underlying
            // table.
            DataView LocalDataView = new DataView(localDataTable);

            // Sorts by type, then group, then product name, so products of the same group appear
            // together. Spaces around the names are allowed in a Sort expression.
            LocalDataView.Sort = " ProductTypeName, ProductGroupName, ProductName ";

            // Setting DataSource replaces whatever data the previous report bound.
            tqcGridControl1.DataSource = LocalDataView;

            // Column widths are fitted after binding so they match the new content.
            gridview.BestFitColumns();
        }

        /// <summary>
        /// One row per ContactGroupId. Because the key is nullable, all details without a group id
        /// fall into a single row.
        /// </summary>
        private void NhomKhachHang()
        {
            DataTable localDataTable = new DataTable();

            localDataTable.Columns.Add("ContactGroupName", typeof(String));
            localDataTable.Columns.Add("Quantity", typeof(Int32));
            localDataTable.Columns.Add("ProductAmount", typeof(Decimal));
            localDataTable.Columns.Add("DiscountAmount", typeof(Decimal));
            localDataTable.Columns.Add("DiscountAmountWithTax", typeof(Decimal));
            localDataTable.Columns.Add("PercentDiscount", typeof(Decimal));
            localDataTable.Columns.Add("Amount", typeof(Decimal));
            localDataTable.Columns.Add("AmountWithTax", typeof(Decimal));
            localDataTable.Columns.Add("Percent", typeof(Decimal));

            // A null key is a valid GroupBy key, so details without a group are kept rather than
            // dropped.
            List<IGrouping<Int32?, PurchaseReportDetailInfo>> localIListArray = localBillImportDetail.GroupBy(c => c.ContactGroupId).ToList();

            Decimal TotalAmount = localBillImportDetail.Sum(c => c.Amount);

            foreach (var item in localIListArray)
            {
                var model = item.First();
                Decimal SumAmount = item.Sum(c => c.Amount);
                DataRow row = localDataTable.NewRow();
                // A blank or missing group name is replaced with the literal "Unknow". Distinct
                // group ids that both lack a name therefore show as separate rows with the same
                // label.
                if (!string.IsNullOrWhiteSpace(model.ContactGroupName)) row["ContactGroupName"] = model.ContactGroupName; else row["ContactGroupName"] = "Unknow";
                row["Quantity"] = item.Sum(c => c.Quantity);
                row["ProductAmount"] = item.Sum(c => c.ProductAmount);
                row["DiscountAmount"] = item.Sum(c => c.DiscountAmount.GetValueOrDefault(0));
                row["DiscountAmountWithTax"] = item.Sum(c => c.DiscountAmountWithTax.GetValueOrDefault(0));
                // Same discount ratio rule as the product report: DiscountAmount over
                // ProductAmount, left blank when ProductAmount is not positive.
                if (item.Sum(c => c.ProductAmount) > 0) row["PercentDiscount"] = item.Sum(c => c.DiscountAmount.GetValueOrDefault(0)) / item.Sum(c => c.ProductAmount);
                row["Amount"] = item.Sum(c => c.Amount);
                row["AmountWithTax"] = item.Sum(c => c.AmountWithTax);
                // Share of the overall Amount, left blank when that total is zero.
                if (TotalAmount != 0) row["Percent"] = SumAmount / TotalAmount;

                localDataTable.Rows.Add(row);
            }

            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();

            GridBand _band = CreateBand("", true);

            CreateColumn(_band, "Nhóm khách", "ContactGroupName", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");
            CreateColumn(_band, "SL", "Quantity", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            CreateColumn(_band, "% Giảm", "PercentDiscount", DevExpress.Data.SummaryItemType.None, "{0:P2}", DevExpress.Utils.FormatType.Custom, "P2");
            CreateColumn(_band, "Tiền giảm", "DiscountAmountWithTax", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            CreateColumn(_band, "Thanh toán", "AmountWithTax", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            CreateColumn(_band, "Doanh thu", "Amount", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            CreateColumn(_band, "Tỉ lệ", "Percent", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.Custom, "P2");

            DataView LocalDataView = new DataView(localDataTable);

            // Sorts by group name only. The "Unknow" fallback takes part in the sort like any
            // other name.
            LocalDataView.Sort = " ContactGroupName";

            tqcGridControl1.DataSource = LocalDataView;

            gridview.BestFitColumns();
        }
        /// <summary>
        /// One row per ContactId. Group, code, name and address come from the first detail of each
        /// contact, and blank names and addresses fall back to "Unknow".
        /// </summary>
        private void NhomKhachHang_KhachHang()
        {
            DataTable localDataTable = new DataTable();

            localDataTable.Columns.Add("ContactGroupName", typeof(String));
            localDataTable.Columns.Add("ContactCode", typeof(String));
            localDataTable.Columns.Add("ContactName", typeof(String));
            localDataTable.Columns.Add("ContactAddress", typeof(String));
            localDataTable.Columns.Add("Quantity", typeof(Int32));
            localDataTable.Columns.Add("ProductAmount", typeof(Decimal));
            localDataTable.Columns.Add("DiscountAmount", typeof(Decimal));
            localDataTable.Columns.Add("DiscountAmountWithTax", typeof(Decimal));
            localDataTable.Columns.Add("PercentDiscount", typeof(Decimal));
            localDataTable.Columns.Add("Amount", typeof(Decimal));
            localDataTable.Columns.Add("AmountWithTax", typeof(Decimal));
            localDataTable.Columns.Add("Percent", typeof(Decimal));

            // All details with a null ContactId form a single group, and its descriptive fields
            // come from whichever such detail comes first.
            List<IGrouping<Int32?, PurchaseReportDetailInfo>> localIListArray = localBillImportDetail.GroupBy(c => c.ContactId).ToList();

            Decimal TotalAmount = localBillImportDetail.Sum(c => c.Amount);

            foreach (var item in localIListArray)
            {
                var model = item.First();
                Decimal SumAmount = item.Sum(c => c.Amount);
                DataRow row = localDataTable.NewRow();
                // The fallback check runs in the opposite order to the group report, but the
                // result is the same: "Unknow" is used when the name is null, empty or whitespace.
                if (string.IsNullOrWhiteSpace(model.ContactGroupName)) row["ContactGroupName"] = "Unknow"; else row["ContactGroupName"] = model.ContactGroupName;
                // ContactCode has no fallback and is copied as it is.
                row["ContactCode"] = model.ContactCode;
                if (string.IsNullOrWhiteSpace(model.ContactName)) row["ContactName"] = "Unknow"; else row["ContactName"] = model.ContactName;
                if (string.IsNullOrWhiteSpace(model.ContactAddress)) row["ContactAddress"] = "Unknow"; else row["ContactAddress"] = model.ContactAddress;
                row["Quantity"] = item.Sum(c => c.Quantity);
                row["ProductAmount"] = item.Sum(c => c.ProductAmount);
                row["DiscountAmount"] = item.Sum(c => c.DiscountAmount.GetValueOrDefault(0));
                row["DiscountAmountWithTax"] = item.Sum(c => c.DiscountAmountWithTax.GetValueOrDefault(0));
                // Discount ratio per contact, using the same rule and blank case as the other
                // reports.
                if (item.Sum(c => c.ProductAmount) > 0) row["PercentDiscount"] = item.Sum(c => c.DiscountAmount.GetValueOrDefault(0)) / item.Sum(c => c.ProductAmount);
                row["Amount"] = item.Sum(c => c.Amount);
                row["AmountWithTax"] = item.Sum(c => c.AmountWithTax);
                // Share of the overall Amount per contact. Example: 50,000 out of 1,000,000 shows
                // 5.00%.
                if (TotalAmount != 0) row["Percent"] = SumAmount / TotalAmount;

                localDataTable.Rows.Add(row);
            }

            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();

            GridBand _band = CreateBand("", true);

            // The contact report adds code, name and address columns before the same numeric
            // columns used by the other reports.
            CreateColumn(_band, "Nhóm khách", "ContactGroupName", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");
            CreateColumn(_band, "Mã khách", "ContactCode", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");
            CreateColumn(_band, "Tên khách", "ContactName", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");
            CreateColumn(_band, "Địa chỉ", "ContactAddress", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");
            CreateColumn(_band, "SL", "Quantity", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            CreateColumn(_band, "% Giảm", "PercentDiscount", DevExpress.Data.SummaryItemType.None, "{0:P2}", DevExpress.Utils.FormatType.Custom, "P2");
            CreateColumn(_band, "Tiền giảm", "DiscountAmountWithTax", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            CreateColumn(_band, "Thanh toán", "AmountWithTax", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            CreateColumn(_band, "Doanh thu", "Amount", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            CreateColumn(_band, "Tỉ lệ", "Percent", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.Custom, "P2");

            DataView LocalDataView = new DataView(localDataTable);

            // Sorts by group name, then contact name, so contacts appear under their group. Rows
            // that fell back to "Unknow" sort together.
            LocalDataView.Sort = " ContactGroupName, ContactName";

            tqcGridControl1.DataSource = LocalDataView;

            gridview.BestFitColumns();
        }

        /// <summary>
        /// One row per ProductTypeId, labelled with the type name taken from the first detail in
        /// each group.
        /// </summary>
        private void LoaiHang()
        {
            DataTable localDataTable = new DataTable();

            localDataTable.Columns.Add("ProductTypeName", typeof(String));
            localDataTable.Columns.Add("Quantity", typeof(Int32));
            localDataTable.Columns.Add("ProductAmount", typeof(Decimal));
            localDataTable.Columns.Add("DiscountAmount", typeof(Decimal));
            localDataTable.Columns.Add("DiscountAmountWithTax", typeof(Decimal));
            localDataTable.Columns.Add("PercentDiscount", typeof(Decimal));
            localDataTable.Columns.Add("Amount", typeof(Decimal));
            localDataTable.Columns.Add("AmountWithTax", typeof(Decimal));
            localDataTable.Columns.Add("Percent", typeof(Decimal));

            // The key is Int16 to match ProductTypeId, so the IGrouping type argument has to match
            // it.
            List<IGrouping<Int16, PurchaseReportDetailInfo>> localIListArray = localBillImportDetail.GroupBy(c => c.ProductTypeId).ToList();

            Decimal TotalAmount = localBillImportDetail.Sum(c => c.Amount);

            foreach (var item in localIListArray)
            {
                var model = item.First();
                Decimal SumAmount = item.Sum(c => c.Amount);
                DataRow row = localDataTable.NewRow();
                row["ProductTypeName"] = model.ProductTypeName;
                row["Quantity"] = item.Sum(c => c.Quantity);
                row["ProductAmount"] = item.Sum(c => c.ProductAmount);
                row["DiscountAmount"] = item.Sum(c => c.DiscountAmount.GetValueOrDefault(0));
                row["DiscountAmountWithTax"] = item.Sum(c => c.DiscountAmountWithTax.GetValueOrDefault(0));
                // Discount ratio per product type, left blank when the type's ProductAmount is not
                // positive.
                if (item.Sum(c => c.ProductAmount) > 0) row["PercentDiscount"] = item.Sum(c => c.DiscountAmount.GetValueOrDefault(0)) / item.Sum(c => c.ProductAmount);
                row["Amount"] = item.Sum(c => c.Amount);
                row["AmountWithTax"] = item.Sum(c => c.AmountWithTax);
                // Share of the overall Amount per product type, left blank when that total is
                // zero.
                if (TotalAmount != 0) row["Percent"] = SumAmount / TotalAmount;

                localDataTable.Rows.Add(row);
            }

            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();

            GridBand _band = CreateBand("", true);

            // Only the type name column precedes the shared numeric columns.
            CreateColumn(_band, "Loại hàng", "ProductTypeName", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");
            CreateColumn(_band, "SL", "Quantity", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            CreateColumn(_band, "% Giảm", "PercentDiscount", DevExpress.Data.SummaryItemType.None, "{0:P2}", DevExpress.Utils.FormatType.Custom, "P2");
            CreateColumn(_band, "Tiền giảm", "DiscountAmountWithTax", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            CreateColumn(_band, "Thanh toán", "AmountWithTax", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            CreateColumn(_band, "Doanh thu", "Amount", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            CreateColumn(_band, "Tỉ lệ", "Percent", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.Custom, "P2");

            DataView LocalDataView = new DataView(localDataTable);

            // Sorts rows by product type name.
            LocalDataView.Sort = " ProductTypeName";

            tqcGridControl1.DataSource = LocalDataView;

            gridview.BestFitColumns();
        }
    }
}

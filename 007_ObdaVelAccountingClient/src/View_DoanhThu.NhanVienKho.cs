/*
 * Builds three sales summaries from the detail records in localBillExportDetail, grouped by staff
 * and product group, by staff and product, or by store, and shows the chosen one in the shared
 * banded grid. Each method follows the same steps: define a DataTable, group the records with
 * LINQ, sum quantities and amounts per group, and derive the discount rate and share of total. It
 * then clears gridview, adds a fresh set of columns through CreateBand and CreateColumn, and binds
 * a quantity-sorted view to dradelixGridControl1. localBillExportDetail must already be loaded
 * before any of them runs, because each reads it directly.
 */
using System;
using System.Linq;
using System.Data;

using ObdaVel.Infrastructure;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Controls;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Card;

using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Card.ViewInfo;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Shared;
using DevExpress.Utils.Paint;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.ServiceModel;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

using DevExpress.Data;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using System.Windows.Forms;

namespace ObdaVel.Accounting.Client
{
    public partial class View_DoanhThu : IXSATORUserControl, IView_DoanhThu
    {
        #region Tao Grid
        private void NhanVien_NhomHang()
        {
            // The table gets ten columns, but only six are added to the grid below. ProductAmount,
            // DiscountAmount, Amount and Percent are filled and kept in the data source without a
            // visible column.
            DataTable myTable = new DataTable();
            myTable.Columns.Add("SaleStaffName", typeof(String));
            myTable.Columns.Add("ProductGroupName", typeof(String));
            myTable.Columns.Add("Quantity", typeof(int));
            myTable.Columns.Add("ProductAmount", typeof(Decimal));
            myTable.Columns.Add("DiscountAmount", typeof(Decimal));
            myTable.Columns.Add("DiscountAmountWithTax", typeof(Decimal));
            myTable.Columns.Add("PercentDiscount", typeof(Decimal));
            myTable.Columns.Add("Amount", typeof(Decimal));
            myTable.Columns.Add("AmountWithTax", typeof(Decimal));
            myTable.Columns.Add("Percent", typeof(Decimal));

            // Grouping on an anonymous type compares both ids by value, so one staff member
            // selling in two product groups yields two rows. sumAll is the Amount total over every
            // record and is the denominator for Percent. An empty list gives zero groups and an
            // empty table.
            var lstTmp = localBillExportDetail.GroupBy(c => new { c.ProductGroupId, c.SaleStaffId }).ToList();
            Decimal sumAll = localBillExportDetail.Sum(c => c.Amount);
            foreach (var item in lstTmp)
            {
                // The group key holds only ids, so the display names come from the first record in
                // the group.
                SaleReportDetailInfo itemInfo = item.First();
                Decimal sumGroup = item.Sum(c => c.Amount);   
                DataRow myRow = myTable.NewRow();

                // A null, empty or whitespace staff name is shown as the literal "Unknow", so such
                // rows stay labelled in the grid.
                if (string.IsNullOrWhiteSpace(itemInfo.SaleStaffName))
                    myRow["SaleStaffName"] = "Unknow";
                else
                    myRow["SaleStaffName"] = itemInfo.SaleStaffName;

                myRow["ProductGroupName"] = itemInfo.ProductGroupName;
                myRow["Quantity"] = item.Sum(c => c.Quantity);
                myRow["ProductAmount"] = item.Sum(c => c.ProductAmount);
                myRow["DiscountAmount"] = item.Sum(c => c.DiscountAmount ?? 0);
                myRow["DiscountAmountWithTax"] = item.Sum(c => c.DiscountAmountWithTax ?? 0);
                // PercentDiscount is the fraction of the pre-discount ProductAmount taken off as
                // DiscountAmount without tax. For example, 50 off 1,000 gives 0.05, which the P2
                // format shows as 5.00%. When the ProductAmount sum is zero or negative, the cell
                // stays DBNull instead of dividing.
                if (item.Sum(c => c.ProductAmount) > 0)
                    myRow["PercentDiscount"] = item.Sum(c => c.DiscountAmount ?? 0) / item.Sum(c => c.ProductAmount);

                myRow["Amount"] = item.Sum(c => c.Amount);
                myRow["AmountWithTax"] = item.Sum(c => c.AmountWithTax);
                // Percent is this group's share of all Amount: a group of 250 out of 1,000 stores
                // 0.25. The check on sumAll keeps a zero total from raising a divide-by-zero, and
                // leaves the cell DBNull instead.
                if (sumAll != 0)
                    myRow["Percent"] = sumGroup / sumAll;
                myTable.Rows.Add(myRow);
            }

            // The same gridview serves every report, so its columns, bands and group summaries are
            // cleared first. Without this, columns from the previously shown report would stay
            // next to the new ones.
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();
           
            // Quantity and money columns use Sum summaries. The text columns and the discount rate
            // are set to Custom, because adding up per-row ratios would not give an overall rate.
            GridBand bRoot = CreateBand("", true);
            CreateColumn(bRoot, "Nhân viên", "SaleStaffName", SummaryItemType.Custom, "", FormatType.None, "");
            CreateColumn(bRoot, "Nhóm hàng", "ProductGroupName", SummaryItemType.Custom, "", FormatType.None, "");
            CreateColumn(bRoot, "SL", "Quantity", SummaryItemType.Sum, "{0:N0}", FormatType.Numeric, "N0");           
            CreateColumn(bRoot, "Thanh toán", "AmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Numeric, "N0");
            CreateColumn(bRoot, "% Giảm", "PercentDiscount", SummaryItemType.Custom, "{0:P2}", FormatType.Numeric, "P2");
            CreateColumn(bRoot, "Tiền giảm", "DiscountAmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Numeric, "N0");

            // The sort is applied on a DataView, so the table itself keeps its insertion order
            // while the grid lists the highest quantity first.
            DataView view = new DataView(myTable);
            view.Sort = " Quantity desc";
            dradelixGridControl1.DataSource = view;

            // Column widths are fitted after the data source is set, so they match the rows just
            // loaded.
            gridview.BestFitColumns();
        }

        private void NhanVien_Mathang()
        {
            // The table has the same layout as the product-group report, but with product code,
            // sub code, name and unit in place of the group name. Only the product name is given a
            // grid column.
            DataTable myTable = new DataTable();
            myTable.Columns.Add("SaleStaffName", typeof(String));
            myTable.Columns.Add("ProductCode", typeof(String));
            myTable.Columns.Add("ProductSubCode", typeof(String));
            myTable.Columns.Add("ProductName", typeof(String));
            myTable.Columns.Add("UnitName", typeof(String));
            myTable.Columns.Add("Quantity", typeof(int));
            myTable.Columns.Add("ProductAmount", typeof(Decimal));
            myTable.Columns.Add("DiscountAmount", typeof(Decimal));
            myTable.Columns.Add("DiscountAmountWithTax", typeof(Decimal));
            myTable.Columns.Add("PercentDiscount", typeof(Decimal));
            myTable.Columns.Add("Amount", typeof(Decimal));
            myTable.Columns.Add("AmountWithTax", typeof(Decimal));
            myTable.Columns.Add("Percent", typeof(Decimal));

            // Each row here is one product sold by one staff member. A product sold by three staff
            // members appears three times, and Percent is still measured against the grand Amount
            // total.
            var lstTmp = localBillExportDetail.GroupBy(c => new { c.ProductId, c.SaleStaffId }).ToList();
            Decimal sumAll = localBillExportDetail.Sum(c => c.Amount);
            foreach (var item in lstTmp)
            {
                // Code, sub code, name and unit are read from the first record of the group, since
                // the key carries only the product and staff ids.
                SaleReportDetailInfo itemInfo = item.First();
                Decimal sumGroup = item.Sum(c => c.Amount);          
                DataRow myRow = myTable.NewRow();

                if (string.IsNullOrWhiteSpace(itemInfo.SaleStaffName))
                    myRow["SaleStaffName"] = "Unknow";
                else
                    myRow["SaleStaffName"] = itemInfo.SaleStaffName;

                myRow["ProductCode"] = itemInfo.ProductCode;
                myRow["ProductSubCode"] = itemInfo.ProductSubCode;
                myRow["ProductName"] = itemInfo.ProductName;
                myRow["UnitName"] = itemInfo.UnitName;
                myRow["Quantity"] = item.Sum(c => c.Quantity);
                myRow["ProductAmount"] = item.Sum(c => c.ProductAmount);
                myRow["DiscountAmount"] = item.Sum(c => c.DiscountAmount??0);
                myRow["DiscountAmountWithTax"] = item.Sum(c => c.DiscountAmountWithTax ?? 0);
                if (item.Sum(c => c.ProductAmount) > 0)
                    myRow["PercentDiscount"] = item.Sum(c => c.DiscountAmount ?? 0) / item.Sum(c => c.ProductAmount);

                myRow["Amount"] = item.Sum(c => c.Amount);
                myRow["AmountWithTax"] = item.Sum(c => c.AmountWithTax);
                if (sumAll != 0)
                    myRow["Percent"] = sumGroup / sumAll;
                myTable.Rows.Add(myRow);
            }

            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();

            GridBand bRoot = CreateBand("", true);
            CreateColumn(bRoot, "Nhân viên", "SaleStaffName", SummaryItemType.Custom, "", FormatType.None, "");
            CreateColumn(bRoot, "Tên hàng", "ProductName", SummaryItemType.Custom, "", FormatType.None, "");
            CreateColumn(bRoot, "SL", "Quantity", SummaryItemType.Sum, "{0:N0}", FormatType.Numeric, "N0");
            CreateColumn(bRoot, "Thanh toán", "AmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Numeric, "N0");
            CreateColumn(bRoot, "% Giảm", "PercentDiscount", SummaryItemType.Custom, "{0:P2}", FormatType.Numeric, "P2");
            CreateColumn(bRoot, "Tiền giảm", "DiscountAmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Numeric, "N0");

            DataView view = new DataView(myTable);
            view.Sort = " Quantity desc";
            dradelixGridControl1.DataSource = view;

            gridview.BestFitColumns();
        }

        /// <summary>
        /// Builds the per-store report, with one row per StoreId.
        /// </summary>
        private void Kho()
        {
            DataTable myTable = new DataTable();
            myTable.Columns.Add("StoreName", typeof(String));
            myTable.Columns.Add("Quantity", typeof(int));
            myTable.Columns.Add("ProductAmount", typeof(Decimal));
            myTable.Columns.Add("DiscountAmount", typeof(Decimal));
            myTable.Columns.Add("DiscountAmountWithTax", typeof(Decimal));
            myTable.Columns.Add("PercentDiscount", typeof(Decimal));
            myTable.Columns.Add("Amount", typeof(Decimal));
            myTable.Columns.Add("AmountWithTax", typeof(Decimal));
            myTable.Columns.Add("Percent", typeof(Decimal));

            // Grouping is by StoreId alone, so sales from all staff and all products in a store
            // fold into one row. The null-or-zero rules for PercentDiscount and Percent match the
            // two staff reports.
            var lstTmp = localBillExportDetail.GroupBy(c => c.StoreId).ToList();
            Decimal sumAll = localBillExportDetail.Sum(c => c.Amount);
            foreach (var item in lstTmp)
            {
                SaleReportDetailInfo itemInfo = item.First();
                Decimal sumGroup = item.Sum(c => c.Amount);
                DataRow myRow = myTable.NewRow();

                // StoreName is copied from the first record as is; there is no blank-name
                // replacement here like the one in the staff reports.
                myRow["StoreName"] = itemInfo.StoreName;
                myRow["Quantity"] = item.Sum(c => c.Quantity);
                myRow["ProductAmount"] = item.Sum(c => c.ProductAmount);
                myRow["DiscountAmount"] = item.Sum(c => c.DiscountAmount ?? 0);
                myRow["DiscountAmountWithTax"] = item.Sum(c => c.DiscountAmountWithTax ?? 0);
                if (item.Sum(c => c.ProductAmount) > 0)
                    myRow["PercentDiscount"] = item.Sum(c => c.DiscountAmount ?? 0) / item.Sum(c => c.ProductAmount);

                myRow["Amount"] = item.Sum(c => c.Amount);
                myRow["AmountWithTax"] = item.Sum(c => c.AmountWithTax);
                if (sumAll != 0)
                    myRow["Percent"] = sumGroup / sumAll;
                myTable.Rows.Add(myRow);
            }

            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();

            // This report has five grid columns: the store name, plus the same quantity, payment,
            // discount-rate and discount-amount columns as the other two reports.
            GridBand bRoot = CreateBand("", true);
            CreateColumn(bRoot, "Tên kho", "StoreName", SummaryItemType.Custom, "", FormatType.None, "");
            CreateColumn(bRoot, "SL", "Quantity", SummaryItemType.Sum, "{0:N0}", FormatType.Numeric, "N0");
            CreateColumn(bRoot, "Thanh toán", "AmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Numeric, "N0");
            CreateColumn(bRoot, "% Giảm", "PercentDiscount", SummaryItemType.Custom, "{0:P2}", FormatType.Numeric, "P2");
            CreateColumn(bRoot, "Tiền giảm", "DiscountAmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Numeric, "N0");

            DataView view = new DataView(myTable);
            view.Sort = " Quantity desc";
            dradelixGridControl1.DataSource = view;

            gridview.BestFitColumns();
        }

        
        #endregion
    }
}

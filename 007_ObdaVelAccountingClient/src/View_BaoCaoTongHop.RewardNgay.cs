/*
 * Builds three sales reports in one shared banded grid. Each report reads the sale detail rows in
 * `localBillExportDetail` and reshapes them into a new DataTable. It then clears the `gridview`
 * columns, bands and group summaries and rebuilds its own bands and columns through CreateColumn.
 * Last, it binds a sorted DataView of the table to `tqcGridControl1` and best-fits the columns.
 * Reward_Detail first writes staff names onto the detail rows and then expands each row into one
 * line per rewarded role. Ngay sums the rows per calendar day, and NgayChiTiet lists one grid line
 * per detail row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Controls;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.Accounting.Client
{
    public partial class View_BaoCaoTongHop : IXSATORUserControl, IView_BaoCaoTongHop
    {
        #region Methods

        /// <summary>
        /// Báo cáo bán hàng theo thưởng Staff
        /// </summary>
        private void Reward_Detail()
        {
            // Builds an employee ID to full name lookup. Because it uses indexer assignment, a
            // duplicated EmployeeID keeps the last name in the list instead of throwing.
            var list = SharedData.EmployeeAllList(null);
            var FullNameDics = new Dictionary<int, string>();
            list.ForEach(c => FullNameDics[c.EmployeeID] = c.FullName);
            // First pass: writes each role's staff name from the lookup. A null ID leaves that
            // name untouched. An ID missing from the lookup makes the dictionary indexer throw
            // KeyNotFoundException, which ends the report.
            foreach (SaleReportDetailInfo data in localBillExportDetail)
            {
                var row = data;
                if (row.SaleStaffId.HasValue)
                    row.SaleStaffName = FullNameDics[row.SaleStaffId.Value];
                if (row.CashStaffId.HasValue)
                    row.CashStaffName = FullNameDics[row.CashStaffId.Value];
                if (row.TechnicalStaffId.HasValue)
                    row.TechnicalStaffName = FullNameDics[row.TechnicalStaffId.Value];
                if (row.StoreStaffId.HasValue)
                    row.StoreStaffName = FullNameDics[row.StoreStaffId.Value];
                if (row.ManagerStaffId.HasValue)
                    row.ManagerStaffName = FullNameDics[row.ManagerStaffId.Value];
            }
            // The output table has one row per (detail line, role) pair, so the same voucher line
            // can appear up to five times with different staff.
            var dataTbl = new DataTable();
            dataTbl.Columns.Add("FullName", typeof(string));
            dataTbl.Columns.Add("Reward", typeof(decimal));
            dataTbl.Columns.Add("Role", typeof(string));
            dataTbl.Columns.Add("Quantity", typeof(int));
            dataTbl.Columns.Add("RewardAmount", typeof(decimal));
            dataTbl.Columns.Add("GeneralId", typeof(int));
            dataTbl.Columns.Add("AutoCode", typeof(string));
            dataTbl.Columns.Add("ProductName", typeof(string));
            dataTbl.Columns.Add("CreateDate", typeof(DateTime));

            // Second pass: a detail row yields between zero and five output rows, one for each
            // role whose staff ID is set and whose reward is above zero. For example, Quantity 3
            // with RewardSale 10 and RewardCash 0 yields only a "Kinh doanh" row.
            foreach (SaleReportDetailInfo data in localBillExportDetail)
            {
                var row = data;
                if (row.SaleStaffId != null && row.RewardSale > 0)
                {

                    DataRow newRowSale = dataTbl.NewRow();
                    newRowSale["GeneralId"] = row.GeneralId;
                    newRowSale["AutoCode"] = row.AutoCode;
                    newRowSale["ProductName"] = row.ProductName;
                    newRowSale["Quantity"] = row.Quantity;
                    newRowSale["CreateDate"] = row.CreateDate;
                    newRowSale["FullName"] = row.SaleStaffName;
                    newRowSale["Role"] = "Kinh doanh";
                    newRowSale["Reward"] = row.RewardSale;
                    // The payout is the quantity times the per-unit reward, so 3 units at 10 gives
                    // a RewardAmount of 30. The reward column itself keeps the per-unit figure.
                    newRowSale["RewardAmount"] = row.Quantity * row.RewardSale;
                    dataTbl.Rows.Add(newRowSale);

                }
                // The five role blocks differ only in the ID, name, reward field and role label. A
                // column added to the output table has to be filled in every block, or it stays
                // DBNull for the roles that were missed.
                if (row.CashStaffId != null && row.RewardCash > 0)
                {

                    DataRow newRow = dataTbl.NewRow();
                    newRow["GeneralId"] = row.GeneralId;
                    newRow["AutoCode"] = row.AutoCode;
                    newRow["ProductName"] = row.ProductName;
                    newRow["Quantity"] = row.Quantity;
                    newRow["CreateDate"] = row.CreateDate;
                    newRow["FullName"] = row.CashStaffName;
                    newRow["Role"] = "Thu ngân";
                    newRow["Reward"] = row.RewardCash;
                    newRow["RewardAmount"] = row.Quantity * row.RewardCash;
                    dataTbl.Rows.Add(newRow);
                }

                if (row.TechnicalStaffId != null && row.RewardTech > 0)
                {

                    DataRow newRow = dataTbl.NewRow();
                    newRow["GeneralId"] = row.GeneralId;
                    newRow["AutoCode"] = row.AutoCode;
                    newRow["ProductName"] = row.ProductName;
                    newRow["Quantity"] = row.Quantity;
                    newRow["CreateDate"] = row.CreateDate;
                    newRow["FullName"] = row.TechnicalStaffName;
                    newRow["Role"] = "Kỹ thuật";
                    newRow["Reward"] = row.RewardTech;
                    newRow["RewardAmount"] = row.Quantity * row.RewardTech;

                    dataTbl.Rows.Add(newRow);
                }

                // The storekeeper role pairs StoreStaffId and StoreStaffName with the RewardStock
                // field.
                if (row.StoreStaffId != null && row.RewardStock > 0)
                {

                    DataRow newRow = dataTbl.NewRow();
                    newRow["GeneralId"] = row.GeneralId;
                    newRow["AutoCode"] = row.AutoCode;
                    newRow["ProductName"] = row.ProductName;
                    newRow["Quantity"] = row.Quantity;
                    newRow["CreateDate"] = row.CreateDate;
                    newRow["FullName"] = row.StoreStaffName;
                    newRow["Role"] = "Nhân viên kho";
                    newRow["Reward"] = row.RewardStock;
                    newRow["RewardAmount"] = row.Quantity * row.RewardStock;

                    dataTbl.Rows.Add(newRow);
                }
                if (row.ManagerStaffId != null && row.RewardManager > 0)
                {

                    DataRow newRow = dataTbl.NewRow();
                    newRow["GeneralId"] = row.GeneralId;
                    newRow["AutoCode"] = row.AutoCode;
                    newRow["ProductName"] = row.ProductName;
                    newRow["Quantity"] = row.Quantity;
                    newRow["CreateDate"] = row.CreateDate;
                    newRow["FullName"] = row.ManagerStaffName;
                    newRow["Role"] = "Quản lý";
                    newRow["Reward"] = row.RewardManager;
                    newRow["RewardAmount"] = row.Quantity * row.RewardManager;

                    dataTbl.Rows.Add(newRow);
                }
            }
            // All the report methods share this one gridview. Without the reset, the previous
            // report's bands, columns and group summaries would remain next to the new ones.
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();

            // Only the payout column gets a Sum summary. The per-unit reward and the quantity are
            // shown per line without totals.
            GridBand bandStaff = CreateBand("Thưởng");
            CreateColumn(bandStaff, "Nhân viên", "FullName", SummaryItemType.None, "");
            CreateColumn(bandStaff, "Vai trò", "Role", SummaryItemType.None, "");
            CreateColumn(bandStaff, "Cơ số điểm", "Reward", SummaryItemType.None, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(bandStaff, "Số lượng", "Quantity", SummaryItemType.None, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(bandStaff, "Tiền thưởng", "RewardAmount", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");

            // The same variable is reused for the second band, which holds the voucher date,
            // voucher code and product columns.
            bandStaff = CreateBand("Chứng từ");
            CreateColumn(bandStaff, "Ngày", "CreateDate", SummaryItemType.None, "", FormatType.Custom, "dd/MM/yyyy");
            CreateColumn(bandStaff, "Số phiếu", "AutoCode", SummaryItemType.None, "");
            CreateColumn(bandStaff, "Tên hàng", "ProductName", SummaryItemType.None, "");

            // Sorting by name, then date, then voucher code keeps each employee's reward lines
            // together in time order.
            var dv = new DataView(dataTbl);
            dv.Sort = " FullName, CreateDate, AutoCode";
            tqcGridControl1.DataSource = dv;
            gridview.BestFitColumns();
        }

        /// <summary>
        /// Daily summary: one row per calendar day, with totals of quantity, discounts, amounts
        /// with and without tax, and the day's discount ratio.
        /// </summary>
        private void Ngay()
        {

            var dataTbl = new DataTable();
            dataTbl.Columns.Add("CreateDate", typeof(DateTime));
            dataTbl.Columns.Add("Quantity", typeof(int));
            dataTbl.Columns.Add("ProductAmount", typeof(decimal));
            dataTbl.Columns.Add("DiscountAmount", typeof(decimal));
            dataTbl.Columns.Add("DiscountAmountWithTax", typeof(decimal));
            dataTbl.Columns.Add("PercentDiscount", typeof(decimal));
            dataTbl.Columns.Add("Amount", typeof(decimal));
            dataTbl.Columns.Add("AmountWithTax", typeof(decimal));
            dataTbl.Columns.Add("Percent", typeof(decimal));

            // Grouping on CreateDate.Date drops the time part, so every line of the same calendar
            // day falls into one group. Groups come out in order of first appearance, which is why
            // the view is sorted later.
            var dataGroupBy = localBillExportDetail.GroupBy(c => c.CreateDate.Date).ToList();
            // This is the grand total of Amount over all lines. It serves as the denominator of
            // each day's share.
            var amountAll = localBillExportDetail.Sum(c => c.Amount);
            foreach (var sale in dataGroupBy)
            {
                var newRow = dataTbl.NewRow();
                newRow["CreateDate"] = sale.Key;
                newRow["ProductAmount"] = sale.Sum(c => c.ProductAmount);
                newRow["Quantity"] = sale.Sum(c => c.Quantity);
                // Lines with no discount count as 0 in both discount sums, so a day without
                // discounts sums to 0 rather than null.
                newRow["DiscountAmount"] = sale.Sum(c => c.DiscountAmount.GetValueOrDefault(0));
                newRow["DiscountAmountWithTax"] = sale.Sum(c => c.DiscountAmountWithTax.GetValueOrDefault(0));
                // The ratio uses the pre-tax discount over the product amount. For example, 50,000
                // / 1,000,000 = 0.05, which shows as 5.00% under the P2 format. When the day's
                // product amount sums to zero or less, the cell stays DBNull and shows empty,
                // which also avoids a decimal DivideByZeroException.
                if (sale.Sum(c => c.ProductAmount) > 0)
                    newRow["PercentDiscount"] = sale.Sum(c => c.DiscountAmount.GetValueOrDefault(0)) / sale.Sum(c => c.ProductAmount);
                newRow["Amount"] = sale.Sum(c => c.Amount);
                newRow["AmountWithTax"] = sale.Sum(c => c.AmountWithTax);
                // Each day's share of the grand total is set only when that total is nonzero,
                // since decimal division by zero throws. For example, 200 out of a total of 800
                // gives 0.25.
                if (amountAll != 0)
                    newRow["Percent"] = sale.Sum(c => c.Amount) / amountAll;
                dataTbl.Rows.Add(newRow);
            }

            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();

            // Here the band is created without a caption and added straight to the view rather
            // than through CreateBand, so this report shows no band header text.
            GridBand bandQuantityDate = new GridBand { Visible = true };
            gridview.Bands.Add(bandQuantityDate);

            CreateColumn(bandQuantityDate, "Ngày", "CreateDate", SummaryItemType.None, "", FormatType.Custom, "dd/MM/yyyy");
            CreateColumn(bandQuantityDate, "SL", "Quantity", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            // The percentage column has no summary because adding daily ratios would not give the
            // overall ratio.
            CreateColumn(bandQuantityDate, "% Giảm", "PercentDiscount", SummaryItemType.None, "{0:P2}", FormatType.Custom, "P2");
            // The grid shows the discount with tax, while PercentDiscount above is derived from
            // the discount without tax.
            CreateColumn(bandQuantityDate, "Tiền giảm", "DiscountAmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(bandQuantityDate, "Thanh toán", "AmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(bandQuantityDate, "Doanh thu", "Amount", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");

            // Sorting on CreateDate orders the days chronologically, whatever order the groups
            // were produced in.
            var dv = new DataView(dataTbl);
            dv.Sort = " CreateDate";
            tqcGridControl1.DataSource = dv;
            gridview.BestFitColumns();
        }


        /// <summary>
        /// Detail listing: copies every sale detail row into one grid line without grouping.
        /// Nullable amounts are defaulted and blank text fields get a placeholder.
        /// </summary>
        private void NgayChiTiet()
        {

            var dataTbl = new DataTable();
            dataTbl.Columns.Add("CreateDate", typeof(DateTime));
            dataTbl.Columns.Add("GeneralId", typeof(int));
            dataTbl.Columns.Add("AutoCode", typeof(string));
            dataTbl.Columns.Add("ProductCode", typeof(string));
            dataTbl.Columns.Add("ProductSubCode", typeof(string));
            dataTbl.Columns.Add("ProductName", typeof(string));
            dataTbl.Columns.Add("UnitName", typeof(string));
            // The three import columns carry returned quantities and amounts. They are left empty
            // for lines that have none.
            dataTbl.Columns.Add("QuantityImport", typeof(int));
            dataTbl.Columns.Add("ProductAmountImport", typeof(Decimal));
            dataTbl.Columns.Add("AmountImport", typeof(Decimal));
            dataTbl.Columns.Add("Quantity", typeof(int));
            dataTbl.Columns.Add("PriceExportWithTAX", typeof(decimal));
            dataTbl.Columns.Add("PercentDiscount", typeof(Decimal));
            dataTbl.Columns.Add("DiscountAmountWithTax", typeof(Decimal));
            dataTbl.Columns.Add("PriceAfterDiscountWithTax", typeof(decimal));
            dataTbl.Columns.Add("AmountWithTax", typeof(Decimal));
            dataTbl.Columns.Add("ProductAmount", typeof(Decimal));
            dataTbl.Columns.Add("Amount", typeof(Decimal));
            dataTbl.Columns.Add("ContactName", typeof(String));
            dataTbl.Columns.Add("TrustCode", typeof(String));
            dataTbl.Columns.Add("NokiaCode", typeof(String));
            dataTbl.Columns.Add("SamsungCode", typeof(String));
            dataTbl.Columns.Add("ContactAddress", typeof(string));
            dataTbl.Columns.Add("ContactGroupName", typeof(string));
            dataTbl.Columns.Add("BillDate", typeof(string));
            dataTbl.Columns.Add("BillNo", typeof(string));
            dataTbl.Columns.Add("SeriNo", typeof(string));
            dataTbl.Columns.Add("DepartmentName", typeof(string));
            dataTbl.Columns.Add("ProductGroupName", typeof(string));
            dataTbl.Columns.Add("ProductTypeName", typeof(string));
            dataTbl.Columns.Add("StoreName", typeof(string));
            dataTbl.Columns.Add("SaleStaffName", typeof(string));
           

            // One DataRow variable is reused across iterations, but NewRow gives a fresh row every
            // time, so rows that were already added are not overwritten.
            DataRow newRow;
            foreach (SaleReportDetailInfo data in localBillExportDetail)
            {
                var row = data;
                newRow = dataTbl.NewRow();
                newRow["CreateDate"] = row.CreateDate;
                newRow["GeneralId"] = row.GeneralId;
                newRow["AutoCode"] = row.AutoCode;
                newRow["ProductCode"] = row.ProductCode;
                newRow["ProductSubCode"] = row.ProductSubCode;
                newRow["ProductName"] = row.ProductName;
                newRow["UnitName"] = row.UnitName;
                // When an import value is null, the cell is left as DBNull rather than 0, so it
                // shows blank and the Sum summaries skip it.
                if (row.QuantityImport != null)
                    newRow["QuantityImport"] = row.QuantityImport;
                if (row.ProductAmountImport != null)
                    newRow["ProductAmountImport"] = row.ProductAmountImport;
                if (row.AmountImport != null)
                    newRow["AmountImport"] = row.AmountImport;
                newRow["Quantity"] = row.Quantity;
                // The price, discount percentage, discount amount and discounted price fall back
                // to 0 when null, so those cells are never blank.
                newRow["PriceExportWithTAX"] = row.PriceExportWithTAX.GetValueOrDefault(0);
                newRow["PercentDiscount"] = row.PercentDiscount.GetValueOrDefault(0);
                newRow["DiscountAmountWithTax"] = row.DiscountAmountWithTax.GetValueOrDefault(0);
                newRow["PriceAfterDiscountWithTax"] = row.PriceAfterDiscountWithTax.GetValueOrDefault(0);
                newRow["AmountWithTax"] = row.AmountWithTax;
                newRow["ProductAmount"] = row.ProductAmount;
                newRow["Amount"] = row.Amount;
                // A null or empty contact name or address is replaced with the literal placeholder
                // text, so blank customers group under one visible value.
                newRow["ContactName"] = string.IsNullOrEmpty(row.ContactName) ? "Unknow" : row.ContactName;
                newRow["ContactAddress"] = string.IsNullOrEmpty(row.ContactAddress) ? "Unknow" : row.ContactAddress;
                newRow["ContactGroupName"] = row.ContactGroupName;
                newRow["TrustCode"] = row.TrustCode;
                newRow["NokiaCode"] = row.NokiaCode;
                newRow["SamsungCode"] = row.SamsungCode;
                // The bill date is written only when its year is after 2000. A default DateTime
                // (year 1) or any earlier date leaves the cell empty.
                if (row.BillDate.Year > 2000)
                    newRow["BillDate"] = row.BillDate;
                newRow["BillNo"] = row.BillNo;
                newRow["SeriNo"] = row.SeriNo;
                // A missing department shows the column's own name as its placeholder text.
                newRow["DepartmentName"] = string.IsNullOrEmpty(row.DepartmentName) ? "DepartmentName" : row.DepartmentName;
                newRow["ProductGroupName"] = row.ProductGroupName;
                newRow["ProductTypeName"] = row.ProductTypeName;
                newRow["StoreName"] = row.StoreName;
                // This reads whatever SaleStaffName the row already carries. Within these methods,
                // only Reward_Detail's first loop assigns that property.
                newRow["SaleStaffName"] = string.IsNullOrEmpty(row.SaleStaffName) ? "Unknow" : row.SaleStaffName;
                dataTbl.Rows.Add(newRow);
            }
            // The grid is reset again so that columns from the reward or daily layout do not
            // survive into this layout.
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();
            GridBand bandQuantity = CreateBand("Chứng từ -  hàng hóa");
            CreateColumn(bandQuantity, "Ngày", "CreateDate", SummaryItemType.None, "", FormatType.Custom, "dd/MM/yyyy");
            CreateColumn(bandQuantity, "Số phiếu", "AutoCode", SummaryItemType.None, "");
            CreateColumn(bandQuantity, "Mã hàng", "ProductCode", SummaryItemType.None, "");
            CreateColumn(bandQuantity, "Mã phụ", "ProductSubCode", SummaryItemType.None, "");
            CreateColumn(bandQuantity, "Tên hàng", "ProductName", SummaryItemType.None, "");
            CreateColumn(bandQuantity, "ĐVT", "UnitName", SummaryItemType.None, "");
            // The returns band gets Sum summaries on quantity and both amounts. Blank cells for
            // lines without returns do not add to those totals.
            bandQuantity = CreateBand("Nhập trả");
            CreateColumn(bandQuantity, "SL", "QuantityImport", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(bandQuantity, "Tiền hàng", "ProductAmountImport", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(bandQuantity, "Doanh thu", "AmountImport", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            // In the actual-sales band, only the per-line figures that can be added up (quantity,
            // discount, paid amount and revenue) are summed. The unit prices and the percentage
            // are not.
            bandQuantity = CreateBand("Thực bán");
            CreateColumn(bandQuantity, "SL", "Quantity", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(bandQuantity, "Giá bìa", "PriceExportWithTAX", SummaryItemType.None, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(bandQuantity, "% Giảm", "PercentDiscount", SummaryItemType.None, "{0:P2}", FormatType.Custom, "P2");
            CreateColumn(bandQuantity, "Tiền giảm", "DiscountAmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(bandQuantity, "Giá sau giảm", "PriceAfterDiscountWithTax", SummaryItemType.None, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(bandQuantity, "Thanh toán", "AmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(bandQuantity, "Doanh thu", "Amount", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            bandQuantity = CreateBand("Khách hàng");
            CreateColumn(bandQuantity, "Khách hàng", "ContactName", SummaryItemType.None, "");
            CreateColumn(bandQuantity, "Địa chỉ", "ContactAddress", SummaryItemType.None, "");
            CreateColumn(bandQuantity, "Nhóm khách", "ContactGroupName", SummaryItemType.None, "");

            bandQuantity = CreateBand("Hóa đơn");
            CreateColumn(bandQuantity, "Ngày HĐ", "BillDate", SummaryItemType.None, "", FormatType.Custom, "dd/MM/yyyy");
            CreateColumn(bandQuantity, "Số HĐ", "BillNo", SummaryItemType.None, "");
            CreateColumn(bandQuantity, "Số Seri", "SeriNo", SummaryItemType.None, "");
            // ContactName is bound a second time here, so the customer name appears both in the
            // customer band and in the invoice band.
            CreateColumn(bandQuantity, "Khách hàng", "ContactName", SummaryItemType.None, "");
            // The general band shows the placeholder-filled department name and sales staff name,
            // along with product type, product group and store.
            bandQuantity = CreateBand("Chung");
            CreateColumn(bandQuantity, "Phòng ban", "DepartmentName", SummaryItemType.None, "");
            CreateColumn(bandQuantity, "Loại hàng", "ProductTypeName", SummaryItemType.None, "");
            CreateColumn(bandQuantity, "Nhóm hàng", "ProductGroupName", SummaryItemType.None, "");
            CreateColumn(bandQuantity, "Tên kho", "StoreName", SummaryItemType.None, "");
            CreateColumn(bandQuantity, "Nhân viên kinh doanh", "SaleStaffName", SummaryItemType.None, "");

            // Sorting by date and then voucher code keeps all lines of one voucher next to each
            // other within a day.
            var dv = new DataView(dataTbl);
            dv.Sort = " CreateDate, AutoCode";
            tqcGridControl1.DataSource = dv;
            gridview.BestFitColumns();
        }
        #endregion

    }
}

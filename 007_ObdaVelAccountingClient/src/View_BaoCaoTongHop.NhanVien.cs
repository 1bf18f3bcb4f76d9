/*
 * Builds three sales summary grids from the detail rows in localBillExportDetail: one by sales
 * staff, one by staff and customer, and one by staff and product group. Each method groups the
 * rows, sums the quantity and money fields per group, and derives a discount ratio and a share of
 * total revenue. It loads the results into a fresh DataTable and then rebuilds the shared banded
 * gridview from scratch. Each method binds a sorted DataView to tqcGridControl1, so whichever
 * method ran last sets both the columns and the data on screen.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Shared;
using ObdaVel.Accounting.Shared;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.BandedGrid;
using System.Resources;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils.Serializing;
namespace ObdaVel.Accounting.Client
{
    public partial class View_BaoCaoTongHop : IXSATORUserControl, IView_BaoCaoTongHop
    {
        #region NHÂN VIÊN
        /// <summary>
        /// Builds one row per SaleStaffId, with summed quantities and amounts, and shows it in the
        /// grid.
        /// </summary>
        private void NhanVien()
        {
            //Tạo datatable
            DataTable dt = new DataTable();
            // The schema lists every field a row can hold; PercentDiscount and Percent stay DBNull
            // when their guards below skip them.
            dt.Columns.Add("SaleStaffName", typeof(string));
            dt.Columns.Add("Quantity", typeof(int));
            dt.Columns.Add("ProductAmount", typeof(decimal));
            dt.Columns.Add("DiscountAmount", typeof(decimal));
            dt.Columns.Add("DiscountAmountWithTax", typeof(decimal));
            dt.Columns.Add("PercentDiscount", typeof(decimal));
            dt.Columns.Add("Amount", typeof(decimal));
            dt.Columns.Add("AmountWithTax", typeof(decimal));
            dt.Columns.Add("Percent", typeof(decimal));
            //end
            var queryGroupByStaff = localBillExportDetail.GroupBy(c => c.SaleStaffId)
                                                         .ToList();
            // The revenue total across all staff is the denominator for each row's share; with
            // staff totals of 300 and 700 it is 1000, giving 0.3 and 0.7.
            decimal totalAmount = localBillExportDetail.Sum(c => c.Amount);
            foreach (var itemGroup in queryGroupByStaff)
            {
                // Display fields come from the group's first row, since the group key holds only
                // the id.
                SaleReportDetailInfo tmp = itemGroup.First();
                decimal intoMoney = itemGroup.Sum(c => c.Amount);
                //Tạo dòng
                DataRow newRow = dt.NewRow();
                // A blank name shows as "Unknow"; two different staff ids with blank names still
                // give two separate "Unknow" rows.
                if (string.IsNullOrWhiteSpace(tmp.SaleStaffName))
                    newRow["SaleStaffName"] = "Unknow";
                else newRow["SaleStaffName"] = tmp.SaleStaffName;
                newRow["Quantity"] = itemGroup.Sum(c => c.Quantity);
                newRow["ProductAmount"] = itemGroup.Sum(c => c.ProductAmount);
                // A null discount counts as zero, so one missing value does not turn the group's
                // sum into null.
                newRow["DiscountAmount"] = itemGroup.Sum(c => c.DiscountAmount??0);
                newRow["DiscountAmountWithTax"] = itemGroup.Sum(c => c.DiscountAmountWithTax??0);
                // When ProductAmount sums to zero or less, the ratio is skipped and the cell stays
                // empty. Otherwise, with ProductAmount 1000 and DiscountAmount 50, the ratio is
                // 0.05 and shows as 5.00% under P2. The numerator is DiscountAmount, while the
                // grid's discount column shows DiscountAmountWithTax.
                if (itemGroup.Sum(c => c.ProductAmount) > 0)
                    newRow["PercentDiscount"] = itemGroup.Sum(c => c.DiscountAmount??0) / itemGroup.Sum(c => c.ProductAmount);
                newRow["Amount"] = itemGroup.Sum(c => c.Amount);
                newRow["AmountWithTax"] = itemGroup.Sum(c => c.AmountWithTax);
                // intoMoney repeats the Amount sum from the line above; with a zero grand total
                // the share stays empty rather than dividing by zero.
                if (totalAmount!=0)newRow["Percent"] = intoMoney / totalAmount;
                //add dòng
                dt.Rows.Add(newRow);
            }
            // Columns, bands and group summaries left by the previous layout are cleared, so each
            // method starts from an empty grid.
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();
            // Every column goes into this single band with an empty caption.
            GridBand bandUnChange = CreateBand("", true);
            CreateColumn(bandUnChange, "Nhân viên", "SaleStaffName", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(bandUnChange, "SL", "Quantity", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            // Percent columns get no Sum summary, because adding per-row ratios does not give the
            // overall ratio.
            CreateColumn(bandUnChange, "% Giảm", "PercentDiscount", SummaryItemType.None, "{0:P2}", FormatType.Custom, "P2");
            CreateColumn(bandUnChange, "Tiền giảm", "DiscountAmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(bandUnChange, "Thanh toán", "AmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(bandUnChange, "Doanh thu", "Amount", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(bandUnChange, "Tỉ lệ", "Percent", SummaryItemType.None, "", FormatType.Custom, "P2");

            var dataView = new DataView(dt);
            // Rows are ordered by staff name, so "Unknow" sorts among the real names rather than
            // at the end.
            dataView.Sort = " SaleStaffName";
            // Binding a DataView rather than the table applies the sort to what the grid shows.
            tqcGridControl1.DataSource = dataView;
            gridview.BestFitColumns();
        }
        #endregion

        #region NHÂN VIÊN - KHÁCH HÀNG

        /// <summary>
        /// Runs the same aggregation per staff and customer pair, and adds customer details to each
        /// row.
        /// </summary>
        private void NhanVien_KhachHang()
        {
            #region Tải phiếu
            //Tạo datatable
            DataTable dt = new DataTable();
            dt.Columns.Add("SaleStaffName", typeof(string));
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
            //end
            var queryGroupByContact = localBillExportDetail.GroupBy(c => new {c.SaleStaffId, c.ContactId})
                                                         .ToList();
            // The share denominator is the whole collection's revenue, so the shares of all
            // staff-customer rows together make up the full total.
            decimal totalAmount = localBillExportDetail.Sum(c => c.Amount);
            foreach (var itemGroup in queryGroupByContact)
            {
                // Code, name, address and the other codes come from the first row of each
                // staff-customer group.
                SaleReportDetailInfo tmp = itemGroup.First();
                decimal intoMoney = itemGroup.Sum(c => c.Amount);
                //Tạo dòng
                DataRow newRow = dt.NewRow();
                // The staff name fallback works as it does in the per-staff report.
                if (string.IsNullOrWhiteSpace(tmp.SaleStaffName))
                    newRow["SaleStaffName"] = "Unknow";
                else newRow["SaleStaffName"] = tmp.SaleStaffName;
                // ContactCode is copied as is, with no "Unknow" fallback, unlike the name and
                // address.
                newRow["ContactCode"] = tmp.ContactCode;
                // A blank customer name or address shows as "Unknow", so customers without details
                // still sort and display together.
                if (string.IsNullOrWhiteSpace(tmp.ContactName)) 
                    newRow["ContactName"] = "Unknow";
                else 
                    newRow["ContactName"] = tmp.ContactName;
                // Only TrustCode of these three codes gets a grid column below; the other two stay
                // in the table alone.
                newRow["TrustCode"] = tmp.TrustCode;
                newRow["NokiaCode"] = tmp.NokiaCode;
                newRow["SamsungCode"] = tmp.SamsungCode;
                if (string.IsNullOrWhiteSpace(tmp.ContactAddress))
                    newRow["ContactAddress"] = "Unknow";
                else newRow["ContactAddress"] = tmp.ContactAddress;
                newRow["Quantity"] = itemGroup.Sum(c => c.Quantity);
                newRow["ProductAmount"] = itemGroup.Sum(c => c.ProductAmount);
                newRow["DiscountAmount"] = itemGroup.Sum(c => c.DiscountAmount ?? 0);
                newRow["DiscountAmountWithTax"] = itemGroup.Sum(c => c.DiscountAmountWithTax??0);
                // The discount ratio has the same guard and pre-tax numerator as the per-staff
                // report.
                if (itemGroup.Sum(c => c.ProductAmount) > 0)
                    newRow["PercentDiscount"] = itemGroup.Sum(c => c.DiscountAmount??0) / itemGroup.Sum(c => c.ProductAmount);
                newRow["Amount"] = itemGroup.Sum(c => c.Amount);
                newRow["AmountWithTax"] = itemGroup.Sum(c => c.AmountWithTax);
                // A zero grand total leaves the share empty.
                if (totalAmount!=0)newRow["Percent"] = intoMoney / totalAmount;
                //add dòng
                dt.Rows.Add(newRow);
            }
#endregion
            #region Hiển thị lưới
            // The grid is rebuilt from scratch here as well, since the column set differs from the
            // other reports.
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();
            GridBand bandUnChange = CreateBand("", true);
            CreateColumn(bandUnChange, "Nhân viên", "SaleStaffName", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(bandUnChange, "Mã khách", "ContactCode", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(bandUnChange, "Tên khách", "ContactName", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(bandUnChange, "Địa chỉ", "ContactAddress", SummaryItemType.None, "", FormatType.None, "");
            // TrustCode is placed after the address, so the grid order differs from the table's
            // column order.
            CreateColumn(bandUnChange, "Tín nhiệm", "TrustCode", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(bandUnChange, "SL", "Quantity", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(bandUnChange, "% Giảm", "PercentDiscount", SummaryItemType.None, "{0:P2}", FormatType.Custom, "P2");
            CreateColumn(bandUnChange, "Tiền giảm", "DiscountAmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(bandUnChange, "Thanh toán", "AmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(bandUnChange, "Doanh thu", "Amount", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(bandUnChange, "Tỉ lệ", "Percent", SummaryItemType.None, "", FormatType.Custom, "P2");

            var dataView = new DataView(dt);
            // Sorting by staff and then customer name keeps each staff member's customers
            // together.
            dataView.Sort = " SaleStaffName, ContactName";
            tqcGridControl1.DataSource = dataView;
            gridview.BestFitColumns();
            #endregion
        }
        #endregion

        #region NHÂN VIÊN - NHÓM HÀNG

        /// <summary>
        /// Runs the same aggregation per product group and staff pair.
        /// </summary>
        private void NhanVien_NhomHang()
        {
            #region Tải phiếu
            //Tạo datatable
            DataTable dt = new DataTable();
            dt.Columns.Add("SaleStaffName", typeof(string));
            dt.Columns.Add("ProductGroupName", typeof(string));
            dt.Columns.Add("Quantity", typeof(int));
            dt.Columns.Add("ProductAmount", typeof(decimal));
            dt.Columns.Add("DiscountAmount", typeof(decimal));
            dt.Columns.Add("DiscountAmountWithTax", typeof(decimal));
            dt.Columns.Add("PercentDiscount", typeof(decimal));
            dt.Columns.Add("Amount", typeof(decimal));
            dt.Columns.Add("AmountWithTax", typeof(decimal));
            dt.Columns.Add("Percent", typeof(decimal));
            //end
            var queryGroupByGroup = localBillExportDetail.GroupBy(c => new {c.ProductGroupId, c.SaleStaffId})
                                                         .ToList();
            // Each row's share is measured against the revenue of all detail rows, not just the
            // staff member's own total.
            decimal totalAmount = localBillExportDetail.Sum(c => c.Amount);
            foreach (var itemGroup in queryGroupByGroup)
            {
                // The first row of each group supplies both the staff name and the product group
                // name.
                SaleReportDetailInfo tmp = itemGroup.First();
                decimal intoMoney = itemGroup.Sum(c => c.Amount);
                //Tạo dòng
                DataRow newRow = dt.NewRow();
                if (string.IsNullOrWhiteSpace(tmp.SaleStaffName))
                    newRow["SaleStaffName"] = "Unknow";
                else newRow["SaleStaffName"] = tmp.SaleStaffName;
                // ProductGroupName gets no "Unknow" fallback, so a missing group name shows as an
                // empty cell.
                newRow["ProductGroupName"] = tmp.ProductGroupName;
                newRow["Quantity"] = itemGroup.Sum(c => c.Quantity);
                newRow["ProductAmount"] = itemGroup.Sum(c => c.ProductAmount);
                newRow["DiscountAmount"] = itemGroup.Sum(c => c.DiscountAmount??0);
                newRow["DiscountAmountWithTax"] = itemGroup.Sum(c => c.DiscountAmountWithTax??0);
                // The discount ratio is skipped when the group's ProductAmount sum is not
                // positive.
                if (itemGroup.Sum(c => c.ProductAmount) > 0)
                    newRow["PercentDiscount"] = itemGroup.Sum(c => c.DiscountAmount??0) / itemGroup.Sum(c => c.ProductAmount);
                newRow["Amount"] = itemGroup.Sum(c => c.Amount);
                newRow["AmountWithTax"] = itemGroup.Sum(c => c.AmountWithTax);
                // With a zero grand total the share cell stays empty.
                if (totalAmount!=0)newRow["Percent"] = intoMoney / totalAmount;
                //add dòng
                dt.Rows.Add(newRow);
            }
            #endregion
            #region Hiển thị lưới
            // Clearing the columns, bands and group summaries first keeps columns from another
            // report out of this layout.
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();
            GridBand bandUnChange = CreateBand("", true);
            CreateColumn(bandUnChange, "Nhân viên", "SaleStaffName", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(bandUnChange, "Nhóm hàng", "ProductGroupName", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(bandUnChange, "SL", "Quantity", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(bandUnChange, "% Giảm", "PercentDiscount", SummaryItemType.None, "{0:P2}", FormatType.Custom, "P2");
            CreateColumn(bandUnChange, "Tiền giảm", "DiscountAmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(bandUnChange, "Thanh toán", "AmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(bandUnChange, "Doanh thu", "Amount", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(bandUnChange, "Tỉ lệ", "Percent", SummaryItemType.None, "", FormatType.Custom, "P2");

            var dataView = new DataView(dt);
            // Rows sort by staff and then group name, keeping each staff member's product groups
            // next to each other.
            dataView.Sort = " SaleStaffName, ProductGroupName";
            tqcGridControl1.DataSource = dataView;
            gridview.BestFitColumns();
            #endregion
        }
        #endregion
    }
}

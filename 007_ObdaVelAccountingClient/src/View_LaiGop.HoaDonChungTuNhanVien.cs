/*
 * Builds three alternative gross-profit summaries of the sale detail rows in localBillExportDetail
 * for the same banded grid: one row per invoice, one per voucher, and one per sales staff member.
 * Each method groups the detail rows and copies identifying fields from the first row of each
 * group. It sums quantity, revenue, cost, discount and profit, and flags the group when any of its
 * rows is marked failed. It then clears the grid's columns, bands and group summaries, rebuilds
 * them through CreateBand and CreateColumn, and binds a sorted DataView. All three write to
 * gridview and dradelixGridControl1, so whichever method runs last decides what the grid shows.
 */
#region

using System;
using System.Data;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.BandedGrid;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Controls;

#endregion

namespace ObdaVel.Accounting.Client
{
    public partial class View_LaiGop : IXSATORUserControl, IView_LaiGop
    {
        #region Methods

        /// <summary>
        /// Invoice view: one grid row for each distinct combination of bill number, serial, bill
        /// date and customer found in the detail rows.
        /// </summary>
        private void HoaDon()
        {
            // The typed columns let the grid sort dates and numbers by value and apply numeric
            // formats instead of treating every cell as text.
            DataTable dtbSource = new DataTable();
            dtbSource.Columns.Add("BillDate", typeof(DateTime));
            dtbSource.Columns.Add("BillNo", typeof(string));
            dtbSource.Columns.Add("SeriNo", typeof(string));
            dtbSource.Columns.Add("ContactName", typeof(string));

            dtbSource.Columns.Add("Quantity", typeof(int));
            dtbSource.Columns.Add("IsFail", typeof(bool));
            dtbSource.Columns.Add("ProductAmount", typeof(decimal));
            dtbSource.Columns.Add("CostAmount", typeof(decimal));
            dtbSource.Columns.Add("DiscountAmount", typeof(decimal));

            dtbSource.Columns.Add("Profit", typeof(decimal));

            // Rows are grouped by bill number, serial, date and customer, so each bill keeps its
            // own row.
            var queriesSQL = localBillExportDetail.GroupBy(c => new { c.BillNo, c.SeriNo, c.BillDate, c.ContactName }).ToList();

            foreach (var queries in queriesSQL)
            {
                // GroupBy never yields an empty group, so First always returns a row. The group
                // key fields are identical across the group, so any row would give the same
                // values.
                ManagementReportDetailInfo query = queries.First();
                DataRow r = dtbSource.NewRow();
                // BillDate is written only when present; otherwise the cell keeps DBNull.
                if (query.BillDate != null) r["BillDate"] = query.BillDate;
                r["BillNo"] = query.BillNo;
                r["SeriNo"] = query.SeriNo;
                r["ContactName"] = query.ContactName;

                r["Quantity"] = queries.Sum(c => c.Quantity);
                // One failed line is enough to mark the whole invoice row as failed.
                r["IsFail"] = queries.Any(c => c.IsFail);
                r["ProductAmount"] = queries.Sum(c => c.ProductAmount);
                r["CostAmount"] = queries.Sum(c => c.CostAmount);
                // A missing discount counts as zero. For example, discounts of 5000, null and 2000
                // sum to 7000.
                r["DiscountAmount"] = queries.Sum(c => c.DiscountAmount ?? 0);

                r["Profit"] = queries.Sum(c => c.Profit);

                dtbSource.Rows.Add(r);
            }

            // The grid is wiped before new columns are added. Otherwise the columns, bands and
            // summaries of whichever view was shown before would remain beside the new ones.
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();

            // A single band with an empty caption holds every column of this view.
            GridBand bandColumn = CreateBand("");

            CreateColumn(bandColumn, "Ngày HĐ", "BillDate", SummaryItemType.None, "", FormatType.Custom, "dd/MM/yyyy",
                         true);

            CreateColumn(bandColumn, "Số HĐ", "BillNo", SummaryItemType.None, "", FormatType.None, "", true);
            CreateColumn(bandColumn, "Số Seri", "SeriNo", SummaryItemType.None, "", FormatType.None, "", true);
            CreateColumn(bandColumn, "Tên khách", "ContactName", SummaryItemType.None, "", FormatType.None, "", true);

            CreateColumn(bandColumn, "Lỗi IMEI", "IsFail", SummaryItemType.None, "", FormatType.None, "", false);
            // Quantity and the money columns request a Sum summary formatted with N0, which shows
            // digit grouping and no decimals, for example 1234567.6 as 1,234,568.
            CreateColumn(bandColumn, "SL", "Quantity", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0", true);
            CreateColumn(bandColumn, "Doanh thu", "ProductAmount", SummaryItemType.Sum, "{0:N0}", FormatType.Custom,
                         "N0", true);
            CreateColumn(bandColumn, "Giá vốn", "CostAmount", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0",
                         true);
            CreateColumn(bandColumn, "Giảm giá", "DiscountAmount", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0",
                         true);

            CreateColumn(bandColumn, "Lãi gộp", "Profit", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0", true);

            DataView dvwData = new DataView(dtbSource);
            // Rows are ordered by bill date, then bill number, then customer name.
            dvwData.Sort = " BillDate, BillNo, ContactName";
            dradelixGridControl1.DataSource = dvwData;
            // Column widths are fitted after binding so that they match the loaded rows.
            gridview.BestFitColumns();
        }

        /// <summary>
        /// Voucher view: one grid row per GeneralId, with date, code and customer taken from the
        /// first detail row of that voucher.
        /// </summary>
        private void ChungTu()
        {
            DataTable dtbSource = new DataTable();
            dtbSource.Columns.Add("CreateDate", typeof(DateTime));
            dtbSource.Columns.Add("AutoCode", typeof(string));
            dtbSource.Columns.Add("ContactName", typeof(string));

            dtbSource.Columns.Add("GeneralId", typeof(int));
            dtbSource.Columns.Add("Quantity", typeof(int));
            dtbSource.Columns.Add("IsFail", typeof(bool));
            dtbSource.Columns.Add("ProductAmount", typeof(decimal));
            dtbSource.Columns.Add("CostAmount", typeof(decimal));
            dtbSource.Columns.Add("DiscountAmount", typeof(decimal));

            dtbSource.Columns.Add("Profit", typeof(decimal));

            // Only GeneralId forms the key. If rows of one voucher carried different dates, codes
            // or customers, only the first row's values would be shown.
            var queriesSQL = localBillExportDetail.GroupBy(c => new { c.GeneralId }).ToList();

            foreach (var queries in queriesSQL)
            {
                ManagementReportDetailInfo query = queries.First();
                DataRow r = dtbSource.NewRow();
                r["GeneralId"] = query.GeneralId;
                r["CreateDate"] = query.CreateDate;
                r["AutoCode"] = query.AutoCode;
                r["ContactName"] = query.ContactName;

                r["Quantity"] = queries.Sum(c => c.Quantity);
                // As in the invoice view, any failed line flags the voucher.
                r["IsFail"] = queries.Any(c => c.IsFail);
                r["ProductAmount"] = queries.Sum(c => c.ProductAmount);
                r["CostAmount"] = queries.Sum(c => c.CostAmount);
                r["DiscountAmount"] = queries.Sum(c => c.DiscountAmount ?? 0);

                r["Profit"] = queries.Sum(c => c.Profit);

                dtbSource.Rows.Add(r);
            }

            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();

            GridBand bandColumn = CreateBand("");

            CreateColumn(bandColumn, "Ngày", "CreateDate", SummaryItemType.None, "", FormatType.Custom, "dd/MM/yyyy",
                         true);

            CreateColumn(bandColumn, "Số phiếu", "AutoCode", SummaryItemType.None, "", FormatType.None, "", true);
            CreateColumn(bandColumn, "Tên khách", "ContactName", SummaryItemType.None, "", FormatType.None, "", true);


            CreateColumn(bandColumn, "Lỗi IMEI", "IsFail", SummaryItemType.None, "", FormatType.None, "", false);
            CreateColumn(bandColumn, "SL", "Quantity", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0", true);
            CreateColumn(bandColumn, "Doanh thu", "ProductAmount", SummaryItemType.Sum, "{0:N0}", FormatType.Custom,
                         "N0", true);
            CreateColumn(bandColumn, "Giá vốn", "CostAmount", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0",
                         true);
            CreateColumn(bandColumn, "Giảm giá", "DiscountAmount", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0",
                         true);

            CreateColumn(bandColumn, "Lãi gộp", "Profit", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0", true);

            DataView dvwData = new DataView(dtbSource);
            // Rows are ordered by creation date, then voucher code.
            dvwData.Sort = " CreateDate, AutoCode";
            dradelixGridControl1.DataSource = dvwData;
            gridview.BestFitColumns();
        }

        /// <summary>
        /// Staff view: one grid row per SaleStaffId. It adds each staff member's share of total
        /// profit and a profit margin on net revenue.
        /// </summary>
        private void NhanVien()
        {
            DataTable dtbSource = new DataTable();
            dtbSource.Columns.Add("SaleStaffName", typeof(string));

            dtbSource.Columns.Add("Quantity", typeof(int));
            dtbSource.Columns.Add("IsFail", typeof(bool));
            dtbSource.Columns.Add("ProductAmount", typeof(decimal));
            dtbSource.Columns.Add("CostAmount", typeof(decimal));
            dtbSource.Columns.Add("DiscountAmount", typeof(decimal));
            dtbSource.Columns.Add("Profit", typeof(decimal));
            dtbSource.Columns.Add("Percent", typeof(decimal));
            dtbSource.Columns.Add("Margin", typeof(decimal));

            // Grouping is by staff id, not name, so two ids sharing one name produce two separate
            // rows.
            var queriesSQL = localBillExportDetail.GroupBy(c => c.SaleStaffId).ToList();
            // Profit across every detail row, used as the denominator of each staff member's
            // Percent.
            decimal totalProfit = localBillExportDetail.Sum(c => c.Profit);

            foreach (var queries in queriesSQL)
            {
                ManagementReportDetailInfo query = queries.First();
                // The group's profit is kept in a local variable for the Percent division below.
                decimal Profit = queries.Sum(c => c.Profit);
                DataRow r = dtbSource.NewRow();

                // A blank or whitespace-only name is displayed as the literal "Unknow" so that the
                // row still has a label.
                if (string.IsNullOrWhiteSpace(query.SaleStaffName))
                    r["SaleStaffName"] = "Unknow";
                else
                    r["SaleStaffName"] = query.SaleStaffName;

                r["Quantity"] = queries.Sum(c => c.Quantity);
                r["IsFail"] = queries.Any(c => c.IsFail);
                r["ProductAmount"] = queries.Sum(c => c.ProductAmount);
                r["CostAmount"] = queries.Sum(c => c.CostAmount);
                r["DiscountAmount"] = queries.Sum(c => c.DiscountAmount ?? 0);
                r["Profit"] = queries.Sum(c => c.Profit);
                // When total profit is zero, Percent stays DBNull rather than dividing by zero.
                // Example: 2,000,000 profit out of 8,000,000 gives 0.25, shown as 25.00 % with P2.
                if (totalProfit != 0) r["Percent"] = Profit/totalProfit;

                // The margin denominator is revenue net of discounts, with null discounts as zero.
                // Example: revenue 10,000,000 minus discounts 500,000 gives 9,500,000.
                decimal totalMargin = queries.Sum(c => c.ProductAmount) - queries.Sum(c =>  c.DiscountAmount ?? 0);
                // Continuing the example, profit of 1,900,000 over 9,500,000 gives 0.2. Margin is
                // left DBNull when net revenue is zero.
                if (totalMargin != 0) r["Margin"] = queries.Sum(c => c.Profit)/totalMargin;
                dtbSource.Rows.Add(r);
            }

            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();

            GridBand bandColumn = CreateBand("");

            CreateColumn(bandColumn, "Nhân viên", "SaleStaffName", SummaryItemType.None, "", FormatType.None, "", true);

            CreateColumn(bandColumn, "Lỗi IMEI", "IsFail", SummaryItemType.None, "", FormatType.None, "", false);
            CreateColumn(bandColumn, "SL", "Quantity", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0", true);
            CreateColumn(bandColumn, "Doanh thu", "ProductAmount", SummaryItemType.Sum, "{0:N0}", FormatType.Custom,
                         "N0", true);
            CreateColumn(bandColumn, "Giá vốn", "CostAmount", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0",
                         true);
            CreateColumn(bandColumn, "Giảm giá", "DiscountAmount", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0",
                         true);

            CreateColumn(bandColumn, "Lãi gộp", "Profit", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0", true);

            // Margin and Percent get no Sum summary because adding per-staff ratios would not give
            // a meaningful total. Both use P2 to show the fraction as a percentage with two
            // decimals.
            CreateColumn(bandColumn, "Margin", "Margin", SummaryItemType.None, "", FormatType.Custom, "P2", true);

            CreateColumn(bandColumn, "Tỉ lệ", "Percent", SummaryItemType.None, "", FormatType.Custom, "P2", true);

            DataView dvwData = new DataView(dtbSource);
            // Rows are ordered alphabetically by the displayed name, so "Unknow" rows sort among
            // the real names.
            dvwData.Sort = " SaleStaffName";
            dradelixGridControl1.DataSource = dvwData;
            gridview.BestFitColumns();
        }

        #endregion
    }
}

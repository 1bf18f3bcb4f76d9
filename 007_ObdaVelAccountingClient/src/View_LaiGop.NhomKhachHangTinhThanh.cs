/*
 * Builds three profit breakdowns of the rows held in localBillExportDetail: by customer group, by
 * single customer and by province. Each method groups the rows on its own key and sums quantity,
 * revenue, cost, discount and profit per group. It also flags the group when any row has IsFail
 * set, and derives the group's share of total profit and its margin on revenue net of discount.
 * The rows go into a new DataTable. The grid's columns, bands and group summaries are then cleared
 * and rebuilt through CreateBand and CreateColumn, and a sorted DataView of that table becomes the
 * data source. All three methods reuse the same gridview, so whichever runs last sets what the
 * grid shows.
 */
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.Accounting.Client
{
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.ServiceModel;
    using System.Windows.Controls;
    using Infragistics.Win.UltraWinChart;
    using Infrastructure.Interface;
    using Infrastructure.Shared;
    using Microsoft.Practices.CompositeUI;
    using Microsoft.Practices.CompositeUI.SmartParts;
    using Microsoft.Practices.CompositeUI.UIElements;
    using Microsoft.Practices.ObjectBuilder;
    using Shared;
    using ObdaVel.Infrastructure.Module;
    using ObdaVel.Infrastructure.Module.Controls;

    public partial class View_LaiGop : IXSATORUserControl, IView_LaiGop
    {
        /// <summary>
        /// Produces one row per ContactGroupId, with sums over every detail row in that group.
        /// </summary>
        private void NhomKhachHang()
        {
            // The table is rebuilt on each call, so no rows from an earlier breakdown carry over.
            DataTable dtLaiGop = new DataTable();
            dtLaiGop.Columns.Add("ContactGroupName", typeof(string));
            dtLaiGop.Columns.Add("Quantity", typeof(int));
            dtLaiGop.Columns.Add("IsFail", typeof(bool));
            dtLaiGop.Columns.Add("ProductAmount", typeof(decimal));
            dtLaiGop.Columns.Add("CostAmount", typeof(decimal));
            dtLaiGop.Columns.Add("DiscountAmount", typeof(decimal));
            dtLaiGop.Columns.Add("Profit", typeof(decimal));
            dtLaiGop.Columns.Add("Percent", typeof(decimal));
            dtLaiGop.Columns.Add("Margin", typeof(decimal));

            // Grouping is by id, not by name, so each group keeps its own row even if two ids
            // share a display name.
            var groupBills = localBillExportDetail.GroupBy(c => c.ContactGroupId).ToList();

            // The grand total spans all rows, not just one group, and is the denominator for each
            // group's Percent.
            var totalLaiGop = localBillExportDetail.Sum(c => c.Profit);
            foreach (var item in groupBills)
            {
                // The label fields come from the first row of the group only; other rows in the
                // group are not checked for matching names.
                ManagementReportDetailInfo bill = item.First();
                decimal laiGop = item.Sum(c => c.Profit);
                DataRow r = dtLaiGop.NewRow();
                // A null, empty or whitespace-only group name is shown as "Unknow".
                if (!string.IsNullOrWhiteSpace(bill.ContactGroupName))
                    r["ContactGroupName"] = bill.ContactGroupName;
                else
                    r["ContactGroupName"] = "Unknow";
                r["Quantity"] = item.Sum(c => c.Quantity);
                // The flag is true when at least one row in the group has IsFail set. It is false
                // only when none do.
                r["IsFail"] = item.Any(c => c.IsFail);
                r["ProductAmount"] = item.Sum(c => c.ProductAmount);
                r["CostAmount"] = item.Sum(c => c.CostAmount);
                // A missing discount counts as zero, so rows with no discount still add to the
                // sums.
                r["DiscountAmount"] = item.Sum(c => c.DiscountAmount.GetValueOrDefault(0));
                r["Profit"] = item.Sum(c => c.Profit);
                // When total profit is zero the cell stays DBNull instead of dividing by zero.
                // Example: a group profit of 30 with a total of 120 gives 0.25. Profits can be
                // negative, so the total can be zero while single groups are not.
                if (totalLaiGop != 0)
                    r["Percent"] = laiGop / totalLaiGop;
                // Margin is profit over revenue after discount. Example: revenue 1000, discount
                // 200 and profit 120 give 120 / 800 = 0.15. If revenue minus discount is zero,
                // Margin stays DBNull.
                decimal ChuaGiamGia = item.Sum(c => c.ProductAmount) - item.Sum(c => c.DiscountAmount.GetValueOrDefault(0));
                if (ChuaGiamGia != 0)
                    r["Margin"] = item.Sum(c => c.Profit) / ChuaGiamGia;
                dtLaiGop.Rows.Add(r);
            }

            // Columns, bands and group summaries are cleared before CreateBand and CreateColumn
            // run, so columns from an earlier breakdown do not stay on the grid.
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();

            // Count and money columns use Sum summaries with "N0" formatting. The label, flag and
            // ratio columns use Custom summaries, and the ratio column is formatted with "P2".
            var bang1 = CreateBand("");
            CreateColumn(bang1, "Nhóm khách", "ContactGroupName", DevExpress.Data.SummaryItemType.Custom, "", DevExpress.Utils.FormatType.None, "", true);
            CreateColumn(bang1, "Lỗi IMEI", "IsFail", DevExpress.Data.SummaryItemType.Custom, "", DevExpress.Utils.FormatType.None, "", false);
            CreateColumn(bang1, "SL", "Quantity", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Numeric, "N0", true);
            CreateColumn(bang1, "Doanh thu", "ProductAmount", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Numeric, "N0", true);
            CreateColumn(bang1, "Giá vốn", "CostAmount", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Numeric, "N0", true);
            CreateColumn(bang1, "Giảm giá", "DiscountAmount", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Numeric, "N0", true);
            CreateColumn(bang1, "Lãi gộp", "Profit", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Numeric, "N0", true);
            CreateColumn(bang1, "Margin", "Margin", DevExpress.Data.SummaryItemType.Custom, "", DevExpress.Utils.FormatType.Numeric, "P2", true);

            // A DataView is bound instead of the table so the sort applies without reordering the
            // table's own rows. The leading space in the sort text is passed on unchanged.
            DataView dv = new DataView(dtLaiGop);
            dv.Sort = " ContactGroupName";
            dradelixGridControl1.DataSource = dv;
            gridview.BestFitColumns();
        }

        /// <summary>
        /// Same steps as the group breakdown, but with one row per ContactId. The customer's group,
        /// code and name are added as extra columns.
        /// </summary>
        private void NhomKhachHang_KhachHang()
        {
            DataTable dtLaiGop = new DataTable();
            dtLaiGop.Columns.Add("ContactGroupName", typeof(string));
            dtLaiGop.Columns.Add("ContactCode", typeof(string));
            dtLaiGop.Columns.Add("ContactName", typeof(string));
            dtLaiGop.Columns.Add("Quantity", typeof(int));
            dtLaiGop.Columns.Add("IsFail", typeof(bool));
            dtLaiGop.Columns.Add("ProductAmount", typeof(decimal));
            dtLaiGop.Columns.Add("CostAmount", typeof(decimal));
            dtLaiGop.Columns.Add("DiscountAmount", typeof(decimal));
            dtLaiGop.Columns.Add("Profit", typeof(decimal));
            dtLaiGop.Columns.Add("Percent", typeof(decimal));
            dtLaiGop.Columns.Add("Margin", typeof(decimal));

            // Grouping by ContactId puts all detail rows of one customer into one row, even when
            // they span several bills.
            var groupBills = localBillExportDetail.GroupBy(c => c.ContactId).ToList();

            var totalLaiGop = localBillExportDetail.Sum(c => c.Profit);
            foreach (var item in groupBills)
            {
                // Group name, code and name are all taken from the customer's first detail row.
                ManagementReportDetailInfo bill = item.First();
                decimal laiGop = item.Sum(c => c.Profit);
                DataRow r = dtLaiGop.NewRow();
                if (string.IsNullOrWhiteSpace(bill.ContactGroupName))
                    r["ContactGroupName"] = "Unknow";
                else
                    r["ContactGroupName"] = bill.ContactGroupName;

                // ContactCode has no "Unknow" fallback, so a blank code shows as it is.
                r["ContactCode"] = bill.ContactCode;

                // A null, empty or whitespace-only name becomes "Unknow", which then sorts among
                // real names.
                if (string.IsNullOrWhiteSpace(bill.ContactName))
                    r["ContactName"] = "Unknow";
                else
                    r["ContactName"] = bill.ContactName;

                r["Quantity"] = item.Sum(c => c.Quantity);
                r["IsFail"] = item.Any(c => c.IsFail);
                r["ProductAmount"] = item.Sum(c => c.ProductAmount);
                r["CostAmount"] = item.Sum(c => c.CostAmount);
                r["DiscountAmount"] = item.Sum(c => c.DiscountAmount.GetValueOrDefault(0));
                r["Profit"] = item.Sum(c => c.Profit);
                // Same rule as the grand total above: when the overall profit is zero, Percent
                // stays DBNull.
                if (totalLaiGop != 0)
                    r["Percent"] = laiGop / totalLaiGop;
                // Same margin rule: zero revenue net of discount leaves Margin as DBNull.
                decimal ChuaGiamGia = item.Sum(c => c.ProductAmount) - item.Sum(c => c.DiscountAmount.GetValueOrDefault(0));
                if (ChuaGiamGia != 0)
                    r["Margin"] = item.Sum(c => c.Profit) / ChuaGiamGia;
                dtLaiGop.Rows.Add(r);
            }

            // The grid is emptied before the customer-level columns are added, so they replace
            // whatever breakdown was shown.
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();

            var bang1 = CreateBand("");
            CreateColumn(bang1, "Nhóm khách", "ContactGroupName", DevExpress.Data.SummaryItemType.Custom, "", DevExpress.Utils.FormatType.None, "", true);
            CreateColumn(bang1, "Mã khách", "ContactCode", DevExpress.Data.SummaryItemType.Custom, "", DevExpress.Utils.FormatType.None, "", true);
            CreateColumn(bang1, "Tên khách", "ContactName", DevExpress.Data.SummaryItemType.Custom, "", DevExpress.Utils.FormatType.None, "", true);
            CreateColumn(bang1, "Lỗi IMEI", "IsFail", DevExpress.Data.SummaryItemType.Custom, "", DevExpress.Utils.FormatType.None, "", false);
            CreateColumn(bang1, "SL", "Quantity", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Numeric, "N0", true);
            CreateColumn(bang1, "Doanh thu", "ProductAmount", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Numeric, "N0", true);
            CreateColumn(bang1, "Giá vốn", "CostAmount", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Numeric, "N0", true);
            CreateColumn(bang1, "Giảm giá", "DiscountAmount", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Numeric, "N0", true);
            CreateColumn(bang1, "Lãi gộp", "Profit", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Numeric, "N0", true);
            CreateColumn(bang1, "Margin", "Margin", DevExpress.Data.SummaryItemType.Custom, "", DevExpress.Utils.FormatType.Numeric, "P2", true);
            // In this breakdown the share-of-profit column is shown, formatted with "P2", so 0.25
            // appears as a percentage.
            CreateColumn(bang1, "Tỉ lệ", "Percent", DevExpress.Data.SummaryItemType.Custom, "", DevExpress.Utils.FormatType.Numeric, "P2", true);

            DataView dv = new DataView(dtLaiGop);
            // Rows sort by group label and then by customer name, so customers of the same group
            // sit together.
            dv.Sort = " ContactGroupName, ContactName";
            dradelixGridControl1.DataSource = dv;
            gridview.BestFitColumns();
        }

        /// <summary>
        /// Same steps with one row per province name. The grouping key here is the name string
        /// itself, not an id.
        /// </summary>
        private void TinhThanh()
        {
            DataTable dtLaiGop = new DataTable();
            dtLaiGop.Columns.Add("ContactProvinceName", typeof(string));
            dtLaiGop.Columns.Add("Quantity", typeof(int));
            dtLaiGop.Columns.Add("IsFail", typeof(bool));
            dtLaiGop.Columns.Add("ProductAmount", typeof(decimal));
            dtLaiGop.Columns.Add("CostAmount", typeof(decimal));
            dtLaiGop.Columns.Add("DiscountAmount", typeof(decimal));
            dtLaiGop.Columns.Add("Profit", typeof(decimal));
            dtLaiGop.Columns.Add("Percent", typeof(decimal));
            dtLaiGop.Columns.Add("Margin", typeof(decimal));

            // LINQ GroupBy accepts a null key, so rows with no province name form their own group.
            // Empty and whitespace names each form a separate group.
            var groupBills = localBillExportDetail.GroupBy(c => c.ContactProvinceName).ToList();

            var totalLaiGop = localBillExportDetail.Sum(c => c.Profit);
            foreach (var item in groupBills)
            {
                ManagementReportDetailInfo bill = item.First();
                decimal laiGop = item.Sum(c => c.Profit);
                DataRow r = dtLaiGop.NewRow();
                // Every blank or null province group is labelled "Unknow", so more than one row
                // can carry that label.
                if (string.IsNullOrWhiteSpace(bill.ContactProvinceName))
                    r["ContactProvinceName"] = "Unknow";
                else
                    r["ContactProvinceName"] = bill.ContactProvinceName;

                r["Quantity"] = item.Sum(c => c.Quantity);
                r["IsFail"] = item.Any(c => c.IsFail);
                r["ProductAmount"] = item.Sum(c => c.ProductAmount);
                r["CostAmount"] = item.Sum(c => c.CostAmount);
                r["DiscountAmount"] = item.Sum(c => c.DiscountAmount.GetValueOrDefault(0));
                r["Profit"] = item.Sum(c => c.Profit);
                // The denominator is the profit over all provinces. When it is zero, Percent stays
                // DBNull.
                if (totalLaiGop != 0)
                    r["Percent"] = laiGop / totalLaiGop;
                // Margin uses this province's revenue minus its discounts. A zero result leaves
                // the cell DBNull.
                decimal ChuaGiamGia = item.Sum(c => c.ProductAmount) - item.Sum(c => c.DiscountAmount.GetValueOrDefault(0));
                if (ChuaGiamGia != 0)
                    r["Margin"] = item.Sum(c => c.Profit) / ChuaGiamGia;
                dtLaiGop.Rows.Add(r);
            }

            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();

            var bang1 = CreateBand("");
            CreateColumn(bang1, "Tỉnh thành", "ContactProvinceName", DevExpress.Data.SummaryItemType.Custom, "", DevExpress.Utils.FormatType.None, "", true);
            CreateColumn(bang1, "Lỗi IMEI", "IsFail", DevExpress.Data.SummaryItemType.Custom, "", DevExpress.Utils.FormatType.None, "", false);
            CreateColumn(bang1, "SL", "Quantity", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Numeric, "N0", true);
            CreateColumn(bang1, "Doanh thu", "ProductAmount", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Numeric, "N0", true);
            CreateColumn(bang1, "Giá vốn", "CostAmount", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Numeric, "N0", true);
            CreateColumn(bang1, "Giảm giá", "DiscountAmount", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Numeric, "N0", true);
            CreateColumn(bang1, "Lãi gộp", "Profit", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Numeric, "N0", true);
            CreateColumn(bang1, "Margin", "Margin", DevExpress.Data.SummaryItemType.Custom, "", DevExpress.Utils.FormatType.Numeric, "P2", true);
            // As in the customer breakdown, the share column is added last and formatted with
            // "P2".
            CreateColumn(bang1, "Tỉ lệ", "Percent", DevExpress.Data.SummaryItemType.Custom, "", DevExpress.Utils.FormatType.Numeric, "P2", true);

            DataView dv = new DataView(dtLaiGop);
            // Sorting by the displayed label puts the "Unknow" rows in alphabetical order among
            // the real province names.
            dv.Sort = " ContactProvinceName";
            dradelixGridControl1.DataSource = dv;
            // Column widths are fitted after the source is set, so they size to the new rows.
            gridview.BestFitColumns();
        }
    }
}

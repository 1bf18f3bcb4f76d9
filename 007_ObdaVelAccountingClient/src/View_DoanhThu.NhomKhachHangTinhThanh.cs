/*
 * Turns the sale detail lines in localBillExportDetail into one summary row per customer group,
 * per customer, or per province, and binds the result to the banded grid. Each of the three
 * methods follows the same path: build a DataTable, group the lines with LINQ, and sum quantity,
 * amounts and discounts per group. It then works out the discount ratio and the share of the
 * overall Amount total, clears and rebuilds the grid's columns, and binds a view sorted by
 * quantity. The methods share localBillExportDetail, gridview and tqcGridControl1. Each call
 * replaces whatever layout and data source the previous report left on the grid.
 */
using System.Collections.Generic;
using System.Linq;

using System.Windows.Forms;
using System.Data;


using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Configuration;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.UIElements;
using Microsoft.Practices.CompositeUI.Utility;
using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeUI.Commands;


using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Interface;



using ObdaVel.Accounting.Shared;



namespace ObdaVel.Accounting.Client
{
    public partial class View_DoanhThu : IXSATORUserControl, IView_DoanhThu
    {
        /// <summary>
        /// Builds the per-customer-group report; lines sharing a ContactGroupId, including a null
        /// id, fall into one row.
        /// </summary>
        private void NhomKhachHang()
        {
            DataTable Table = new DataTable();
            Table.Columns.Add("ContactGroupName", typeof(string));
            Table.Columns.Add("Quantity", typeof(int));
            Table.Columns.Add("ProductAmount", typeof(decimal));
            Table.Columns.Add("DiscountAmount", typeof(decimal));
            Table.Columns.Add("DiscountAmountWithTax", typeof(decimal));
            Table.Columns.Add("PercentDiscount", typeof(decimal));
            Table.Columns.Add("Amount", typeof(decimal));
            Table.Columns.Add("AmountWithTax", typeof(decimal));
            Table.Columns.Add("Percent", typeof(decimal));

            // The list is materialised once so the loop below walks a fixed set of groups; an
            // empty detail list gives no groups and an empty but still-bound table.
            List<IGrouping<short?, SaleReportDetailInfo>> BillDetailsGroupList = localBillExportDetail.GroupBy(c => c.ContactGroupId).ToList();


            // Overall Amount total, used as the denominator for each group's Percent share.
            decimal TotalAmount = localBillExportDetail.Sum(c => c.Amount);

            foreach (IGrouping<short?, SaleReportDetailInfo> ReportGroup in BillDetailsGroupList)
            {
                // Text fields for the row are read from the group's first line only, so if lines
                // with the same id carry different names, the first one wins.
                SaleReportDetailInfo firstItem = ReportGroup.First();
                decimal totalAmountReportGroup = ReportGroup.Sum(c => c.Amount);

                DataRow row = Table.NewRow();
                // Blank or whitespace-only names are shown as "Unknow" rather than left empty.
                if (!string.IsNullOrWhiteSpace(firstItem.ContactGroupName)) row["ContactGroupName"] = firstItem.ContactGroupName;
                else row["ContactGroupName"] = "Unknow";

                row["Quantity"] = ReportGroup.Sum(c => c.Quantity);
                row["ProductAmount"] = ReportGroup.Sum(c => c.ProductAmount);
                // Null discounts count as zero so a line without a discount does not break the
                // sum.
                row["DiscountAmount"] = ReportGroup.Sum(c => (c.DiscountAmount ?? 0));
                row["DiscountAmountWithTax"] = ReportGroup.Sum(c => (c.DiscountAmountWithTax ?? 0));
                // The ratio is set only when the group's ProductAmount sum is positive, which
                // avoids dividing by zero. Otherwise the cell stays DBNull. Example: discount 50
                // over product amount 1000 stores 0.05, which the P2 format shows as 5.00%.
                if (ReportGroup.Sum(c => c.ProductAmount) > 0) row["PercentDiscount"] =
                       (ReportGroup.Sum(c => c.DiscountAmount ?? 0) / ReportGroup.Sum(c => c.ProductAmount));
                row["Amount"] = ReportGroup.Sum(c => c.Amount);
                row["AmountWithTax"] = ReportGroup.Sum(c => c.AmountWithTax);


                // Share of the overall total, e.g. a group Amount of 300 out of 1200 gives 0.25.
                // It is left DBNull when the total is zero.
                if (TotalAmount != 0) row["Percent"] = totalAmountReportGroup / TotalAmount;

                Table.Rows.Add(row);


            }

            // Columns, bands and group summaries are all cleared so nothing from the previously
            // shown report remains before the new layout is added.
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();

            // Every column of this report goes into this single band.
            DevExpress.XtraGrid.Views.BandedGrid.GridBand band = this.CreateBand("", true);

            CreateColumn(band, "Nhóm khách", "ContactGroupName", DevExpress.Data.SummaryItemType.None, "",
                DevExpress.Utils.FormatType.None, "");
            // N0 shows whole numbers with group separators; summed columns get a footer total in
            // the same format.
            CreateColumn(band, "SL", "Quantity", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            CreateColumn(band, "Thanh toán", "AmountWithTax", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            CreateColumn(band, "% Giảm", "PercentDiscount", DevExpress.Data.SummaryItemType.None, "{0:P2}", DevExpress.Utils.FormatType.Custom, "P2");
            CreateColumn(band, "Tiền giảm", "DiscountAmountWithTax", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");


            DataView dv = new DataView(Table);
            // Rows are ordered by total quantity, largest first, and the grid shows them in that
            // order.
            dv.Sort = " Quantity desc";


            // Binding the view rather than the table keeps the sort in effect.
            tqcGridControl1.DataSource = dv;

            // Widths are fitted after binding so they reflect the new rows.
            gridview.BestFitColumns();
        }
        /// <summary>
        /// Same aggregation as the group report, but one row per ContactId; null ids are gathered
        /// into a single row.
        /// </summary>
        private void NhomKhachHang_KhachHang()
        {
            DataTable Table = new DataTable();
            Table.Columns.Add("ContactGroupName", typeof(string));
            Table.Columns.Add("ContactCode", typeof(string));
            Table.Columns.Add("ContactName", typeof(string));
            Table.Columns.Add("TrustCode", typeof(string));
            Table.Columns.Add("NokiaCode", typeof(string));
            Table.Columns.Add("SamsungCode", typeof(string));
            Table.Columns.Add("ContactAddress", typeof(string));
            Table.Columns.Add("Quantity", typeof(int));
            Table.Columns.Add("ProductAmount", typeof(decimal));
            Table.Columns.Add("DiscountAmount", typeof(decimal));
            Table.Columns.Add("DiscountAmountWithTax", typeof(decimal));
            Table.Columns.Add("PercentDiscount", typeof(decimal));
            Table.Columns.Add("Amount", typeof(decimal));
            Table.Columns.Add("AmountWithTax", typeof(decimal));
            Table.Columns.Add("Percent", typeof(decimal));

            // Grouping is by customer id, so two customers with the same name still get separate
            // rows.
            List<IGrouping<int?, SaleReportDetailInfo>> BillDetailsGroupList = localBillExportDetail.GroupBy(c => c.ContactId).ToList();


            decimal TotalAmount = localBillExportDetail.Sum(c => c.Amount);

            foreach (IGrouping<int?, SaleReportDetailInfo> ReportGroup in BillDetailsGroupList)
            {
                // Group name, codes, name and address all come from this first line of the
                // customer's group.
                SaleReportDetailInfo firstItem = ReportGroup.First();
                decimal totalAmountReportGroup = ReportGroup.Sum(c => c.Amount);

                DataRow row = Table.NewRow();

                if (string.IsNullOrWhiteSpace(firstItem.ContactGroupName)) row["ContactGroupName"] = "Unknow";
                else row["ContactGroupName"] = firstItem.ContactGroupName;

                // Unlike the name, group and address fields, the codes are copied as they are,
                // with no "Unknow" substitute.
                row["ContactCode"] = firstItem.ContactCode;

                if (string.IsNullOrWhiteSpace(firstItem.ContactName)) row["ContactName"] = "Unknow";
                else row["ContactName"] = firstItem.ContactName;

                row["TrustCode"] = firstItem.TrustCode;
                row["NokiaCode"] = firstItem.NokiaCode;
                row["SamsungCode"] = firstItem.SamsungCode;
                if (string.IsNullOrWhiteSpace(firstItem.ContactAddress)) row["ContactAddress"] = "Unknow";
                else row["ContactAddress"] = firstItem.ContactAddress;
                row["Quantity"] = ReportGroup.Sum(c => c.Quantity);
                row["ProductAmount"] = ReportGroup.Sum(c => c.ProductAmount);
                row["DiscountAmount"] = ReportGroup.Sum(c => (c.DiscountAmount ?? 0));
                row["DiscountAmountWithTax"] = ReportGroup.Sum(c => (c.DiscountAmountWithTax ?? 0));

                // Same guard as the group report: no ratio when the customer's ProductAmount sum
                // is not positive.
                if (ReportGroup.Sum(c => c.ProductAmount) > 0) row["PercentDiscount"] =
                       (ReportGroup.Sum(c => c.DiscountAmount ?? 0) / ReportGroup.Sum(c => c.ProductAmount));
                row["Amount"] = ReportGroup.Sum(c => c.Amount);
                row["AmountWithTax"] = ReportGroup.Sum(c => c.AmountWithTax);


                // Percent is computed and stored here even though this layout adds no column for
                // it.
                if (TotalAmount != 0) row["Percent"] = totalAmountReportGroup / TotalAmount;

                Table.Rows.Add(row);


            }

            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();

            DevExpress.XtraGrid.Views.BandedGrid.GridBand band = this.CreateBand("", true);

            // The customer name leads, with group and address placed after the numeric columns.
            CreateColumn(band, "Tên khách", "ContactName", DevExpress.Data.SummaryItemType.None, "",
                DevExpress.Utils.FormatType.None, "");
            CreateColumn(band, "SL", "Quantity", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            CreateColumn(band, "Thanh toán", "AmountWithTax", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            CreateColumn(band, "% Giảm", "PercentDiscount", DevExpress.Data.SummaryItemType.None, "{0:P2}", DevExpress.Utils.FormatType.Custom, "P2");
            CreateColumn(band, "Tiền giảm", "DiscountAmountWithTax", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            CreateColumn(band, "Nhóm khách", "ContactGroupName", DevExpress.Data.SummaryItemType.None, "",
               DevExpress.Utils.FormatType.None, "");
            CreateColumn(band, "Địa chỉ", "ContactAddress", DevExpress.Data.SummaryItemType.None, "",
              DevExpress.Utils.FormatType.None, "");


            DataView dv = new DataView(Table);
            dv.Sort = " Quantity desc";


            tqcGridControl1.DataSource = dv;

            gridview.BestFitColumns();
        }
        /// <summary>
        /// Builds the per-province report, keyed on the province name string itself rather than an
        /// id.
        /// </summary>
        private void TinhThanh()
        {
            DataTable Table = new DataTable();
            Table.Columns.Add("ContactProvinceName", typeof(string));
            Table.Columns.Add("Quantity", typeof(int));
            Table.Columns.Add("ProductAmount", typeof(decimal));
            Table.Columns.Add("DiscountAmount", typeof(decimal));
            Table.Columns.Add("DiscountAmountWithTax", typeof(decimal));
            Table.Columns.Add("PercentDiscount", typeof(decimal));
            Table.Columns.Add("Amount", typeof(decimal));
            Table.Columns.Add("AmountWithTax", typeof(decimal));
            Table.Columns.Add("Percent", typeof(decimal));

            // String keys are compared exactly, so null, empty and whitespace-only province names
            // form separate groups. Each of these groups is later labelled "Unknow", so several
            // such rows can appear.
            List<IGrouping<string, SaleReportDetailInfo>> BillDetailsGroupList = localBillExportDetail.GroupBy(c => c.ContactProvinceName).ToList();


            decimal TotalAmount = localBillExportDetail.Sum(c => c.Amount);

            foreach (IGrouping<string, SaleReportDetailInfo> ReportGroup in BillDetailsGroupList)
            {
                SaleReportDetailInfo firstItem = ReportGroup.First();
                decimal totalAmountReportGroup = ReportGroup.Sum(c => c.Amount);

                DataRow row = Table.NewRow();


                // The first line's name equals the group key here, so the check only decides
                // between the real name and "Unknow".
                if (string.IsNullOrWhiteSpace(firstItem.ContactProvinceName)) row["ContactProvinceName"] = "Unknow";
                else row["ContactProvinceName"] = firstItem.ContactProvinceName;

                row["Quantity"] = ReportGroup.Sum(c => c.Quantity);
                row["ProductAmount"] = ReportGroup.Sum(c => c.ProductAmount);
                row["DiscountAmount"] = ReportGroup.Sum(c => (c.DiscountAmount ?? 0));
                row["DiscountAmountWithTax"] = ReportGroup.Sum(c => (c.DiscountAmountWithTax ?? 0));
                // Skips the ratio when the province's ProductAmount sum is zero or negative,
                // leaving the cell DBNull.
                if (ReportGroup.Sum(c => c.ProductAmount) > 0)
                    row["PercentDiscount"] = (ReportGroup.Sum(c => c.DiscountAmount ?? 0) / ReportGroup.Sum(c => c.ProductAmount));
                row["Amount"] = ReportGroup.Sum(c => c.Amount);
                row["AmountWithTax"] = ReportGroup.Sum(c => c.AmountWithTax);


                // Only this report shows the share, through the Tỉ lệ column added below.
                if (TotalAmount != 0) row["Percent"] = totalAmountReportGroup / TotalAmount;

                Table.Rows.Add(row);


            }

            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();

            DevExpress.XtraGrid.Views.BandedGrid.GridBand band = this.CreateBand("", true);

             CreateColumn(band, "Tỉnh thành", "ContactProvinceName", DevExpress.Data.SummaryItemType.None, "",
                DevExpress.Utils.FormatType.None, "");
            CreateColumn(band, "SL", "Quantity", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            CreateColumn(band, "Thanh toán", "AmountWithTax", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            CreateColumn(band, "% Giảm", "PercentDiscount", DevExpress.Data.SummaryItemType.None, "{0:P2}", DevExpress.Utils.FormatType.Custom, "P2");
            CreateColumn(band, "Tiền giảm", "DiscountAmountWithTax", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, "N0");
            // No summary is set, since adding shares would only give 100% or DBNull gaps. The P2
            // format turns the stored fraction into a percentage, e.g. 0.25 becomes 25.00%.
            CreateColumn(band, "Tỉ lệ", "Percent", DevExpress.Data.SummaryItemType.None, "",
                DevExpress.Utils.FormatType.Custom, "P2");


            // The sort key is the integer Quantity column, so provinces are ordered numerically
            // from highest to lowest quantity.
            DataView dv = new DataView(Table);
            dv.Sort = " Quantity desc";


            tqcGridControl1.DataSource = dv;

            gridview.BestFitColumns();
        }
       
    }
}

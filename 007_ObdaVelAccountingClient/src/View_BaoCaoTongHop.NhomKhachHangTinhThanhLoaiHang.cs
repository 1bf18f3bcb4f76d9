/*
 * Builds three sales-analysis tables from the rows in localBillExportDetail: one per customer, one
 * per province and one per product type. Each method groups the rows by its key and sums
 * quantities, amounts and discounts per group, putting one row per group into a new DataTable. It
 * also derives two ratios per group: discount over product amount, and the group's share of total
 * revenue. It then rebuilds the shared banded gridview from scratch and binds a sorted DataView to
 * tqcGridControl1, so whichever method runs last decides what the grid shows.
 */
using System.Linq;
using System.Windows.Forms;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.Accounting.Client
{
    #region ClienViewName
    public partial class View_BaoCaoTongHop : IXSATORUserControl, IView_BaoCaoTongHop
    {
        #region Phân tích doanh thu
        #region Khách hàng    
        /// <summary>
        /// Groups by ContactId, a nullable int, so rows without a contact still form one group of
        /// their own. Two different contacts with the same name stay as separate rows.
        /// </summary>
        private void NhomKhachHang_KhachHang()
        {
            // The table is rebuilt on every call, so nothing from a previous report carries over.
            // Columns that are never assigned for a group stay DBNull.
            var dtSum = new System.Data.DataTable();
            dtSum.Columns.Add("ContactGroupName", typeof(string));
            dtSum.Columns.Add("ContactCode", typeof(string));
            dtSum.Columns.Add("ContactName", typeof(string));
            dtSum.Columns.Add("TrustCode", typeof(string));
            dtSum.Columns.Add("NokiaCode", typeof(string));
            dtSum.Columns.Add("SamsungCode", typeof(string));
            dtSum.Columns.Add("ContactAddress", typeof(string));
            dtSum.Columns.Add("Quantity", typeof(int));
            dtSum.Columns.Add("ProductAmount", typeof(decimal));
            dtSum.Columns.Add("DiscountAmount", typeof(decimal));
            dtSum.Columns.Add("DiscountAmountWithTax", typeof(decimal));
            dtSum.Columns.Add("PercentDiscount", typeof(decimal));
            dtSum.Columns.Add("Amount", typeof(decimal));
            dtSum.Columns.Add("AmountWithTax", typeof(decimal));
            dtSum.Columns.Add("Percent", typeof(decimal));


            // ToList materialises the groups once, so the per-group sums in the loop below do not
            // regroup the source.
            System.Collections.Generic.List<IGrouping<int?, SaleReportDetailInfo>> itemGroups =
            (localBillExportDetail.GroupBy(c => c.ContactId)).ToList();

            // The grand total covers every source row, and each row falls into exactly one group.
            // When it is nonzero, the Percent values across all groups therefore add up to 1.
            decimal totalSale = localBillExportDetail.Sum(c => c.Amount);

            foreach (var itemGroup in itemGroups)
            {
                // Descriptive fields come from the group's first row only. If rows sharing a
                // ContactId carry different names, codes or addresses, the first one wins.
                var itemGr = itemGroup.First();
                decimal subAmount = itemGroup.Sum(c => c.Amount);
                var newRow = dtSum.NewRow();
                // Empty or whitespace-only names, group names and addresses show the placeholder
                // "Unknow" instead of a blank cell, which also gives them a predictable place in
                // the name sort.
                if (string.IsNullOrWhiteSpace(itemGr.ContactGroupName)) newRow["ContactGroupName"] = "Unknow";
                else newRow["ContactGroupName"] = itemGr.ContactGroupName;
                newRow["ContactCode"] = itemGr.ContactCode;
                if (string.IsNullOrWhiteSpace(itemGr.ContactName)) newRow["ContactName"] = "Unknow";
                else newRow["ContactName"] = itemGr.ContactName;
                newRow["TrustCode"] = itemGr.TrustCode;
                newRow["NokiaCode"] = itemGr.NokiaCode;
                newRow["SamsungCode"] = itemGr.SamsungCode;
                if (string.IsNullOrWhiteSpace(itemGr.ContactAddress)) newRow["ContactAddress"] = "Unknow";
                else newRow["ContactAddress"] = itemGr.ContactAddress;
                newRow["Quantity"] = itemGroup.Sum(c => c.Quantity);
                newRow["ProductAmount"] = itemGroup.Sum(c => c.ProductAmount);
                // Null discounts count as 0, so a group whose rows all lack a discount shows 0
                // rather than an empty cell.
                newRow["DiscountAmount"] = itemGroup.Sum(c => c.DiscountAmount ?? 0);
                newRow["DiscountAmountWithTax"] = itemGroup.Sum(c => c.DiscountAmountWithTax ?? 0);
                // The ratio uses the discount before tax over the product amount, for example 30 /
                // 600 = 0.05, shown as 5.00%. It is only set when the product total is positive; a
                // zero or negative total leaves the cell DBNull rather than dividing by zero.
                if (itemGroup.Sum(c => c.ProductAmount) > 0)
                    newRow["PercentDiscount"] = itemGroup.Sum(c => c.DiscountAmount ?? 0)
                    / itemGroup.Sum(c => c.ProductAmount);
                newRow["Amount"] = itemGroup.Sum(c => c.Amount);
                newRow["AmountWithTax"] = itemGroup.Sum(c => c.AmountWithTax);
                // This is the group's share of revenue, for example 250 / 1000 = 0.25, shown as
                // 25.00%. The guard skips it when the total is exactly zero, and a negative total
                // still divides.
                if (totalSale != 0) newRow["Percent"] = subAmount / totalSale;
                dtSum.Rows.Add(newRow);
            }

            // The same gridview is shared by every report method here, so columns, bands and group
            // summaries from whichever report was shown before are removed first.
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();
            // All columns go into a single band, and the CreateColumn calls add them in display
            // order. Column names must match the DataTable column names or the cells bind to
            // nothing.
            DevExpress.XtraGrid.Views.BandedGrid.GridBand grBand = CreateBand("", true);
            CreateColumn(grBand, "Nhóm khách", "ContactGroupName", DevExpress.Data.SummaryItemType.None, "",
                DevExpress.Utils.FormatType.None, "");
            CreateColumn(grBand, "Mã khách", "ContactCode", DevExpress.Data.SummaryItemType.None, "",
                DevExpress.Utils.FormatType.None, "");
            CreateColumn(grBand, "Tên khách", "ContactName", DevExpress.Data.SummaryItemType.None, "",
                DevExpress.Utils.FormatType.None, "");
            CreateColumn(grBand, "Địa chỉ", "ContactAddress", DevExpress.Data.SummaryItemType.None, "",
                DevExpress.Utils.FormatType.None, "");
            CreateColumn(grBand, "Tín nhiệm", "TrustCode", DevExpress.Data.SummaryItemType.None, "",
                DevExpress.Utils.FormatType.None, "");
            CreateColumn(grBand, "SL", "Quantity", DevExpress.Data.SummaryItemType.Sum, "{0:N0}",
                DevExpress.Utils.FormatType.Custom, "N0");
            CreateColumn(grBand, "% Giảm", "PercentDiscount", DevExpress.Data.SummaryItemType.None, "{0:P2}",
                DevExpress.Utils.FormatType.Custom, "P2");
            CreateColumn(grBand, "Tiền giảm", "DiscountAmountWithTax", DevExpress.Data.SummaryItemType.Sum, "{0:N0}",
                DevExpress.Utils.FormatType.Custom, "N0");
            CreateColumn(grBand, "Thanh toán", "AmountWithTax", DevExpress.Data.SummaryItemType.Sum, "{0:N0}",
                DevExpress.Utils.FormatType.Custom, "N0");
            CreateColumn(grBand, "Doanh thu", "Amount", DevExpress.Data.SummaryItemType.Sum, "{0:N0}",
                DevExpress.Utils.FormatType.Custom, "N0");
            CreateColumn(grBand, "Tỉ lệ", "Percent", DevExpress.Data.SummaryItemType.None, "",
                DevExpress.Utils.FormatType.Custom, "P2");
            // Sorting happens in the view, not the table, so rows appear by group name, then
            // customer name, rather than in the order the groups were first met.
            System.Data.DataView dv = new System.Data.DataView(dtSum);
            dv.Sort = " ContactGroupName, ContactName";
            tqcGridControl1.DataSource = dv;
            gridview.BestFitColumns();
        }
        #endregion
        #region Tỉnh thành


        /// <summary>
        /// Same pipeline as the customer report, but keyed on the province name string. Grouping is
        /// exact on the string, so null, "" and whitespace-only values form separate groups even
        /// though each one displays as "Unknow".
        /// </summary>
        private void TinhThanh()
        {
            var dtSum = new System.Data.DataTable();
            dtSum.Columns.Add("ContactProvinceName", typeof(string));
            dtSum.Columns.Add("Quantity", typeof(int));
            dtSum.Columns.Add("ProductAmount", typeof(decimal));
            dtSum.Columns.Add("DiscountAmount", typeof(decimal));
            dtSum.Columns.Add("DiscountAmountWithTax", typeof(decimal));
            dtSum.Columns.Add("PercentDiscount", typeof(decimal));
            dtSum.Columns.Add("Amount", typeof(decimal));
            dtSum.Columns.Add("AmountWithTax", typeof(decimal));
            dtSum.Columns.Add("Percent", typeof(decimal));


            // String keys compare case-sensitively under GroupBy's default comparer, so names that
            // differ only in case land in different rows.
            System.Collections.Generic.List<IGrouping<string, SaleReportDetailInfo>> itemGroups =
            (localBillExportDetail.GroupBy(c => c.ContactProvinceName)).ToList();

            decimal totalSale = localBillExportDetail.Sum(c => c.Amount);

            foreach (var itemGroup in itemGroups)
            {
                var itemGr = itemGroup.First();
                decimal subAmount = itemGroup.Sum(c => c.Amount);
                var newRow = dtSum.NewRow();
                // All rows in a group share the same province string, so taking it from the first
                // row is exact. Only the blank substitution changes what is displayed.
                if (string.IsNullOrWhiteSpace(itemGr.ContactProvinceName)) newRow["ContactProvinceName"] = "Unknow";
                else newRow["ContactProvinceName"] = itemGr.ContactProvinceName;
                newRow["Quantity"] = itemGroup.Sum(c => c.Quantity);
                newRow["ProductAmount"] = itemGroup.Sum(c => c.ProductAmount);
                newRow["DiscountAmount"] = itemGroup.Sum(c => c.DiscountAmount ?? 0);
                newRow["DiscountAmountWithTax"] = itemGroup.Sum(c => c.DiscountAmountWithTax ?? 0);
                // The discount ratio is only filled for a positive product total, as in the
                // customer report; otherwise the cell is left empty.
                if (itemGroup.Sum(c => c.ProductAmount) > 0)
                    newRow["PercentDiscount"] = itemGroup.Sum(c => c.DiscountAmount ?? 0)
                    / itemGroup.Sum(c => c.ProductAmount);
                newRow["Amount"] = itemGroup.Sum(c => c.Amount);
                newRow["AmountWithTax"] = itemGroup.Sum(c => c.AmountWithTax);
                // The share is left DBNull when total revenue is zero, for example when every
                // source row has Amount 0.
                if (totalSale != 0) newRow["Percent"] = subAmount / totalSale;
                dtSum.Rows.Add(newRow);
            }

            // Clearing here matters for the same reason as in the customer report: this view
            // replaces whatever layout another report method left behind.
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();
            DevExpress.XtraGrid.Views.BandedGrid.GridBand grBand = CreateBand("", true);
            CreateColumn(grBand, "Tỉnh thành", "ContactProvinceName", DevExpress.Data.SummaryItemType.None, "",
                DevExpress.Utils.FormatType.None, "");
            CreateColumn(grBand, "SL", "Quantity", DevExpress.Data.SummaryItemType.Sum, "{0:N0}",
                DevExpress.Utils.FormatType.Custom, "N0");
            CreateColumn(grBand, "% Giảm", "PercentDiscount", DevExpress.Data.SummaryItemType.None, "{0:P2}",
                DevExpress.Utils.FormatType.Custom, "P2");
            CreateColumn(grBand, "Tiền giảm", "DiscountAmountWithTax", DevExpress.Data.SummaryItemType.Sum, "{0:N0}",
                DevExpress.Utils.FormatType.Custom, "N0");
            CreateColumn(grBand, "Thanh toán", "AmountWithTax", DevExpress.Data.SummaryItemType.Sum, "{0:N0}",
                DevExpress.Utils.FormatType.Custom, "N0");
            CreateColumn(grBand, "Doanh thu", "Amount", DevExpress.Data.SummaryItemType.Sum, "{0:N0}",
                DevExpress.Utils.FormatType.Custom, "N0");
            CreateColumn(grBand, "Tỉ lệ", "Percent", DevExpress.Data.SummaryItemType.None, "",
                DevExpress.Utils.FormatType.Custom, "P2");
            // The sort is by province name alone; groups that all display "Unknow" end up
            // adjacent.
            System.Data.DataView dv = new System.Data.DataView(dtSum);
            dv.Sort = " ContactProvinceName";
            tqcGridControl1.DataSource = dv;
            gridview.BestFitColumns();
        }
        #endregion
        #region Loại hàng
        /// <summary>
        /// Same pipeline again, keyed on the numeric product type id. Unlike the other two reports,
        /// there is no "Unknow" substitution for a blank label.
        /// </summary>
        private void LoaiHang()
        {
            var dtSum = new System.Data.DataTable();
            dtSum.Columns.Add("ProductTypeName", typeof(string));
            dtSum.Columns.Add("Quantity", typeof(int));
            dtSum.Columns.Add("ProductAmount", typeof(decimal));
            dtSum.Columns.Add("DiscountAmount", typeof(decimal));
            dtSum.Columns.Add("DiscountAmountWithTax", typeof(decimal));
            dtSum.Columns.Add("PercentDiscount", typeof(decimal));
            dtSum.Columns.Add("Amount", typeof(decimal));
            dtSum.Columns.Add("AmountWithTax", typeof(decimal));
            dtSum.Columns.Add("Percent", typeof(decimal));


            // Grouping is by id, not name, so two types sharing a name remain separate rows, and
            // one type keeps one row even if its name text varies between rows.
            System.Collections.Generic.List<IGrouping<short, SaleReportDetailInfo>> itemGroups =
            (localBillExportDetail.GroupBy(c => c.ProductTypeId)).ToList();

            decimal totalSale = localBillExportDetail.Sum(c => c.Amount);

            foreach (var itemGroup in itemGroups)
            {
                var itemGr = itemGroup.First();
                decimal subAmount = itemGroup.Sum(c => c.Amount);
                var newRow = dtSum.NewRow();
                // The name is copied as-is from the group's first row, so a null or blank name
                // shows an empty cell.
                newRow["ProductTypeName"] = itemGr.ProductTypeName;
                newRow["Quantity"] = itemGroup.Sum(c => c.Quantity);
                newRow["ProductAmount"] = itemGroup.Sum(c => c.ProductAmount);
                newRow["DiscountAmount"] = itemGroup.Sum(c => c.DiscountAmount ?? 0);
                newRow["DiscountAmountWithTax"] = itemGroup.Sum(c => c.DiscountAmountWithTax ?? 0);
                // The discount over product amount is set only when the product total is positive,
                // for example 0 / 400 = 0, shown as 0.00%.
                if (itemGroup.Sum(c => c.ProductAmount) > 0)
                    newRow["PercentDiscount"] = itemGroup.Sum(c => c.DiscountAmount ?? 0)
                    / itemGroup.Sum(c => c.ProductAmount);
                newRow["Amount"] = itemGroup.Sum(c => c.Amount);
                newRow["AmountWithTax"] = itemGroup.Sum(c => c.AmountWithTax);
                // This share follows the same zero-total guard as the other two reports.
                if (totalSale != 0) newRow["Percent"] = subAmount / totalSale;
                dtSum.Rows.Add(newRow);
            }

            // The grid layout is reset before building, so switching from the customer report
            // drops its contact columns.
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();
            DevExpress.XtraGrid.Views.BandedGrid.GridBand grBand = CreateBand("", true);
            CreateColumn(grBand, "Loại hàng", "ProductTypeName", DevExpress.Data.SummaryItemType.None, "",
                DevExpress.Utils.FormatType.None, "");
            CreateColumn(grBand, "SL", "Quantity", DevExpress.Data.SummaryItemType.Sum, "{0:N0}",
                DevExpress.Utils.FormatType.Custom, "N0");
            CreateColumn(grBand, "% Giảm", "PercentDiscount", DevExpress.Data.SummaryItemType.None, "{0:P2}",
                DevExpress.Utils.FormatType.Custom, "P2");
            CreateColumn(grBand, "Tiền giảm", "DiscountAmountWithTax", DevExpress.Data.SummaryItemType.Sum, "{0:N0}",
                DevExpress.Utils.FormatType.Custom, "N0");
            CreateColumn(grBand, "Thanh toán", "AmountWithTax", DevExpress.Data.SummaryItemType.Sum, "{0:N0}",
                DevExpress.Utils.FormatType.Custom, "N0");
            CreateColumn(grBand, "Doanh thu", "Amount", DevExpress.Data.SummaryItemType.Sum, "{0:N0}",
                DevExpress.Utils.FormatType.Custom, "N0");
            CreateColumn(grBand, "Tỉ lệ", "Percent", DevExpress.Data.SummaryItemType.None, "",
                 DevExpress.Utils.FormatType.Custom, "P2");
            // Rows are ordered by type name in the view even though they were grouped by id, so
            // equal names appear next to each other.
            System.Data.DataView dv = new System.Data.DataView(dtSum);
            dv.Sort = " ProductTypeName";
            tqcGridControl1.DataSource = dv;
            gridview.BestFitColumns();
        }
        #endregion
        #endregion
    }
    #endregion
}

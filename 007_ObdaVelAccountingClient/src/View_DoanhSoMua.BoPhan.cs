/*
 * Builds three purchase-report layouts from the detail records held in localBillImportDetail:
 * totals by department, by department and product, and by department and customer. Each layout
 * groups the records and writes one summed row per group into a new DataTable. It then clears the
 * banded grid and rebuilds one band and its columns through CreateBand and CreateColumn, which
 * register bands, column footers and group summaries on the shared gridview. Last, it binds a
 * sorted DataView of the table to tqcGridControl1. The layouts share no state except gridview and
 * the grid control, so each call fully replaces what the previous call displayed.
 */
#region Using

using System;
using System.Windows.Forms;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI.SmartParts;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Data;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Shared;
using ObdaVel.Infrastructure.Module.Controls;
using Microsoft.Practices.ObjectBuilder;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Columns;
using System.Transactions;
using DevExpress.XtraGrid;
using System.Data.Linq.SqlClient;
using Controls = ObdaVel.Infrastructure.Module.Controls;

#endregion Using

namespace ObdaVel.Accounting.Client
{
    public partial class View_DoanhSoMua : IXSATORUserControl, IView_DoanhSoMua
    {
        /// <summary>
        /// Department-level layout: one row per DepartmentId, with quantities and money columns
        /// summed over all detail records of that department.
        /// </summary>
        private void BoPhan()
        {
            // Columns are added by name and type here, and the grid columns built below bind to
            // these same names through FieldName.
            DataTable tblSource = new DataTable();
            tblSource.Columns.Add("DepartmentName", typeof(String));
            tblSource.Columns.Add("Quantity", typeof(Int32));
            tblSource.Columns.Add("ProductAmount", typeof(Decimal));
            tblSource.Columns.Add("DiscountAmount", typeof(Decimal));
            tblSource.Columns.Add("DiscountAmountWithTax", typeof(Decimal));
            tblSource.Columns.Add("PercentDiscount", typeof(Decimal));
            tblSource.Columns.Add("Amount", typeof(Decimal));
            tblSource.Columns.Add("AmountWithTax", typeof(Decimal));
            tblSource.Columns.Add("Percent", typeof(Decimal));

            // Grouping is by DepartmentId, not by name, so two departments with different ids but
            // the same name still produce two separate rows.
            var main = localBillImportDetail.GroupBy(c => c.DepartmentId).ToList();
            // Grand total of Amount over every record, used as the denominator for each row's
            // share in Percent.
            decimal total = localBillImportDetail.Sum(c => c.Amount);
            foreach (var g in main)
            {
                // Descriptive fields come from the first record of the group, so if records in one
                // group carry different names, the first one wins.
                PurchaseReportDetailInfo purchaseReportDetailInfo = g.First();
                decimal subtotal = g.Sum(c => c.Amount);
                DataRow newrow = tblSource.NewRow();
                // Blank or whitespace-only names are shown as "Unknow" rather than as an empty
                // cell.
                if (String.IsNullOrWhiteSpace(purchaseReportDetailInfo.DepartmentName))
                    newrow["DepartmentName"] = "Unknow";
                else
                    newrow["DepartmentName"] = purchaseReportDetailInfo.DepartmentName;
                newrow["Quantity"] = g.Sum(c => c.Quantity);
                newrow["ProductAmount"] = g.Sum(c => c.ProductAmount);
                // Missing discount values count as zero, so a group with no discounts sums to 0
                // instead of null.
                newrow["DiscountAmount"] = g.Sum(c => c.DiscountAmount ?? 0);
                newrow["DiscountAmountWithTax"] = g.Sum(c => c.DiscountAmountWithTax ?? 0);
                // Discount rate is DiscountAmount over ProductAmount for the group. For example,
                // 30 discount on 200 product amount gives 0.15, shown as 15.00% by the P2 format.
                // When the product sum is zero or negative, the cell is left DBNull, which avoids
                // a division by zero.
                if (g.Sum(c => c.ProductAmount) > 0)
                    newrow["PercentDiscount"] = g.Sum(c => c.DiscountAmount ?? 0) / g.Sum(c => c.ProductAmount);
                newrow["Amount"] = g.Sum(c => c.Amount);
                newrow["AmountWithTax"] = g.Sum(c => c.AmountWithTax);
                // Share of the grand total. A department with 250 out of a total of 1000 gets
                // 0.25. If every Amount sums to 0, the cell stays DBNull; with an empty source the
                // loop adds no rows at all.
                if (total != 0)
                    newrow["Percent"] = subtotal / total;
                tblSource.Rows.Add(newrow);
            }

            // Columns, bands and group summaries are cleared first because CreateBand and
            // CreateColumn add to these collections; without the clear, a second call would stack
            // a new band next to the old one and duplicate the group summaries.
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();
            // One band with an empty caption holds every column of this layout.
            var band = CreateBand("");
            CreateColumn(band, "Phòng ban", "DepartmentName", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, "");
            CreateColumn(band, "SL", "Quantity", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, formatString: "N0");
            CreateColumn(band, "% Giảm", "PercentDiscount", DevExpress.Data.SummaryItemType.None, "{0:P2}", DevExpress.Utils.FormatType.Custom, formatString: "P2");
            CreateColumn(band, "Tiền giảm", "DiscountAmountWithTax", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, formatString: "N0");
            CreateColumn(band, "Thanh toán", "AmountWithTax", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, formatString: "N0");
            CreateColumn(band, "Doanh thu", "Amount", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, formatString: "N0");
            CreateColumn(band, "Tỉ lệ", "Percent", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.Custom, formatString: "P2");

            // Sorting is applied on a DataView rather than on the table, and the view, not the
            // table, becomes the grid's data source.
            DataView dview = new DataView(tblSource);
            dview.Sort = " DepartmentName";

            tqcGridControl1.DataSource = dview;
            gridview.BestFitColumns();
        }

        /// <summary>
        /// Same calculation as the department layout, but each row is one product within one
        /// department, and the row also carries product code, name and unit.
        /// </summary>
        private void BoPhan_MatHang()
        {
            DataTable tblSource = new DataTable();
            tblSource.Columns.Add("DepartmentName", typeof(String));
            tblSource.Columns.Add("ProductCode", typeof(String));
            tblSource.Columns.Add("ProductName", typeof(String));
            tblSource.Columns.Add("UnitName", typeof(String));
            tblSource.Columns.Add("Quantity", typeof(Int32));
            tblSource.Columns.Add("ProductAmount", typeof(Decimal));
            tblSource.Columns.Add("DiscountAmount", typeof(Decimal));
            tblSource.Columns.Add("DiscountAmountWithTax", typeof(Decimal));
            tblSource.Columns.Add("PercentDiscount", typeof(Decimal));
            tblSource.Columns.Add("Amount", typeof(Decimal));
            tblSource.Columns.Add("AmountWithTax", typeof(Decimal));
            tblSource.Columns.Add("Percent", typeof(Decimal));

            // The anonymous key pairs ProductId with DepartmentId, so the same product sold
            // through two departments yields two rows.
            var main = localBillImportDetail.GroupBy(c => new { c.ProductId, c.DepartmentId }).ToList();
            decimal total = localBillImportDetail.Sum(c => c.Amount);
            foreach (var g in main)
            {
                // Code, name and unit for the row are taken from this first record of the group.
                PurchaseReportDetailInfo purchaseReportDetailInfo = g.First();
                decimal subtotal = g.Sum(c => c.Amount);
                DataRow newrow = tblSource.NewRow();
                if (String.IsNullOrWhiteSpace(purchaseReportDetailInfo.DepartmentName))
                    newrow["DepartmentName"] = "Unknow";
                else
                    newrow["DepartmentName"] = purchaseReportDetailInfo.DepartmentName;
                newrow["ProductCode"] = purchaseReportDetailInfo.ProductCode;
                newrow["ProductName"] = purchaseReportDetailInfo.ProductName;
                newrow["UnitName"] = purchaseReportDetailInfo.UnitName;
                newrow["Quantity"] = g.Sum(c => c.Quantity);
                newrow["ProductAmount"] = g.Sum(c => c.ProductAmount);
                newrow["DiscountAmount"] = g.Sum(c => c.DiscountAmount ?? 0);
                newrow["DiscountAmountWithTax"] = g.Sum(c => c.DiscountAmountWithTax ?? 0);
                if (g.Sum(c => c.ProductAmount) > 0)
                    newrow["PercentDiscount"] = g.Sum(c => c.DiscountAmount ?? 0) / g.Sum(c => c.ProductAmount);
                newrow["Amount"] = g.Sum(c => c.Amount);
                newrow["AmountWithTax"] = g.Sum(c => c.AmountWithTax);
                if (total != 0)
                    newrow["Percent"] = subtotal / total;
                tblSource.Rows.Add(newrow);
            }

            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();
            var band = CreateBand("");
            CreateColumn(band, "Phòng ban", "DepartmentName", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, formatString: "");
            CreateColumn(band, "Mã hàng", "ProductCode", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, formatString: "");
            CreateColumn(band, "Tên hàng", "ProductName", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, formatString: "");
            CreateColumn(band, "ĐVT", "UnitName", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, formatString: "");
            CreateColumn(band, "SL", "Quantity", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, formatString: "N0");
            CreateColumn(band, "% Giảm", "PercentDiscount", DevExpress.Data.SummaryItemType.None, "{0:P2}", DevExpress.Utils.FormatType.Custom, formatString: "P2");
            CreateColumn(band, "Tiền giảm", "DiscountAmountWithTax", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, formatString: "N0");
            CreateColumn(band, "Thanh toán", "AmountWithTax", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, formatString: "N0");
            CreateColumn(band, "Doanh thu", "Amount", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, formatString: "N0");
            CreateColumn(band, "Tỉ lệ", "Percent", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.Custom, formatString: "P2");

            DataView dview = new DataView(tblSource);
            // Rows are ordered by department name, then product name inside each department.
            dview.Sort = " DepartmentName, ProductName";

            tqcGridControl1.DataSource = dview;
            gridview.BestFitColumns();
        }

        /// <summary>
        /// Customer layout: each row is one contact within one department. Blank contact name and
        /// address are replaced by "Unknow", just as the department name is.
        /// </summary>
        private void BoPhan_KhachHang()
        {
            DataTable tblSource = new DataTable();
            tblSource.Columns.Add("DepartmentName", typeof(String));
            tblSource.Columns.Add("ContactCode", typeof(String));
            tblSource.Columns.Add("ContactName", typeof(String));
            tblSource.Columns.Add("ContactAddress", typeof(String));
            tblSource.Columns.Add("Quantity", typeof(Int32));
            tblSource.Columns.Add("ProductAmount", typeof(Decimal));
            tblSource.Columns.Add("DiscountAmount", typeof(Decimal));
            tblSource.Columns.Add("DiscountAmountWithTax", typeof(Decimal));
            tblSource.Columns.Add("PercentDiscount", typeof(Decimal));
            tblSource.Columns.Add("Amount", typeof(Decimal));
            tblSource.Columns.Add("AmountWithTax", typeof(Decimal));
            tblSource.Columns.Add("Percent", typeof(Decimal));

            // The key pairs ContactId with DepartmentId, so a customer who bought through several
            // departments appears once per department.
            var main = localBillImportDetail.GroupBy(c => new { c.ContactId, c.DepartmentId }).ToList();
            decimal total = localBillImportDetail.Sum(c => c.Amount);
            foreach (var g in main)
            {
                PurchaseReportDetailInfo purchaseReportDetailInfo = g.First();
                decimal subtotal = g.Sum(c => c.Amount);
                DataRow newrow = tblSource.NewRow();
                if (String.IsNullOrWhiteSpace(purchaseReportDetailInfo.DepartmentName))
                    newrow["DepartmentName"] = "Unknow";
                else
                    newrow["DepartmentName"] = purchaseReportDetailInfo.DepartmentName;
                newrow["ContactCode"] = purchaseReportDetailInfo.ContactCode;
                // ContactCode is copied as is, while the name and address fall back to "Unknow"
                // when blank.
                if (String.IsNullOrWhiteSpace(purchaseReportDetailInfo.ContactName))
                    newrow["ContactName"] = "Unknow";
                else
                    newrow["ContactName"] = purchaseReportDetailInfo.ContactName;
                if (String.IsNullOrWhiteSpace(purchaseReportDetailInfo.ContactAddress))
                    newrow["ContactAddress"] = "Unknow";
                else
                    newrow["ContactAddress"] = purchaseReportDetailInfo.ContactAddress;
                newrow["Quantity"] = g.Sum(c => c.Quantity);
                newrow["ProductAmount"] = g.Sum(c => c.ProductAmount);
                newrow["DiscountAmount"] = g.Sum(c => c.DiscountAmount ?? 0);
                newrow["DiscountAmountWithTax"] = g.Sum(c => c.DiscountAmountWithTax ?? 0);
                if (g.Sum(c => c.ProductAmount) > 0)
                    newrow["PercentDiscount"] = g.Sum(c => c.DiscountAmount ?? 0) / g.Sum(c => c.ProductAmount);
                newrow["Amount"] = g.Sum(c => c.Amount);
                newrow["AmountWithTax"] = g.Sum(c => c.AmountWithTax);
                if (total != 0)
                    newrow["Percent"] = subtotal / total;
                tblSource.Rows.Add(newrow);
            }

            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();
            var band = CreateBand("");
            CreateColumn(band, "Phòng ban", "DepartmentName", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, formatString: "");
            CreateColumn(band, "Mã khách", "ContactCode", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, formatString: "");
            CreateColumn(band, "Tên khách", "ContactName", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, formatString: "");
            CreateColumn(band, "Địa chỉ", "ContactAddress", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, formatString: "");
            CreateColumn(band, "ĐVT", "UnitName", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.None, formatString: "");
            CreateColumn(band, "SL", "Quantity", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, formatString: "N0");
            CreateColumn(band, "% Giảm", "PercentDiscount", DevExpress.Data.SummaryItemType.None, "{0:P2}", DevExpress.Utils.FormatType.Custom, formatString: "P2");
            CreateColumn(band, "Tiền giảm", "DiscountAmountWithTax", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, formatString: "N0");
            CreateColumn(band, "Thanh toán", "AmountWithTax", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, formatString: "N0");
            CreateColumn(band, "Doanh thu", "Amount", DevExpress.Data.SummaryItemType.Sum, "{0:N0}", DevExpress.Utils.FormatType.Custom, formatString: "N0");
            CreateColumn(band, "Tỉ lệ", "Percent", DevExpress.Data.SummaryItemType.None, "", DevExpress.Utils.FormatType.Custom, formatString: "P2");

            DataView dview = new DataView(tblSource);
            // Rows are ordered by department name, then by contact name.
            dview.Sort = " DepartmentName, ContactName";

            tqcGridControl1.DataSource = dview;
            gridview.BestFitColumns();
        }

        /// <summary>
        /// Creates a band, registers it on gridview before returning it, and lets the caller attach
        /// columns to it. Visibility defaults to shown.
        /// </summary>
        private GridBand CreateBand(string caption, bool visible = true)
        {
            var band = new GridBand()
            {
                Caption = caption,
                Visible = visible
            };
            gridview.Bands.Add(band);
            return band;
        }

        /// <summary>
        /// Builds one visible banded column bound to fieldName and attaches it to the given band.
        /// The summary settings and the display formatting are applied independently, so a column
        /// can have a format with no summary, as the Percent column does.
        /// </summary>
        private BandedGridColumn CreateColumn(GridBand band, string caption, string fieldName, DevExpress.Data.SummaryItemType sumType, string sumformatString, DevExpress.Utils.FormatType format, string formatString)
        {
            var col = new BandedGridColumn()
            {
                Caption = caption,
                FieldName = fieldName,
                Visible = true
            };
            // A summary type other than None sets both the column's footer summary and a matching
            // group summary on gridview; both use sumformatString, for example "{0:N0}" for summed
            // amounts.
            if (sumType != DevExpress.Data.SummaryItemType.None)
            {
                col.SummaryItem.SummaryType = sumType;
                col.SummaryItem.DisplayFormat = sumformatString;
                gridview.GroupSummary.Add(new DevExpress.XtraGrid.GridGroupSummaryItem(sumType, fieldName, col, sumformatString));
            }
            // The display format is set only for non-None types; "N0" shows whole numbers with
            // group separators, and "P2" multiplies by 100 and shows two decimals.
            if (format != DevExpress.Utils.FormatType.None)
            {
                col.DisplayFormat.FormatType = format;
                col.DisplayFormat.FormatString = formatString;
            }
            // The filter popup of every column shows a checklist of values.
            col.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;

            band.Columns.Add(col);
            return col;
        }

        /// <summary>
        /// ObjectBuilder injects a newly created presenter through this setter. The setter keeps it
        /// and points its View back at this control, so the presenter and view reference each
        /// other.
        /// </summary>
        [CreateNew]
        public View_DoanhSoMuaPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = (IView_DoanhSoMua)this;
            }
        }
    }
}

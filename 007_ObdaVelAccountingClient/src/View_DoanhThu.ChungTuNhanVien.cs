/*
 * Turns the in-memory bill export detail list `localBillExportDetail` into report tables and shows
 * them in a banded grid. Each of the three methods groups the details on its own key, builds one
 * `DataTable` row per group from sums, then rebuilds the grid layout. Grouping is by `GeneralId`
 * in `ChungTu`, by `SaleStaffId` in `NhanVien`, and by the pair `SaleStaffId`, `ContactId` in
 * `NhanVien_KhachHang`. Each one clears `gridview` and recreates its band and columns through
 * `CreateBand` and `CreateColumn`, then binds a view sorted by `Quantity` to
 * `dradelixGridControl1`. The methods share those fields, so the last one called sets what the
 * grid shows.
 */
using System;
using System.Data;
using System.Linq;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using Microsoft.Practices.CompositeUI.SmartParts;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Shared;
using ObdaVel.Accounting.Shared;
using Infragistics.Win.UltraWinChart;
using ObdaVel.Infrastructure.Module;

namespace ObdaVel.Accounting.Client
{
    public partial class View_DoanhThu : IXSATORUserControl,IView_DoanhThu
    {
        /// <summary>
        /// One row per `GeneralId`. Text fields such as date, code and contact are copied from the
        /// group's first detail, so if the details under one `GeneralId` differ, the first in list
        /// order wins. Numeric fields are sums over the whole group.
        /// </summary>
        private void ChungTu()
        {
            // Columns added without a type hold strings. `Quantity`, `CreateDate` and the amounts
            // are typed so the `Quantity` sort is numeric rather than textual.
            DataTable table = new DataTable();
            table.Columns.Add("CreateDate", typeof(DateTime));
            table.Columns.Add("AutoCode");
            table.Columns.Add("ContactName");
            table.Columns.Add("TrustCode");
            table.Columns.Add("NokiaCode");
            table.Columns.Add("SamsungCode");
            table.Columns.Add("GeneralId", typeof(int));
            table.Columns.Add("ContactAddress");
            table.Columns.Add("Quantity", typeof(int));
            table.Columns.Add("ProductAmount", typeof(decimal));
            table.Columns.Add("DiscountAmount", typeof(decimal));
            table.Columns.Add("DiscountAmountWithTax", typeof(decimal));
            table.Columns.Add("PercentDiscount", typeof(decimal));
            table.Columns.Add("Amount", typeof(decimal));
            table.Columns.Add("AmountWithTax", typeof(decimal));

            

            // `ToList` fixes the groups before the loop. A group always has at least one element,
            // so `First()` below cannot throw.
            var list = (from c in localBillExportDetail
                        group c by new { GeneralId = c.GeneralId } into g
                        select g).ToList();

            foreach (var g in list)
            {
                var ex = g.First();
                var Amount = g.Sum(c => c.Amount);
                var row = table.NewRow();

                row["GeneralId"] = ex.GeneralId;
                row["CreateDate"] = ex.CreateDate;
                row["AutoCode"] = ex.AutoCode;
                row["ContactName"] = ex.ContactName;
                row["TrustCode"] = ex.TrustCode;
                row["NokiaCode"] = ex.NokiaCode;
                row["SamsungCode"] = ex.SamsungCode;
                row["ContactAddress"] = ex.ContactAddress;
                row["Quantity"] = g.Sum(c => c.Quantity);
                row["ProductAmount"] = g.Sum(c => c.ProductAmount);
                // `?? 0` makes the summed values non-nullable `decimal`, so the result can go into
                // the row and into the division below.
                row["DiscountAmount"] = g.Sum(c => c.DiscountAmount ?? 0);
                row["DiscountAmountWithTax"] = g.Sum(c => c.DiscountAmountWithTax ?? 0);
                
                // The discount rate is the group's pre-tax discount over its product amount; for
                // example 50,000 / 1,000,000 = 0.05, which the P2 format shows as a percentage.
                // When the product sum is zero or negative the cell stays `DBNull` and the
                // division by zero is never reached.
                if (g.Sum(c => c.ProductAmount) > 0)
                    row["PercentDiscount"] = g.Sum(c => (c.DiscountAmount ?? 0)) / g.Sum(c => c.ProductAmount);
                
                row["Amount"] = g.Sum(c => c.Amount);
                row["AmountWithTax"] = g.Sum(c => c.AmountWithTax);
                
                table.Rows.Add(row);
            }

            // Clearing columns, bands and group summaries removes the layout left by whichever
            // report was shown before, so the `CreateColumn` calls below do not stack on top of
            // it.
            gridview.Columns.Clear();
            gridview.Bands.Clear();

            gridview.GroupSummary.Clear();

            // Columns appear in the order they are created. Only the fields given to
            // `CreateColumn` here are laid out, though the table carries more.
            var band = CreateBand("", true);
            CreateColumn(band, "Ngày", "CreateDate", SummaryItemType.None, "", FormatType.Custom, "dd/MM/yyyy");
            CreateColumn(band, "Số phiếu", "AutoCode", SummaryItemType.None, "", FormatType.None, "");
            
            // Quantity, payment and discount columns pass `Sum` with an N0 format. The percentage
            // column passes `None`, since adding up ratios gives no meaningful total.
            CreateColumn(band, "SL", "Quantity", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(band, "Thanh toán", "AmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(band, "% Giảm", "PercentDiscount", SummaryItemType.None, "{0:P2}", FormatType.Custom, "P2");
            CreateColumn(band, "Tiền giảm", "DiscountAmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");

            CreateColumn(band, "Tên khách", "ContactName", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(band, "Địa chỉ", "ContactAddress", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(band, "Tín nhiệm", "TrustCode", SummaryItemType.None, "", FormatType.None, "");

            // The grid is bound to a `DataView` rather than the table so that the
            // `Quantity`-descending order is applied; the largest group comes first.
            DataView view = new DataView(table);
            view.Sort = " Quantity desc";
             

            dradelixGridControl1.DataSource = view;
            // `BestFitColumns` runs after binding so widths fit the new data.
            gridview.BestFitColumns();
        }

        /// <summary>
        /// One row per `SaleStaffId`. A blank or whitespace name is displayed as "Unknow". Several
        /// staff ids with blank names therefore give separate rows with the same label.
        /// </summary>
        private void NhanVien()
        {
            DataTable table = new DataTable();
            table.Columns.Add("SaleStaffName");
            table.Columns.Add("Quantity", typeof(int));
            table.Columns.Add("ProductAmount", typeof(decimal));
            table.Columns.Add("DiscountAmount", typeof(decimal));
            table.Columns.Add("DiscountAmountWithTax", typeof(decimal));
            table.Columns.Add("PercentDiscount", typeof(decimal));
            table.Columns.Add("Amount", typeof(decimal));
            table.Columns.Add("AmountWithTax", typeof(decimal));
            table.Columns.Add("Percent", typeof(decimal));
             

            var list = (from c in localBillExportDetail
                        group c by new { SaleStaffId = c.SaleStaffId } into g
                        select g).ToList();
            // The grand total of `Amount` over all details is the denominator for each group's
            // share in `Percent`.
            var SumAmount = localBillExportDetail.Sum(c => c.Amount);

            foreach (var g in list)
            {
                var ex = g.First();
                // The group's `Amount` sum is kept here for the share computed further down.
                var Amount = g.Sum(c => c.Amount);
                var row = table.NewRow();

                if (string.IsNullOrWhiteSpace(ex.SaleStaffName)) row["SaleStaffName"] = "Unknow";
                else row["SaleStaffName"] = ex.SaleStaffName;

                row["Quantity"] = g.Sum(c => c.Quantity);
                row["ProductAmount"] = g.Sum(c => c.ProductAmount);
                row["DiscountAmount"] = g.Sum(c => c.DiscountAmount ?? 0);
                row["DiscountAmountWithTax"] = g.Sum(c => c.DiscountAmountWithTax ?? 0);
                
                // Same rule as in `ChungTu`: the discount rate is only set when the group's
                // product amount is positive, otherwise the cell stays empty.
                if (g.Sum(c => c.ProductAmount) > 0)
                    row["PercentDiscount"] = g.Sum(c => (c.DiscountAmount ?? 0)) / g.Sum(c => c.ProductAmount);
                
                row["Amount"] = g.Sum(c => c.Amount);
                row["AmountWithTax"] = g.Sum(c => c.AmountWithTax);
                // The share is the group's amount over the grand total; for example 200 of 1,000
                // gives 0.2. When the total is zero the cell stays `DBNull` instead of dividing by
                // zero.
                if (SumAmount != 0) row["Percent"] = Amount / SumAmount;
                table.Rows.Add(row);
            }


            // The grid is reset before the smaller per-staff column set is created.
            gridview.Columns.Clear();
            gridview.Bands.Clear();

            gridview.GroupSummary.Clear();

            var band = CreateBand("", true);
            CreateColumn(band, "Nhân viên", "SaleStaffName", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(band, "SL", "Quantity", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(band, "Thanh toán", "AmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(band, "% Giảm", "PercentDiscount", SummaryItemType.None, "{0:P2}", FormatType.Custom, "P2");
            CreateColumn(band, "Tiền giảm", "DiscountAmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            DataView view = new DataView(table);
            view.Sort = " Quantity desc";
             

            dradelixGridControl1.DataSource = view;
            gridview.BestFitColumns();
        }

        /// <summary>
        /// One row per staff and customer pair, so a staff member appears once per customer served
        /// and a customer once per staff member. The text fields come from the pair's first detail.
        /// </summary>
        private void NhanVien_KhachHang()
        {
            DataTable table = new DataTable();
            table.Columns.Add("SaleStaffName");
            table.Columns.Add("ContactCode");
            table.Columns.Add("ContactName");
            table.Columns.Add("TrustCode");
            table.Columns.Add("NokiaCode");
            table.Columns.Add("SamsungCode");
            table.Columns.Add("ContactAddress");
            
            table.Columns.Add("Quantity", typeof(int));
            table.Columns.Add("ProductAmount", typeof(decimal));
            table.Columns.Add("DiscountAmount", typeof(decimal));
            table.Columns.Add("DiscountAmountWithTax", typeof(decimal));
            table.Columns.Add("PercentDiscount", typeof(decimal));
            table.Columns.Add("Amount", typeof(decimal));
            table.Columns.Add("AmountWithTax", typeof(decimal));
            table.Columns.Add("Percent", typeof(decimal));

            var list = (from c in localBillExportDetail
                        group c by new { SaleStaffId = c.SaleStaffId, ContactId = c.ContactId } into g
                        select g).ToList();
            // As in `NhanVien`, shares are taken against the total over all details, so the shares
            // of every pair together cover the whole list.
            var SumAmount = localBillExportDetail.Sum(c => c.Amount);

            foreach (var g in list)
            {
                var ex = g.First();
                var Amount = g.Sum(c => c.Amount);
                var row = table.NewRow();
                // Blank staff names, customer names and addresses are each replaced by "Unknow".
                // Codes are copied as they are, including nulls, which become `DBNull` in the row.
                if (string.IsNullOrWhiteSpace(ex.SaleStaffName)) row["SaleStaffName"] = "Unknow";
                else row["SaleStaffName"] = ex.SaleStaffName;
                row["ContactCode"] = ex.ContactCode;
                if (string.IsNullOrWhiteSpace(ex.ContactName)) row["ContactName"] = "Unknow";
                else row["ContactName"] = ex.ContactName;
                row["TrustCode"] = ex.TrustCode;
                row["NokiaCode"] = ex.NokiaCode;
                row["SamsungCode"] = ex.SamsungCode;
                if (string.IsNullOrWhiteSpace(ex.ContactAddress)) row["ContactAddress"] = "Unknow";
                else row["ContactAddress"] = ex.ContactAddress;
                row["Quantity"] = g.Sum(c => c.Quantity);
                row["ProductAmount"] = g.Sum(c => c.ProductAmount);
                row["DiscountAmount"] = g.Sum(c => c.DiscountAmount ?? 0);
                row["DiscountAmountWithTax"] = g.Sum(c => c.DiscountAmountWithTax ?? 0);
                
                // The discount rate is guarded the same way: there is no rate when the pair's
                // product amount is not positive.
                if (g.Sum(c => c.ProductAmount) > 0)
                    row["PercentDiscount"] = g.Sum(c => (c.DiscountAmount ?? 0)) / g.Sum(c => c.ProductAmount);
                
                row["Amount"] = g.Sum(c => c.Amount);
                row["AmountWithTax"] = g.Sum(c => c.AmountWithTax);
                // Percent is the pair's amount as a share of the grand total, left empty when that
                // total is zero.
                if (SumAmount != 0) row["Percent"] = Amount / SumAmount;
                table.Rows.Add(row);
            }


            gridview.Columns.Clear();
            gridview.Bands.Clear();

            gridview.GroupSummary.Clear();

            // Staff and customer lead the column order, followed by the totals and then the
            // address and trust code.
            var band = CreateBand("", true);
            CreateColumn(band, "Nhân viên", "SaleStaffName", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(band, "Tên khách", "ContactName", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(band, "SL", "Quantity", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(band, "Thanh toán", "AmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(band, "% Giảm", "PercentDiscount", SummaryItemType.None, "{0:P2}", FormatType.Custom, "P2");
            CreateColumn(band, "Tiền giảm", "DiscountAmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");

            CreateColumn(band, "Địa chỉ", "ContactAddress", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(band, "Tín nhiệm", "TrustCode", SummaryItemType.None, "", FormatType.None, "");

            // Sorted by `Quantity` descending, so the pairs with the most units sold are listed
            // first.
            DataView view = new DataView(table);
            view.Sort = " Quantity desc";

            dradelixGridControl1.DataSource = view;
            gridview.BestFitColumns();
        }
        
    }

}

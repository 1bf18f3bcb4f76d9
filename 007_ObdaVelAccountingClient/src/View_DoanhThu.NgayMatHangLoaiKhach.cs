/*
 * Builds three alternative layouts of a sales revenue grid from the same list of sale detail
 * records, localBillExportDetail. Each method first copies or aggregates those records into a new
 * DataTable. It then clears the shared gridview's columns, bands and group summaries and rebuilds
 * them through CreateBand and CreateColumn, so calling one method replaces whatever layout another
 * left behind. NgayChiTiet keeps one row per record, MatHang rolls records up per ProductId, and
 * LoaiKhach rolls them up per ContactTypeName. In every case the table is bound through a DataView
 * sorted by Quantity descending, and the columns are then best-fitted to the loaded data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;

using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Controls;

using ObdaVel.Infrastructure.Shared;

using ObdaVel.Accounting.Shared;

using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.Data;
using System.Data;

namespace ObdaVel.Accounting.Client
{
    public partial class View_DoanhThu : IXSATORUserControl, IView_DoanhThu
    {
        #region Private methods
        /// <summary>
        /// Detailed layout with one table row per record, grouped visually into six bands: document
        /// and goods, returns, actual sales, customer, invoice and general. The table carries more
        /// columns than the grid creates (GeneralId, ProductCode, the price and discount fields,
        /// the codes and others); those stay in the bound data but get no grid column here.
        /// </summary>
        private void NgayChiTiet()
        {

            // The table is rebuilt from scratch on every call, so nothing from an earlier layout's
            // table survives.
            DataTable data = new DataTable();

            data.Columns.Add("CreateDate", typeof(DateTime));

            data.Columns.Add("GeneralId", typeof(int));
            data.Columns.Add("AutoCode", typeof(string));

            data.Columns.Add("ProductCode", typeof(string));
            data.Columns.Add("ProductSubCode", typeof(string));
            data.Columns.Add("ProductName", typeof(string));
            data.Columns.Add("UnitName", typeof(string));

            data.Columns.Add("QuantityImport", typeof(int));
            data.Columns.Add("ProductAmountImport", typeof(decimal));
            data.Columns.Add("AmountImport", typeof(decimal));

            data.Columns.Add("Quantity", typeof(int));
            data.Columns.Add("PriceExportWithTAX", typeof(decimal));
            data.Columns.Add("PercentDiscount", typeof(decimal));
            data.Columns.Add("DiscountAmountWithTax", typeof(decimal));
            data.Columns.Add("PriceAfterDiscountWithTax", typeof(decimal));
            data.Columns.Add("AmountWithTax", typeof(decimal));
            data.Columns.Add("ProductAmount", typeof(decimal));
            data.Columns.Add("Amount", typeof(decimal));

            data.Columns.Add("ContactName", typeof(string));
            data.Columns.Add("TrustCode", typeof(string));
            data.Columns.Add("NokiaCode", typeof(string));
            data.Columns.Add("SamsungCode", typeof(string));
            data.Columns.Add("ContactAddress", typeof(string));
            data.Columns.Add("ContactGroupName", typeof(string));

            data.Columns.Add("BillDate", typeof(string));
            data.Columns.Add("BillNo", typeof(string));
            data.Columns.Add("SeriNo", typeof(string));

            data.Columns.Add("DepartmentName", typeof(string));
            data.Columns.Add("ProductGroupName", typeof(string));
            data.Columns.Add("ProductTypeName", typeof(string));
            data.Columns.Add("StoreName", typeof(string));
            data.Columns.Add("SaleStaffName", typeof(string));
            
            DataRow row;

            foreach (SaleReportDetailInfo p in localBillExportDetail)
            {
                row = data.NewRow();
                
                row["CreateDate"] = p.CreateDate;
                row["GeneralId"] = p.GeneralId;
                row["AutoCode"] = p.AutoCode;
                
                row["ProductCode"] = p.ProductCode;
                row["ProductSubCode"] = p.ProductSubCode;
                row["ProductName"] = p.ProductName;
                row["UnitName"] = p.UnitName;
                // The return fields are nullable and are written only when they have a value.
                // Otherwise the cell stays DBNull, so a record with no return shows an empty cell
                // and adds nothing to the column's Sum summary.
                if (p.QuantityImport.HasValue) row["QuantityImport"] = p.QuantityImport;
                if (p.ProductAmountImport.HasValue) row["ProductAmountImport"] = p.ProductAmountImport;
                if (p.AmountImport.HasValue) row["AmountImport"] = p.AmountImport;

                row["Quantity"] = p.Quantity;
                // Unlike the return fields, these nullable price and discount values are written
                // as zero when missing, so their cells are never empty.
                row["PriceExportWithTAX"] = p.PriceExportWithTAX.GetValueOrDefault();
                row["PercentDiscount"] = p.PercentDiscount.GetValueOrDefault();
                row["ProductAmount"] = p.ProductAmount;
                row["DiscountAmountWithTax"] = p.DiscountAmountWithTax.GetValueOrDefault();
                row["PriceAfterDiscountWithTax"] = p.PriceAfterDiscountWithTax.GetValueOrDefault();
                row["AmountWithTax"] = p.AmountWithTax;
                row["Amount"] = p.Amount;
                // Empty or null contact name, contact address and sales staff name are replaced
                // with the text "Unknow", so those rows still get a visible label.
                row["ContactName"] = string.IsNullOrEmpty(p.ContactName)? "Unknow" : p.ContactName;
                row["ContactAddress"] = string.IsNullOrEmpty(p.ContactAddress) ? "Unknow" : p.ContactAddress;
                row["ContactGroupName"] = p.ContactGroupName;
                row["TrustCode"] = p.TrustCode;
                row["NokiaCode"] = p.NokiaCode;
                row["SamsungCode"] = p.SamsungCode;

                // Only invoice dates with a year after 2000 are stored. Earlier dates, including
                // DateTime.MinValue in year 1, leave the cell DBNull, so the Ngày HĐ column shows
                // blank instead of a placeholder date.
                if (p.BillDate.Year > 2000) row["BillDate"] = p.BillDate;
                row["BillNo"] = p.BillNo;
                row["SeriNo"] = p.SeriNo;

                // A missing department is replaced with the literal text "DepartmentName", not
                // with "Unknow" as the other name fields are.
                row["DepartmentName"] = string.IsNullOrEmpty(p.DepartmentName) ? "DepartmentName" : p.DepartmentName;
                row["ProductGroupName"] = p.ProductGroupName;
                row["ProductTypeName"] = p.ProductTypeName;
                row["StoreName"] = p.StoreName;
                row["SaleStaffName"] = string.IsNullOrEmpty(p.SaleStaffName) ? "Unknow" : p.SaleStaffName;
                
                data.Rows.Add(row);
            }

            

            // All three layouts draw on the same gridview. Clearing columns, bands and group
            // summaries first keeps columns and totals from a previous layout from mixing with the
            // new ones.
            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();


            // Each CreateBand call starts a new band, and the CreateColumn calls that follow
            // attach to the band just returned. Numeric columns get a Sum summary formatted N0,
            // for example 1234567 shown as 1,234,567.
            GridBand band = CreateBand("Chứng từ -  hàng hóa", true);
            CreateColumn(band, "Ngày", "CreateDate", SummaryItemType.None, "", FormatType.Custom, "dd/MM/yyyy");
            CreateColumn(band, "Số phiếu", "AutoCode", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(band, "Tên hàng", "ProductName", SummaryItemType.None, "", FormatType.None, "");

            band = CreateBand("Nhập trả", true);
            CreateColumn(band, "SL", "QuantityImport", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(band, "Doanh thu", "AmountImport", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");

            band = CreateBand("Thực bán", true);
            CreateColumn(band, "SL", "Quantity", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(band, "Thanh toán", "AmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");

            band = CreateBand("Khách hàng", true);
            CreateColumn(band, "Khách hàng", "ContactName", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(band, "Địa chỉ", "ContactAddress", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(band, "Nhóm khách", "ContactGroupName", SummaryItemType.None, "", FormatType.None, "");

            band = CreateBand("Hóa đơn", true);
            CreateColumn(band, "Ngày HĐ", "BillDate", SummaryItemType.None, "", FormatType.Custom, "dd/MM/yyyy");
            CreateColumn(band, "Số HĐ", "BillNo", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(band, "Số Seri", "SeriNo", SummaryItemType.None, "", FormatType.None, "");

            band = CreateBand("Chung", true);
            CreateColumn(band, "Phòng ban", "DepartmentName", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(band, "Loại hàng", "ProductTypeName", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(band, "Nhóm hàng", "ProductGroupName", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(band, "Tên kho", "StoreName", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(band, "Nhân viên kinh doanh", "SaleStaffName", SummaryItemType.None, "", FormatType.None, "");
            
            // Sorting puts the rows with the largest sold quantity first. Binding replaces the
            // grid's previous data source.
            DataView view = new DataView(data);
            view.Sort = " Quantity desc";
            dradelixGridControl1.DataSource = view;


            // Column widths are fitted only after the data is bound, so they match the current
            // rows.
            gridview.BestFitColumns(); 
            
        }
        /// <summary>
        /// Per-product summary: records sharing a ProductId collapse into one row with summed
        /// quantities and money, a discount ratio, and the product's share of total revenue.
        /// </summary>
        private void MatHang()
        {

            DataTable data = new DataTable();

            data.Columns.Add("ProductTypeName", typeof(string));
            data.Columns.Add("ProductGroupName", typeof(string));            
            data.Columns.Add("ProductCode", typeof(string));
            
            data.Columns.Add("ProductSubCode", typeof(string));
            data.Columns.Add("ProductName", typeof(string));
            data.Columns.Add("UnitName", typeof(string));

            data.Columns.Add("Quantity", typeof(int));
            data.Columns.Add("ProductAmount", typeof(decimal));
            data.Columns.Add("DiscountAmount", typeof(decimal));
            data.Columns.Add("DiscountAmountWithTax", typeof(decimal));
            data.Columns.Add("PercentDiscount", typeof(decimal));
            data.Columns.Add("Amount", typeof(decimal));
            data.Columns.Add("AmountWithTax", typeof(decimal));
            data.Columns.Add("Percent", typeof(decimal));
            
            // Records are grouped by ProductId. Two records with the same product code but
            // different ids therefore produce separate rows.
            var results = localBillExportDetail.GroupBy(c => c.ProductId).ToList();
            // The grand total of Amount across all records is the denominator for every row's
            // Percent.
            var sum = localBillExportDetail.Sum(c => c.Amount);
            foreach (var q in results)
            {
                // Descriptive fields come from the first record of each group. If records of one
                // product disagree on name or group, the first one wins.
                var first = q.First();
                var amount = q.Sum(c => c.Amount);
                
                DataRow row = data.NewRow();


                row["ProductTypeName"] = first.ProductTypeName;
                row["ProductGroupName"] = first.ProductGroupName;
                row["ProductCode"] = first.ProductCode;
                row["ProductSubCode"] = first.ProductSubCode;
                row["ProductName"] = first.ProductName;
                row["UnitName"] = first.UnitName;

                row["Quantity"] = q.Sum(c => c.Quantity);
                row["ProductAmount"] = q.Sum(c => c.ProductAmount);
                row["DiscountAmount"] = q.Sum(c => c.DiscountAmount.GetValueOrDefault());
                row["DiscountAmountWithTax"] = q.Sum(c => c.DiscountAmountWithTax.GetValueOrDefault());
                // PercentDiscount is the pre-tax discount divided by ProductAmount. It is set only
                // when ProductAmount sums above zero, so a zero or negative base leaves the cell
                // DBNull. For example, discount 50 on ProductAmount 1000 gives 0.05, shown by the
                // P2 format as 5.00%.
                if (q.Sum(c => c.ProductAmount) > 0)
                    row["PercentDiscount"] = q.Sum(c => c.DiscountAmount.GetValueOrDefault()) / q.Sum(c => c.ProductAmount);

                row["Amount"] = q.Sum(c => c.Amount);
                
                row["AmountWithTax"] = q.Sum(c => c.AmountWithTax);

                // Percent is this product's Amount over the grand total. For example, 300 out of
                // 1200 gives 0.25. A zero total leaves it DBNull. It has no grid column in this
                // layout but remains in the bound data.
                if (sum != 0) row["Percent"] = amount / sum;


                data.Rows.Add(row);
            }

            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();


            // A single band with an empty caption holds every column, so the summary grid has no
            // band grouping.
            GridBand band = CreateBand("", true);
            CreateColumn(band, "Tên hàng", "ProductName", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(band, "SL", "Quantity", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(band, "Thanh toán", "AmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            // The percentage column has no Sum summary, because adding ratios across rows would
            // not give a meaningful total.
            CreateColumn(band, "% Giảm", "PercentDiscount", SummaryItemType.None, "{0:P2}", FormatType.Custom, "P2");
            CreateColumn(band, "Tiền giảm", "DiscountAmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");

            CreateColumn(band, "Loại hàng", "ProductTypeName", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(band, "Nhóm hàng", "ProductGroupName", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(band, "Mã hàng", "ProductCode", SummaryItemType.None, "", FormatType.None, "");

            
            DataView view = new DataView(data);
            view.Sort = " Quantity desc";
            dradelixGridControl1.DataSource = view;
            

            gridview.BestFitColumns();   
            
        }
        /// <summary>
        /// Per-customer-type summary. It is computed like MatHang, but the records are grouped by
        /// ContactTypeName, and only the type label and the money and quantity columns are kept.
        /// </summary>
        private void LoaiKhach()
        {

            DataTable data = new DataTable();

            data.Columns.Add("ContactTypeName", typeof(string));

            data.Columns.Add("Quantity", typeof(int));
            data.Columns.Add("ProductAmount", typeof(decimal));
            data.Columns.Add("DiscountAmount", typeof(decimal));
            data.Columns.Add("DiscountAmountWithTax", typeof(decimal));
            data.Columns.Add("PercentDiscount", typeof(decimal));
            data.Columns.Add("Amount", typeof(decimal));
            data.Columns.Add("AmountWithTax", typeof(decimal));
            data.Columns.Add("Percent", typeof(decimal));
            
            
            // Grouping uses the raw name. A null name, an empty name and a whitespace-only name
            // therefore form separate groups, and each of them is labelled "Unknow" below, so
            // several "Unknow" rows can appear.
            var results = localBillExportDetail.GroupBy(c => c.ContactTypeName).ToList();
            var sum = localBillExportDetail.Sum(c => c.Amount);
            foreach (var q in results)
            {
                var first = q.First();
                var amount = q.Sum(c => c.Amount);
                
                DataRow row = data.NewRow();

                // Null, empty or whitespace-only type names all display as "Unknow".
                if(!string.IsNullOrWhiteSpace(first.ContactTypeName))
                row["ContactTypeName"] = first.ContactTypeName;
                else 
                    row["ContactTypeName"] = "Unknow";

                row["Quantity"] = q.Sum(c => c.Quantity);
                row["ProductAmount"] = q.Sum(c => c.ProductAmount);
                row["DiscountAmount"] = q.Sum(c => c.DiscountAmount.GetValueOrDefault());
                row["DiscountAmountWithTax"] = q.Sum(c => c.DiscountAmountWithTax.GetValueOrDefault());
                // The discount ratio again uses the pre-tax DiscountAmount over ProductAmount and
                // stays DBNull when that base is not positive. The grid, however, shows the
                // tax-inclusive discount amount next to it.
                if (q.Sum(c => c.ProductAmount) > 0)
                    row["PercentDiscount"] = q.Sum(c => c.DiscountAmount.GetValueOrDefault()) / q.Sum(c => c.ProductAmount);

                row["Amount"] = q.Sum(c => c.Amount);
                
                row["AmountWithTax"] = q.Sum(c => c.AmountWithTax);

                // Percent is this customer type's share of the grand Amount total. It is not given
                // a grid column here.
                if (sum != 0) row["Percent"] = amount / sum;


                data.Rows.Add(row);
            }

            gridview.Columns.Clear();
            gridview.Bands.Clear();
            gridview.GroupSummary.Clear();


            GridBand band = CreateBand("", true);
            CreateColumn(band, "Loại khách", "ContactTypeName", SummaryItemType.None, "", FormatType.None, "");
            CreateColumn(band, "SL", "Quantity", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(band, "Thanh toán", "AmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");
            CreateColumn(band, "% Giảm", "PercentDiscount", SummaryItemType.None, "{0:P2}", FormatType.Custom, "P2");
            CreateColumn(band, "Tiền giảm", "DiscountAmountWithTax", SummaryItemType.Sum, "{0:N0}", FormatType.Custom, "N0");

            // As in the other layouts, rows are ordered by summed quantity, highest first, before
            // binding.
            DataView view = new DataView(data);
            view.Sort = " Quantity desc";
            dradelixGridControl1.DataSource = view;
            

            gridview.BestFitColumns();   
            
        }
        #endregion
    }
}

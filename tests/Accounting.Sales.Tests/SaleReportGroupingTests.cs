using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ObdaVel.Accounting.Client;
using ObdaVel.Accounting.Client.Utility;
using Xunit;

namespace Accounting.Sales.Tests
{
    /// <summary>
    /// The sales report (Doanh số bán) laid out by invoice and by customer type, on lines as the
    /// report's load hands them to the view.
    /// </summary>
    public class SaleReportGroupingTests
    {
        /// <summary>
        /// Two invoices of one series, one day and one customer keep a row each, with their own
        /// numbers and amounts.
        /// </summary>
        [Fact]
        public void The_sales_report_by_invoice_keeps_one_row_per_invoice()
        {
            var rows = Show(EnumAccount.SaleReport_Bill, new List<SaleReportDetailInfo>
            {
                Line("0001", 1, "Khách lẻ", 1000),
                Line("0001", 1, "Khách lẻ", 500),
                Line("0002", 1, "Khách lẻ", 300)
            });

            Assert.Equal(2, rows.Count);
            Assert.Equal(1500m, rows.Single(r => (string)r["BillNo"] == "0001")["Amount"]);
            Assert.Equal(300m, rows.Single(r => (string)r["BillNo"] == "0002")["Amount"]);
        }

        /// <summary>
        /// The summary by customer type has one row per type, whatever customer groups its
        /// customers are in.
        /// </summary>
        [Fact]
        public void The_sales_report_by_customer_type_sums_each_type_across_groups()
        {
            var rows = Show(EnumAccount.SaleReport_ContactType, new List<SaleReportDetailInfo>
            {
                Line("0001", 1, "Khách lẻ", 1000),
                Line("0002", 2, "Khách lẻ", 500),
                Line("0003", 1, "Đại lý", 300)
            });

            Assert.Equal(2, rows.Count);
            Assert.Equal(1500m, rows.Single(r => (string)r["ContactTypeName"] == "Khách lẻ")["Amount"]);
            Assert.Equal(300m, rows.Single(r => (string)r["ContactTypeName"] == "Đại lý")["Amount"]);
        }

        static List<DataRow> Show(EnumAccount reportType, List<SaleReportDetailInfo> lines)
        {
            var view = new View_BaoCaoTongHop();
            var type = Shell.Field<ComboBox>(view, "cboReportType");
            type.BindingContext = new BindingContext();
            type.DataSource = ReportType.DataSource_Sale;
            type.SelectedValue = (int)reportType;

            view.ShowDataSource(lines);

            var data = (DataView)Shell.Field<DevExpress.XtraGrid.GridControl>(view, "tqcGridControl1").DataSource;
            return data.Table.Rows.Cast<DataRow>().ToList();
        }

        static SaleReportDetailInfo Line(string billNo, short contactGroupId, string contactTypeName, int amount)
        {
            return new SaleReportDetailInfo
            {
                BillNo = billNo, SeriNo = "AA/24E", BillDate = new DateTime(2024, 5, 6), ContactName = "Nguyễn Văn A",
                ContactGroupId = contactGroupId, ContactTypeName = contactTypeName, ProductId = 1, Quantity = 1,
                ProductAmount = amount, Amount = amount, AmountWithTax = amount
            };
        }
    }
}

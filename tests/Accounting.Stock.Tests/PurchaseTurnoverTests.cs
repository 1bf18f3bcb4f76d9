using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using ObdaVel.Accounting.Client;
using ObdaVel.Accounting.Client.Utility;
using Xunit;

namespace Accounting.Stock.Tests
{
    public class PurchaseTurnoverTests
    {
        /// <summary>
        /// Every report type the purchase turnover screen offers lays its lines out in the grid.
        /// </summary>
        [Fact]
        public void Every_purchase_report_type_offered_has_a_layout()
        {
            var lines = new List<PurchaseReportDetailInfo>
            {
                new PurchaseReportDetailInfo { GeneralId = 1, AutoCode = "PN01", CreateDate = new DateTime(2026, 1, 5), BillDate = new DateTime(2026, 1, 5), ProductId = 1, ProductCode = "SP01", Quantity = 2, ProductAmount = 200, Amount = 200, AmountWithTax = 220 }
            };
            using (var form = new Form())
            using (var view = new View_DoanhSoMua())
            {
                form.Controls.Add(view);
                var type = (ComboBox)typeof(View_DoanhSoMua).GetField("cboReportType", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);
                var grid = (Control)typeof(View_DoanhSoMua).GetField("tqcGridControl1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);
                type.DataSource = ReportType.DataSourceImport;
                view.Show_Data(lines);
                foreach (var item in ReportType.DataSourceImport)
                {
                    type.SelectedIndex = -1;
                    grid.GetType().GetProperty("DataSource").SetValue(grid, null);
                    type.SelectedValue = item.Id;
                    Assert.True(grid.GetType().GetProperty("DataSource").GetValue(grid) != null, item.Name);
                }
            }
        }
    }
}

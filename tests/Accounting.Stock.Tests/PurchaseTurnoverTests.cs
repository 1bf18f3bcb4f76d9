/*
 * Lays one purchase line out under each report type the import data source lists, by selecting
 * each type on the purchase turnover screen and checking that the grid then has a data source; the
 * item's name labels any type that fails.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid;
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
                var type = Shell.Field<ComboBox>(view, "cboReportType");
                var grid = Shell.Field<GridControl>(view, "tqcGridControl1");
                type.DataSource = ReportType.DataSourceImport;
                view.Show_Data(lines);
                foreach (var item in ReportType.DataSourceImport)
                {
                    // Clearing the selection and the grid first means each type must bind the grid
                    // itself, so a data source left by the previous type cannot pass the check.
                    type.SelectedIndex = -1;
                    grid.DataSource = null;
                    type.SelectedValue = item.Id;
                    Assert.True(grid.DataSource != null, item.Name);
                }
            }
        }
    }
}

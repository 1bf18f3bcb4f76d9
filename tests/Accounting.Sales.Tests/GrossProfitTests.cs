using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ObdaVel.Accounting.Client;
using ObdaVel.Accounting.Client.Utility;
using Xunit;

namespace Accounting.Sales.Tests
{
    public class GrossProfitTests
    {
        /// <summary>
        /// The gross profit by product (M013) has one row per product with its lines summed; its
        /// profit is revenue less discount less cost and its Percent the share of the total profit.
        /// </summary>
        [Fact]
        public void The_gross_profit_by_product_sums_each_product_and_shares_the_profit()
        {
            // The view is built directly rather than through a command, so only the grouping and
            // the profit shares are under test.
            var view = new View_LaiGop();
            var reportType = Shell.Field<ComboBox>(view, "cboReportType");
            // A ComboBox that is not on a form has no BindingContext; without one the DataSource
            // does not fill the list, and SelectedValue cannot pick the report type.
            reportType.BindingContext = new BindingContext();
            reportType.DataSource = ReportType.DataSource_Profix;
            // The selected report type picks the layout, so it must be set before ShowDataSource.
            reportType.SelectedValue = (int)ReportType.Enum_Profix.MatHang_Report;

            // Product 1: (1000 - 600 - 100) + (500 - 200 - 0) = 600 over 2 + 1 = 3 units. Product
            // 2: 400 - 150 - 50 = 200. The total is 800, so the shares are 600 / 800 = 0.75 and
            // 200 / 800 = 0.25.
            view.ShowDataSource(new List<ManagementReportDetailInfo>
            {
                Line(1, 2, 1000, 600, 100),
                Line(1, 1, 500, 200, null),
                Line(2, 1, 400, 150, 50)
            });

            // The grid is reached through its field name, so renaming the control breaks this
            // test.
            var rows = (List<TmpProductByProduct>)Shell.Field<DevExpress.XtraGrid.GridControl>(view, "dradelixGridControl1").DataSource;
            var first = rows.Find(c => c.Product_Id == 1);
            var second = rows.Find(c => c.Product_Id == 2);
            Assert.Equal(2, rows.Count);
            Assert.Equal(3, first.Quantity);
            Assert.Equal(600, first.Profit);
            Assert.Equal(200, second.Profit);
            Assert.Equal(0.75m, first.Percent);
            Assert.Equal(0.25m, second.Percent);
        }

        /// <summary>
        /// The work board's stock panel has one row per product, a quantity column per store and
        /// their total.
        /// </summary>
        [Fact]
        public void The_work_board_stock_panel_spreads_each_product_over_the_stores()
        {
            var view = new View_BoardTonKho();

            view.ShowData(
                new List<Store_CurrentInventoryInfo>
                {
                    new Store_CurrentInventoryInfo { StoreId = 1, ProductId = 5, Quantity = 3 },
                    new Store_CurrentInventoryInfo { StoreId = 2, ProductId = 5, Quantity = 4 }
                },
                new List<Products> { new Products { Id = 5, Code = "IP15", Name = "iPhone 15", Price = 20000000 } },
                new List<ERP_Store> { new ERP_Store { Id = 1, Name = "Kho 1" }, new ERP_Store { Id = 2, Name = "Kho 2" } });

            // The table has one column per store, named after the store, and a total column.
            var table = (DataTable)Shell.Field<DevExpress.XtraGrid.GridControl>(view, "dradelixGridControl1").DataSource;
            var row = Assert.Single(table.Rows.Cast<DataRow>());
            Assert.Equal("IP15", row["Mã"]);
            // The quantities are compared as long (3L), because Assert.Equal on a boxed cell value
            // also compares its type.
            Assert.Equal(3L, row["Kho 1"]);
            Assert.Equal(4L, row["Kho 2"]);
            Assert.Equal(7L, row["Tổng"]);
        }

        /// <summary>
        /// The line's Profit is worked out with the report's own rule, and a null discount counts
        /// as zero.
        /// </summary>
        static ManagementReportDetailInfo Line(int productId, int quantity, int revenue, int cost, int? discount)
        {
            return new ManagementReportDetailInfo
            {
                ProductId = productId, ProductCode = "P" + productId, Quantity = quantity, ProductAmount = revenue,
                CostAmount = cost, DiscountAmount = discount, Profit = revenue - cost - (discount ?? 0)
            };
        }
    }
}

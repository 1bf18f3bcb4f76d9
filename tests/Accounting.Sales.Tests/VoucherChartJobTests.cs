using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using ObdaVel.Accounting.Client;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using Xunit;

namespace Accounting.Sales.Tests
{
    /// <summary>
    /// The sales order, the goods receipt and issue vouchers and the chart screens, opened by a user whose command
    /// allows everything.
    /// </summary>
    public class VoucherChartJobTests : IClassFixture<ModuleFixture>, IDisposable
    {
        readonly ModuleFixture _module;

        public VoucherChartJobTests(ModuleFixture module)
        {
            _module = module;
            SystemConfig.AttachCommand(new CommandInfo("", "", "") { Permision = Permission.All });
        }

        public void Dispose()
        {
            SystemConfig.AttachCommand(new CommandInfo("", "", "") { Permision = Permission.None });
        }

        /// <summary>
        /// M073: a new sales order opens with Lưu on in the command bar.
        /// </summary>
        [Fact]
        public void A_new_sales_order_can_be_saved()
        {
            Assert.True(Shell.SaveEnabled(_module.Fire("SCM.SaleBill", "Đơn hàng")));
        }

        /// <summary>
        /// M003: an empty goods receipt opens with Lưu on; opened to be viewed (as the voucher lists open a receipt)
        /// Lưu is off and its inputs are locked.
        /// </summary>
        [Theory]
        [InlineData(BillState.AddNew, true)]
        [InlineData(BillState.View, false)]
        public void A_receipt_can_be_saved_when_new_and_is_locked_when_viewed(BillState state, bool editable)
        {
            var view = (View_INV01_PhieuNhap)_module.Fire("Acc.Import", "Phiếu nhập kho");
            view.State = state;

            Assert.Equal(editable, Shell.SaveEnabled(view));
            Assert.Equal(!editable, Shell.Field<TextBox>(view, "txtDescription").ReadOnly);
        }

        /// <summary>
        /// M001: the goods issue shows the voucher, card, handover-minutes and VAT print buttons, each running its
        /// print when pressed.
        /// </summary>
        [Fact]
        public void The_issue_print_buttons_reach_their_prints()
        {
            var view = (Control)_module.Fire("Acc.Export", "Phiếu xuất kho");
            object click = typeof(Control).GetFields(BindingFlags.Static | BindingFlags.NonPublic).First(f => f.Name == "ClickEvent" || f.Name == "EventClick").GetValue(null);

            foreach (string name in new[] { "btnPrint", "btnCardPrint", "btn_BanGiaoHangHoa", "btn_GTGTCao" })
            {
                Control button = view.Controls.Find(name, true).Single();
                var events = (EventHandlerList)typeof(Component).GetProperty("Events", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(button);
                Assert.Equal(name + "_Click", events[click].Method.Name);
            }
        }

        /// <summary>
        /// M030–M033: each chart screen draws the rows its presenter hands it, one point a row in every series,
        /// named by the row: the statistic tables as bars, the costs as a pie.
        /// </summary>
        [Theory]
        [InlineData("SCM.SalesChart", "Biểu đồ doanh số")]
        [InlineData("SCM.GrossProfitChart", "Biểu đồ lãi gộp")]
        [InlineData("SCM.InventoryChart", "Biểu đồ tồn kho")]
        [InlineData("SCM.CostChart", "Biểu đồ chi phí")]
        public void A_chart_draws_one_point_per_row_it_is_handed(string topic, string title)
        {
            object view = _module.Fire(topic, title);
            string[] names = { "Điện thoại", "Phụ kiện", "Sim" };
            int[] figures = { 10, 6, 0 };
            var table = new DataTable();
            table.Columns.Add("ProductGroupName", typeof(string));
            table.Columns.Add("ProductGroupId", typeof(int));
            table.Columns.Add("Nhap", typeof(decimal));
            table.Columns.Add("Xuat", typeof(decimal));
            for (int i = 0; i < names.Length; i++)
                table.Rows.Add(names[i], i + 1, figures[i], figures[i] / 2);

            if (view is IView_CS04_BieuDoChiPhi)
                ((IView_CS04_BieuDoChiPhi)view).Show_Result(names.Select((n, i) => new CostPlanInfo { Code = "64" + i, Name = n, CurrentValue = figures[i] }).ToList());
            else
                view.GetType().GetMethod("Show_Data").Invoke(view, new object[] { table });

            var chart = Shell.Field<ChartControl>(view, "chartControl1");
            Assert.NotEmpty(chart.Series);
            foreach (Series series in chart.Series)
                Assert.Equal(names, series.Points.Select(p => p.Argument));
            Assert.Equal(figures.Select(f => (double)f), chart.Series[0].Points.Select(p => p.Values[0]));
        }
    }
}

using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using DevExpress.XtraCharts;
using ObdaVel.Accounting.Client;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module;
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
        /// Puts the customer, store and product in the store, for the lists to read afresh (as a fresh login
        /// reads them).
        /// </summary>
        static void AddListRows()
        {
            SharedData.ClearWhenLogout();
            RecordingStore.Add("Shared_Contact", ("Id", 9), ("Code", "KH09"), ("Name", "Nguyễn Văn A"), ("ContactType", (short)1), ("Inactive", false),
                ("TrustId", 1), ("ContactGroupId", (short)1), ("CenterId", 0), ("Level", (byte)1), ("ParentId", (short)0), ("test", 1));
            RecordingStore.Add("Acc_SaleStaffContact", ("ContactId", 9));
            RecordingStore.Add("ERP_Store", ("Id", (short)1), ("BranchId", (short)1), ("SubBranchId", (short)1), ("StoreTypeId", 1), ("Name", "Kho 1"), ("Inactive", false), ("CenterId", 0));
            RecordingStore.Add("ERP_Product", ("Id", 5), ("IsStock", true), ("Code", "SP05"), ("Name", "Điện thoại"), ("Inactive", false), ("ProductGroupId", 1), ("ProductTypeId", (short)1),
                ("UnitId", (short)1), ("CrtDate", DateTime.Today), ("UdtDate", DateTime.Today), ("Level", (byte)1), ("IsFireIMEI", false), ("test", 1));
        }

        /// <summary>
        /// Opens a new order on the lists' rows, picks the customer and adds two of the product as the user does.
        /// </summary>
        View_SALE01_DonHang NewOrderWithALine(Form form)
        {
            AddListRows();
            RecordingStore.Add("sp_GenCode", ("Code", "DH0001"));
            var view = (View_SALE01_DonHang)_module.Fire("SCM.SaleBill", "Đơn hàng");
            form.Controls.Add(view);
            form.Show();
            Shell.Wait(view);
            Shell.Field<ComboBox>(view, "cboContactId").SelectedIndex = 0;
            Shell.Field<ComboBox>(view, "cboProductId").SelectedIndex = 0;
            Shell.Field<NumericUpDown>(view, "numQuantity").Value = 2;
            Shell.Click(view, "btnAdd");
            return view;
        }

        /// <summary>
        /// M073: a new sales order of one line saves through Lưu: the order and its line are
        /// inserted. (The order mail read afterwards finds no order in the recording store, so its
        /// box is closed unread.)
        /// </summary>
        [Fact]
        public void A_new_sales_order_can_be_saved()
        {
            var form = new Form();
            try
            {
                using (RecordingStore.Open())
                {
                    var view = NewOrderWithALine(form);

                    Shell.Save(view);
                }
            }
            finally
            {
                form.Close();
            }
            var inserts = RecordingStore.Sent("INSERT");
            Assert.Single(inserts, c => c.Contains("[SO_Order]") && c.Contains("DH0001"));
            Assert.Single(inserts, c => c.Contains("[SO_OrderDetail]"));
        }

        /// <summary>
        /// M073: an order opened from the order list (Sửa on its line) and saved again with Lưu is
        /// updated, not inserted again. (The order mail after the save needs the accounting service,
        /// which is not here; its boxes are closed.)
        /// </summary>
        [Fact]
        public void An_opened_order_is_saved_as_an_update()
        {
            var form = new Form();
            try
            {
                using (RecordingStore.Open())
                {
                    var list = (View_SALE02_DonHang_List)_module.Fire("SO.OrderList", "Tổng hợp đơn hàng");
                    form.Controls.Add(list);
                    form.Show();
                    Shell.Wait(list);
                    list.Show_DataDetail(new System.Collections.Generic.List<SaleExportBillDetailInfo> { new SaleExportBillDetailInfo { Id = 1, OrderId = 1 } }, true);
                    AddListRows();
                    RecordingStore.Add("SO_Order", ("Id", 1), ("BranchId", (short)1), ("AutoCode", "DH0001"), ("CreatedDate", DateTime.Today), ("PayByCash", false),
                        ("CreatedById", 1), ("Description", ""), ("StateId", 0), ("ContactId", 9), ("ContactName", "Nguyễn Văn A"), ("IsRetail", false));
                    // The line with its product, catalogue entry, unit and store, under the names the opening query's join gives them.
                    RecordingStore.Add("SO_OrderDetail", ("Id", 1), ("OrderId", 1), ("OutputStoreId", (short)1), ("ProductId", 5), ("Quantity", 2), ("Price", 0m),
                        ("ProductAmount", 0m), ("DiscountAmount", 0m), ("Discription", ""), ("Id2", 5), ("IsStock", true), ("Id3", 5), ("CrtDate", DateTime.Today),
                        ("Inactive", false), ("ProductGroupId", 1), ("ProductTypeId", (short)1), ("UdtDate", DateTime.Today), ("UnitId", (short)1), ("Id4", (short)1),
                        ("Inactive2", false), ("Id5", (short)1), ("BranchId", (short)1), ("SubBranchId", (short)1), ("StoreTypeId", 1), ("Inactive3", false));

                    Assert.True(Shell.Press(list, "button_sua"));
                    var order = Assert.IsType<View_SALE01_DonHang>(_module.Tabs.Shown.Last());
                    form.Controls.Add(order);
                    order.BringToFront();
                    Shell.Wait(order);
                    Shell.Save(order);
                }
            }
            finally
            {
                form.Close();
            }
            Assert.Empty(RecordingStore.Sent("INSERT").Where(c => c.Contains("[SO_Order]")));
            Assert.Single(RecordingStore.Sent("UPDATE"), c => c.Contains("[SO_Order]"));
            Assert.Single(RecordingStore.Sent("INSERT"), c => c.Contains("[SO_OrderDetail]"));
        }

        /// <summary>
        /// A save that fails (the code generator answers nothing) reports it, and Lưu is on again
        /// so the user can correct the order and save it.
        /// </summary>
        [Fact]
        public void After_a_failed_save_the_order_can_be_saved_again()
        {
            var form = new Form();
            try
            {
                using (RecordingStore.Open())
                {
                    var view = NewOrderWithALine(form);
                    RecordingStore.Rows.Remove("sp_GenCode");

                    Assert.NotNull(Shell.Save(view));
                    Assert.True(Shell.SaveEnabled(view));
                }
            }
            finally
            {
                form.Close();
            }
            Assert.Empty(RecordingStore.Sent("INSERT").Where(c => c.Contains("[SO_Order")));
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
        /// M001: a stored goods issue, opened to be viewed, prints through each of its four print
        /// buttons (voucher, card, handover minutes, VAT invoice) without a question: each shows
        /// the report window with its own report, made out to the voucher's customer.
        /// </summary>
        [Fact]
        public void The_issue_print_buttons_reach_their_prints()
        {
            // An administrator of the screen, who sees every store of the unit.
            SystemConfig.AttachCommand(new CommandInfo("", "", "") { Permision = Permission.All | Permission.SuperUser });
            var form = new Form();
            try
            {
                using (RecordingStore.Open())
                {
                    AddListRows();
                    var view = (View_PhieuXuat_New)_module.Fire("Acc.Export", "Phiếu xuất kho");
                    form.Controls.Add(view);
                    form.Show();
                    Shell.Wait(view);
                    // The voucher as the presenter hands it once loaded.
                    var bill = new Acc_StoreBill { Id = 7, BillDate = DateTime.Today, VAT = 10, ContactName = "Nguyễn Văn A",
                        Acc_General = new Acc_General { Id = 7, AutoCode = "PX0007", CreateDate = DateTime.Today } };
                    new Acc_StoreBillDetail { Id = 1, OutputStoreId = 1, ProductId = 5, Quantity = 2, Price = 100000, Amount = 220000, Acc_StoreBill = bill,
                        ERP_Product = new ERP_Product { Id = 5, IsStock = true, Shared_Product = new Shared_Product { Id = 5, Code = "SP05", Name = "Điện thoại" } },
                        ERP_Unit = new ERP_Unit { Name = "Cái" } };
                    // The same voucher in the store, for the prints that read it again: its line, product
                    // and unit under the names the print's query gives them; the other columns the data
                    // model requires are 0 or today.
                    RecordingStore.Add("Acc_StoreBill", new[] { ("Id", (object)7), ("ContactName", "Nguyễn Văn A"), ("BillDate", DateTime.Today), ("VAT", 10),
                        ("Id2", 1), ("StoreBillId", 7), ("OutputStoreId", 1), ("ProductId", 5), ("UnitId", 1), ("Quantity", 2), ("Price", 100000), ("Amount", 220000),
                        ("Id3", 5), ("IsStock", true), ("Id4", 5), ("Code", "SP05"), ("Name", "Điện thoại"), ("Id7", 1), ("Name4", "Cái"), ("value", 1),
                        ("Id8", 7), ("AutoCode", "PX0007") }
                        .Concat(new[] { "FinishDate", "CrtDate", "UdtDate", "CreateDate", "PrintDate", "SystemDate" }.Select(c => (c, (object)DateTime.Today)))
                        .Concat(new[] { "ForeignTotalAmount", "IsDistribution", "IsFinish", "MethodId", "PayByCash", "ProjectId", "PromotionAmount", "SaleTypeId", "SubContactId",
                            "TotalAmount", "ForeignPrice", "ProductAmount", "ForeignProductAmount", "ForeignAmount", "Inactive", "ProductGroupId", "ProductTypeId", "UnitId2",
                            "Inactive4", "BranchId3", "CreatedById", "CurrencyId", "ForeignRate", "ProjectId2", "TermId", "BillTypeId" }.Select(c => (c, (object)0))).ToArray());
                    view.State = BillState.View;
                    view.Show_DataById(bill);
                    int before = _module.Modal.Shown.Count;

                    Assert.Null(Shell.MessageShown(() =>
                    {
                        foreach (string button in new[] { "btnPrint", "btnCardPrint", "btn_BanGiaoHangHoa", "btn_GTGTCao" })
                            Shell.Click(view, button);
                    }));

                    var reports = _module.Modal.Shown.Skip(before).Select(c => (ReportDocument)Assert.IsType<View_ShowReport>(c).ReportSouce).ToList();
                    Assert.Equal(new[] { "RPT_PhieuXuatKho_KeToan_ZallaDex.rpt", "RPT_PhieuXuatKho_TheCao_ZallaDex.rpt", "RTP_BienBanbanGiao.rpt", "rpt_PhieuXuatKho_GTGT_SymeTec.rpt" },
                        reports.Select(r => r.FileName.Split('\\', '/').Last()));
                    foreach (var report in reports)
                        Assert.Equal("Nguyễn Văn A", ((ParameterDiscreteValue)report.DataDefinition.ParameterFields["ContactName"].CurrentValues.Single()).Value);
                }
            }
            finally
            {
                form.Close();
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

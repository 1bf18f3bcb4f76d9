using Xunit;

namespace Accounting.Sales.Tests
{
    /// <summary>
    /// Each command opens the screen of its entry, in the workspace and with the title the entry
    /// names.
    /// </summary>
    public class JobTests : IClassFixture<ModuleFixture>
    {
        readonly ModuleFixture _module;

        public JobTests(ModuleFixture module)
        {
            _module = module;
        }

        /// <summary>
        /// M012–M014, M073–M080, M107, M110, H01, H03, H39–H47, H51–H56, H66, H67: each sales and
        /// order command opens its screen in the tab workspace, bound to its presenter, with the
        /// flags of the entry. (The charts and the rewards are opened and used by their own tests.)
        /// </summary>
        [Theory]
        [InlineData("CỬA HÀNG, ĐẠI LÝ", "Sơ đồ bán hàng", "View_RetailMenu", "")]
        [InlineData("Acc.ReportSaleTotal", "Doanh số bán", "View_BaoCaoTongHop", "")]
        [InlineData("Retail.DoanhSoBan", "Doanh số bán", "View_BaoCaoTongHop", "")]
        [InlineData("Acc.ReportSaleIMEI", "Lãi gộp IMEI, Serial", "View_IMEIBanRa", "")]
        [InlineData("SCM.SaleBill", "Đơn hàng", "View_SALE01_DonHang", "IdCurrent=0")]
        [InlineData("SO.OrderList", "Tổng hợp đơn hàng", "View_SALE02_DonHang_List", "QuyenXem=0;IsGroupOrderId=True")]
        [InlineData("Price.OrderList", "Duyệt giá", "View_SALE02_DonHang_List", "QuyenXem=4")]
        [InlineData("Debt.OrderList", "Duyệt công nợ", "View_SALE02_DonHang_List", "QuyenXem=1")]
        [InlineData("Ceo.OrderList", "Bảo lãnh", "View_SALE02_DonHang_List", "QuyenXem=3")]
        [InlineData("Acc.OrderList", "Đơn hàng tạo phiếu xuất", "View_SALE02_DonHang_List", "QuyenXem=2")]
        [InlineData("SO.OrderListByproduct", "Chi tiết đơn hàng", "View_SALE02_DonHang_List", "QuyenXem=0;IsGroupOrderId=False")]
        [InlineData("Acc.Report.TonKhoBanHang", "Tồn kho bán hàng", "View_TonKhoBanHang", "")]
        [InlineData("SalePoint.DanhSachBanLe", "Danh sách bán lẻ", "View_DSBanLe", "")]
        [InlineData("ketoan_BangKeSIMKichHoat", "Báo cáo SIM kích hoạt", "View_BCGuiBan", "")]
        [InlineData("Retail.ReportSaleGeneral", "Tổng hợp bán hàng", "View_SALE04_BaoCaoTongHopBanHang", "")]
        [InlineData("Acc.ReportSaleDetail", "Chi tiết bán hàng", "View_SALE05_BaoCaoChiTietBanHang", "")]
        [InlineData("Retail.ReportSaleDetail", "Chi tiết bán hàng", "View_SALE05_BaoCaoChiTietBanHang", "")]
        [InlineData("Acc.ProfixTotal", "Lãi gộp", "View_LaiGop", "")]
        [InlineData("Retail.LaiGop", "Lãi gộp", "View_LaiGop", "")]
        [InlineData("Acc.GrossProfitAggregate", "Tổng hợp lãi gộp", "View_MR01_TongHopLaiGop", "")]
        [InlineData("Retail.GrossProfitAggregate", "Tổng hợp lãi gộp", "View_MR01_TongHopLaiGop", "")]
        [InlineData("Acc.GrossProfitDetail", "Chi tiết lãi gộp", "View_MR02_ChiTietLaiGop", "")]
        [InlineData("Retail.GrossProfitDetail", "Chi tiết lãi gộp", "View_MR02_ChiTietLaiGop", "")]
        [InlineData("Online.MapContact", "Ánh xạ khách hàng web", "View_MapKhachHang", "")]
        [InlineData("Online.MapProduct", "Ánh xạ vật tư web", "View_MapVatTu", "")]
        [InlineData("Online.OnlineOrderList", "Đơn hàng Online", "View_SALE08_DonHangOnline", "")]
        [InlineData("SO_DoanhSoTheoNgay", "Báo cáo giai đoạn", "View_BaoCaoGiaiDoan", "")]
        [InlineData("SO_PhatSinhBanHang", "Báo cáo phát sinh", "View_PhatSinhBanHang", "")]
        [InlineData("SalePoint.NhapXuatTonTheoCa", "Nhập xuất theo ca", "View_NhapXuatTonTheoCa", "")]
        [InlineData("Acc.SalesStatistical", "Thống kê Doanh số", "View_SA01_TongHopDoanhSo", "")]
        [InlineData("Acc.GrossProfitStatistical", "Thống kê Lãi gộp", "View_SA02_TongHopLaiGop", "")]
        public void A_sales_command_opens_its_screen(string topic, string title, string view, string flags)
        {
            // The screen is opened in the tab workspace under the given title. The returned object
            // is the view that was shown.
            object shown = _module.Fire(topic, _module.Tabs, title);

            // The view is compared by type name, so each entry needs only strings.
            Assert.Equal(view, shown.GetType().Name);
            // The flags are "Name=Value" pairs separated by ";". An empty string checks no member.
            ModuleFixture.AssertMembers(shown, flags);
        }

        /// <summary>
        /// M106: the retail invoice opens as a modal window in edit mode.
        /// </summary>
        [Fact]
        public void The_retail_invoice_opens_modal_in_edit_mode()
        {
            // The retail invoice is opened in the modal workspace, not in a tab.
            object shown = _module.Fire("SalePoint.HoaDonBanLe", _module.Modal, "Hóa đơn bán lẻ");

            Assert.Equal("View_BanLe", shown.GetType().Name);
            // EditMode is read as a boxed object, so it is compared with true as an object.
            Assert.Equal(true, ModuleFixture.Member(shown, "EditMode"));
        }

        /// <summary>
        /// H02: the work board opens as a modal window titled with the center name.
        /// </summary>
        [Fact]
        public void The_work_board_opens_as_a_modal_window()
        {
            // The expected title is whatever center name the configuration holds at the time.
            object shown = _module.Fire("SCM.ketoan_BanLamViec", _module.Modal, ObdaVel.Infrastructure.Library.SystemConfig.CenterName);

            Assert.Equal("View_BanLamViec", shown.GetType().Name);
        }
    }
}

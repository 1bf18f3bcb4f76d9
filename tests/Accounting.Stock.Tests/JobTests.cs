/*
 * Checks, through the shared module fixture, that firing a menu topic with its title yields a
 * screen of the expected type: stock lists, reports and IMEI tools with their flags set as each
 * entry lists, and voucher entries as an empty voucher in add mode. Each test fires the topic and
 * then reads the returned screen's members, so the fixture must be able to build that screen and
 * hand it back as an object.
 */
using System;
using ObdaVel.Accounting.Client;
using Xunit;

namespace Accounting.Stock.Tests
{
    /// <summary>
    /// One fixture instance is shared by every test of this class, so the topics fired here all run
    /// against the same module state.
    /// </summary>
    public class JobTests : IClassFixture<ModuleFixture>
    {
        readonly ModuleFixture _module;

        /// <summary>
        /// xUnit passes the shared fixture in; it is kept for both theories to fire their topics
        /// through.
        /// </summary>
        public JobTests(ModuleFixture module)
        {
            _module = module;
        }

        /// <summary>
        /// M002, M004–M006, M009–M011, M020–M029, H04, H05, H10–H29: each stock, warehouse and IMEI
        /// command opens its screen, bound to its presenter, with the flags of the entry.
        /// </summary>
        [Theory]
        [InlineData("Acc.ExportList", "DS.Phiếu xuất", "View_INV06_DSPhieuNhap", "BillType=2")]
        [InlineData("Acc.ImportList", "DS.Phiếu nhập", "View_INV06_DSPhieuNhap", "BillType=3")]
        [InlineData("Acc.ImportList_kho", "XN. Nhập", "View_INV06_DSPhieuNhap", "BillType=3;IsStore=True")]
        [InlineData("Acc.ExportList_kho", "XN. Xuất", "View_INV06_DSPhieuNhap", "BillType=2;IsStore=True")]
        [InlineData("Acc.TransferList", "DS.Phiếu chuyển", "View_INV07_DSPhieuChuyen", "")]
        [InlineData("Acc.TransferList_kho", "XN. Chuyển", "View_INV07_DSPhieuChuyen", "IsStore=True")]
        [InlineData("Store.ImeiLookup", "Tra cứu IMEI", "View_WH04_TracuuIMEI", "")]
        [InlineData("Store.CurrentInventory", "Tồn kho hiện hành", "View_INVRPT09_TonKhoHienHanh", "IsDistribution=True")]
        [InlineData("Retail.TonKhoHienHanh", "Tồn kho hiện hành", "View_INVRPT09_TonKhoHienHanh", "IsDistribution=False")]
        [InlineData("Acc.IOEQuantity", "Tồn kho theo lượng", "View_INVRPT05_TonTheoLuong", "")]
        [InlineData("ketoan_TuoiTonKho", "Tuổi tồn kho", "View_TuoiTonKho", "")]
        [InlineData("Acc.IOEPrice", "Tồn kho theo trị giá", "View_INVRPT06_TonTheoTriGia", "")]
        [InlineData("Acc.ProductToken", "Thẻ kho", "View_INVRPT07_TheKho", "")]
        [InlineData("Acc.ProductToken.Quantity", "Thẻ kho (số lượng)", "View_INVRPT07_TheKho", "IsStore=True")]
        [InlineData("ketoan_BaoCaoMuaHangTheoIMEI", "Mua hàng theo IMEI", "View_DoanhSoNhapIMEI", "")]
        [InlineData("Acc.DetailInventotyByIMEI", "Chi tiết tồn theo IMEI", "View_ChiTietTonTheoIMEI", "IsStore=False")]
        [InlineData("Acc.DetailInventotyByIMEIStock", "Chi tiết tồn theo IMEI", "View_ChiTietTonTheoIMEI", "IsStore=True")]
        [InlineData("Acc.ketoan_DoanhSoMua", "Doanh số mua", "View_DoanhSoMua", "")]
        [InlineData("ketoan_CapNhatFIFO", "Cập nhật FIFO", "View_CapNhatFIFO", "")]
        [InlineData("Acc.FIFOReport", "Báo cáo FIFO", "View_BaoCaoFIFO", "")]
        [InlineData("Acc.MediumPrice", "Kết chuyển giá vốn", "View_TinhTrungBinhGia", "")]
        [InlineData("Acc.MediumPriceUpdate", "Cập nhật giá vốn cuối kỳ", "View_CapNhatGiaVonCuoiKy", "")]
        [InlineData("ketoan_LapRapThaoDo", "Lắp ráp, tháo dỡ", "View_LapRap", "")]
        [InlineData("Acc.ScnappList", "DS.Lắp ráp", "View_DanhSachLapRap", "")]
        [InlineData("Acc.ImportSheet", "Báo cáo nhập kho", "View_INVRPT01_BaoCaoNhap", "BillType=3")]
        [InlineData("Acc.ExportSheet", "Báo cáo xuất kho", "View_INVRPT01_BaoCaoNhap", "BillType=2")]
        [InlineData("Acc.ImportSheet.Quantity", "Báo cáo nhập kho (số lượng)", "View_INVRPT01_BaoCaoNhap", "BillType=3;IsStore=True")]
        [InlineData("Acc.ExportSheet.Quantity", "Báo cáo xuất kho (số lượng)", "View_INVRPT01_BaoCaoNhap", "BillType=2;IsStore=True")]
        [InlineData("Warehouse.ImportConfirm", "Xác nhận nhập kho", "View_INVRPT01_BaoCaoNhap", "BillType=3;IsStore=True")]
        [InlineData("Warehouse.ExportConfirm", "Xác nhận xuất kho", "View_INVRPT01_BaoCaoNhap", "BillType=2;IsStore=True")]
        [InlineData("Acc.TransferSheet", "Báo cáo chuyển kho", "View_INVRPT03_BaoCaoChuyen", "")]
        [InlineData("Acc.TransferSheet.Quantity", "Báo cáo chuyển kho (số lượng)", "View_INVRPT03_BaoCaoChuyen", "IsStore=True")]
        [InlineData("Warehouse.TransferConfirm", "Xác nhận chuyển kho", "View_INVRPT03_BaoCaoChuyen", "IsStore=True")]
        [InlineData("Warehouse.TransferStaff", "Tồn kho thị trường", "View_TonKhoChuyenTheoNhanVien", "")]
        [InlineData("Warehouse.Extension", "Gia hạn bảo hành", "View_WH07_GiaHanBaoHanh", "")]
        [InlineData("Store.AddImei", "Bổ sung IMEI", "View_WH08_BoSungIMEI", "")]
        [InlineData("Store.SpecialImei", "IMEI đặc biệt", "View_WH09_DSImeiDacBiet", "")]
        [InlineData("Acc.TotalInventotyByIMEI", "Tổng hợp tồn theo IMEI", "View_TonKhoTheoIMEI", "IsStore=False")]
        [InlineData("Acc.TotalInventotyByIMEIStock", "Tổng hợp tồn theo IMEI", "View_TonKhoTheoIMEI", "IsStore=True")]
        public void A_stock_topic_opens_its_screen_with_the_flags_of_the_entry(string topic, string title, string viewName, string flags)
        {
            // Each InlineData row is one menu entry: the topic and title fire it, and the returned
            // object is whatever screen the fixture opened for it.
            object view = _module.Fire(topic, title);

            // Only the simple type name is compared, so several topics may land on one screen
            // type, as the import and export lists both do on View_INV06_DSPhieuNhap; such entries
            // are told apart by their flags alone.
            Assert.Equal(viewName, view.GetType().Name);
            // The flags come straight from the row as semicolon-separated Name=Value pairs, for
            // example BillType=3;IsStore=True for Acc.ImportList_kho, and an empty string for
            // entries that set none.
            ModuleFixture.AssertMembers(view, flags);
        }

        /// <summary>
        /// M001, M003, H06–H09: the voucher commands open an empty voucher ready for input, the
        /// return entries with the return method.
        /// </summary>
        [Theory]
        [InlineData("Acc.ExportTraLai", "Phiếu xuất kho", "View_PhieuXuat_New", 12)]
        [InlineData("Acc.ImportTraLai", "Phiếu nhập kho", "View_INV01_PhieuNhap", 3)]
        [InlineData("Acc.ImportFromCenter", "Phiếu nhận hàng", "View_INV05_PhieuNhanHang", -1)]
        public void A_voucher_topic_opens_an_empty_voucher(string topic, string title, string viewName, int methodId)
        {
            object view = _module.Fire(topic, title);

            Assert.Equal(viewName, view.GetType().Name);
            // AddNew state and an IdCurrent of 0 together mean the screen opened ready for a new
            // voucher rather than on a stored one.
            Assert.Equal(ObdaVel.Accounting.Client.Utility.BillState.AddNew, ModuleFixture.Member(view, "State"));
            Assert.Equal(0, ModuleFixture.Member(view, "IdCurrent"));
            // A negative methodId marks an entry whose method is not checked, the center receipt's
            // -1 here; the returns expect 12 for an issue and 3 for a receipt. Member returns an
            // object, so MethodId is converted to int before it is compared with the expected
            // number.
            if (methodId >= 0)
                Assert.Equal(methodId, Convert.ToInt32(ModuleFixture.Member(view, "MethodId")));
        }
    }
}

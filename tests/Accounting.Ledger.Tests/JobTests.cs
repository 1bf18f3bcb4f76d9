/*
 * Checks that ledger command topics are wired to their screens. Each test fires a topic with its
 * title through the shared ModuleFixture, takes back the view that opened, and asserts its exact
 * type. Several topics share one view class, and for those the test also reads the property the
 * command set on the view: edit mode, bill type, creator scope, document kind or catalogue. The
 * view type alone cannot tell those commands apart. No data is loaded or asserted; only the path
 * from topic to view and its setup is checked.
 */
using System;
using ObdaVel.Accounting;
using ObdaVel.Accounting.Client;
using Xunit;

namespace Accounting.Ledger.Tests
{
    public class JobTests : IClassFixture<ModuleFixture>
    {
        /// <summary>
        /// Holds the loaded module; xUnit builds it once for the class and hands the same instance
        /// to every test, so all topics fire into one module.
        /// </summary>
        readonly ModuleFixture _module;

        /// <summary>
        /// xUnit makes a new test class instance per test but passes the one shared fixture through
        /// this constructor.
        /// </summary>
        public JobTests(ModuleFixture module)
        {
            _module = module;
        }

        /// <summary>
        /// M034-M043, M046-M048, M050-M057, H68-H70: each ledger, statement, closing and catalogue
        /// command opens its screen, bound to its presenter, in the tab workspace.
        /// </summary>
        [Theory]
        [InlineData("Acc.StoreMethodMap", "Định khoản nhập xuất", typeof(View_StoreMethodMap))]
        [InlineData("Index.SystemAccount", "Hệ thống tài khoản", typeof(View_HTTK))]
        [InlineData("ketoan_NhanVienPhuTrach", "Nhân viên phụ trách", typeof(View_NhanVienPhuTrach))]
        [InlineData("Acc.ArisingSheet", "Cân đối phát sinh", typeof(View_BanCanDoiSoPhatSinh))]
        [InlineData("Acc.BalanceSheet", "Cân đối kế toán", typeof(View_BanCanDoiKeToan))]
        [InlineData("Acc.BusinessResult", "Kết quả kinh doanh", typeof(View_BaoCaoKetQuaKinhDoanh))]
        [InlineData("Acc.CashFlow", "Lưu chuyển tiền tệ", typeof(View_LuuChuyenTienTe))]
        [InlineData("Acc.SoldGoodsList", "Bảng kê hàng bán ra", typeof(View_BangKeHangBanRa))]
        [InlineData("Acc.PurchaseGoodsList", "Bảng kê hàng mua vào", typeof(View_BangKeHangMuaVao))]
        [InlineData("Acc.BusinessResultDepartment", "KQKD Phòng ban, chương trình", typeof(View_KQKD_PhongBan2))]
        [InlineData("Acc.LedgerBodyDetail", "Chi tiết tài khoản", typeof(View_SoChiTietTaiKhoan))]
        [InlineData("Acc.General", "Nhật ký chung", typeof(View_SoNhatKyChung))]
        [InlineData("Acc.CancelBill", "Sửa sổ", typeof(View_BangKeChungTu))]
        [InlineData("Acc.AutoMove", "Kết chuyển", typeof(View_KetChuyen))]
        [InlineData("Acc.PrintBill", "In chứng từ", typeof(View_InChungTu))]
        [InlineData("Acc.DebtBalance", "Cập nhật công nợ đầu kỳ", typeof(View_CapNhatSoDuCongNo))]
        [InlineData("Acc.TransferTerm", "Khóa sổ, chuyển kỳ", typeof(View_ChuyenKy))]
        [InlineData("Acc.TermBalance", "Chuyển số dư", typeof(View_ChuyenSoDu))]
        [InlineData("Sale.CurrentCost", "Tình hình chi phí", typeof(View_TinhHinhChiPhi))]
        [InlineData("Tax.CompareTaxVSAccounting", "Đối chiếu dữ liệu", typeof(View_BangKeSapChep))]
        [InlineData("Tax.MappingList", "Bảng kê ánh xạ", typeof(View_BangKeAnhXa))]
        public void A_ledger_command_opens_its_screen(string topic, string title, Type view)
        {
            // Fire returns the view the topic opened; Assert.IsType demands that exact type rather
            // than a subclass, so a topic bound to a derived or different screen fails here.
            Assert.IsType(view, _module.Fire(topic, title));
        }

        /// <summary>
        /// M044: the journal voucher opens ready for input.
        /// </summary>
        [Fact]
        public void The_journal_voucher_opens_in_edit_mode()
        {
            // The generic IsType both checks the type and returns the view cast to it, so its
            // properties can be read below.
            var view = Assert.IsType<View_PhieuKeToan>(_module.Fire("Acc.AccountingBill", "Phiếu hạch toán"));

            Assert.True(view.EditMode);
        }

        /// <summary>
        /// M045, M049: one posting-voucher screen; the journal-entry list is fixed to journal
        /// vouchers (and to the user's own), the register shows every bill type.
        /// </summary>
        [Theory]
        [InlineData("ketoan_DSHachToan", "Danh sách hạch toán", 5)]
        [InlineData("ketoan_ChungTuGhiSo", "Chứng từ ghi sổ", 0)]
        public void The_posting_voucher_screen_opens_with_its_bill_type(string topic, string title, byte billTypeId)
        {
            // Both topics open the same view class, so only BillTypeId shows which command was
            // fired.
            var view = Assert.IsType<View_ChungTuGhiSo>(_module.Fire(topic, title));

            Assert.Equal(billTypeId, view.BillTypeId);
        }

        /// <summary>
        /// M046: the general ledger opened from the menu shows every creator's entries.
        /// </summary>
        [Fact]
        public void The_general_ledger_opens_for_every_creator()
        {
            var view = Assert.IsType<View_SoCai>(_module.Fire("Acc.LedgerBody", "Sổ cái"));

            // A menu command that left this flag false would still pass the type check above, so
            // the flag is asserted on its own.
            Assert.True(view.CanEditAll);
        }

        /// <summary>
        /// H71-H74: one copy screen serves the four document kinds.
        /// </summary>
        [Theory]
        [InlineData("Tax.ImportClone", "Sao chép phiếu nhập", MappingBillType.Import)]
        [InlineData("Tax.ExportClone", "Sao chép phiếu xuất", MappingBillType.Export)]
        [InlineData("Tax.AccountClone", "Sao chép hạch toán", MappingBillType.Account)]
        [InlineData("Tax.CashClone", "Sao chép thu chi", MappingBillType.Cash)]
        public void A_copy_command_opens_the_copy_screen_for_its_document_kind(string topic, string title, MappingBillType billType)
        {
            var view = Assert.IsType<View_SaoChepChungTu>(_module.Fire(topic, title));

            // The four topics open the same view, and only BillType tells them apart; a topic
            // passing the wrong kind opens the right screen with the wrong setup.
            Assert.Equal(billType, view.BillType);
        }

        /// <summary>
        /// H75-H77: one mapping screen serves products, accounts and contacts.
        /// </summary>
        [Theory]
        [InlineData("Tax.ProductMapping", "Ánh xạ vật tư", MappingIndexType.Product)]
        [InlineData("Tax.AccountMapping", "Ánh xạ tài khoản", MappingIndexType.Account)]
        [InlineData("Tax.ContactMapping", "Ánh xạ đơn vị", MappingIndexType.Contact)]
        public void A_mapping_command_opens_the_mapping_screen_for_its_catalogue(string topic, string title, MappingIndexType indexType)
        {
            var view = Assert.IsType<View_AnhXaDanhMuc>(_module.Fire(topic, title));

            // Likewise, IndexType is the only thing that tells the three mapping topics apart.
            Assert.Equal(indexType, view.IndexType);
        }
    }
}

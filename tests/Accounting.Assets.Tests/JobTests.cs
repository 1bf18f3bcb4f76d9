using System;
using ObdaVel.Accounting.Client;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Infrastructure.Library;
using Xunit;

namespace Accounting.Assets.Tests
{
    public class JobTests : IClassFixture<ModuleFixture>
    {
        readonly ModuleFixture _module;

        public JobTests(ModuleFixture module)
        {
            _module = module;
        }

        /// <summary>
        /// M058, M066: the tool list and the fixed-asset list are one screen told apart by IsAsset.
        /// </summary>
        [Theory]
        [InlineData("Index.LowAssetList", "Danh sách công cụ", false)]
        [InlineData("Index.AssetList", "Danh sách tài sản", true)]
        public void A_register_topic_opens_the_asset_list(string topic, string title, bool isAsset)
        {
            Assert.Equal(isAsset, Assert.IsType<View_DanhSachTaiSan>(_module.Fire(topic, title)).IsAsset);
        }

        /// <summary>
        /// M059, M060, M067, M068: the receipt and issue vouchers open as a new bill ready for input.
        /// </summary>
        [Theory]
        [InlineData("Acc.ImportLowAsset", "Nhập công cụ", typeof(View_PhieuNhapCongCu))]
        [InlineData("Acc.ExportLowAsset", "Xuất công cụ", typeof(View_PhieuXuatCongCu))]
        [InlineData("Acc.ImportAsset", "Nhập tài sản", typeof(View_PhieuNhapTaiSan))]
        [InlineData("Acc.ExportAsset", "Xuất tài sản", typeof(View_PhieuXuatTaiSan))]
        public void A_voucher_topic_opens_a_new_voucher(string topic, string title, Type viewType)
        {
            object view = _module.Fire(topic, title);

            Assert.IsType(viewType, view);
            Assert.True(((IXSATORUserControl)view).EditMode);
            Assert.Equal(0, ModuleFixture.Member(view, "AssetBillId"));
            Assert.Equal(BillState.AddNew, ModuleFixture.Member(view, "iState"));
        }

        /// <summary>
        /// M061, M062, M069, M070, M064, H48: the four voucher lists, the tool allocation sheet and
        /// the asset report.
        /// </summary>
        [Theory]
        [InlineData("Acc.ImportLowAssetList", "Danh sách nhập công cụ", typeof(View_DSNhapCC))]
        [InlineData("Acc.ExportLowAssetList", "Danh sách xuất công cụ", typeof(View_DSXuatCC))]
        [InlineData("Acc.ImportAssetList", "Danh sách nhập tài sản", typeof(View_DanhSachPhieuNhapTS))]
        [InlineData("Acc.ExportAssetList", "Danh sách xuất tài sản", typeof(View_DanhSachPhieuXuatTS))]
        [InlineData("Acc.LowAssetSheet", "Bảng phân bổ CCDC", typeof(View_BangPhanBoDCDC))]
        [InlineData("Acc.BaocaoTSCD", "Báo cáo tài sản", typeof(View_BaoCaoTS_CCDC))]
        public void A_list_or_report_topic_opens_its_screen(string topic, string title, Type viewType)
        {
            Assert.IsType(viewType, _module.Fire(topic, title));
        }

        /// <summary>
        /// M063, M071: allocation of tools (type 2) and depreciation of fixed assets (type 1).
        /// </summary>
        [Theory]
        [InlineData("Acc.LowDepreciation", "Phân bổ", 2)]
        [InlineData("Acc.Depreciation", "Khấu hao", 1)]
        public void A_depreciation_topic_opens_the_run_of_its_asset_type(string topic, string title, int assetTypeId)
        {
            Assert.Equal(assetTypeId, Assert.IsType<View_PhanBoKhauHao>(_module.Fire(topic, title)).AssetTypeId);
        }

        /// <summary>
        /// M065, M072: the allocation and depreciation schedules are one screen told apart by IsAsset.
        /// </summary>
        [Theory]
        [InlineData("Acc.BangTinhPhanBo", "Bảng tính phân bổ", false)]
        [InlineData("Acc.BangTinhKhauHao", "Bảng tính khấu hao", true)]
        public void A_schedule_topic_opens_the_schedule(string topic, string title, bool isAsset)
        {
            Assert.Equal(isAsset, Assert.IsType<View_BangKeTaiSaiCC>(_module.Fire(topic, title)).IsAsset);
        }
    }
}

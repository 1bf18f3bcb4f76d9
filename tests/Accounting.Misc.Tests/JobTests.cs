using System;
using ObdaVel.Accounting.Client;
using Xunit;

namespace Accounting.Misc.Tests
{
    public class JobTests : IClassFixture<ModuleFixture>
    {
        readonly ModuleFixture _module;

        public JobTests(ModuleFixture module)
        {
            _module = module;
        }

        /// <summary>
        /// H78 purchase order (from the import menu) and M094 the service collections list (from
        /// 009's warranty menu) open in a tab, bound to their presenters. H63 is in the cash tests.
        /// </summary>
        [Theory]
        [InlineData("PO.Order", "Đơn đặt mua", typeof(View_DonHang))]
        [InlineData("BangKeThuTienDichVu", "Bảng kê thu tiền", typeof(View_TongHopBaoHanh))]
        public void A_topic_opens_its_screen(string topic, string title, Type viewType)
        {
            Assert.IsType(viewType, _module.Fire(topic, title));
        }
    }
}

using System;
using System.Linq;
using System.Reflection;
using Microsoft.Practices.CompositeUI.EventBroker;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using VALDEVIK.Retail.Client;
using Xunit;

namespace Retail.Client.Tests
{
    public class ModuleJobTests : IClassFixture<ModuleFixture>
    {
        readonly ModuleFixture _module;

        public ModuleJobTests(ModuleFixture module)
        {
            _module = module;
        }

        /// <summary>
        /// CỬA HÀNG, ĐẠI LÝ › Chính sách giá entries handled here, and the reward policy topic: each
        /// shows its screen in the tab workspace, bound to its presenter; the price list screen in
        /// the mode of its entry.
        /// </summary>
        [Theory]
        [InlineData("SalePont.GiaBanLe", typeof(View_LamGiaDS), "Giá bán lẻ", false)]
        [InlineData("SalePont.GiamGia", typeof(View_DSGiamGia), "Giảm giá, quà tặng", null)]
        [InlineData("SalePont.ChinhSachKhenThuong", typeof(View_DiemThuong), "Chính sách khen thưởng", null)]
        public void A_topic_shows_its_view_with_its_presenter(string topic, Type viewType, string title, bool? isDistribution)
        {
            object view = _module.Fire(topic, title);

            Assert.IsType(viewType, view);
            if (isDistribution.HasValue) Assert.Equal(isDistribution.Value, ((View_LamGiaDS)view).IsDistribution);
        }

        /// <summary>
        /// The work board's price button fires this topic: wholesale prices in a modal window.
        /// </summary>
        [Fact]
        public void The_work_board_opens_wholesale_prices_as_a_modal_window()
        {
            Assert.True(Assert.IsType<View_LamGiaDS>(_module.Fire("SalePoint.DonGiaBanSi_Modal", _module.Modal, "Đơn giá")).IsDistribution);
        }

        /// <summary>
        /// The menu holds the six retail entries; those not handled here are the retail invoice, its
        /// list and the IMEI price list, which the accounting module (007) subscribes to.
        /// </summary>
        [Fact]
        public void The_retail_menu_topics_not_handled_here_are_the_accounting_modules()
        {
            var handled = typeof(ModuleController).GetMethods()
                .SelectMany(m => m.GetCustomAttributes<EventSubscriptionAttribute>()).Select(a => a.Topic).ToList();
            CommandInfo retail = CommandManagement.RootModule.Items.Single(c => c.Text == "CỬA HÀNG, ĐẠI LÝ");
            var leaves = retail.Items.SelectMany(c => c.Items).Select(c => c.CommandName).ToList();

            Assert.Equal(6, leaves.Count);
            Assert.Equal(new[] { "SalePoint.HoaDonBanLe", "SalePoint.DanhSachBanLe", "SalePont.Sale_BangGiaSim" }, leaves.Except(handled));
        }

        /// <summary>
        /// The wholesale price list screen opens in wholesale mode; its Thêm, with Add rights, opens a
        /// new price list of the same kind as a modal window with its presenter; nothing was saved,
        /// so the list does not reload.
        /// </summary>
        [Fact]
        public void The_price_list_screen_inserts_through_the_price_editor()
        {
            // The list opens anew, with the rights of the command that opens it.
            _module.Forget(_module.Tabs);
            SystemConfig.AttachCommand(new CommandInfo("Giá bán sỉ", "", "SalePoint.DonGiaBanSi") { Permision = Permission.All });
            try
            {
                var list = (View_LamGiaDS)_module.Fire("SalePoint.DonGiaBanSi", "Giá bán sỉ");
                Assert.True(list.IsDistribution);
                int before = _module.Modal.Shown.Count;

                Assert.True(Shell.Press(list, "button_them"));

                Assert.Equal(before + 1, _module.Modal.Shown.Count);
                var edit = Assert.IsType<View_LamGia>(_module.Modal.Shown.Last());
                Shell.AssertBound(edit);
                Assert.True(edit.IsDistribution);
                Assert.Equal(0, edit.PriceId);
                Assert.True(edit.EditMode);
                Assert.False(edit.IsSave);
            }
            finally
            {
                SystemConfig.AttachCommand(new CommandInfo("", "", "") { Permision = Permission.None });
            }
        }
    }
}

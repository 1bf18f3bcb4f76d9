/*
 * Checks the command tree that the catalog's module builds. It also checks that each menu topic,
 * fired through the shell fixture, shows a view of the expected type in the modal or tab
 * workspace. Every class in the "Shell" collection shares one ModuleFixture, and xUnit runs tests
 * of one collection one after another.
 */
using System;
using System.Linq;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module;
using Xunit;

namespace Infrastructure.Module.Tests
{
    [Collection("Shell")]
    public class ModuleTests
    {
        readonly ModuleFixture _shell;

        public ModuleTests(ModuleFixture shell)
        {
            _shell = shell;
        }

        [Fact]
        public void The_module_from_the_catalog_puts_the_system_menu_in_the_command_tree()
        {
            // The node is looked up by the key as it is spelled in the tree. NotNull fails first
            // when the node is absent, before Items is read.
            var admin = CommandManagement.RootModule.Find("Aministrator");
            Assert.NotNull(admin);
            // The expected names are compared in tree order. Entries whose command name is empty
            // are dropped before comparing, so only real commands count.
            Assert.Equal(new[] { "Sytem.UserNew", "Sytem.UserGroup", "Sytem.SubBranch", "Sytem.User", "Sytem.Center", "Sytem.Config", "sytem_CauHinhBaoCao", "Sytem.Session", "Sytem.Access", "Sytem.Translate" },
                admin.Items.Select(c => c.CommandName).Where(c => c != "").ToArray());
        }

        /// <summary>
        /// Each row gives the topic, the exact view type, the title passed to Fire, and whether the
        /// view goes to the modal workspace or the tabs. Topics are fired as written, including any
        /// trailing space.
        /// </summary>
        [Theory]
        [InlineData("Sytem.SubBranch", typeof(View_CuaHangChiNhanh), "Hệ thống Cửa hàng", false)]
        [InlineData("Sytem.User", typeof(View_DSNhanVien), "Hồ sơ nhân sự", false)]
        [InlineData("Sytem.ConfigPrivate", typeof(View_Configuration), "Cấu hình hệ thống", false)]
        [InlineData("sytem_CauHinhBaoCao", typeof(View_ReportConfig), "Biểu mẫu báo cáo", false)]
        [InlineData("Sytem.Session", typeof(View_AiDangDangNhap), "Ai có truy cập", false)]
        [InlineData("Sytem.SessionDetail", typeof(View_ChiTietTruyCap), "Theo dõi truy cập", false)]
        [InlineData("Sytem.Access", typeof(View_KhoiTaoQuyen), "Đồng bộ chức năng", false)]
        [InlineData("Sytem.CreateUserMenu", typeof(View_MenuCaNhan), "Tạo menu cá nhân", false)]
        [InlineData("Sytem.CreateStartupView ", typeof(View_KhoiTaoStartup), "Khởi tạo màn hình chào", false)]
        [InlineData("Sytem.Shortcut", typeof(View_PhimTat), "Phím tắt", true)]
        [InlineData("e_sytem_View_ChangePassword", typeof(View_ChangePassword), "Thay đổi mật khẩu", true)]
        [InlineData("e_sytem_CustomerCode", typeof(View_GetCustomerCode), "", true)]
        public void A_menu_topic_shows_its_view_with_its_presenter(string topic, Type viewType, string title, bool modal)
        {
            // Fire returns the view that the topic's handler showed. IsType checks the exact type,
            // so a subclass would fail.
            Assert.IsType(viewType, _shell.Fire(topic, modal ? _shell.Modal : _shell.Tabs, title));
        }
    }
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CrystalDecisions.Shared;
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
            var admin = CommandManagement.RootModule.Find("Aministrator");
            Assert.NotNull(admin);
            Assert.Equal(new[] { "Sytem.UserNew", "Sytem.UserGroup", "Sytem.SubBranch", "Sytem.User", "Sytem.Center", "Sytem.Config", "sytem_CauHinhBaoCao", "Sytem.Session", "Sytem.Access", "Sytem.Translate" },
                admin.Items.Select(c => c.CommandName).Where(c => c != "").ToArray());
        }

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
        [InlineData("Sytem.SendFeedBack ", typeof(View_GuiPhanHoi), "Gửi phản hồi", true)]
        [InlineData("e_sytem_View_ChangePassword", typeof(View_ChangePassword), "Thay đổi mật khẩu", true)]
        [InlineData("e_sytem_CustomerCode", typeof(View_GetCustomerCode), "", true)]
        public void A_menu_topic_shows_its_view_with_its_presenter(string topic, Type viewType, string title, bool modal)
        {
            Assert.IsType(viewType, _shell.Fire(topic, modal ? _shell.Modal : _shell.Tabs, title));
        }

        [Fact]
        public void A_report_is_set_up_with_its_data_and_paired_parameters_and_shown_in_the_viewer()
        {
            var rows = new List<object> { new { Code = "A" } };
            var viewer = new Viewer<View_ShowReport>("View_ShowReport", "ModalWindows");

            var report = viewer.Instance.SetupReport(@"ReportDocuments\rpt_Test.rpt", rows,
                new List<string> { "CenterName", "FromToDate" }, new List<object> { "Chi nhánh 1", "01/2026" }, null);
            viewer.Show("In báo cáo");

            Assert.Equal(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ReportDocuments", "rpt_Test.rpt"), report.FileName);
            Assert.Same(rows, report.DataSource);
            Assert.Equal(new object[] { "Chi nhánh 1", "01/2026" }, new[] { "CenterName", "FromToDate" }
                .Select(n => ((ParameterDiscreteValue)report.DataDefinition.ParameterFields[n].CurrentValues.Single()).Value));
            Assert.Same(report, ((View_ShowReport)_shell.Modal.Shown.Last()).ReportSouce);
            View_ShowReport.Print(report);
            Assert.Equal(1, report.PrintedCopies);
        }
    }
}

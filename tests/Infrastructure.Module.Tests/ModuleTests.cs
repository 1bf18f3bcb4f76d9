using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Services;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.WPF;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Library.Services;
using ObdaVel.Infrastructure.Module;
using Xunit;

namespace Infrastructure.Module.Tests
{
    /// <summary>Workspace of the test shell: keeps what is shown, under its title, without opening a window.</summary>
    public class RecordingWorkspace : IWorkspace
    {
        public readonly List<KeyValuePair<string, object>> Shown = new List<KeyValuePair<string, object>>();
        public event EventHandler<WorkspaceCancelEventArgs> SmartPartClosing;
        public event EventHandler<WorkspaceEventArgs> SmartPartActivated;
        public ReadOnlyCollection<object> SmartParts { get { return Shown.Select(c => c.Value).ToList().AsReadOnly(); } }
        public object ActiveSmartPart { get { return Shown.Count > 0 ? Shown[Shown.Count - 1].Value : null; } }
        public void Activate(object smartPart) { }
        public void ApplySmartPartInfo(object smartPart, ISmartPartInfo smartPartInfo) { }
        public void Close(object smartPart) { Shown.RemoveAll(c => c.Value == smartPart); }
        public void Hide(object smartPart) { }
        public void Show(object smartPart, ISmartPartInfo smartPartInfo) { Shown.Add(new KeyValuePair<string, object>(((TabSmartPartInfo)smartPartInfo).Title, smartPart)); }
        public void Show(object smartPart) { Show(smartPart, new TabSmartPartInfo()); }
    }

    /// <summary>
    /// The program's start as far as this module goes: a root WorkItem with the shell's workspaces, and
    /// the module loaded by the shell's module services from ProfileCatalog.xml (licence server stand-in at its address).
    /// </summary>
    public sealed class ModuleFixture : IDisposable
    {
        public readonly LicenceFixture Licence = new LicenceFixture();
        public readonly WorkItem Root = new WorkItem();
        public readonly RecordingWorkspace Tabs = new RecordingWorkspace();
        public readonly RecordingWorkspace Modals = new RecordingWorkspace();

        public ModuleFixture()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "ProfileCatalog.xml"), string.Format(
                "<SolutionProfile><ClientConfig Address=\"127.0.0.1\" Port=\"{0}\" /><TQSystem LicenseKey=\"TEST\" /><Modules>" +
                "<ModuleInfo AssemblyFile=\"VALDEVIK.Infrastructure.Module.dll\" /></Modules></SolutionProfile>", Licence.Port));
            Environment.CurrentDirectory = dir;
            ViewHelper.WorkItem = CommandManagement.WorkItem = ActionItem.WorkItem = Root;
            Root.Workspaces.Add(Tabs, "TabWorkspace");
            Root.Workspaces.Add(Modals, "ModalWindows");
            Root.Services.AddNew<ProfileCatalogModuleInfoStore, IModuleInfoStore>();
            Root.Services.AddNew<XmlStreamDependentModuleEnumerator, IModuleEnumerator>();
            Root.Services.AddNew<DependentModuleLoaderService, IModuleLoaderService>();
            Root.Services.Get<IModuleLoaderService>().Load(Root, Root.Services.Get<IModuleEnumerator>().EnumerateModules());
        }

        public void Dispose()
        {
            Licence.Dispose();
        }
    }

    [CollectionDefinition("Shell")]
    public class ShellCollection : ICollectionFixture<ModuleFixture>
    {
    }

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
        [InlineData("Sytem.UserNew", typeof(View_StafffList), "Nhân viên", false)]
        [InlineData("Sytem.UserGroup", typeof(View_TaoNhomTaiKhoan), "Nhóm quyền", false)]
        [InlineData("Sytem.SubBranch", typeof(View_CuaHangChiNhanh), "Hệ thống Cửa hàng", false)]
        [InlineData("Sytem.User", typeof(View_DSNhanVien), "Hồ sơ nhân sự", false)]
        [InlineData("Sytem.Config", typeof(View_Configuration), "Cấu hình hệ thống", false)]
        [InlineData("Sytem.ConfigPrivate", typeof(View_Configuration), "Cấu hình hệ thống", false)]
        [InlineData("sytem_CauHinhBaoCao", typeof(View_ReportConfig), "Biểu mẫu báo cáo", false)]
        [InlineData("Sytem.Session", typeof(View_AiDangDangNhap), "Ai có truy cập", false)]
        [InlineData("Sytem.SessionDetail", typeof(View_ChiTietTruyCap), "Theo dõi truy cập", false)]
        [InlineData("Sytem.Access", typeof(View_KhoiTaoQuyen), "Đồng bộ chức năng", false)]
        [InlineData("Sytem.Translate", typeof(View_DichThuat), "Dịch thuật", false)]
        [InlineData("View_ThongTinCaNhan", typeof(View_ThongTinCaNhan), "Thông tin cá nhân", false)]
        [InlineData("Sytem.CreateUserMenu", typeof(View_MenuCaNhan), "Tạo menu cá nhân", false)]
        [InlineData("Sytem.CreateStartupView ", typeof(View_KhoiTaoStartup), "Khởi tạo màn hình chào", false)]
        [InlineData("Sytem.Shortcut", typeof(View_PhimTat), "Phím tắt", true)]
        [InlineData("Sytem.SendFeedBack ", typeof(View_GuiPhanHoi), "Gửi phản hồi", true)]
        [InlineData("e_sytem_Login", typeof(View_Login), "", true)]
        [InlineData("e_sytem_View_ChangePassword", typeof(View_ChangePassword), "Thay đổi mật khẩu", true)]
        [InlineData("e_sytem_CustomerCode", typeof(View_GetCustomerCode), "", true)]
        public void A_menu_topic_shows_its_view_with_its_presenter(string topic, Type viewType, string title, bool modal)
        {
            var workspace = modal ? _shell.Modals : _shell.Tabs;
            workspace.Shown.Clear();

            _shell.Root.EventTopics[topic].Fire(null, EventArgs.Empty, null, PublicationScope.Global);

            var shown = Assert.Single(workspace.Shown);
            Assert.IsType(viewType, shown.Value);
            Assert.Equal(title, shown.Key);
            var presenter = viewType.GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Where(f => f.FieldType.Name.EndsWith("Presenter")).Select(f => f.GetValue(shown.Value)).Single();
            Assert.Same(shown.Value, presenter.GetType().GetProperty("View").GetValue(presenter));
        }
    
        [Fact]
        public void A_report_is_set_up_with_its_data_and_paired_parameters_and_shown_in_the_viewer()
        {
            _shell.Modals.Shown.Clear();
            var rows = new List<object> { new { Code = "A" } };
            var viewer = new Viewer<View_ShowReport>("View_ShowReport", "ModalWindows");

            var report = viewer.Instance.SetupReport(@"ReportDocuments\rpt_Test.rpt", rows,
                new List<string> { "CenterName", "FromToDate" }, new List<object> { "Chi nhánh 1", "01/2026" }, null);
            viewer.Show("In báo cáo");

            Assert.Equal(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ReportDocuments", "rpt_Test.rpt"), report.FileName);
            Assert.Same(rows, report.DataSource);
            Assert.Equal("Chi nhánh 1", report.GetParameterValue("CenterName"));
            Assert.Equal("01/2026", report.GetParameterValue("FromToDate"));
            var shown = Assert.Single(_shell.Modals.Shown);
            Assert.Same(report, ((View_ShowReport)shown.Value).ReportSouce);
            View_ShowReport.Print(report);
            Assert.Equal(1, report.PrintedCopies);
        }
    }
}

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Services;
using Microsoft.Practices.CompositeUI.SmartParts;
using ObdaVel.IndexManager.Client;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Library.Services;
using Xunit;

namespace IndexManager.Client.Tests
{
    /// <summary>
    /// Keeps what it is asked to show, with the title it got, and returns at once.
    /// </summary>
    public class RecordingWorkspace : IWorkspace
    {
        public readonly List<object> Shown = new List<object>();
        public readonly List<string> Titles = new List<string>();
#pragma warning disable 67
        public event EventHandler<WorkspaceCancelEventArgs> SmartPartClosing;
        public event EventHandler<WorkspaceEventArgs> SmartPartActivated;
#pragma warning restore 67
        public ReadOnlyCollection<object> SmartParts { get { return Shown.AsReadOnly(); } }
        public object ActiveSmartPart { get { return Shown.LastOrDefault(); } }
        public void Activate(object smartPart) { }
        public void ApplySmartPartInfo(object smartPart, ISmartPartInfo smartPartInfo) { }
        public void Close(object smartPart) { }
        public void Hide(object smartPart) { }
        public void Show(object smartPart) { Show(smartPart, null); }
        public void Show(object smartPart, ISmartPartInfo smartPartInfo)
        {
            Shown.Add(smartPart);
            var title = smartPartInfo == null ? null : smartPartInfo.GetType().GetProperty("Title");
            Titles.Add(title == null ? null : (string)title.GetValue(smartPartInfo));
        }
    }

    /// <summary>
    /// The module as the program joins it: loaded from ProfileCatalog.xml by the shell's module
    /// services into the root WorkItem, with the workspaces the handlers name registered in the
    /// root. Views are built but never loaded, so no query runs.
    /// </summary>
    public class ModuleFixture
    {
        public readonly WorkItem Root = new WorkItem();
        public readonly RecordingWorkspace Tabs = new RecordingWorkspace();
        public readonly RecordingWorkspace Modal = new RecordingWorkspace();

        public ModuleFixture()
        {
            ViewHelper.WorkItem = CommandManagement.WorkItem = ActionItem.WorkItem = Root;
            Root.Workspaces.Add(Tabs, "TabWorkspace");
            Root.Workspaces.Add(Modal, "ModalWindows");
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "ProfileCatalog.xml"), "<SolutionProfile><ClientConfig Address=\"127.0.0.1\" Port=\"8731\"/><Modules><ModuleInfo AssemblyFile=\""
                + typeof(ModuleController).Assembly.GetName().Name + ".dll\"/></Modules></SolutionProfile>");
            string current = Environment.CurrentDirectory;
            Environment.CurrentDirectory = dir;
            try
            {
                Root.Services.AddNew<ProfileCatalogModuleInfoStore, IModuleInfoStore>();
                Root.Services.AddNew<XmlStreamDependentModuleEnumerator, IModuleEnumerator>();
                Root.Services.AddNew<DependentModuleLoaderService, IModuleLoaderService>();
                Root.Services.Get<IModuleLoaderService>().Load(Root, Root.Services.Get<IModuleEnumerator>().EnumerateModules());
            }
            finally
            {
                Environment.CurrentDirectory = current;
            }
        }

        public object Fire(string topic, RecordingWorkspace workspace)
        {
            int before = workspace.Shown.Count;
            Root.EventTopics[topic].Fire(this, new EventArgs<string>(string.Empty), null, PublicationScope.Global);
            Assert.Equal(before + 1, workspace.Shown.Count);
            return workspace.Shown.Last();
        }

        public static object PresenterOf(object view)
        {
            var field = view.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).First(f => f.Name == "_presenter");
            return field.GetValue(view);
        }

        public static void AssertBound(object view)
        {
            object presenter = PresenterOf(view);
            Assert.NotNull(presenter);
            Assert.Same(view, presenter.GetType().GetProperty("View").GetValue(presenter));
        }
    }

    public class ModuleJobTests : IClassFixture<ModuleFixture>
    {
        readonly ModuleFixture _module;

        public ModuleJobTests(ModuleFixture module)
        {
            _module = module;
        }

        /// <summary>
        /// One row per entry of HỆ THỐNG › Danh mục: the topic shows its screen in the tab workspace,
        /// bound to its presenter.
        /// </summary>
        [Theory]
        [InlineData("Index.Contact", typeof(View_DoiTuongDS), "Đối tượng")]
        [InlineData("Index.ContactGroup", typeof(View_IDX03_NhomDonVi), "Nhóm đối tượng")]
        [InlineData("Index.Product", typeof(View_HangHoa), "Hàng hóa")]
        [InlineData("Index.ProductGroup", typeof(IDX02_NhomVatTu), "Nhóm hàng hóa")]
        [InlineData("Index.Units", typeof(View_Unit), "Đơn vị tính")]
        [InlineData("Index.Stores", typeof(View_Kho_DanhSach), "Kho hàng")]
        [InlineData("Index.Departments", typeof(View_Department), "Phòng ban")]
        [InlineData("Index.Project", typeof(View_DuAn), "Dự án")]
        [InlineData("Index.Contract", typeof(View_DanhMucHopDong), "Hợp đồng")]
        [InlineData("Index.ContractGroup", typeof(View_NhomHopDong), "Nhóm hợp đồng")]
        [InlineData("Index.SaleType", typeof(View_LoaiDoanhThu), "Loại doanh thu")]
        [InlineData("Index.Bank", typeof(View_NganHang), "Ngân hàng")]
        [InlineData("Index.BankAccount", typeof(View_TaiKhoanNganHang), "Tài khoản ngân hàng")]
        [InlineData("Index.Provincies", typeof(View_TinhTP), "Tỉnh - Thành phố")]
        [InlineData("Index.Districts", typeof(View_QuanHuyen), "Quận - Huyện")]
        public void A_menu_topic_shows_its_view_with_its_presenter(string topic, Type viewType, string title)
        {
            object view = _module.Fire(topic, _module.Tabs);

            Assert.IsType(viewType, view);
            Assert.Equal(title, _module.Tabs.Titles.Last());
            ModuleFixture.AssertBound(view);
        }

        /// <summary>
        /// Loaded from the catalog, the module puts its entries under HỆ THỐNG › Danh mục, and
        /// every one is a topic one of its handlers subscribes to.
        /// </summary>
        [Fact]
        public void The_module_loads_from_the_catalog_with_a_handler_for_each_menu_entry()
        {
            var topics = typeof(ModuleController).GetMethods()
                .SelectMany(m => m.GetCustomAttributes<EventSubscriptionAttribute>())
                .Where(a => a.ThreadOption == ThreadOption.UserInterface)
                .Select(a => a.Topic).ToList();
            CommandInfo index = CommandManagement.RootModule.Items.Single(c => c.Text == "HỆ THỐNG").Items.Single(c => c.Text == "Danh mục");
            var leaves = index.Items.Where(c => c.CommandName.StartsWith("Index.") && c.CommandName != "Index.SystemAccount").ToList();

            Assert.Equal(15, leaves.Count);
            Assert.All(leaves, c => Assert.Contains(c.CommandName, topics));
        }

        /// <summary>
        /// The topics other parts fire (the work board's buttons, the vouchers' "add customer")
        /// open their screen as a modal window.
        /// </summary>
        [Theory]
        [InlineData("Index.Event_Contact_Modal", typeof(View_DoiTuongDS))]
        [InlineData("Index.Event_Product_Modal", typeof(View_HangHoa))]
        [InlineData("Index_ThemKhachHang", typeof(View_DoiTuong))]
        public void A_topic_fired_by_another_part_opens_its_modal_screen(string topic, Type viewType)
        {
            object view = _module.Fire(topic, _module.Modal);

            Assert.IsType(viewType, view);
            ModuleFixture.AssertBound(view);
        }

        [Fact]
        public void Adding_a_customer_from_a_voucher_opens_the_contact_form_editable()
        {
            var view = Assert.IsType<View_DoiTuong>(_module.Fire("Index_ThemKhachHang", _module.Modal));

            Assert.True(view.EditMode);
            Assert.False(view.IsSave);
        }

        /// <summary>
        /// The list screens' Insert command opens their editing screen as a modal window, with its
        /// presenter, in insert mode; nothing was saved, so the list does not reload.
        /// </summary>
        [Theory]
        [InlineData("Index.Units", typeof(View_Unit_Update))]
        [InlineData("Index.Provincies", typeof(View_TinhTP_Update))]
        [InlineData("Index.Districts", typeof(View_QuanHuyen_Update))]
        [InlineData("Index.Stores", typeof(View_Kho_Update))]
        [InlineData("Index.Departments", typeof(View_Department_Update))]
        [InlineData("Index.Project", typeof(View_DuAn_Update))]
        [InlineData("Index.Contact", typeof(View_DoiTuong))]
        public void A_list_screen_inserts_through_its_editing_screen(string topic, Type editType)
        {
            var list = (IXSATORUserControl)_module.Fire(topic, _module.Tabs);
            int before = _module.Modal.Shown.Count;

            list.CommandInsert.Run();

            Assert.Equal(before + 1, _module.Modal.Shown.Count);
            object edit = _module.Modal.Shown.Last();
            Assert.IsType(editType, edit);
            Assert.True(((IXSATORUserControl)edit).EditMode);
            ModuleFixture.AssertBound(edit);
            PropertyInfo id = editType.GetProperty("Id");
            if (id != null) Assert.Equal(0, Convert.ToInt32(id.GetValue(edit)));
        }
    }
}

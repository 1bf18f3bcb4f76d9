using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using ObdaVel.BriroRix.Client;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using Xunit;

namespace BriroRix.Client.Tests
{
    /// <summary>
    /// Keeps what it is asked to show, with the title it got.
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
        public void Close(object smartPart) { Shown.Remove(smartPart); }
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
    /// The module as the program joins it: its controller in a ControlledWorkItem of the root
    /// WorkItem, the workspaces the handlers name registered in the root.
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
            Root.WorkItems.AddNew<ControlledWorkItem<ModuleController>>();
        }

        public object Fire(string topic)
        {
            int before = Tabs.Shown.Count;
            Root.EventTopics[topic].Fire(this, EventArgs.Empty, null, PublicationScope.Global);
            Assert.Equal(before + 1, Tabs.Shown.Count);
            return Tabs.Shown.Last();
        }

        public static object PresenterOf(object view)
        {
            var field = view.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).First(f => f.Name == "_presenter");
            return field.GetValue(view);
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
        /// One row per job of the BẢO HÀNH menu (and the handlers without a menu entry) whose screen
        /// is WinForms: firing the topic shows the view in the tab workspace, bound to its presenter.
        /// </summary>
        [Theory]
        [InlineData("Care_BaoCaoNgay", typeof(View_BaoCaoNgay), "Báo cáo ngày")]
        [InlineData("Care_TiLeBaoHanh", typeof(View_TiLeMayLoi), "Tỉ lệ máy lỗi")]
        [InlineData("Care_Solution", typeof(View_GiaiPhap_List), "Giải pháp")]
        [InlineData("Care_Level", typeof(View_MucDoLoi_List), "Mức độ lỗi")]
        [InlineData("Care_ErrorGroup", typeof(View_NhomLoi_List), "Nhóm lỗi")]
        [InlineData("Care_Error", typeof(View_LoiKyThuat_List), "Lỗi kỹ thuật")]
        [InlineData("Care_State", typeof(View_TrangThai_List), "Trạng thái")]
        [InlineData("Care_AttachDevice", typeof(View_ThietBiKemTheo_List), "Thiết bị kèm theo")]
        [InlineData("Care_ReplaceProduct", typeof(View_LinhKienThayThe_List), "Khai báo linh kiện thay thế")]
        [InlineData("Care_BaoCaoDVTheoNV", typeof(View_BaoCaoDVTheoNV), "Báo cáo DV theo NV")]
        [InlineData("Care_BaoCaoSLHoTroBH", typeof(View_BaoCaoSLHoTroBH), "Báo cáo hỗ trợ bảo hành")]
        public void A_menu_topic_shows_its_view_with_its_presenter(string topic, Type viewType, string title)
        {
            object view = _module.Fire(topic);

            Assert.IsType(viewType, view);
            Assert.Equal(title, _module.Tabs.Titles.Last());
            object presenter = ModuleFixture.PresenterOf(view);
            Assert.NotNull(presenter);
            Assert.Same(view, presenter.GetType().GetProperty("View").GetValue(presenter));
        }

        [Theory]
        [InlineData("Care_BaoCaoThang", false)]
        [InlineData("Care_BaoCaoThang.Model", true)]
        public void The_two_monthly_reports_share_one_view_and_differ_in_model_mode(string topic, bool modelMode)
        {
            var view = Assert.IsType<View_BaoCaoThang>(_module.Fire(topic));

            Assert.Equal(modelMode, view.IsModelMode);
            Assert.NotNull(ModuleFixture.PresenterOf(view));
        }

        /// <summary>
        /// These screens are WPF (XAML), which Mono cannot create: what is checked without creating
        /// them is that the controller still subscribes a UI-thread handler to each topic.
        /// </summary>
        [Theory]
        [InlineData("Care_PhieuTiepNhan")]
        [InlineData("Care_DSDichVu")]
        [InlineData("Care_DSDichVuDieuPhoi")]
        [InlineData("Care_LichSuBaoHanh")]
        [InlineData("Care_DSTiepNhanDieuPhoi")]
        [InlineData("Care_ThongKeChung")]
        [InlineData("Care_TechnicalError")]
        public void A_WPF_screen_topic_keeps_its_handler(string topic)
        {
            var handlers = typeof(ModuleController).GetMethods()
                .SelectMany(m => m.GetCustomAttributes<EventSubscriptionAttribute>())
                .Where(a => a.Topic == topic && a.ThreadOption == ThreadOption.UserInterface);
            Assert.Single(handlers);
        }
    }
}

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using VALDEVIK.Retail.Client;
using Xunit;

namespace Retail.Client.Tests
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
    /// The module as the program joins it: its controller in a ControlledWorkItem of the root
    /// WorkItem, the workspaces the handlers name registered in the root. Views are built but never
    /// loaded, so no query runs.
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
            Root.WorkItems.AddNew<ControlledWorkItem<ModuleController>>().Controller.Run();
        }

        public object Fire(string topic, RecordingWorkspace workspace)
        {
            int before = workspace.Shown.Count;
            Root.EventTopics[topic].Fire(this, new EventArgs<string>(string.Empty), null, PublicationScope.Global);
            Assert.Equal(before + 1, workspace.Shown.Count);
            return workspace.Shown.Last();
        }

        public static void AssertBound(object view)
        {
            object presenter = view.GetType().GetField("_presenter", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view);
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
        /// CỬA HÀNG, ĐẠI LÝ › Chính sách giá entries handled here, and the reward policy topic: each
        /// shows its screen in the tab workspace, bound to its presenter; the price list screen in
        /// the mode of its entry.
        /// </summary>
        [Theory]
        [InlineData("SalePont.GiaBanLe", typeof(View_LamGiaDS), "Giá bán lẻ", false)]
        [InlineData("SalePoint.DonGiaBanSi", typeof(View_LamGiaDS), "Giá bán sỉ", true)]
        [InlineData("SalePont.GiamGia", typeof(View_DSGiamGia), "Giảm giá, quà tặng", null)]
        [InlineData("SalePont.ChinhSachKhenThuong", typeof(View_DiemThuong), "Chính sách khen thưởng", null)]
        public void A_topic_shows_its_view_with_its_presenter(string topic, Type viewType, string title, bool? isDistribution)
        {
            object view = _module.Fire(topic, _module.Tabs);

            Assert.IsType(viewType, view);
            Assert.Equal(title, _module.Tabs.Titles.Last());
            ModuleFixture.AssertBound(view);
            if (isDistribution.HasValue) Assert.Equal(isDistribution.Value, ((View_LamGiaDS)view).IsDistribution);
        }

        /// <summary>
        /// The work board's price button fires this topic: wholesale prices in a modal window.
        /// </summary>
        [Fact]
        public void The_work_board_opens_wholesale_prices_as_a_modal_window()
        {
            var view = Assert.IsType<View_LamGiaDS>(_module.Fire("SalePoint.DonGiaBanSi_Modal", _module.Modal));

            Assert.True(view.IsDistribution);
            Assert.Equal("Đơn giá", _module.Modal.Titles.Last());
            ModuleFixture.AssertBound(view);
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
        /// Insert on the price list screen opens a new price list of the same kind as a modal
        /// window with its presenter; nothing was saved, so the list does not reload.
        /// </summary>
        [Theory]
        [InlineData("SalePont.GiaBanLe", false)]
        [InlineData("SalePoint.DonGiaBanSi", true)]
        public void The_price_list_screen_inserts_through_the_price_editor(string topic, bool isDistribution)
        {
            var list = (View_LamGiaDS)_module.Fire(topic, _module.Tabs);
            int before = _module.Modal.Shown.Count;

            list.CommandInsert.Run();

            Assert.Equal(before + 1, _module.Modal.Shown.Count);
            var edit = Assert.IsType<View_LamGia>(_module.Modal.Shown.Last());
            ModuleFixture.AssertBound(edit);
            Assert.Equal(isDistribution, edit.IsDistribution);
            Assert.Equal(0, edit.PriceId);
            Assert.True(edit.EditMode);
            Assert.False(edit.IsSave);
        }
    }
}

using System;
using System.Linq;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using ObdaVel.Accounting.Client;
using ObdaVel.Infrastructure.Interface;
using Xunit;

namespace Accounting.Misc.Tests
{
    /// <summary>
    /// The module as Module.Load joins it: its controller in a ControlledWorkItem of the root
    /// WorkItem, run once; views are built but never loaded, so no query runs.
    /// </summary>
    public class ModuleFixture : Shell
    {
        public ModuleFixture()
        {
            Root.WorkItems.AddNew<ControlledWorkItem<ObdaVel.Accounting.Client.ModuleController>>().Controller.Run();
        }
    }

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
            int before = _module.Tabs.Shown.Count;
            _module.Root.EventTopics[topic].Fire(this, new EventArgs<string>(string.Empty), null, PublicationScope.Global);
            Assert.Equal(before + 1, _module.Tabs.Shown.Count);
            Assert.Equal(title, _module.Tabs.Titles.Last());
            Assert.IsType(viewType, _module.Tabs.Shown.Last());
            Shell.AssertBound(_module.Tabs.Shown.Last());
        }
    }
}

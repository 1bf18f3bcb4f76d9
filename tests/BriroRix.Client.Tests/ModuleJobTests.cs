using System;
using System.Linq;
using System.Reflection;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using ObdaVel.BriroRix.Client;
using ObdaVel.Infrastructure.Interface;
using Xunit;

namespace TestShell
{
    public partial class ModuleFixture
    {
        /// <summary>
        /// The warranty module's Load also makes a WPF control, which Mono cannot: its controller is
        /// joined to the root WorkItem as Load joins it, without Run.
        /// </summary>
        static partial void AfterLoad(WorkItem root)
        {
            root.WorkItems.AddNew<ControlledWorkItem<ModuleController>>();
        }
    }
}

namespace BriroRix.Client.Tests
{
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
            Assert.IsType(viewType, _module.Fire(topic, title));
        }

        [Theory]
        [InlineData("Care_BaoCaoThang", "Báo cáo tháng", false)]
        [InlineData("Care_BaoCaoThang.Model", "Báo cáo tháng - model", true)]
        public void The_two_monthly_reports_share_one_view_and_differ_in_model_mode(string topic, string title, bool modelMode)
        {
            Assert.Equal(modelMode, Assert.IsType<View_BaoCaoThang>(_module.Fire(topic, title)).IsModelMode);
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

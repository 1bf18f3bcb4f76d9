using System;
using System.Linq;
using System.Reflection;
using Microsoft.Practices.CompositeUI.EventBroker;
using ObdaVel.IndexManager.Client;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using Xunit;

namespace IndexManager.Client.Tests
{
    public class ModuleJobTests : IClassFixture<ModuleFixture>
    {
        readonly ModuleFixture _module;

        public ModuleJobTests(ModuleFixture module)
        {
            _module = module;
        }

        /// <summary>
        /// One row per entry of HỆ THỐNG › Danh mục that no save or insert test opens: the topic
        /// shows its screen in the tab workspace, bound to its presenter.
        /// </summary>
        [Theory]
        [InlineData("Index.ContactGroup", typeof(View_IDX03_NhomDonVi), "Nhóm đối tượng")]
        [InlineData("Index.Product", typeof(View_HangHoa), "Hàng hóa")]
        [InlineData("Index.ProductGroup", typeof(IDX02_NhomVatTu), "Nhóm hàng hóa")]
        [InlineData("Index.Contract", typeof(View_DanhMucHopDong), "Hợp đồng")]
        [InlineData("Index.ContractGroup", typeof(View_NhomHopDong), "Nhóm hợp đồng")]
        [InlineData("Index.SaleType", typeof(View_LoaiDoanhThu), "Loại doanh thu")]
        [InlineData("Index.Bank", typeof(View_NganHang), "Ngân hàng")]
        [InlineData("Index.BankAccount", typeof(View_TaiKhoanNganHang), "Tài khoản ngân hàng")]
        public void A_menu_topic_shows_its_view_with_its_presenter(string topic, Type viewType, string title)
        {
            Assert.IsType(viewType, _module.Fire(topic, title));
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
        [InlineData("Index.Event_Contact_Modal", typeof(View_DoiTuongDS), "Đối tượng")]
        [InlineData("Index.Event_Product_Modal", typeof(View_HangHoa), "Hàng hóa")]
        public void A_topic_fired_by_another_part_opens_its_modal_screen(string topic, Type viewType, string title)
        {
            Assert.IsType(viewType, _module.Fire(topic, _module.Modal, title));
        }

        [Fact]
        public void Adding_a_customer_from_a_voucher_opens_the_contact_form_editable()
        {
            var view = Assert.IsType<View_DoiTuong>(_module.Fire("Index_ThemKhachHang", _module.Modal, "Thêm đối tượng"));

            Assert.True(view.EditMode);
            Assert.False(view.IsSave);
        }

        /// <summary>
        /// The list screens' Thêm, pressed with Add rights, opens their editing screen as a modal
        /// window, with its presenter, in insert mode; nothing was saved, so the list does not reload.
        /// </summary>
        [Theory]
        [InlineData("Index.Units", "Đơn vị tính", typeof(View_Unit_Update))]
        [InlineData("Index.Stores", "Kho hàng", typeof(View_Kho_Update))]
        [InlineData("Index.Departments", "Phòng ban", typeof(View_Department_Update))]
        [InlineData("Index.Project", "Dự án", typeof(View_DuAn_Update))]
        public void A_list_screen_inserts_through_its_editing_screen(string topic, string title, Type editType)
        {
            // The list opens anew, with the rights of the command that opens it.
            _module.Forget(_module.Tabs);
            SystemConfig.AttachCommand(new CommandInfo(title, "", topic) { Permision = Permission.All });
            try
            {
                object list = _module.Fire(topic, title);
                int before = _module.Modal.Shown.Count;

                Assert.True(Shell.Press(list, "button_them"));

                Assert.Equal(before + 1, _module.Modal.Shown.Count);
                object edit = _module.Modal.Shown.Last();
                Assert.IsType(editType, edit);
                Assert.True(((IXSATORUserControl)edit).EditMode);
                Shell.AssertBound(edit);
                PropertyInfo id = editType.GetProperty("Id");
                if (id != null) Assert.Equal(0, Convert.ToInt32(id.GetValue(edit)));
            }
            finally
            {
                SystemConfig.AttachCommand(new CommandInfo("", "", "") { Permision = Permission.None });
            }
        }
    }
}

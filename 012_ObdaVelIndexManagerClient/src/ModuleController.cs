/*
 * Adds the Danh mục (catalogue) entries under the HỆ THỐNG menu and opens the matching screen when
 * each entry's topic is raised. Run is the entry point and calls four setup steps in a fixed
 * order; ExtendMenu is the only one of them with a body. Each menu item pairs a title, an icon
 * resource path, a topic string and a view type. The handlers below subscribe to those same topic
 * strings and create a Viewer for that view type, either in "TabWorkspace" or in "ModalWindows".
 * Three handled topics have no menu item in ExtendMenu: the two modal lists and the add-contact
 * form.
 */
using System;
using Microsoft.Practices.CompositeUI.EventBroker;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.IndexManager.Client.Constants;

namespace ObdaVel.IndexManager.Client
{
    /// <summary>
    /// Created and run by Module.Load through ControlledWorkItem&lt;ModuleController&gt;.
    /// </summary>
    public class ModuleController : WorkItemController
    {
        public override void Run()
        {
            AddServices();
            // This call is the only place CommandManagement.Add is reached, so without it no
            // catalogue entry is added.
            ExtendMenu();
            ExtendToolStrip();
            AddViews();
        }

        #region Initilizing Routines

        private void AddServices()
        {
        }

        /// <summary>
        /// The catalogue entries go under HỆ THỐNG › Danh mục, the same group and sub-menu texts the
        /// accounting module uses, so CommandManagement merges them into one menu.
        /// </summary>
        private void ExtendMenu()
        {
            // Prefix of the embedded icon resource names: each icon path below is this prefix plus
            // a sub-folder path and file name, e.g. iconpath + "HeThong.DanhMuc.Kho.png".
            const string iconpath = "ObdaVel.SharedResources.Icons.";
            // Points CommandManagement at the root work item rather than this controller's own
            // work item, and does so before the Add call at the end of this method.
            CommandManagement.WorkItem = WorkItem.RootWorkItem;
            // The group and the sub-menu pass true as the fourth argument, where each item below
            // passes a view type instead.
            CommandInfo g = new CommandInfo("HỆ THỐNG", iconpath + "HeThong.HE_THONG.png", "System", true);
            CommandInfo m = new CommandInfo("Danh mục", iconpath + "HeThong.DanhMuc.DANH_MUC.png", "Index", true);
            // Two items use literal topics ("Index.Contact" and "Index.Product") and the rest use
            // EventTopicNames constants; each third argument must equal the topic its handler
            // below subscribes to, or the two fall out of step.
            m.Items.Add(new CommandInfo("Đối tượng", iconpath + "HeThong.DanhMuc.DoiTuong.png", "Index.Contact", typeof(View_DoiTuongDS)));
            m.Items.Add(new CommandInfo("Nhóm đối tượng", iconpath + "HeThong.DanhMuc.NhomDoiTuong.png", EventTopicNames.Event_ContactGroup, typeof(View_IDX03_NhomDonVi)));
            m.Items.Add(new CommandInfo("Hàng hóa", iconpath + "HeThong.DanhMuc.HangHoa.png", "Index.Product", typeof(View_HangHoa)));
            m.Items.Add(new CommandInfo("Nhóm hàng hóa", iconpath + "HeThong.DanhMuc.NhomHangHoa.png", EventTopicNames.Event_ProductGroup, typeof(IDX02_NhomVatTu)));
            m.Items.Add(new CommandInfo("Đơn vị tính", iconpath + "HeThong.DanhMuc.DonViTinh.png", EventTopicNames.Event_Unit, typeof(View_Unit)));
            m.Items.Add(new CommandInfo("Kho hàng", iconpath + "HeThong.DanhMuc.Kho.png", EventTopicNames.Event_KhoDanhSach, typeof(View_Kho_DanhSach)));
            m.Items.Add(new CommandInfo("Phòng ban", iconpath + "HeThong.DanhMuc.PhongBan.png", EventTopicNames.Event_Department, typeof(View_Department)));
            m.Items.Add(new CommandInfo("Dự án", iconpath + "HeThong.DanhMuc.DuAn.png", EventTopicNames.Event_DuAn, typeof(View_DuAn)));
            m.Items.Add(new CommandInfo("Hợp đồng", iconpath + "HeThong.DanhMuc.HopDong.png", EventTopicNames.Event_HopDong, typeof(View_DanhMucHopDong)));
            m.Items.Add(new CommandInfo("Nhóm hợp đồng", iconpath + "HeThong.DanhMuc.NhomHopDong.png", EventTopicNames.Event_NhomHopDong, typeof(View_NhomHopDong)));
            m.Items.Add(new CommandInfo("Loại doanh thu", iconpath + "HeThong.DanhMuc.LoaiDoanhThu.png", EventTopicNames.Event_LoaiDoanhThu, typeof(View_LoaiDoanhThu)));
            m.Items.Add(new CommandInfo("Ngân hàng", iconpath + "HeThong.DanhMuc.NganHang.png", EventTopicNames.Event_NganHang, typeof(View_NganHang)));
            m.Items.Add(new CommandInfo("Tài khoản ngân hàng", iconpath + "HeThong.DanhMuc.TaiKhoanNganHang.png", EventTopicNames.Event_TaiKhoanNganHang, typeof(View_TaiKhoanNganHang)));
            m.Items.Add(new CommandInfo("Tỉnh - Thành phố", iconpath + "HeThong.DanhMuc.TinhThanhPho.png", EventTopicNames.Event_Province, typeof(View_TinhTP)));
            // A new catalogue screen needs both an item here and a handler below with the same
            // topic and view type.
            m.Items.Add(new CommandInfo("Quận - Huyện", iconpath + "HeThong.DanhMuc.QuanHuyen.png", EventTopicNames.Event_District, typeof(View_QuanHuyen)));
            // m is added to g only after all of its items, and g is handed to CommandManagement
            // once, as the last step.
            g.Items.Add(m);
            CommandManagement.Add(g);
        }

        private void ExtendToolStrip()
        {
        }

        private void AddViews()
        {
        }

        #endregion

        #region Viewers

        /// <summary>
        /// Every handler runs on the UI thread because it creates and shows WinForms views; the
        /// smart part key is the topic, so a second click brings the open screen back.
        /// </summary>
        [EventSubscription("Index.Contact", ThreadOption.UserInterface)]
        public void Contact(object sender, EventArgs e)
        {
            // The first argument repeats this handler's own topic and the second names the
            // workspace, here the tab workspace.
            Viewer<View_DoiTuongDS> viewer = new Viewer<View_DoiTuongDS>("Index.Contact", "TabWorkspace");
            viewer.Show("Đối tượng");
        }

        /// <summary>
        /// Fired by the work board's customer button: the contact list as a modal window.
        /// </summary>
        [EventSubscription("Index.Event_Contact_Modal", ThreadOption.UserInterface)]
        public void Contact_Modal(object sender, EventArgs e)
        {
            // Same view type as Contact, but its own topic string and the "ModalWindows" workspace
            // instead of "TabWorkspace".
            Viewer<View_DoiTuongDS> viewer = new Viewer<View_DoiTuongDS>("Index.Event_Contact_Modal", "ModalWindows");
            // The command bar and the maximised size are set before Show; the tab handlers leave
            // both at the Viewer's defaults.
            viewer.ShowCommandBar = true;
            viewer.IsMaximum = true;
            viewer.Show("Đối tượng");
        }

        /// <summary>
        /// Fired by the vouchers' "add customer" button; the voucher reloads its contact list and
        /// picks the newest contact once this modal window is closed.
        /// </summary>
        [EventSubscription("Index_ThemKhachHang", ThreadOption.UserInterface)]
        public void ThemKhachHang(object sender, EventArgs e)
        {
            // Opens View_DoiTuong rather than View_DoiTuongDS, the list screen that Contact and
            // Contact_Modal use.
            Viewer<View_DoiTuong> viewer = new Viewer<View_DoiTuong>("Index_ThemKhachHang", "ModalWindows");
            viewer.ShowCommandBar = true;
            // EditMode is set on the view instance the Viewer created, before Show, so it is
            // already on when the form is displayed.
            viewer.Instance.EditMode = true;
            viewer.Show("Thêm đối tượng");
        }

        /// <summary>
        /// Constant topic: it must stay equal to the third argument of the "Nhóm đối tượng" menu
        /// item in ExtendMenu.
        /// </summary>
        [EventSubscription(EventTopicNames.Event_ContactGroup, ThreadOption.UserInterface)]
        public void ContactGroup(object sender, EventArgs e)
        {
            Viewer<View_IDX03_NhomDonVi> viewer = new Viewer<View_IDX03_NhomDonVi>(EventTopicNames.Event_ContactGroup, "TabWorkspace");
            viewer.Show("Nhóm đối tượng");
        }

        [EventSubscription("Index.Product", ThreadOption.UserInterface)]
        public void Product(object sender, EventArgs e)
        {
            // The literal "Index.Product" must match the menu item's third argument, as
            // "Index.Contact" does for Contact.
            Viewer<View_HangHoa> viewer = new Viewer<View_HangHoa>("Index.Product", "TabWorkspace");
            viewer.Show("Hàng hóa");
        }

        /// <summary>
        /// Fired by the work board's product button: the product screen as a modal window.
        /// </summary>
        [EventSubscription("Index.Event_Product_Modal", ThreadOption.UserInterface)]
        public void Product_Modal(object sender, EventArgs e)
        {
            // Modal copy of the product screen, keyed by its own topic and opened in
            // "ModalWindows".
            Viewer<View_HangHoa> viewer = new Viewer<View_HangHoa>("Index.Event_Product_Modal", "ModalWindows");
            viewer.ShowCommandBar = true;
            // Like ThemKhachHang, this turns EditMode on before Show, which the tab Product
            // handler does not do.
            viewer.Instance.EditMode = true;
            viewer.Show("Hàng hóa");
        }

        [EventSubscription(EventTopicNames.Event_ProductGroup, ThreadOption.UserInterface)]
        public void ProductGroup(object sender, EventArgs e)
        {
            // The view type IDX02_NhomVatTu must match the typeof in its menu item.
            Viewer<IDX02_NhomVatTu> viewer = new Viewer<IDX02_NhomVatTu>(EventTopicNames.Event_ProductGroup, "TabWorkspace");
            viewer.Show("Nhóm hàng hóa");
        }

        [EventSubscription(EventTopicNames.Event_Unit, ThreadOption.UserInterface)]
        public void Unit(object sender, EventArgs e)
        {
            Viewer<View_Unit> viewer = new Viewer<View_Unit>(EventTopicNames.Event_Unit, "TabWorkspace");
            // The title given to Show is the same text as the menu item, so the tab reads like the
            // entry that opened it.
            viewer.Show("Đơn vị tính");
        }

        [EventSubscription(EventTopicNames.Event_KhoDanhSach, ThreadOption.UserInterface)]
        public void KhoDanhSach(object sender, EventArgs e)
        {
            Viewer<View_Kho_DanhSach> viewer = new Viewer<View_Kho_DanhSach>(EventTopicNames.Event_KhoDanhSach, "TabWorkspace");
            viewer.Show("Kho hàng");
        }

        [EventSubscription(EventTopicNames.Event_Department, ThreadOption.UserInterface)]
        public void Department(object sender, EventArgs e)
        {
            Viewer<View_Department> viewer = new Viewer<View_Department>(EventTopicNames.Event_Department, "TabWorkspace");
            viewer.Show("Phòng ban");
        }

        [EventSubscription(EventTopicNames.Event_DuAn, ThreadOption.UserInterface)]
        public void DuAn(object sender, EventArgs e)
        {
            Viewer<View_DuAn> viewer = new Viewer<View_DuAn>(EventTopicNames.Event_DuAn, "TabWorkspace");
            viewer.Show("Dự án");
        }

        [EventSubscription(EventTopicNames.Event_HopDong, ThreadOption.UserInterface)]
        public void HopDong(object sender, EventArgs e)
        {
            // Opens View_DanhMucHopDong, the screen paired with the "Hợp đồng" menu item.
            Viewer<View_DanhMucHopDong> viewer = new Viewer<View_DanhMucHopDong>(EventTopicNames.Event_HopDong, "TabWorkspace");
            viewer.Show("Hợp đồng");
        }

        [EventSubscription(EventTopicNames.Event_NhomHopDong, ThreadOption.UserInterface)]
        public void NhomHopDong(object sender, EventArgs e)
        {
            Viewer<View_NhomHopDong> viewer = new Viewer<View_NhomHopDong>(EventTopicNames.Event_NhomHopDong, "TabWorkspace");
            viewer.Show("Nhóm hợp đồng");
        }

        [EventSubscription(EventTopicNames.Event_LoaiDoanhThu, ThreadOption.UserInterface)]
        public void LoaiDoanhThu(object sender, EventArgs e)
        {
            // Topic, view type and title all mirror the "Loại doanh thu" menu item.
            Viewer<View_LoaiDoanhThu> viewer = new Viewer<View_LoaiDoanhThu>(EventTopicNames.Event_LoaiDoanhThu, "TabWorkspace");
            viewer.Show("Loại doanh thu");
        }

        [EventSubscription(EventTopicNames.Event_NganHang, ThreadOption.UserInterface)]
        public void NganHang(object sender, EventArgs e)
        {
            Viewer<View_NganHang> viewer = new Viewer<View_NganHang>(EventTopicNames.Event_NganHang, "TabWorkspace");
            viewer.Show("Ngân hàng");
        }

        [EventSubscription(EventTopicNames.Event_TaiKhoanNganHang, ThreadOption.UserInterface)]
        public void TaiKhoanNganHang(object sender, EventArgs e)
        {
            // Opens View_TaiKhoanNganHang, which has its own menu item separate from "Ngân hàng".
            Viewer<View_TaiKhoanNganHang> viewer = new Viewer<View_TaiKhoanNganHang>(EventTopicNames.Event_TaiKhoanNganHang, "TabWorkspace");
            viewer.Show("Tài khoản ngân hàng");
        }

        [EventSubscription(EventTopicNames.Event_Province, ThreadOption.UserInterface)]
        public void Province(object sender, EventArgs e)
        {
            Viewer<View_TinhTP> viewer = new Viewer<View_TinhTP>(EventTopicNames.Event_Province, "TabWorkspace");
            viewer.Show("Tỉnh - Thành phố");
        }

        [EventSubscription(EventTopicNames.Event_District, ThreadOption.UserInterface)]
        public void District(object sender, EventArgs e)
        {
            // The last handler, paired with the last menu item; every tab handler follows the same
            // two-line pattern of creating a Viewer and calling Show with the menu text.
            Viewer<View_QuanHuyen> viewer = new Viewer<View_QuanHuyen>(EventTopicNames.Event_District, "TabWorkspace");
            viewer.Show("Quận - Huyện");
        }

        #endregion
    }
}

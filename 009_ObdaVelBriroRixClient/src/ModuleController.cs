/*
 * Sets up a client module for the care and warranty screens. Run opens a WCF proxy for
 * ICareService, subscribes two center-scope settings to configuration start-up, and builds a menu
 * tree. Most of that tree's leaf entries carry a topic string that also names an EventSubscription
 * handler further down. Each handler runs on the UI thread and opens one view in the TabWorkspace,
 * sometimes setting a mode on the view first. AddServices runs first and nothing catches its
 * errors, so a failed connection leaves Run before any menu is built.
 */
using System;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using Microsoft.Practices.CompositeUI.EventBroker;
using ObdaVel.BriroRix.Shared;
using ObdaVel.Infrastructure.Module;
using System.ServiceModel;
using System.Resources;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.BriroRix.Client.Utilities;

namespace ObdaVel.BriroRix.Client
{
    public class ModuleController : WorkItemController
    {
        /// <summary>
        /// The steps run in a fixed order: grid licence, service proxy and configuration hook,
        /// menu, then the tool strip and views. Code added to the later steps can rely on the menu
        /// already existing.
        /// </summary>
        public override  void Run()
        {
            // The grid licence is assigned before anything else, so it is in place before any view
            // that a menu command opens later.
            Xceed.Wpf.DataGrid.Licenser.LicenseKey = "XXXXX-XXXXX-XXXXX-XXXX";
            AddServices();
            ExtendMenu();
            ExtendToolStrip();
            AddViews();
            WUserControl userControl = new WUserControl();
        }
        /// <summary>
        /// Creates the proxy from the client endpoint configuration named "CareService" and keeps
        /// it in CareClient.Proxy. It then registers the proxy's ICommunicationObject side in
        /// WCFManager.Clients under the ICareService contract type, and finally opens the channel.
        /// </summary>
        private void AddServices()
        {
            //Khai bao cac service giao tiep voi server
            CareClient.Proxy = ClientConfig<ICareService>.CreateProxy("CareService");
            ICommunicationObject communicationObject = CareClient.Proxy as ICommunicationObject;
            // The proxy is registered before Open, so its entry is already present even if Open
            // throws.
            WCFManager.Clients.Add(typeof(ICareService), communicationObject);
            // Open is not wrapped in any handler. An exception here propagates out of AddServices
            // and Run, so ExtendMenu is never reached.
            communicationObject.Open();
            //Khai bao danh sach cac config
            ConfigurationManager.Initialization += InitConfig;
        }
        /// <summary>
        /// This is called when ConfigurationManager raises Initialization, not during Run.
        /// SystemConfig.CenterId and SystemConfig.UserLoginId are therefore read at that later
        /// moment. It adds two boolean options in the "Bảo hành" group, both scoped to the center
        /// and both defaulting to true.
        /// </summary>
        private void InitConfig(object sender, EventArgs e)
        {
            ConfigurationManager.Add<bool>("Bảo hành", "Hỏi trước khi in", true, "Hỏi khi trả máy", ConfigurationScope.Center, true, SystemConfig.CenterId, SystemConfig.UserLoginId);
            ConfigurationManager.Add<bool>("Bảo hành", "Hỏi xem trước khi in", true, "Hỏi khi tiếp nhận máy mới", ConfigurationScope.Center, true, SystemConfig.CenterId, SystemConfig.UserLoginId);
        }
        /// <summary>
        /// Builds one top-level entry with four submenus: service (3 leaves), accounting (1),
        /// reports (5) and catalogues (6). It then hands the finished tree to CommandManagement in
        /// a single Add call at the end. Group nodes use the constructor overload with a trailing
        /// true, while most leaves pass a view type.
        /// </summary>
        private void ExtendMenu()
        {
            // Icon names are dotted paths built by plain concatenation. For example, iconPath +
            // "Baohanh.Baohanh.png" gives "ObdaVel.SharedResources.Icons.Baohanh.Baohanh.png".
            const string iconPath = "ObdaVel.SharedResources.Icons.";
            //khai bao bien toan cuc, nham muc tieu khi tao ra active thi no van luu gia tri toan cuc
            CommandManagement.WorkItem = WorkItem.RootWorkItem;
            // The top-level node is only passed to CommandManagement.Add after all its children
            // are attached, so every submenu is complete when it is registered.
            CommandInfo careMenu = new CommandInfo("BẢO HÀNH", iconPath + "Baohanh.Baohanh.png", "Bảo hành", true);
            CommandInfo serviceMenu = new CommandInfo("Dịch vụ", iconPath + "Baohanh.Dichvu.dichvu.png", "Dịch vụ", true);
            // The third argument is the topic string. "Care_PhieuTiepNhan" matches the
            // subscription on Care_PhieuTiepNhan below, so renaming it requires changing both
            // places.
            serviceMenu.Items.Add(new CommandInfo("Phiếu tiếp nhận", iconPath + "Baohanh.Dichvu.phieutiepnhan.png", "Care_PhieuTiepNhan", typeof(View_PhieuTiepNhan)) { HTMLPath = "http://help.example/tu-van/tiep-nhan-sua-chua-bao-hanh-125" });
            // Both list entries open View_DSDichVu; their topic strings differ, and each
            // handler sets a different employeeType.
            serviceMenu.Items.Add(new CommandInfo("Tiếp nhận", iconPath + "Baohanh.Dichvu.tiepnhan.png", "Care_DSDichVu", typeof(View_DSDichVu)) { HTMLPath = "http://help.example/tu-van/tiep-nhan-sua-chua-bao-hanh-125" });
            serviceMenu.Items.Add(new CommandInfo("Điều phối", iconPath + "Baohanh.Dichvu.dieuphoi.png", "Care_DSDichVuDieuPhoi", typeof(View_DSDichVu)) { HTMLPath = "http://help.example/tu-van/dieu-phoi-bao-hanh-126" });
            careMenu.Items.Add(serviceMenu);
            CommandInfo accountingMenu = new CommandInfo("Kế toán", iconPath + "Baohanh.Ketoan.ketoan.png", "Kế toán", true);
            // This leaf is built with the three-argument constructor and no view type, unlike the
            // other leaves. No handler in this class subscribes to "BangKeThuTienDichVu".
            accountingMenu.Items.Add(new CommandInfo("Bảng kê thu tiền", iconPath + "Baohanh.Ketoan.bangkethutien.png", "BangKeThuTienDichVu") { HTMLPath = "http://help.example/tu-van/bang-ke-thu-tien-sua-chua-131" });
            careMenu.Items.Add(accountingMenu);
            
            CommandInfo reportMenu = new CommandInfo("Thống kê báo cáo", iconPath + "Baohanh.Thongkebaocao.thongkebaocao.png", "Dịch vụ", true);
            reportMenu.Items.Add(new CommandInfo("Báo cáo ngày", iconPath + "Baohanh.Thongkebaocao.baocaongayService.png", "Care_BaoCaoNgay", typeof(View_BaoCaoNgay)) { HTMLPath = "http://help.example/tu-van/bao-cao-bao-hanh-theo-ngay-127" });
            reportMenu.Items.Add(new CommandInfo("Báo cáo tháng", iconPath + "Baohanh.Thongkebaocao.baocaongayService.png", "Care_BaoCaoThang", typeof(View_BaoCaoThang)) { HTMLPath = "http://help.example/tu-van/bao-cao-bao-hanh-theo-thang-128" });
            // This entry reuses View_BaoCaoThang under its own topic "Care_BaoCaoThang.Model". Its
            // handler differs from the plain monthly report only by setting IsModelMode to true.
            reportMenu.Items.Add(new CommandInfo("Báo cáo tháng - model", iconPath + "Baohanh.Thongkebaocao.baocaongayService.png", "Care_BaoCaoThang.Model", typeof(View_BaoCaoThang)) { HTMLPath = "http://help.example/tu-van/bao-cao-bao-hanh-theo-thang-128" });
            reportMenu.Items.Add(new CommandInfo("Tỉ lệ máy lỗi", iconPath + "Baohanh.Thongkebaocao.baocaongayService.png", "Care_TiLeBaoHanh", typeof(View_TiLeMayLoi)) { HTMLPath = "http://help.example/tu-van/ti-le-may-loi-129" });
            reportMenu.Items.Add(new CommandInfo("Lịch sử bảo hành", iconPath + "Baohanh.Thongkebaocao.thongkeloikythuat.png", "Care_LichSuBaoHanh", typeof(View_LichSuBaoHanh)) { HTMLPath = "http://help.example/tu-van/lich-su-bao-hanh-130" });
            careMenu.Items.Add(reportMenu);
            
            CommandInfo categoryMenu = new CommandInfo("Danh mục", iconPath + "Baohanh.Danhmuc.danhmuc.png", "Danh mục", true);
            categoryMenu.Items.Add(new CommandInfo("Giải pháp", iconPath + "Baohanh.Danhmuc.giaiphap.png", "Care_Solution", typeof(View_GiaiPhap_List)) { HTMLPath = "" });
            categoryMenu.Items.Add(new CommandInfo("Mức độ lỗi", iconPath + "Baohanh.Danhmuc.mucdoloi.png", "Care_Level", typeof(View_MucDoLoi_List)) { HTMLPath = ""});
            categoryMenu.Items.Add(new CommandInfo("Nhóm lỗi", iconPath + "Baohanh.Danhmuc.nhomloi.png", "Care_ErrorGroup", typeof(View_NhomLoi_List)) { HTMLPath = "" });
            categoryMenu.Items.Add(new CommandInfo("Lỗi kỹ thuật", iconPath + "Baohanh.Danhmuc.loikythuat.png", "Care_Error", typeof(View_LoiKyThuat_List)) { HTMLPath = "" });
            categoryMenu.Items.Add(new CommandInfo("Trạng thái", iconPath + "Baohanh.Danhmuc.trangthai.png", "Care_State", typeof(View_TrangThai_List)) { HTMLPath = "" });
            categoryMenu.Items.Add(new CommandInfo("Thiết bị kèm theo", iconPath + "Baohanh.Danhmuc.thietbidikem.png", "Care_AttachDevice", typeof(View_ThietBiKemTheo_List)) { HTMLPath = "" });
            careMenu.Items.Add(categoryMenu);
            // This registers the whole tree at once. Any item added to careMenu or its submenus
            // after this line is outside what this method builds.
            CommandManagement.Add(careMenu);
        }
        private void ExtendToolStrip()
        {
        }
        private void AddViews()
        {

        }

        #region Danh muc
        /// <summary>
        /// Every handler in these two regions follows one pattern. The handler runs on the UI
        /// thread, creates a Viewer for one view type with its topic as the name and "TabWorkspace"
        /// as the target, optionally sets properties on Instance, and then calls Show with the tab
        /// title.
        /// </summary>
        [EventSubscription("Care_Solution", ThreadOption.UserInterface)]
        public void Care_SolutionList(object sender, EventArgs e)
        {
            Viewer<View_GiaiPhap_List> view = new Viewer<View_GiaiPhap_List>("Care_Solution", "TabWorkspace");
            view.Show("Giải pháp");
        }
        [EventSubscription("Care_Level", ThreadOption.UserInterface)]
        public void Care_LeverList(object sender, EventArgs e)
        {
            Viewer<View_MucDoLoi_List> view = new Viewer<View_MucDoLoi_List>("Care_Level", "TabWorkspace");
            view.Show("Mức độ lỗi");
        }
        [EventSubscription("Care_ErrorGroup", ThreadOption.UserInterface)]
        public void Care_ErrorGroupList(object sender, EventArgs e)
        {
            Viewer<View_NhomLoi_List> view = new Viewer<View_NhomLoi_List>("Care_ErrorGroup", "TabWorkspace");
            view.Show("Nhóm lỗi");
        }
        [EventSubscription("Care_Error", ThreadOption.UserInterface)]
        public void Care_ErrorList(object sender, EventArgs e)
        {
            Viewer<View_LoiKyThuat_List> view = new Viewer<View_LoiKyThuat_List>("Care_Error", "TabWorkspace");
            view.Show("Lỗi kỹ thuật");
        }
        [EventSubscription("Care_State", ThreadOption.UserInterface)]
        public void Care_StateList(object sender, EventArgs e)
        {
            Viewer<View_TrangThai_List> view = new Viewer<View_TrangThai_List>("Care_State", "TabWorkspace");
            view.Show("Trạng thái");
        }
        [EventSubscription("Care_AttachDevice", ThreadOption.UserInterface)]
        public void Care_AttachDeviceList(object sender, EventArgs e)
        {
            Viewer<View_ThietBiKemTheo_List> view = new Viewer<View_ThietBiKemTheo_List>("Care_AttachDevice", "TabWorkspace");
            view.Show("Thiết bị kèm theo");
        }
        /// <summary>
        /// The topic "Care_ReplaceProduct" appears in no menu entry built by ExtendMenu.
        /// </summary>
        [EventSubscription("Care_ReplaceProduct", ThreadOption.UserInterface)]
        public void Care_ReplaceProductList(object sender, EventArgs e)
        {
            Viewer<View_LinhKienThayThe_List> view = new Viewer<View_LinhKienThayThe_List>("Care_ReplaceProduct", "TabWorkspace");
            view.Show("Khai báo linh kiện thay thế");
        }
        #endregion
        #region Nghiep vu
        /// <summary>
        /// Instance is configured before Show. The receipt form gets state BillState.Add and Id 0.
        /// </summary>
        [EventSubscription("Care_PhieuTiepNhan", ThreadOption.UserInterface)]
        public void Care_PhieuTiepNhan(object sender, EventArgs e)
        {
            Viewer<View_PhieuTiepNhan> view = new Viewer<View_PhieuTiepNhan>("Care_PhieuTiepNhan", "TabWorkspace");
            view.Instance.state = Utilities.BillState.Add;
            view.Instance.Id = 0;
            view.Show("Phiếu tiếp nhận");
        }

        /// <summary>
        /// This handler shares View_DSDichVu with Care_DSDichVuDieuPhoi. It passes its own topic as
        /// the Viewer name and sets employeeType to Reception.
        /// </summary>
        [EventSubscription("Care_DSDichVu", ThreadOption.UserInterface)]
        public void Care_DSDichVu(object sender, EventArgs e)
        {
            Viewer<View_DSDichVu> view = new Viewer<View_DSDichVu>("Care_DSDichVu", "TabWorkspace");
            view.Instance.employeeType = Utilities.EmployeeType.Reception;
            view.Show("Danh sách dịch vụ");
        }

        /// <summary>
        /// This uses the topic "Care_DSDichVuDieuPhoi" as the Viewer name, so it is kept apart from
        /// the reception list. It gives the same view type Coordinator as its employeeType.
        /// </summary>
        [EventSubscription("Care_DSDichVuDieuPhoi", ThreadOption.UserInterface)]
        public void Care_DSDichVuDieuPhoi(object sender, EventArgs e)
        {
            Viewer<View_DSDichVu> view = new Viewer<View_DSDichVu>("Care_DSDichVuDieuPhoi", "TabWorkspace");
            view.Instance.employeeType = Utilities.EmployeeType.Coordinator;
            view.Show("Điều phối");
        }

        [EventSubscription("Care_DSTiepNhanDieuPhoi", ThreadOption.UserInterface)]
        public void Care_DSTiepNhanDieuPhoi(object sender, EventArgs e)
        {
            Viewer<View_DSTiepNhanDieuPhoi> view = new Viewer<View_DSTiepNhanDieuPhoi>("Care_DSTiepNhanDieuPhoi", "TabWorkspace");
            view.Show("Danh sách tiếp nhận/điều phối");
        }
        [EventSubscription("Care_TiLeBaoHanh", ThreadOption.UserInterface)]
        public void Care_TiLeBaoHanh(object sender, EventArgs e)
        {
            Viewer<View_TiLeMayLoi> view = new Viewer<View_TiLeMayLoi>("Care_TiLeBaoHanh", "TabWorkspace");
            view.Show("Tỉ lệ máy lỗi");
        }
        [EventSubscription("Care_BaoCaoNgay", ThreadOption.UserInterface)]
        public void Care_BaoCaoNgay(object sender, EventArgs e)
        {
            Viewer<View_BaoCaoNgay> view = new Viewer<View_BaoCaoNgay>("Care_BaoCaoNgay", "TabWorkspace");
            view.Show("Báo cáo ngày");
        }
        /// <summary>
        /// The plain and model monthly reports share View_BaoCaoThang. Each handler sets
        /// IsModelMode explicitly (true here, false below) rather than relying on the view's
        /// default.
        /// </summary>
        [EventSubscription("Care_BaoCaoThang.Model", ThreadOption.UserInterface)]
        public void Care_BaoCaoThang_Model(object sender, EventArgs e)
        {
            Viewer<View_BaoCaoThang> view = new Viewer<View_BaoCaoThang>("Care_BaoCaoThang.Model", "TabWorkspace");

            view.Instance.IsModelMode = true;
            view.Show("Báo cáo tháng - model");
        }
        /// <summary>
        /// IsModelMode is forced to false so the plain monthly report never inherits model mode.
        /// </summary>
        [EventSubscription("Care_BaoCaoThang", ThreadOption.UserInterface)]
        public void Care_BaoCaoThang(object sender, EventArgs e)
        {
            Viewer<View_BaoCaoThang> view = new Viewer<View_BaoCaoThang>("Care_BaoCaoThang", "TabWorkspace");

            view.Instance.IsModelMode = false;
            view.Show("Báo cáo tháng");
        }
        /// <summary>
        /// As with the handlers after it, this topic is not published by any entry in ExtendMenu.
        /// The view is shown without setting any property.
        /// </summary>
        [EventSubscription("Care_BaoCaoDVTheoNV", ThreadOption.UserInterface)]
        public void Care_BaoCaoDVTheoNV(object sender, EventArgs e)
        {
            Viewer<View_BaoCaoDVTheoNV> view = new Viewer<View_BaoCaoDVTheoNV>("Care_BaoCaoDVTheoNV", "TabWorkspace");
            view.Show("Báo cáo DV theo NV");
        }
        [EventSubscription("Care_BaoCaoSLHoTroBH", ThreadOption.UserInterface)]
        public void Care_BaoCaoSLHoTroBH(object sender, EventArgs e)
        {
            Viewer<View_BaoCaoSLHoTroBH> view = new Viewer<View_BaoCaoSLHoTroBH>("Care_BaoCaoSLHoTroBH", "TabWorkspace");
            view.Show("Báo cáo hỗ trợ bảo hành");
        }
        [EventSubscription("Care_ThongKeChung", ThreadOption.UserInterface)]
        public void Care_ThongKeChung(object sender, EventArgs e)
        {
            Viewer<View_ThongKeChung> view = new Viewer<View_ThongKeChung>("Care_ThongKeChung", "TabWorkspace");

            view.Show("Thống kê chung");
        }
        [EventSubscription("Care_TechnicalError", ThreadOption.UserInterface)]
        public void Care_TechnicalError(object sender, EventArgs e)
        {
            Viewer<View_ThongKeLoiKyThuat> view = new Viewer<View_ThongKeLoiKyThuat>("Care_TechnicalError", "TabWorkspace");

            view.Show("Thống kê Lỗi kỹ thuật");
        }
        /// <summary>
        /// This is reached from the last report entry in ExtendMenu, whose topic string
        /// "Care_LichSuBaoHanh" matches this subscription exactly.
        /// </summary>
        [EventSubscription("Care_LichSuBaoHanh", ThreadOption.UserInterface)]
        public void Care_LichSuBaoHanh(object sender, EventArgs e)
        {
            Viewer<View_LichSuBaoHanh> view = new Viewer<View_LichSuBaoHanh>("Care_LichSuBaoHanh", "TabWorkspace");
            view.Show("Lịch sử bảo hành");
        }
        #endregion
    }
}

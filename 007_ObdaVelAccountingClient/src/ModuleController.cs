/*
 * Connects the accounting module to the CompositeUI shell and to the accounting WCF service. Run
 * opens the service proxy, subscribes to the login and logout notifications, defers
 * default-setting registration to ConfigurationManager.Initialization, and builds the command menu
 * tree. After each login, OnLogined copies the term and lock lists and each accounting setting
 * into static AccSecurity members, then may open the work board after a short wait. Most public
 * handlers below are bound by EventSubscription to a string topic: they create a Viewer for one
 * view type, set a few properties on Instance, and call Show with a caption. Many topic strings
 * are the same strings used as command keys in ExtendMenu.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Data;
using System.Data.Linq;
using System.Drawing;
using System.Windows;
using System.ServiceModel;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Utility;
using Microsoft.Practices.CompositeUI.UIElements;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.UIElements.ToolbarCommandBuilders;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Infrastructure.Shared;
using ObdaVel.Accounting.Shared;
using ObdaVel.Accounting.Shared.ClientClass;
using ObdaVel.Accounting.Client.Utility;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Grid;
using Xceed.Wpf.DataGrid;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Declares no fields of its own, so whatever it sets up lives in the other types it assigns
    /// to: AccClient, WCFManager, AccSecurity, ConfigurationManager and CommandManagement. Handlers
    /// keep nothing between calls. Each one builds a new Viewer, and that Viewer leaves scope when
    /// the handler returns.
    /// </summary>
    public class ModuleController : WorkItemController
    {
        #region Init Module

        /// <summary>
        /// Runs its steps in a fixed order: grid defaults and licensing, then the service proxy is
        /// created, registered and opened, then the login and logout handlers are attached, then
        /// configuration, menu, toolbar and views. An exception from any early step, such as Open,
        /// leaves Run at that point, so no login handler is attached and no menu group is added.
        /// </summary>
        public override void Run()
        {
            // A static DevExpress flag on CurrencyDataController. It is process-wide, so it
            // applies to every DevExpress grid data controller in the application, not just the
            // ones in this module.
            CurrencyDataController.DisableThreadingProblemsDetection = true;
            // A static DevExpress default that appearance objects use when they set no font of
            // their own. Assigning it here, before any view is built, lets those appearances start
            // from SystemConfig.Font.
            DevExpress.Utils.AppearanceObject.DefaultFont = SystemConfig.Font;
            // Xceed reads its static license key when its grid controls are used, so the key is
            // assigned before any view that could host one is created.
            Licenser.LicenseKey = "<XCEED_LICENSE_KEY>";
            // Builds a client for the configuration entry named "AccService" and stores it in
            // AccClient.Proxy. The lines that follow take the same object from AccClient.Proxy
            // rather than from a local variable.
            AccClient.Proxy = ClientConfig<IAccService>.CreateProxy("AccService");
            // The as-cast yields null when the proxy does not implement ICommunicationObject. A
            // WCF channel proxy does implement it, so the same object comes back typed for Open.
            // If null did come back, it would be stored in WCFManager.Clients and the Open call
            // would throw NullReferenceException.
            ICommunicationObject objectAccService = AccClient.Proxy as ICommunicationObject;
            // Keyed by typeof(IAccService), so a lookup for this service uses the interface type,
            // not the concrete proxy type.
            WCFManager.Clients.Add(typeof(IAccService), objectAccService);
            // Open blocks until the channel reaches the Opened state and throws if it cannot. That
            // exception ends Run before the login and logout handlers, configuration hook and
            // menus are set up.
            objectAccService.Open();
            // Attached with +=, so each call to Run adds one more subscription. With one Run,
            // OnLogined runs once per login notification, and OnLogouted runs once per logout
            // notification.
            Synchronization.OnLogined += OnLogined;
            Synchronization.OnLogouted += OnLogouted;
            AddServices();
            ExtendMenu();
            ExtendToolStrip();
            AddViews();
            
        }
        void AddServices()
        {
            // Only subscribes InitConfig. The defaults are registered when ConfigurationManager
            // raises Initialization, not at this point in Run.
            ConfigurationManager.Initialization += InitConfig;
        }

        /// <summary>
        /// Registers each accounting setting with its section "Kế toán", a name, a default value, a
        /// description, a scope, a flag and, for Center-scoped entries, SystemConfig.CenterId. The
        /// C# type of each default sets the value type: bool for flags, int for 10 and 30, decimal
        /// for 20M, and string for text. OnLogined reads the same names with GetValue&lt;T&gt; and
        /// matching fallbacks, so changing a name, scope, type or default here calls for the same
        /// change there.
        /// </summary>
        void InitConfig(object sender, EventArgs e)
        {
            #region Kế toán
            // Registered without a center id, which matches the Application-scope read in
            // OnLogined. That read is skipped for one product name, which forces the flag to
            // false.
            ConfigurationManager.Add("Kế toán", "Hiển thị định khoản", true, string.Empty,
                ConfigurationScope.Application, true);

            // Center-scoped, so the call carries SystemConfig.CenterId. OnLogined reads it with
            // the same scope and id and with a fallback of true, the same as this default.
            ConfigurationManager.Add("Kế toán", "Quản lý SO", true, "Quản lý SO",
                ConfigurationScope.Center, true, SystemConfig.CenterId);

            // The only entry in this method that passes false as the sixth argument. Every other
            // registration here passes true.
            ConfigurationManager.Add("Kế toán", "Quản lý tồn kho, công nợ ở danh mục", false, string.Empty,
                ConfigurationScope.Application, false);

            // Registered as the int 10. OnLogined reads it with GetValue<int> and narrows the
            // result to byte for AccSecurity.VATDefault.
            ConfigurationManager.Add("Kế toán", "VAT mặc định", 10, "VAT mặc định",
                ConfigurationScope.Center, true, SystemConfig.CenterId);

            ConfigurationManager.Add("Kế toán", "Thanh toán bằng tiền mặt", false, "Thanh toán bằng tiền mặt",
                ConfigurationScope.Application, true);

            ConfigurationManager.Add("Kế toán", "Quản lý IMEI", false, "Quản lý IMEI",
                ConfigurationScope.Center, true, SystemConfig.CenterId);

            // The M suffix makes 20 a decimal literal, which matches the GetValue<decimal> read
            // into AccSecurity.LoadRate. A plain 20 would register an int default instead.
            ConfigurationManager.Add("Kế toán", "Tỉ suất vay", 20M, "Tỉ suất vay dùng để dự toán chi phí tồn kho",
                ConfigurationScope.Center, true, SystemConfig.CenterId);

            // String default, Application scope. OnLogined reads it into AccSecurity.TenCuaKhau
            // with the same text as its fallback.
            ConfigurationManager.Add("Kế toán", "Tên cửa khẩu", "Tan Cang", "Tên cửa khẩu",
                ConfigurationScope.Application, true);

            ConfigurationManager.Add("Kế toán", "Nhân viên công nợ", "", "Nhân viên công nợ",
                ConfigurationScope.Center, true, SystemConfig.CenterId);

            ConfigurationManager.Add("Kế toán", "Số Seri", "", "",
                ConfigurationScope.Center, true, SystemConfig.CenterId);

            ConfigurationManager.Add("Kế toán", "Mẫu hóa đơn", "", "",
                ConfigurationScope.Center, true, SystemConfig.CenterId);

            ConfigurationManager.Add("Kế toán", "Giám đốc ký tên", "", "",
                ConfigurationScope.Center, true, SystemConfig.CenterId);

            ConfigurationManager.Add("Kế toán", "Kế toán toán trưởng ký tên", "", "",
                ConfigurationScope.Center, true, SystemConfig.CenterId);

            // Int default 30, read into AccSecurity.MAXDAY_UPDATE with the same fallback. That
            // read passes SystemConfig.UserLoginId as one more argument after the center id, which
            // this registration does not.
            ConfigurationManager.Add("Kế toán", "Thời hạn khóa sổ", 30, "Số ngày hệ thống tự động khóa sổ",
                ConfigurationScope.Center, true, SystemConfig.CenterId);

            // Registered with Center scope, and OnLogined reads it with
            // ConfigurationScope.Center.
            ConfigurationManager.Add("Kế toán", "Khách lẻ", "KL", "Khách lẻ",
                ConfigurationScope.Center, true, SystemConfig.CenterId);

            // Center-scoped flag that OnLogined copies into AccSecurity.IsShowBoard. Its value
            // decides whether the delayed work-board lookup after login goes ahead.
            ConfigurationManager.Add("Kế toán", "Hiện bàn làm việc mới", true, "",
                ConfigurationScope.Center, true, SystemConfig.CenterId);
            #endregion
        }

        void ExtendToolStrip()
        {
        }
        void AddViews()
        {
        }
        #endregion

        #region Methods
        /// <summary>
        /// Handles each Synchronization.OnLogouted notification.
        /// </summary>
        void OnLogouted(object sender, EventArgs e)
        {
            // Only SharedData is reset here. The AccSecurity values set by OnLogined keep the last
            // session's values until the next OnLogined overwrites them.
            SharedData.ClearWhenLogout();
        }
        /// <summary>
        /// Handles each Synchronization.OnLogined notification. It first hands SharedData's term
        /// and lock lists to AccSecurity. It then copies each accounting setting into a static
        /// AccSecurity member. Last, it schedules the optional work-board opening. That last step
        /// reads AccSecurity.IsShowBoard, so it must stay after the assignment that sets it.
        /// </summary>
        void OnLogined(object sender, EventArgs e)
        {
            // Both lists are taken from SharedData at this point, after login, and passed together
            // in one SetupTermList call.
            AccSecurity.SetupTermList(SharedData.AccountTermList(), SharedData.LockBillList());
            BusinessSpecialHelper.IntitBusinessSpecial();
            #region Kế toán
            // Each GetValue<T> names the section and setting registered in InitConfig, then gives
            // a fallback equal to the registered default (here true), then the scope, and then,
            // for Center scope, SystemConfig.CenterId.
            AccSecurity.IsSO = ConfigurationManager.GetValue<bool>("Kế toán", "Quản lý SO", true,
                                ConfigurationScope.Center, SystemConfig.CenterId);

            AccSecurity.IsIMEI = ConfigurationManager.GetValue<bool>("Kế toán", "Quản lý IMEI", false,
                                ConfigurationScope.Center, SystemConfig.CenterId);
            #region BanLe
            // An exact, case-sensitive comparison of SystemConfig.ProductName. For that one
            // product name the flag is forced to false and the stored setting is not read. Any
            // other value, including null, falls through to the configured value.
            if (SystemConfig.ProductName == "TQRetail")
            {
                AccSecurity.IsShowClause = false;
            }
            else
            {
                // Read only for other product names, with Application scope and no center id,
                // matching its registration.
                AccSecurity.IsShowClause = ConfigurationManager.GetValue<bool>("Kế toán", "Hiển thị định khoản", true,
                                ConfigurationScope.Application);
            }
            #endregion
            // This read uses section "Kế toán", the section InitConfig registers this name under.
            AccSecurity.IS_STOCK_DEBT_IN_INDEX = ConfigurationManager.GetValue<bool>("Kế toán", "Quản lý tồn kho, công nợ ở danh mục", false,
                                ConfigurationScope.Application);

            // GetValue<int> followed by an explicit cast to byte. In C#'s default unchecked
            // context the cast keeps only the low 8 bits: 10 stays 10, 255 stays 255, 256 becomes
            // 0, and 300 becomes 44. This read also passes SystemConfig.UserLoginId after the
            // center id.
            AccSecurity.VATDefault = (byte)ConfigurationManager.GetValue<int>("Kế toán", "VAT mặc định", 10,
                                ConfigurationScope.Center, SystemConfig.CenterId, SystemConfig.UserLoginId);

            // Same extra SystemConfig.UserLoginId argument as the VAT read. The fallback of 30
            // matches the registered default, and the result stays an int with no narrowing.
            AccSecurity.MAXDAY_UPDATE = ConfigurationManager.GetValue<int>("Kế toán", "Thời hạn khóa sổ", 30,
                                ConfigurationScope.Center, SystemConfig.CenterId, SystemConfig.UserLoginId);

            // Application-scope flag read without a center id, with the fallback false given at
            // registration.
            AccSecurity.IsPaymentCash = ConfigurationManager.GetValue<bool>("Kế toán", "Thanh toán bằng tiền mặt", false,
                                ConfigurationScope.Application);

            // String read whose fallback is the same text passed as the default in InitConfig.
            AccSecurity.TenCuaKhau = ConfigurationManager.GetValue<string>("Kế toán", "Tên cửa khẩu", "Tan Cang",
                                ConfigurationScope.Application);

            AccSecurity.DebEmployee = ConfigurationManager.GetValue<string>("Kế toán", "Nhân viên công nợ", "",
                     ConfigurationScope.Center, SystemConfig.CenterId);

            // Read as decimal to match the 20M default. The setting's name and the target
            // property's name differ, but the value goes straight across.
            AccSecurity.LoadRate = ConfigurationManager.GetValue<decimal>("Kế toán", "Tỉ suất vay", 20M,
                     ConfigurationScope.Center, SystemConfig.CenterId);
            AccSecurity.KhachLe = ConfigurationManager.GetValue<string>("Kế toán", "Khách lẻ", "KL",
                     ConfigurationScope.Center, SystemConfig.CenterId);
            #endregion

            // The four text settings below are read with Center scope and the center id only,
            // matching how InitConfig registered them.
            AccSecurity.SeriNo = ConfigurationManager.GetValue<string>("Kế toán", "Số Seri", "",
                 ConfigurationScope.Center, SystemConfig.CenterId);

            AccSecurity.ReportTaxCode = ConfigurationManager.GetValue<string>("Kế toán", "Mẫu hóa đơn", "",
                     ConfigurationScope.Center, SystemConfig.CenterId);

            AccSecurity.GiamDoc = ConfigurationManager.GetValue<string>("Kế toán", "Giám đốc ký tên", "",
                     ConfigurationScope.Center, SystemConfig.CenterId);

            AccSecurity.KeToanTruong = ConfigurationManager.GetValue<string>("Kế toán", "Kế toán toán trưởng ký tên", "",
                     ConfigurationScope.Center, SystemConfig.CenterId);

            // Assigned before the ActionItem is built because the lambda reads
            // AccSecurity.IsShowBoard when it runs, not when it is created.
            AccSecurity.IsShowBoard = ConfigurationManager.GetValue<bool>("Kế toán", "Hiện bàn làm việc mới",
                                true, ConfigurationScope.Center, SystemConfig.CenterId);
            // The lambda is passed to ActionItem with null as the first argument and started with
            // Run. When IsShowBoard is false the lambda returns without sleeping and no command is
            // looked up.
            new ActionItem(null, () =>
            {
                if (AccSecurity.IsShowBoard)
                {
                    // Waits 500 ms on whatever thread runs the lambda, before the UI call below is
                    // made.
                    System.Threading.Thread.Sleep(500);
                    // The command lookup and RunCommand go through ActionItem.UIThreadCall instead
                    // of running directly on the lambda's thread.
                    ActionItem.UIThreadCall(() =>
                    {
                        // Looks up the key "SCM.ketoan_BanLamViec", the same string as the topic
                        // of the ketoan_BanLamViec handler in this class.
                        var bld = CommandManagement.RootModule.GetCommand("SCM.ketoan_BanLamViec");
                        // GetCommand returns null when no command with that key exists, and the
                        // null check guards the Show read. The command runs only when its Show
                        // flag is also true.
                        if (bld != null && bld.Show) SystemConfig.RunCommand(bld);
                    });
                }
            }).Run();
        }
        /// <summary>
        /// Builds four top-level CommandInfo groups. Each group holds submenus, each submenu holds
        /// leaf commands, and each finished group goes to CommandManagement.Add. A leaf has a
        /// caption, an icon name and a key, plus an optional Description, HTMLPath and view type.
        /// The locals m and g are reused: once a submenu is added to g.Items, m is pointed at a new
        /// object and the added one stays where it is. g is reused the same way after each Add.
        /// </summary>
        void ExtendMenu()
        {
            // Prefix joined to each icon file name below. For example,
            // "ObdaVel.SharedResources.Icons." + "Banle.png" gives
            // "ObdaVel.SharedResources.Icons.Banle.png", a dotted name in the form used for
            // embedded resources.
            string iconpath = "ObdaVel.SharedResources.Icons.";
            // Assigned before any Add call, so CommandManagement already holds the root WorkItem
            // when the groups are registered.
            CommandManagement.WorkItem = WorkItem.RootWorkItem;

            // Top group whose caption and key are both "CỬA HÀNG, ĐẠI LÝ". That key is also the
            // topic of RETAIL_MODULE_e. Groups and submenus pass true as the fourth argument,
            // while leaves either leave it out or pass a view type there.
            CommandInfo g = new CommandInfo("CỬA HÀNG, ĐẠI LÝ", iconpath + "Banle.png", "CỬA HÀNG, ĐẠI LÝ", true);

            // First submenu of the group. Its key "Operation" has no handler topic in this class.
            CommandInfo m = new CommandInfo("Nghiệp vụ", iconpath + "BanLe.Nghiepvu.png", "Operation", true);

            // An entry whose caption, icon and key are all blank. Entries of this form sit between
            // runs of related items in several submenus.
            m.Items.Add(new CommandInfo("", "", ""));
            // Key "Acc.Export" equals the topic of ketoan_PhieuXuatKho. Description and HTMLPath
            // are set by an object initializer after the three-argument constructor has run.
            m.Items.Add(new CommandInfo("Phiếu xuất kho", iconpath + "Accounting.HangTonKho.PhieuXuatKho.png", "Acc.Export") { Description = "Phân quyền kho", HTMLPath = "http://www.help-portal.example/tu-van/hoa-don-ban-si-59" });
            m.Items.Add(new CommandInfo("DS Phiếu xuất", iconpath + "Accounting.HangTonKho.DSPhieuXuat.png", "Acc.ExportList") { Description = "Phân quyền kho", HTMLPath = "http://www.help-portal.example/tu-van/danh-sach-ban-si-60" });

            m.Items.Add(new CommandInfo("", "", ""));
            // Key "Acc.Import" matches ketoan_PhieuNhapKho, which opens View_INV01_PhieuNhap as a
            // new bill with IdCurrent 0.
            m.Items.Add(new CommandInfo("Phiếu nhập kho", iconpath + "Accounting.HangTonKho.PhieuNhapKho.png", "Acc.Import") { Description = "Phân quyền kho", HTMLPath = "http://www.help-portal.example/tu-van/phieu-nhap-kho-61" });
            m.Items.Add(new CommandInfo("DS.Phiếu nhập", iconpath + "Accounting.HangTonKho.DSPhieuNhap.png", "Acc.ImportList") { Description = "Phân quyền kho", HTMLPath = "http://www.help-portal.example/tu-van/danh-sach-phieu-nhap-62" });
            m.Items.Add(new CommandInfo("DS.Phiếu chuyển", iconpath + "Accounting.HangTonKho.DSPhieuChuyen.png", "Acc.TransferList") { Description = "Phân quyền kho", HTMLPath = "http://www.help-portal.example/tu-van/danh-sach-phieu-chuyen-64" });
            // Reuses the export-bill icon file. Its key "Store.ImeiLookup" matches
            // ketoan_TraCuuImei.
            m.Items.Add(new CommandInfo("Tra cứu IMEI", iconpath + "Accounting.HangTonKho.PhieuXuatKho.png", "Store.ImeiLookup") { HTMLPath = "http://www.help-portal.example/tu-van/tra-cuu-imei-65" });

            m.Items.Add(new CommandInfo("", "", ""));
            // The keys "Acc.ReceiptCash" and "Acc.PaymentCash" lead to handlers that open the same
            // View_PhieuThu, with BillTypeId 7 and 8 respectively.
            m.Items.Add(new CommandInfo("Phiếu thu", iconpath + "Accounting.KeToanTienMat.DSPhieuChi2.png", "Acc.ReceiptCash") { HTMLPath = "http://www.help-portal.example/tu-van/phieu-thu-67" });
            m.Items.Add(new CommandInfo("Phiếu chi", iconpath + "Accounting.KeToanTienMat.PhieuChi.png", "Acc.PaymentCash") { HTMLPath = "http://www.help-portal.example/tu-van/phieu-chi-66" });
            m.Items.Add(new CommandInfo("", "", ""));
            // The three _kho keys match handlers that open the same list views as the plain list
            // keys above, with IsStore set to true. That flag is the only difference.
            m.Items.Add(new CommandInfo("Xác nhận Nhập", iconpath + "Accounting.HangTonKho.DSPhieuNhap.png", "Acc.ImportList_kho") { Description = "Phân quyền kho", HTMLPath = "http://www.help-portal.example/tu-van/xac-nhan-nhap-kho-97" });
            m.Items.Add(new CommandInfo("Xác nhận Xuất", iconpath + "Accounting.HangTonKho.DSPhieuXuat.png", "Acc.ExportList_kho") { Description = "Phân quyền kho", HTMLPath = "http://www.help-portal.example/tu-van/xac-nhan-xuat-kho-98" });
            m.Items.Add(new CommandInfo("Xác nhận Chuyển", iconpath + "Accounting.HangTonKho.DSPhieuChuyen.png", "Acc.TransferList_kho") { Description = "Phân quyền kho", HTMLPath = "http://www.help-portal.example/tu-van/xac-nhan-chuyen-kho-99" });

            // Adds the finished submenu to the group. Reassigning m on the next line does not
            // affect the entry already added.
            g.Items.Add(m);

            // Second submenu. Its report entries pass Description strings only on the sales,
            // profit and debt items.
            m = new CommandInfo("Báo cáo", iconpath + "QuanLyBanHang.BaoCao.BaoCao.png", "Report", true);

            // Key "Acc.ReportSaleTotal" opens View_BaoCaoTongHop. "Retail.DoanhSoBan" opens the
            // same view with the same caption.
            m.Items.Add(new CommandInfo("Doanh số bán", iconpath + "QuanLyBanHang.BaoCao.Phatsinh.png", "Acc.ReportSaleTotal") { Description = "Phân quyền theo phụ trách, theo kho", HTMLPath = "http://www.help-portal.example/tu-van/doanh-so-ban-72" });

            m.Items.Add(new CommandInfo("Lãi gộp", iconpath + "QuanLyBanHang.BaoCao.LaiGop.png", "Acc.ProfixTotal") { Description = "Phân quyền theo phụ trách, theo kho", HTMLPath = "http://www.help-portal.example/tu-van/lai-gop-73" });

            m.Items.Add(new CommandInfo("Lãi gộp IMEI, Serial", iconpath + "QuanLyBanHang.BaoCao.DoanhSoBanHang.png", "Acc.ReportSaleIMEI") { Description = "Phân quyền theo phụ trách, theo kho", HTMLPath = "http://www.help-portal.example/tu-van/lai-gop-imei-serial-74" });
            // Key "Acc.CashBookDetailVAT" leads to View_SoQuyTienMat with both IsCash and
            // IsMergeAmount set to true.
            m.Items.Add(new CommandInfo("Sổ quỹ", iconpath + "Accounting.KeToanTienMat.SoQuyTienMat.png", "Acc.CashBookDetailVAT") { HTMLPath = "http://www.help-portal.example/tu-van/so-quy-75" });

            m.Items.Add(new CommandInfo("Sổ tổng hợp công nợ", iconpath + "Accounting.KeToanCongNo.SoTongHopCongNo.png", "Acc.DebtBooks") { Description = "Hỗ trợ phân quyền theo phụ trách", HTMLPath = "http://www.help-portal.example/tu-van/so-tong-hop-cong-no-100" });
            m.Items.Add(new CommandInfo("Chi tiết công nợ", iconpath + "Accounting.KeToanCongNo.ChiTietCongNo.png", "Acc.DebtDetail") { Description = "Hỗ trợ phân quyền theo phụ trách", HTMLPath = "http://www.help-portal.example/tu-van/chi-tiet-cong-no-101" });
            m.Items.Add(new CommandInfo("Công nợ đến hạn", iconpath + "Accounting.KeToanCongNo.TuoiNoMotDonVi.png", "Acc.DueDebt") { Description = "Hỗ trợ phân quyền theo phụ trách", HTMLPath = "http://www.help-portal.example/tu-van/cong-no-den-han-102" });
            m.Items.Add(new CommandInfo("Tuổi nợ", iconpath + "Accounting.KeToanCongNo.TuoiNoNhieuDonVi.png", "Acc.DebtAge") { Description = "Hỗ trợ phân quyền theo phụ trách", HTMLPath = "http://www.help-portal.example/tu-van/tuoi-no-khach-hang-nha-cung-cap-103" });

            g.Items.Add(m);

            // Inventory submenu. It reuses the report submenu's icon file under the key
            // "Inventory".
            m = new CommandInfo("Kho hàng", iconpath + "QuanLyBanHang.BaoCao.BaoCao.png", "Inventory", true);

            // Four-argument overload that also receives typeof(View_INVRPT09_TonKhoHienHanh), the
            // same view type that the Store.CurrentInventory handler builds.
            m.Items.Add(new CommandInfo("Tồn kho hiện hành", iconpath + "Accounting.HangTonKho.TonKhoHienHanh.png", "Store.CurrentInventory", typeof(View_INVRPT09_TonKhoHienHanh)) { Description = "Phân quyền kho", HTMLPath = "http://www.help-portal.example/tu-van/ton-kho-hien-hanh-76" });
            m.Items.Add(new CommandInfo("Tồn kho theo lượng", iconpath + "Accounting.HangTonKho.NXT.png", "Acc.IOEQuantity", typeof(View_INVRPT05_TonTheoLuong)) { Description = "Phân quyền kho", HTMLPath = "http://www.help-portal.example/tu-van/nhap-xuat-ton-theo-luong-77" });
            // Key "ketoan_TuoiTonKho" has no dotted prefix, and the matching handler topic is
            // spelled the same way.
            m.Items.Add(new CommandInfo("Tuổi tồn kho", iconpath + "Accounting.HangTonKho.TonKhoHienHanh.png", "ketoan_TuoiTonKho") { HTMLPath = "http://www.help-portal.example/tu-van/tuoi-ton-kho-94" });
            m.Items.Add(new CommandInfo("Tồn kho theo trị giá", iconpath + "Accounting.HangTonKho.NXT.png", "Acc.IOEPrice", typeof(View_INVRPT06_TonTheoTriGia)) { Description = "Phân quyền kho", HTMLPath = "http://www.help-portal.example/tu-van/nhap-xuat-ton-theo-tri-gia-78" });
            m.Items.Add(new CommandInfo("Thẻ kho", iconpath + "Accounting.HangTonKho.TheKho.png", "Acc.ProductToken") { Description = "Phân quyền kho", HTMLPath = "http://www.help-portal.example/tu-van/the-kho-so-kho--79" });
            m.Items.Add(new CommandInfo("Mua hàng theo IMEI", iconpath + "QuanLyBanHang.BaoCao.DoanhSoBanHang.png", "ketoan_BaoCaoMuaHangTheoIMEI") { HTMLPath = "http://www.help-portal.example/tu-van/mua-hang-theo-imei-104" });
            m.Items.Add(new CommandInfo("Chi tiết tồn theo IMEI", iconpath + "Accounting.HangTonKho.ChitiettontheoImei.png", "Acc.DetailInventotyByIMEI") { HTMLPath = "http://www.help-portal.example/tu-van/chi-tiet-ton-dich-danh-80" });
            m.Items.Add(new CommandInfo("Doanh số mua", iconpath + "QuanLyBanHang.BaoCao.Phatsinh.png", "Acc.ketoan_DoanhSoMua") { HTMLPath = "" });
            // Key "ketoan_CapNhatFIFO" matches the handler that opens View_CapNhatFIFO.
            m.Items.Add(new CommandInfo("Cập nhật FIFO", iconpath + "Accounting.HangTonKho.CapnhatFIFO.png", "ketoan_CapNhatFIFO") { HTMLPath = "http://www.help-portal.example/tu-van/cap-nhat-fifo-81" });
            m.Items.Add(new CommandInfo("Kết chuyển giá vốn", iconpath + "Accounting.HangTonKho.TrungBinhGiaVon.png", "Acc.MediumPrice") { HTMLPath = "" });

            g.Items.Add(m);

            m = new CommandInfo("Biểu đồ", iconpath + "QuanLyBanHang.BieuDo.BieuDo.png", "Charts", true);
            // Each chart entry passes the view type that its handler opens, for example
            // View_CS01_BieuDoDoanhSo for "SCM.SalesChart".
            m.Items.Add(new CommandInfo("Biểu đồ doanh số", iconpath + "QuanLyBanHang.BieuDo.LaiGop.png", "SCM.SalesChart", typeof(View_CS01_BieuDoDoanhSo)) { HTMLPath = "http://www.help-portal.example/tu-van/bieu-do-doanh-so-82" });
            m.Items.Add(new CommandInfo("Biểu đồ lãi gộp", iconpath + "QuanLyBanHang.BieuDo.DoanhSoNganhHang.png", "SCM.GrossProfitChart", typeof(View_CS02_BieuDoLaiGop)) { HTMLPath = "http://www.help-portal.example/tu-van/bieu-do-lai-gop-83" });
            m.Items.Add(new CommandInfo("Biểu đồ tồn kho", iconpath + "QuanLyBanHang.BieuDo.NhapXuatTon.png", "SCM.InventoryChart", typeof(View_NhapXuatTon)));
            m.Items.Add(new CommandInfo("Biểu đồ chi phí", iconpath + "QuanLyBanHang.BieuDo.ChiPhi.png", "SCM.CostChart", typeof(View_CS04_BieuDoChiPhi)));
            g.Items.Add(m);

            // Registers the first top-level group, which holds the four submenus added above:
            // operations, reports, inventory and charts.
            CommandManagement.Add(g);

            // g is reused for the next group only after the first one has been handed to
            // CommandManagement.
            g = new CommandInfo("HỆ THỐNG", iconpath + "HeThong.HE_THONG.png", "System", true);

            // Single submenu of the system group. Its keys pair with StoreMethodMap,
            // ketoan_HeThongTaiKhoanKeToan and ketoan_NhanVienPhuTrach.
            m = new CommandInfo("Danh mục", iconpath + "HeThong.DanhMuc.DANH_MUC.png", "Index", true);
            m.Items.Add(new CommandInfo("Định khoản nhập xuất", iconpath + "HeThong.DanhMuc.Dinhkhoanxuatnhap.png", "Acc.StoreMethodMap") { HTMLPath = "http://www.help-portal.example/tu-van/dinh-khoan-nhap-xuat-92" });
            m.Items.Add(new CommandInfo("Hệ thống tài khoản", iconpath + "HeThong.DanhMuc.HeThongTaiKhoan.png", "Index.SystemAccount") { HTMLPath = "http://www.help-portal.example/tu-van/he-thong-tai-khoan-ke-toan-93" });
            m.Items.Add(new CommandInfo("Nhân viên phụ trách", iconpath + "BanLe.NghiepVu.Khaibaochuyendoanh.png", "ketoan_NhanVienPhuTrach"));

            g.Items.Add(m);
            CommandManagement.Add(g);

            // Third group. Five submenus are added to it before its CommandManagement.Add call
            // after the fixed-asset block.
            g = new CommandInfo("KẾ TOÁN", iconpath + "Accounting.KE_TOAN.png", "Accounting", true);
            // Financial-report submenu. Each key matches a handler that opens its report view with
            // nothing set on Instance.
            m = new CommandInfo("Báo cáo Tài chính", iconpath + "Accounting.BaoCaoTaiChinh.BCTC_Group.png", "FinanceTax", true);

            m.Items.Add(new CommandInfo("Cân đối phát sinh", iconpath + "Accounting.BaoCaoTaiChinh.CDSPS.png", "Acc.ArisingSheet") { HTMLPath = "http://www.help-portal.example/tu-van/bao-cao-can-doi-so-phat-sinh-111" });
            m.Items.Add(new CommandInfo("Cân đối kế toán", iconpath + "Accounting.BaoCaoTaiChinh.CDKT.png", "Acc.BalanceSheet") { HTMLPath = "http://www.help-portal.example/tu-van/bang-can-doi-ke-toan-112" });
            m.Items.Add(new CommandInfo("Kết quả kinh doanh", iconpath + "Accounting.BaoCaoTaiChinh.KQKD.png", "Acc.BusinessResult") { HTMLPath = "http://www.help-portal.example/tu-van/ket-qua-hoat-dong-kinh-doanh-113" });
            m.Items.Add(new CommandInfo("Lưu chuyển tiền tệ", iconpath + "Accounting.BaoCaoTaiChinh.Luuchuyentiente.png", "Acc.CashFlow") { HTMLPath = "http://www.help-portal.example/tu-van/luu-chuyen-tien-te-114" });
            m.Items.Add(new CommandInfo("Bảng kê hàng bán ra", iconpath + "Accounting.BaoCaoTaiChinh.BangkeBanRa.png", "Acc.SoldGoodsList") { HTMLPath = "http://www.help-portal.example/tu-van/bang-ke-ban-ra-115" });
            m.Items.Add(new CommandInfo("Bảng kê hàng mua vào", iconpath + "Accounting.BaoCaoTaiChinh.BangKeMuaVao.png", "Acc.PurchaseGoodsList") { HTMLPath = "http://www.help-portal.example/tu-van/bang-ke-mua-vao-116" });
            m.Items.Add(new CommandInfo("KQKD Phòng ban, chương trình", iconpath + "Accounting.BaoCaoTaiChinh.KQKD.png", "Acc.BusinessResultDepartment"));

            g.Items.Add(m);

            // General-ledger submenu whose keys mix "Acc." keys with undotted "ketoan_" keys, each
            // matching a handler topic exactly.
            m = new CommandInfo("Kế toán tổng hợp", iconpath + "Accounting.KeToanThongHop.KeToanTongHop.png", "General", true);
            m.Items.Add(new CommandInfo("Phiếu hạch toán", iconpath + "Accounting.KeToanThongHop.PhieuHachToan.png", "Acc.AccountingBill") { HTMLPath = "http://www.help-portal.example/tu-van/phieu-hach-toan-105" });
            // Key "ketoan_DSHachToan" opens View_ChungTuGhiSo with BillTypeId 5.
            m.Items.Add(new CommandInfo("DS Hạch toán", iconpath + "Accounting.KeToanThongHop.PhieuHachToan.png", "ketoan_DSHachToan") { Description = "Phân quyền theo người lập", HTMLPath = "http://www.help-portal.example/tu-van/danh-sach-hach-toan-106" });
            m.Items.Add(new CommandInfo("Sổ cái", iconpath + "Accounting.KeToanThongHop.SoCai.png", "Acc.LedgerBody") { HTMLPath = "http://www.help-portal.example/tu-van/so-cai-107" });
            m.Items.Add(new CommandInfo("Chi tiết tài khoản", iconpath + "Accounting.KeToanThongHop.SoCai.png", "Acc.LedgerBodyDetail") { HTMLPath = "http://www.help-portal.example/tu-van/so-chi-tiet-tai-khoan-108" });
            m.Items.Add(new CommandInfo("Sổ nhật ký chung", iconpath + "Accounting.KeToanThongHop.NhatKyChung.png", "Acc.General") { HTMLPath = "http://www.help-portal.example/tu-van/so-nhat-ky-chung-109" });
            m.Items.Add(new CommandInfo("Chứng từ ghi sổ", iconpath + "Accounting.KeToanThongHop.NhatKyChung.png", "ketoan_ChungTuGhiSo") { HTMLPath = "http://www.help-portal.example/tu-van/chung-tu-ghi-so-110" });

            g.Items.Add(m);

            // Posting submenu. Its keys cover bill correction, closing transfer, locking,
            // printing, balances and period transfer.
            m = new CommandInfo("Bút toán", iconpath + "Accounting.CapNhatSoDu_ButToan.CapNhatSoDuButToan_Group.png", "ButToan", true);
            // The caption "Sửa sổ" goes with the key "Acc.CancelBill", whose handler opens
            // View_BangKeChungTu under that same caption.
            m.Items.Add(new CommandInfo("Sửa sổ", iconpath + "Accounting.CapNhatSoDu_ButToan.CapNhatHoaDon.png", "Acc.CancelBill") { HTMLPath = "http://www.help-portal.example/tu-van/but-toan-sua-so-117" });
            m.Items.Add(new CommandInfo("Kết chuyển", iconpath + "Accounting.CapNhatSoDu_ButToan.KetChuyenTuDong.png", "Acc.AutoMove") { HTMLPath = "http://www.help-portal.example/tu-van/ket-chuyen-118" });
            // Key "Acc.LockUnLock" opens View_KhoaSoMoSo. "Acc.TransferTerm" below opens
            // View_ChuyenKy under a different caption from its menu text.
            m.Items.Add(new CommandInfo("Khóa sổ, mở sổ kế toán", iconpath + "Accounting.CapNhatSoDu_ButToan.KhoaSoMoSo.png", "Acc.LockUnLock") { HTMLPath = "http://www.help-portal.example/tu-van/khoa-so-mo-so-119" });
            m.Items.Add(new CommandInfo("In chứng từ", iconpath + "Accounting.CapNhatSoDu_ButToan.CapNhatHoaDon.png", "Acc.PrintBill") { HTMLPath = "http://www.help-portal.example/tu-van/in-chung-tu-120" });
            m.Items.Add(new CommandInfo("Số dư tài khoản", iconpath + "Accounting.CapNhatSoDu_ButToan.CapNHatTK.png", "Acc.AccountBalance") { HTMLPath = "http://www.help-portal.example/tu-van/so-du-tai-khoan-121" });
            m.Items.Add(new CommandInfo("Số dư công nợ", iconpath + "Accounting.CapNhatSoDu_ButToan.CpaNhatCongNo.png", "Acc.DebtBalance") { HTMLPath = "http://www.help-portal.example/tu-van/so-du-cong-no-122" });
            m.Items.Add(new CommandInfo("Chuyển kỳ", iconpath + "HeThong.QuanTriHeThong.ChuyenKy.png", "Acc.TransferTerm") { HTMLPath = "http://www.help-portal.example/tu-van/chuyen-ky-124" });
            m.Items.Add(new CommandInfo("Chuyển số dư", iconpath + "HeThong.QuanTriHeThong.ChuyenSoDu.png", "Acc.TermBalance") { HTMLPath = "http://www.help-portal.example/tu-van/chuyen-so-du-123" });

            g.Items.Add(m);

            // Tool submenu. Its items pair with handlers that pass IsAsset false or AssetTypeId 2,
            // while the fixed-asset submenu below pairs with IsAsset true and AssetTypeId 1.
            m = new CommandInfo("Công cụ, dụng cụ", iconpath + "Accounting.CongCuDungCu.CCDC_Group.png", "LowAssets", true);
            m.Items.Add(new CommandInfo("Danh sách Công cụ", iconpath + "Accounting.CongCuDungCu.DSCongCu.png", "Index.LowAssetList"));
            m.Items.Add(new CommandInfo("Phiếu nhập công cụ", iconpath + "Accounting.CongCuDungCu.NhapCC.png", "Acc.ImportLowAsset"));
            m.Items.Add(new CommandInfo("Phiếu xuất công cụ", iconpath + "Accounting.CongCuDungCu.XuatCC.png", "Acc.ExportLowAsset"));
            m.Items.Add(new CommandInfo("Danh sách Nhập công cụ", iconpath + "Accounting.CongCuDungCu.DSNHapCC.png", "Acc.ImportLowAssetList"));
            m.Items.Add(new CommandInfo("Danh sách Xuất công cụ", iconpath + "Accounting.CongCuDungCu.DSXuatCC.png", "Acc.ExportLowAssetList"));
            m.Items.Add(new CommandInfo("Phân bổ", iconpath + "Accounting.CongCuDungCu.PhanBo.png", "Acc.LowDepreciation"));
            m.Items.Add(new CommandInfo("Báo cáo CCDC", iconpath + "Accounting.CongCuDungCu.BangPhanBo.png", "Acc.LowAssetSheet"));
            m.Items.Add(new CommandInfo("Bảng tính phân bổ", iconpath + "Accounting.CongCuDungCu.BangPhanBo.png", "Acc.BangTinhPhanBo"));
            g.Items.Add(m);

            // Fixed-asset submenu. Its import and export list entries carry the same HTMLPath as
            // the matching single-bill entries.
            m = new CommandInfo("Tài sản cố định", iconpath + "Accounting.TaiSanCoDinh.TaiSanCoDinh.png", "FixedAssets", true);
            m.Items.Add(new CommandInfo("Danh sách Tài sản", iconpath + "Accounting.TaiSanCoDinh.DSTS.png", "Index.AssetList") { HTMLPath = "http://www.help-portal.example/tu-van/danh-sach-tai-san-cong-cu-dung-cu-chi-phi-tra-truoc-132" });
            m.Items.Add(new CommandInfo("Phiếu nhập tài sản", iconpath + "Accounting.TaiSanCoDinh.NhapTS.png", "Acc.ImportAsset") { HTMLPath = "http://www.help-portal.example/tu-van/nhap-mua-cong-cu-tai-san-133" });
            m.Items.Add(new CommandInfo("Phiếu xuất tài sản", iconpath + "Accounting.TaiSanCoDinh.XuatTS.png", "Acc.ExportAsset") { HTMLPath = "http://www.help-portal.example/tu-van/thanh-ly-tai-san-cong-cu-dung-cu-134" });
            m.Items.Add(new CommandInfo("Danh sách nhập tài sản", iconpath + "Accounting.TaiSanCoDinh.DSNhapTS.png", "Acc.ImportAssetList") { HTMLPath = "http://www.help-portal.example/tu-van/nhap-mua-cong-cu-tai-san-133" });
            m.Items.Add(new CommandInfo("Danh sách xuất tài sản", iconpath + "Accounting.TaiSanCoDinh.DSXuatTS.png", "Acc.ExportAssetList") { HTMLPath = "http://www.help-portal.example/tu-van/thanh-ly-tai-san-cong-cu-dung-cu-134" });
            m.Items.Add(new CommandInfo("", string.Empty, ""));
            m.Items.Add(new CommandInfo("Khấu hao", iconpath + "Accounting.TaiSanCoDinh.KhauHao.png", "Acc.Depreciation") { HTMLPath = "http://www.help-portal.example/tu-van/phan-bo-khau-hao-135" });
            m.Items.Add(new CommandInfo("Bảng tính khấu hao", iconpath + "Accounting.CongCuDungCu.BangPhanBo.png", "Acc.BangTinhKhauHao") { HTMLPath = "http://www.help-portal.example/tu-van/bang-ke-tai-san-cong-cu-dung-cu-136" });
            g.Items.Add(m);
            // Registers the accounting group with its five submenus.
            CommandManagement.Add(g);

            // Fourth group, whose key repeats its caption "ĐƠN HÀNG".
            g = new CommandInfo("ĐƠN HÀNG", iconpath + "QuanLyBanHang.QUAN_LY_BAN_HANG.png", "ĐƠN HÀNG", true);
            m = new CommandInfo("Đơn hàng", iconpath + "QuanLyBanHang.DonHang.DonHang.png", "SaleBill", true);
            m.Items.Add(new CommandInfo("Đơn hàng", iconpath + "QuanLyBanHang.DonHang.DonHang_Group.png", "SCM.SaleBill"));
            // Key "SO.OrderList" opens View_SALE02_DonHang_List with QuyenXem 0. The approval
            // entries below open the same view type with other QuyenXem values.
            m.Items.Add(new CommandInfo("Danh sách đơn hàng", iconpath + "QuanLyBanHang.DonHang.DSDonHang.png", "SO.OrderList") { Description = "Hỗ trợ phân quyền theo phụ trách, kho" });
            g.Items.Add(m);

            // Approval submenu. Its price, debt and guarantee keys lead to QuyenXem 4, 1 and 3.
            m = new CommandInfo("Duyệt đơn hàng", iconpath + "QuanLyBanHang.DonHang.DonHang.png", "SaleBillDuyet", true);
            m.Items.Add(new CommandInfo("Duyệt giá", iconpath + "QuanLyBanHang.DonHang.DSDonHang.png", "Price.OrderList") { Description = "Hỗ trợ phân quyền theo phụ trách, kho" });
            m.Items.Add(new CommandInfo("Duyệt công nợ", iconpath + "QuanLyBanHang.DonHang.DSDonHang.png", "Debt.OrderList") { Description = "Hỗ trợ phân quyền theo phụ trách, kho" });
            m.Items.Add(new CommandInfo("Bảo lãnh", iconpath + "QuanLyBanHang.DonHang.DSDonHang.png", "Ceo.OrderList") { Description = "Hỗ trợ phân quyền theo phụ trách, kho" });

            m.Items.Add(new CommandInfo("", "", ""));
            // Key "Acc.OrderList" opens the same order list with QuyenXem 2.
            m.Items.Add(new CommandInfo("Đơn hàng tạo phiếu xuất", iconpath + "QuanLyBanHang.DonHang.DSDonHang.png", "Acc.OrderList") { Description = "Hỗ trợ phân quyền theo phụ trách" });
            m.Items.Add(new CommandInfo("", "", ""));
            m.Items.Add(new CommandInfo("Tồn kho bán hàng", iconpath + "QuanLyBanHang.DonHang.TimKiemDonHang.png", "Acc.Report.TonKhoBanHang"));
            m.Items.Add(new CommandInfo("Chi tiết đơn hàng", iconpath + "QuanLyBanHang.DonHang.DSDonHang.png", "SO.OrderListByproduct") { Description = "Hỗ trợ phân quyền theo phụ trách, kho" });
            g.Items.Add(m);
            // Registers the fourth and last group.
            CommandManagement.Add(g);
        }
        #endregion

        #region Commands

        /// <summary>
        /// The topic equals the key of the first top-level group built in ExtendMenu. The
        /// CompositeUI EventBroker calls handlers marked ThreadOption.UserInterface on the UI
        /// thread, so each handler here can create and show views directly.
        /// </summary>
        [EventSubscription("CỬA HÀNG, ĐẠI LÝ", ThreadOption = ThreadOption.UserInterface)]
        public void RETAIL_MODULE_e(object sender, EventArgs e)
        {
            // Viewer takes a key and a workspace name. Most handlers below pass "TabWorkspace",
            // while the work board and the retail invoice pass "ModalWindows".
            var v = new Viewer<View_RetailMenu>("View_RetailMenu", "TabWorkspace");
            v.Show("Sơ đồ bán hàng");
        }

        [EventSubscription("SCM.ketoan_BanLamViec", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_BanLamViec(object sender, EventArgs e)
        {
            // OnLogined looks up a command with this same key. IsFullScreen is set in the object
            // initializer, before Show, and the caption is SystemConfig.CenterName instead of
            // fixed text.
            new Viewer<View_BanLamViec>("SCM.ketoan_BanLamViec", "ModalWindows") { IsFullScreen = true }.Show(SystemConfig.CenterName); 
        }

        [EventSubscription("SCM.CostChart", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_CostChart(object sender, EventArgs e)
        {
            var v = new Viewer<View_CS04_BieuDoChiPhi>("SCM.CostChart", "TabWorkspace");
            v.Show("Biểu đồ chi phí");
        }

        [EventSubscription("ketoan_TuoiTonKho", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_TuoiTonKho(object sender, EventArgs e)
        {
            var v = new Viewer<View_TuoiTonKho>("ketoan_TuoiTonKho", "TabWorkspace");
            v.Show("Tuổi tồn kho");
        }

        [EventSubscription("ketoan_BaoCaoMuaHangTheoIMEI", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_BaoCaoMuaHangTheoIMEI(object sender, EventArgs e)
        {
            var v = new Viewer<View_DoanhSoNhapIMEI>("ketoan_BaoCaoMuaHangTheoIMEI", "TabWorkspace");
            v.Show("Mua hàng theo IMEI");
        }

        /// <summary>
        /// The topic "ketoan_BangKeSIMKichHoat" opens View_BCGuiBan. Names differ here, so go by
        /// the type in the Viewer.
        /// </summary>
        [EventSubscription("ketoan_BangKeSIMKichHoat", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_BangKeSIMKichHoat(object sender, EventArgs e)
        {
            var v = new Viewer<View_BCGuiBan>("ketoan_BangKeSIMKichHoat", "TabWorkspace");
            v.Show("Báo cáo SIM kích hoạt");
        }

        [EventSubscription("Acc.StoreMethodMap", ThreadOption = ThreadOption.UserInterface)]
        public void StoreMethodMap(object sender, EventArgs e)
        {
            // Opened from the "Index" submenu entry that carries the same key
            // "Acc.StoreMethodMap".
            var v = new Viewer<View_StoreMethodMap>("Acc.StoreMethodMap", "TabWorkspace");
            v.Show("Định khoản nhập xuất");
        }

        [EventSubscription("Acc.MediumPrice", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_TrungBinhGia(object sender, EventArgs e)
        {
            // The key "Acc.MediumPrice" from the inventory submenu opens View_TinhTrungBinhGia.
            // The related "Acc.MediumPriceUpdate" below opens a different view,
            // View_CapNhatGiaVonCuoiKy.
            var v = new Viewer<View_TinhTrungBinhGia>("Acc.MediumPrice", "TabWorkspace");
            v.Show("Kết chuyển giá vốn");
        }

        [EventSubscription("Acc.MediumPriceUpdate", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_CapNhatGiaVonCuoiKy(object sender, EventArgs e)
        {
            var v = new Viewer<View_CapNhatGiaVonCuoiKy>("Acc.MediumPriceUpdate", "TabWorkspace");
            v.Show("Cập nhật giá vốn cuối kỳ");
        }

        [EventSubscription("ketoan_LapRapThaoDo", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_LapRapThaoDo(object sender, EventArgs e)
        {
            var v = new Viewer<View_LapRap>("ketoan_LapRapThaoDo", "TabWorkspace");
            v.Show("Lắp ráp, tháo dỡ");
        }

        [EventSubscription("Acc.ImportTraLai", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_PhieuNhapKho_TraLai(object sender, EventArgs e)
        {
            // Same view type as the Acc.Import handler below. This variant also sets MethodId 3
            // and HTMLPath, and declares the Viewer with its explicit type instead of var.
            Viewer<View_INV01_PhieuNhap> _Viewer = new Viewer<View_INV01_PhieuNhap>("Acc.ImportTraLai", "TabWorkspace");
            // State AddNew and IdCurrent 0 are set on Instance before Show. The other new-document
            // handlers (import, export, transfer, goods receipt and sales order) set the same
            // pair.
            _Viewer.Instance.State = BillState.AddNew;
            _Viewer.Instance.IdCurrent = 0;
            _Viewer.Instance.MethodId = 3;
            _Viewer.Instance.HTMLPath = "http://www.help-portal.example/tu-van/phieu-nhap-kho-61";
            _Viewer.Show("Phiếu nhập kho");
        }

        [EventSubscription("Acc.Import", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_PhieuNhapKho(object sender, EventArgs e)
        {
            var v = new Viewer<View_INV01_PhieuNhap>("Acc.Import", "TabWorkspace");
            v.Instance.State = BillState.AddNew;
            v.Instance.IdCurrent = 0;
            v.Show("Phiếu nhập kho");
        }

        [EventSubscription("Acc.ExportTraLai", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_PhieuXuatKho_Tra(object sender, EventArgs e)
        {
            // Uses the same View_PhieuXuat_New as Acc.Export and differs from it only in MethodId
            // 12.
            var v = new Viewer<View_PhieuXuat_New>("Acc.ExportTraLai", "TabWorkspace");
            v.Instance.State = BillState.AddNew;
            v.Instance.IdCurrent = 0;
            v.Instance.MethodId = 12;
            v.Show("Phiếu xuất kho");
        }

        [EventSubscription("Acc.Export", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_PhieuXuatKho(object sender, EventArgs e)
        {
            var v = new Viewer<View_PhieuXuat_New>("Acc.Export", "TabWorkspace");
            v.Instance.State = BillState.AddNew;
            v.Instance.IdCurrent = 0;
            v.Show("Phiếu xuất kho");
        }

        [EventSubscription("Acc.Transfer", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_PhieuChuyenKho(object sender, EventArgs e)
        {
            // View_INV03_DieuChuyen is opened as a new bill, with the same State and IdCurrent
            // pair as the import and export forms.
            var v = new Viewer<View_INV03_DieuChuyen>("Acc.Transfer", "TabWorkspace");
            v.Instance.State = BillState.AddNew;
            v.Instance.IdCurrent = 0;
            v.Show("Phiếu chuyển kho");
        }

        [EventSubscription("Acc.ImportFromCenter", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_PhieuNhanHang(object sender, EventArgs e)
        {
            // Goods-receipt form, opened as a new bill with IdCurrent 0.
            var v = new Viewer<View_INV05_PhieuNhanHang>("Acc.ImportFromCenter", "TabWorkspace");
            v.Instance.State = BillState.AddNew;
            v.Instance.IdCurrent = 0;
            v.Show("Phiếu nhận hàng");
        }

        [EventSubscription("Acc.ImportList", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_DSPhieuNhap(object sender, EventArgs e)
        {
            // The import and export lists share View_INV06_DSPhieuNhap, and only BillType differs:
            // 3 here and 2 in the export list.
            var v = new Viewer<View_INV06_DSPhieuNhap>("Acc.ImportList", "TabWorkspace");
            v.Instance.BillType = 3;
            v.Show("DS.Phiếu nhập");
        }

        [EventSubscription("Acc.ExportList", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_DSPhieuXuat(object sender, EventArgs e)
        {
            var v = new Viewer<View_INV06_DSPhieuNhap>("Acc.ExportList", "TabWorkspace");
            v.Instance.BillType = 2;
            v.Show("DS.Phiếu xuất");
        }

        [EventSubscription("Acc.ScnappList", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_DSLapRap(object sender, EventArgs e)
        {
            var v = new Viewer<View_DanhSachLapRap>("Acc.ScnappList", "TabWorkspace");
            v.Show("DS.Lắp ráp");
        }

        [EventSubscription("Acc.TransferList", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_DSPhieuChuyen(object sender, EventArgs e)
        {
            var v = new Viewer<View_INV07_DSPhieuChuyen>("Acc.TransferList", "TabWorkspace");
            v.Show("DS.Phiếu chuyển");
        }

        [EventSubscription("ketoan_CapNhatFIFO", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_CapNhatFIFO(object sender, EventArgs e)
        {
            var v = new Viewer<View_CapNhatFIFO>("ketoan_CapNhatFIFO", "TabWorkspace");
            v.Show("Cập nhật FIFO");
        }

        [EventSubscription("Acc.FIFOReport", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_BaoCaoFIFO(object sender, EventArgs e)
        {
            var v = new Viewer<View_BaoCaoFIFO>("Acc.FIFOReport", "TabWorkspace");
            v.Show("Báo cáo FIFO");
        }

        [EventSubscription("Warehouse.ImportConfirm", ThreadOption = ThreadOption.UserInterface)]
        public void Warehouse_XacNhanNhapKho(object sender, EventArgs e)
        {
            // The confirmation handlers reuse the report view View_INVRPT01_BaoCaoNhap with
            // BillType 3 or 2 and IsStore true. Acc.ImportSheet.Quantity sets the same two values
            // under its own key and caption.
            var v = new Viewer<View_INVRPT01_BaoCaoNhap>("Warehouse.ImportConfirm", "TabWorkspace");
            v.Instance.BillType = 3;
            v.Instance.IsStore = true;
            v.Show("Xác nhận nhập kho");
        }

        [EventSubscription("Warehouse.ExportConfirm", ThreadOption = ThreadOption.UserInterface)]
        public void Warehouse_XacNhanXuatKho(object sender, EventArgs e)
        {
            var v = new Viewer<View_INVRPT01_BaoCaoNhap>("Warehouse.ExportConfirm", "TabWorkspace");
            v.Instance.BillType = 2;
            v.Instance.IsStore = true;
            v.Show("Xác nhận xuất kho");
        }

        [EventSubscription("Warehouse.TransferStaff", ThreadOption = ThreadOption.UserInterface)]
        public void Warehouse_TonKhoTheoNhanVien(object sender, EventArgs e)
        {
            var v = new Viewer<View_TonKhoChuyenTheoNhanVien>("Warehouse.TransferStaff", "TabWorkspace");
            v.Show("Tồn kho thị trường");
        }

        [EventSubscription("Warehouse.TransferConfirm", ThreadOption = ThreadOption.UserInterface)]
        public void Warehouse_XacNhanChuyenKho(object sender, EventArgs e)
        {
            // Transfer confirmation sets only IsStore, because this view gets no BillType from any
            // handler here.
            var v = new Viewer<View_INVRPT03_BaoCaoChuyen>("Warehouse.TransferConfirm", "TabWorkspace");
            v.Instance.IsStore = true;
            v.Show("Xác nhận chuyển kho");
        }

        [EventSubscription("Acc.ImportList_kho", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_DSPhieuNhap_kho(object sender, EventArgs e)
        {
            // Same BillType as Acc.ImportList, plus IsStore true. The menu's "Xác nhận Nhập" entry
            // uses this key.
            var v = new Viewer<View_INV06_DSPhieuNhap>("Acc.ImportList_kho", "TabWorkspace");
            v.Instance.BillType = 3;
            v.Instance.IsStore = true;
            v.Show("XN. Nhập");
        }

        [EventSubscription("Acc.ExportList_kho", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_DSPhieuXuat_kho(object sender, EventArgs e)
        {
            var v = new Viewer<View_INV06_DSPhieuNhap>("Acc.ExportList_kho", "TabWorkspace");
            v.Instance.BillType = 2;
            v.Instance.IsStore = true;
            v.Show("XN. Xuất");
        }

        [EventSubscription("Acc.TransferList_kho", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_DSPhieuChuyen_kho(object sender, EventArgs e)
        {
            var v = new Viewer<View_INV07_DSPhieuChuyen>("Acc.TransferList_kho", "TabWorkspace");
            v.Instance.IsStore = true;
            v.Show("XN. Chuyển");
        }

        [EventSubscription("Warehouse.Extension", ThreadOption = ThreadOption.UserInterface)]
        public void Warehouse_GiaHanBaoHanh(object sender, EventArgs e)
        {
            var v = new Viewer<View_WH07_GiaHanBaoHanh>("Warehouse.Extension", "TabWorkspace");
            v.Show("Gia hạn bảo hành");
        }

        [EventSubscription("Store.AddImei", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_BoSungImei(object sender, EventArgs e)
        {
            var v = new Viewer<View_WH08_BoSungIMEI>("Store.AddImei", "TabWorkspace");
            v.Show("Bổ sung IMEI");
        }

        [EventSubscription("Store.SpecialImei", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_DSImeiDacBiet(object sender, EventArgs e)
        {
            var v = new Viewer<View_WH09_DSImeiDacBiet>("Store.SpecialImei", "TabWorkspace");
            v.Show("IMEI đặc biệt");
        }

        [EventSubscription("Store.ImeiLookup", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_TraCuuImei(object sender, EventArgs e)
        {
            var v = new Viewer<View_WH04_TracuuIMEI>("Store.ImeiLookup", "TabWorkspace");
            v.Show("Tra cứu IMEI");
        }

        [EventSubscription("Acc.TotalInventotyByIMEI", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_TongHopTonTheoIMEI(object sender, EventArgs e)
        {
            // IsStore is false here and true under Acc.TotalInventotyByIMEIStock. EventBroker
            // matches topics by exact string, so these keys must be published with the spelling
            // shown.
            Viewer<View_TonKhoTheoIMEI> viewer = new Viewer<View_TonKhoTheoIMEI>("Acc.TotalInventotyByIMEI", "TabWorkspace");
            viewer.Instance.IsStore = false;
            viewer.Show("Tổng hợp tồn theo IMEI");
        }

        [EventSubscription("Acc.DetailInventotyByIMEI", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_ChiTietTonTheoIMEI(object sender, EventArgs e)
        {
            Viewer<View_ChiTietTonTheoIMEI> viewer = new Viewer<View_ChiTietTonTheoIMEI>("Acc.DetailInventotyByIMEI", "TabWorkspace");
            viewer.Instance.IsStore = false;
            viewer.Show("Chi tiết tồn theo IMEI");
        }

        [EventSubscription("Acc.IOEPrice", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_TonKho_TriGia(object sender, EventArgs e)
        {
            var v = new Viewer<View_INVRPT06_TonTheoTriGia>("Acc.IOEPrice", "TabWorkspace");
            v.Show("Tồn kho theo trị giá");
        }

        [EventSubscription("Acc.ImportSheet", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_NhapTheoVatTu(object sender, EventArgs e)
        {
            // Same view and BillType as Warehouse.ImportConfirm, but IsStore is not assigned, so
            // the view keeps whatever value it starts with.
            Viewer<View_INVRPT01_BaoCaoNhap> viewer = new Viewer<View_INVRPT01_BaoCaoNhap>("Acc.ImportSheet", "TabWorkspace");
            viewer.Instance.BillType = 3;
            viewer.Show("Báo cáo nhập kho");
        }

        [EventSubscription("Acc.ExportSheet", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_XuatTheoVatTu(object sender, EventArgs e)
        {
            Viewer<View_INVRPT01_BaoCaoNhap> viewer = new Viewer<View_INVRPT01_BaoCaoNhap>("Acc.ExportSheet", "TabWorkspace");
            viewer.Instance.BillType = 2;
            viewer.Show("Báo cáo xuất kho");
        }

        [EventSubscription("Acc.TransferSheet", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_ChuyenTheoVatTu(object sender, EventArgs e)
        {
            var v = new Viewer<View_INVRPT03_BaoCaoChuyen>("Acc.TransferSheet", "TabWorkspace");
            v.Show("Báo cáo chuyển kho");
        }

        [EventSubscription("Acc.ProductToken", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_TheKho(object sender, EventArgs e)
        {
            var v = new Viewer<View_INVRPT07_TheKho>("Acc.ProductToken", "TabWorkspace");
            v.Show("Thẻ kho");
        }

        [EventSubscription("Acc.TotalInventotyByIMEIStock", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_TongHopTonTheoIMEI_Kho(object sender, EventArgs e)
        {
            Viewer<View_TonKhoTheoIMEI> viewer = new Viewer<View_TonKhoTheoIMEI>("Acc.TotalInventotyByIMEIStock", "TabWorkspace");
            viewer.Instance.IsStore = true;
            viewer.Show("Tổng hợp tồn theo IMEI");
        }

        [EventSubscription("Acc.DetailInventotyByIMEIStock", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_ChiTietTonTheoIMEI_Kho(object sender, EventArgs e)
        {
            Viewer<View_ChiTietTonTheoIMEI> viewer = new Viewer<View_ChiTietTonTheoIMEI>("Acc.DetailInventotyByIMEIStock", "TabWorkspace");
            viewer.Instance.IsStore = true;
            viewer.Show("Chi tiết tồn theo IMEI");
        }

        [EventSubscription("Acc.IOEQuantity", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_TonKho_SoLuong(object sender, EventArgs e)
        {
            var v = new Viewer<View_INVRPT05_TonTheoLuong>("Acc.IOEQuantity", "TabWorkspace");
            v.Show("Tồn kho theo lượng");
        }

        [EventSubscription("Store.CurrentInventory", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_TonKhoHienHanh(object sender, EventArgs e)
        {
            var v = new Viewer<View_INVRPT09_TonKhoHienHanh>("Store.CurrentInventory", "TabWorkspace");
            // IsDistribution is true for the store key. The retail key below sets it to false and
            // also sets IsAdmin.
            v.Instance.IsDistribution = true;
            v.Show("Tồn kho hiện hành");
        }

        [EventSubscription("Retail.TonKhoHienHanh", ThreadOption = ThreadOption.UserInterface)]
        public void banle_TonKhoHienHanh(object sender, EventArgs e)
        {
            var v = new Viewer<View_INVRPT09_TonKhoHienHanh>("Retail.TonKhoHienHanh", "TabWorkspace");
            // The retail variant of the current-inventory view sets IsAdmin true and
            // IsDistribution false, the reverse of the store handler's single flag.
            v.Instance.IsAdmin = true;
            v.Instance.IsDistribution = false;
            v.Show("Tồn kho hiện hành");
        }

        [EventSubscription("Acc.ImportSheet.Quantity", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_NhapTheoVatTu_SoLuong(object sender, EventArgs e)
        {
            Viewer<View_INVRPT01_BaoCaoNhap> viewer = new Viewer<View_INVRPT01_BaoCaoNhap>("Acc.ImportSheet.Quantity", "TabWorkspace");
            viewer.Instance.BillType = 3;
            viewer.Instance.IsStore = true;
            viewer.Show("Báo cáo nhập kho (số lượng)");
        }

        [EventSubscription("Acc.ExportSheet.Quantity", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_XuatTheoVatTu_SoLuong(object sender, EventArgs e)
        {
            Viewer<View_INVRPT01_BaoCaoNhap> viewer = new Viewer<View_INVRPT01_BaoCaoNhap>("Acc.ExportSheet.Quantity", "TabWorkspace");
            viewer.Instance.BillType = 2;
            viewer.Instance.IsStore = true;
            viewer.Show("Báo cáo xuất kho (số lượng)");
        }

        [EventSubscription("Acc.TransferSheet.Quantity", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_ChuyenTheoVatTu_SoLuong(object sender, EventArgs e)
        {
            Viewer<View_INVRPT03_BaoCaoChuyen> viewer = new Viewer<View_INVRPT03_BaoCaoChuyen>("Acc.TransferSheet.Quantity", "TabWorkspace");
            viewer.Instance.IsStore = true;
            viewer.Show("Báo cáo chuyển kho (số lượng)");
        }

        [EventSubscription("Acc.ProductToken.Quantity", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_TheKho_SoLuong(object sender, EventArgs e)
        {
            Viewer<View_INVRPT07_TheKho> viewer = new Viewer<View_INVRPT07_TheKho>("Acc.ProductToken.Quantity", "TabWorkspace");
            viewer.Instance.IsStore = true;
            viewer.Show("Thẻ kho (số lượng)");
        }

        [EventSubscription("Acc.ReceiptCash", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_PhieuThuTienMat(object sender, EventArgs e)
        {
            // BillTypeId is 7 here and 8 in the payment handler. The list handlers
            // Acc.Report.ReceiptCash and Acc.Report.PaymentCash pass the same 7 and 8 to
            // View_BaoCaoThuChi.
            var v = new Viewer<View_PhieuThu>("Acc.ReceiptCash", "TabWorkspace");
            v.Instance.BillTypeId = 7;
            // EditMode true is set by the entry forms opened here: View_PhieuThu,
            // View_PhieuKeToan, View_BanLe, and the asset and tool bill forms. The list and report
            // handlers do not set it.
            v.Instance.EditMode = true;
            v.Show("Phiếu thu");
        }

        [EventSubscription("Acc.PaymentCash", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_PhieuChiTienMat(object sender, EventArgs e)
        {
            var v = new Viewer<View_PhieuThu>("Acc.PaymentCash", "TabWorkspace");
            v.Instance.BillTypeId = 8;
            v.Instance.EditMode = true;
            v.Show("Phiếu chi");
        }

        [EventSubscription("Acc.Report.ReceiptCash", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_BCThuTienMat(object sender, EventArgs e)
        {
            var v = new Viewer<View_BaoCaoThuChi>("Acc.Report.ReceiptCash", "TabWorkspace");
            v.Instance.BillTypeId = 7;
            v.Show("DS. Thu tiền");
        }

        [EventSubscription("Acc.Report.PaymentCash", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_BCChiTienMat(object sender, EventArgs e)
        {
            var v = new Viewer<View_BaoCaoThuChi>("Acc.Report.PaymentCash", "TabWorkspace");
            v.Instance.BillTypeId = 8;
            v.Show("DS. Chi tiền");
        }

        [EventSubscription("Acc.CashBookDetail", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_SoChiTietQuyTienMat(object sender, EventArgs e)
        {
            var v = new Viewer<View_SoQuyTienMat>("Acc.CashBookDetail", "TabWorkspace");
            // IsCash true with IsMergeAmount false. The VAT key sets IsMergeAmount true, and the
            // banking book sets IsCash false and leaves IsMergeAmount unassigned.
            v.Instance.IsCash = true;
            v.Instance.IsMergeAmount = false;
            v.Show("Sổ chi tiết sổ quỹ");
        }

        [EventSubscription("Acc.CashBookDetailVAT", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_SoChiTietQuyTienMatVAT(object sender, EventArgs e)
        {
            var v = new Viewer<View_SoQuyTienMat>("Acc.CashBookDetailVAT", "TabWorkspace");
            v.Instance.IsCash = true;
            v.Instance.IsMergeAmount = true;
            v.Show("Sổ quỹ");
        }

        [EventSubscription("Acc.PaymentBank", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_PhieuThuNganHang(object sender, EventArgs e)
        {
            var v = new Viewer<View_PhieuThu>("Acc.PaymentBank", "TabWorkspace");
            // BillTypeId 10 goes with key Acc.PaymentBank and caption "Phiếu thu tiền gửi", and 9
            // goes with Acc.ReceiptBank. The bank report handlers pair 10 with
            // Acc.Report.PaymentBank and 9 with Acc.Report.ReceiptBank.
            v.Instance.BillTypeId = 10;
            v.Instance.EditMode = true;
            v.Show("Phiếu thu tiền gửi");
        }

        [EventSubscription("Acc.ReceiptBank", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_PhieuChiNganHang(object sender, EventArgs e)
        {
            var v = new Viewer<View_PhieuThu>("Acc.ReceiptBank", "TabWorkspace");
            v.Instance.BillTypeId = 9;
            v.Instance.EditMode = true;
            v.Show("Phiếu chi tiền gửi");
        }

        [EventSubscription("Acc.Report.TonKhoBanHang", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_TonKhoBanHang(object sender, EventArgs e)
        {
            var v = new Viewer<View_TonKhoBanHang>("Acc.Report.TonKhoBanHang", "TabWorkspace");
            v.Show("Tồn kho bán hàng");
        }

        [EventSubscription("Acc.Report.PaymentBankForSale", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_BCThuNganHang_Sale(object sender, EventArgs e)
        {
            // Same BillTypeId 10 as Acc.Report.PaymentBank, plus IsAdmin and IsCallFromSale set to
            // true.
            var v = new Viewer<View_BaoCaoThuChi>("Acc.Report.PaymentBankForSale", "TabWorkspace");
            v.Instance.BillTypeId = 10;
            v.Instance.IsAdmin = true;
            v.Instance.IsCallFromSale = true;
            v.Show("Danh sách phiếu thu");
        }

        [EventSubscription("Acc.Report.PaymentBank", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_BCThuNganHang(object sender, EventArgs e)
        {
            var v = new Viewer<View_BaoCaoThuChi>("Acc.Report.PaymentBank", "TabWorkspace");
            v.Instance.BillTypeId = 10;
            v.Show("Báo cáo Thu tiền gửi");

        }

        [EventSubscription("Acc.Report.ReceiptBank", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_BCChiNganHang(object sender, EventArgs e)
        {
            var v = new Viewer<View_BaoCaoThuChi>("Acc.Report.ReceiptBank", "TabWorkspace");
            v.Instance.BillTypeId = 9;
            v.Show("Báo cáo Chi tiền gửi");
        }

        [EventSubscription("Acc.BankingBook", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_SoTienGuiNganHang(object sender, EventArgs e)
        {
            var v = new Viewer<View_SoQuyTienMat>("Acc.BankingBook", "TabWorkspace");
            // The banking book reuses View_SoQuyTienMat with IsCash false and no IsMergeAmount
            // assignment.
            v.Instance.IsCash = false;
            v.Show("Sổ quỹ tiền gửi");
        }

        [EventSubscription("Acc.CashFlow", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_LuuChuyenTienTe(object sender, EventArgs e)
        {
            var v = new Viewer<View_LuuChuyenTienTe>("Acc.CashFlow", "TabWorkspace");
            v.Show("Lưu chuyển tiền tệ");
        }

        [EventSubscription("Acc.BusinessResultDepartment", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_BaoCaoKQKD_PhongBan(object sender, EventArgs e)
        {
            var v = new Viewer<View_KQKD_PhongBan2>("Acc.BusinessResultDepartment", "TabWorkspace");
            v.Show("KQKD Phòng ban, chương trình");
        }

        [EventSubscription("Acc.BusinessResult", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_BaoCaoKQKD(object sender, EventArgs e)
        {
            var v = new Viewer<View_BaoCaoKetQuaKinhDoanh>("Acc.BusinessResult", "TabWorkspace");
            v.Show("Kết quả kinh doanh");
        }

        [EventSubscription("Acc.ArisingSheet", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_BanCanDoiTaiKhoan(object sender, EventArgs e)
        {
            var v = new Viewer<View_BanCanDoiSoPhatSinh>("Acc.ArisingSheet", "TabWorkspace");
            v.Show("Cân đối phát sinh");
        }

        [EventSubscription("Acc.BalanceSheet", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_BanCanDoiKeToan(object sender, EventArgs e)
        {
            var v = new Viewer<View_BanCanDoiKeToan>("Acc.BalanceSheet", "TabWorkspace");
            v.Show("Cân đối kế toán");
        }

        [EventSubscription("Acc.PurchaseGoodsList", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_BangKeHangMuaVao(object sender, EventArgs e)
        {
            var v = new Viewer<View_BangKeHangMuaVao>("Acc.PurchaseGoodsList", "TabWorkspace");
            v.Show("Bảng kê hàng mua vào");
        }

        [EventSubscription("Acc.SoldGoodsList", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_BangKeHangBanRa(object sender, EventArgs e)
        {
            var v = new Viewer<View_BangKeHangBanRa>("Acc.SoldGoodsList", "TabWorkspace");
            v.Show("Bảng kê hàng bán ra");
        }

        [EventSubscription("Retail.ReportSaleGeneral", ThreadOption = ThreadOption.UserInterface)]
        public void banle_BaoCaoTongHopBanHang(object sender, EventArgs e)
        {
            var v = new Viewer<View_SALE04_BaoCaoTongHopBanHang>("Retail.ReportSaleGeneral", "TabWorkspace");
            // Sets IsAdmin true on View_SALE04_BaoCaoTongHopBanHang, the only handler here that
            // opens this view.
            v.Instance.IsAdmin = true;
            v.Show("Tổng hợp bán hàng");
        }

        [EventSubscription("Acc.ketoan_DoanhSoMua", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_DoanhSoMua(object sender, EventArgs e)
        {
            var v = new Viewer<View_DoanhSoMua>("Acc.ketoan_DoanhSoMua", "TabWorkspace");
            v.Show("Doanh số mua");
        }

        [EventSubscription("Acc.ReportSaleTotal", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_DoanhSoBan(object sender, EventArgs e)
        {
            var v = new Viewer<View_BaoCaoTongHop>("Acc.ReportSaleTotal", "TabWorkspace");
            v.Show("Doanh số bán");
        }

        [EventSubscription("Retail.DoanhSoBan", ThreadOption = ThreadOption.UserInterface)]
        public void banle_DoanhSoBan(object sender, EventArgs e)
        {
            // Same view and caption as Acc.ReportSaleTotal, with nothing set on Instance. Only the
            // topic differs.
            var v = new Viewer<View_BaoCaoTongHop>("Retail.DoanhSoBan", "TabWorkspace");
            v.Show("Doanh số bán");
        }

        [EventSubscription("Acc.ReportSaleDetail", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_BaoCaoChiTietBanHang(object sender, EventArgs e)
        {
            var v = new Viewer<View_SALE05_BaoCaoChiTietBanHang>("Acc.ReportSaleDetail", "TabWorkspace");
            v.Show("Chi tiết bán hàng");
        }

        [EventSubscription("Acc.ReportSaleIMEI", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_BaoCaoBanHangTheoIMEI(object sender, EventArgs e)
        {
            var v = new Viewer<View_IMEIBanRa>("Acc.ReportSaleIMEI", "TabWorkspace");
            v.Show("Lãi gộp IMEI, Serial");
        }

        [EventSubscription("Retail.ReportSaleDetail", ThreadOption = ThreadOption.UserInterface)]
        public void banle_BaoCaoChiTietBanHang(object sender, EventArgs e)
        {
            var v = new Viewer<View_SALE05_BaoCaoChiTietBanHang>("Retail.ReportSaleDetail", "TabWorkspace");
            // IsAdmin true is what sets this apart from Acc.ReportSaleDetail. Retail.DoanhSoBan
            // and Retail.LaiGop, by contrast, open their views exactly as their Acc counterparts
            // do.
            v.Instance.IsAdmin = true;
            v.Show("Chi tiết bán hàng");
        }

        [EventSubscription("Acc.ProfixTotal", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_ProfixTotal(object sender, EventArgs e)
        {
            var v = new Viewer<View_LaiGop>("Acc.ProfixTotal", "TabWorkspace");
            v.Show("Lãi gộp");
        }

        [EventSubscription("Retail.LaiGop", ThreadOption = ThreadOption.UserInterface)]
        public void banle_LaiGop(object sender, EventArgs e)
        {
            var v = new Viewer<View_LaiGop>("Retail.LaiGop", "TabWorkspace");
            v.Show("Lãi gộp");
        }

        [EventSubscription("Acc.GrossProfitAggregate", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_TongHopLaiGop(object sender, EventArgs e)
        {
            var v = new Viewer<View_MR01_TongHopLaiGop>("Acc.GrossProfitAggregate", "TabWorkspace");
            v.Show("Tổng hợp lãi gộp");
        }

        [EventSubscription("Retail.GrossProfitAggregate", ThreadOption = ThreadOption.UserInterface)]
        public void banle_TongHopLaiGop(object sender, EventArgs e)
        {
            var v = new Viewer<View_MR01_TongHopLaiGop>("Retail.GrossProfitAggregate", "TabWorkspace");
            v.Instance.IsAdmin = true;
            v.Show("Tổng hợp lãi gộp");
        }

        [EventSubscription("Acc.GrossProfitDetail", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_ChiTietLaiGop(object sender, EventArgs e)
        {
            var v = new Viewer<View_MR02_ChiTietLaiGop>("Acc.GrossProfitDetail", "TabWorkspace");
            v.Show("Chi tiết lãi gộp");
        }

        [EventSubscription("Retail.GrossProfitDetail", ThreadOption = ThreadOption.UserInterface)]
        public void banle_ChiTietLaiGop(object sender, EventArgs e)
        {
            var v = new Viewer<View_MR02_ChiTietLaiGop>("Retail.GrossProfitDetail", "TabWorkspace");
            v.Instance.IsAdmin = true;
            v.Show("Chi tiết lãi gộp");
        }

        [EventSubscription("ketoan_DSHachToan", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_DSHachToan(object sender, EventArgs e)
        {
            var v = new Viewer<View_ChungTuGhiSo>("ketoan_DSHachToan", "TabWorkspace");
            // View_ChungTuGhiSo gets BillTypeId 5 here. The ketoan_ChungTuGhiSo topic opens the
            // same view with IsAdmin true instead.
            v.Instance.BillTypeId = 5;
            v.Show("Danh sách hạch toán");
        }

        [EventSubscription("ketoan_ChungTuGhiSo", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_ChungTuGhiSo(object sender, EventArgs e)
        {
            var v = new Viewer<View_ChungTuGhiSo>("ketoan_ChungTuGhiSo", "TabWorkspace");
            v.Instance.IsAdmin = true;
            v.Show("Chứng từ ghi sổ");
        }

        [EventSubscription("Acc.AccountingBill", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_HachToan(object sender, EventArgs e)
        {
            var v = new Viewer<View_PhieuKeToan>("Acc.AccountingBill", "TabWorkspace");
            v.Instance.EditMode = true;
            v.Show("Phiếu hạch toán");
        }

        [EventSubscription("Acc.LedgerBodyDetail", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_ChiTietTaiKhoan(object sender, EventArgs e)
        {
            var v = new Viewer<View_SoChiTietTaiKhoan>("Acc.LedgerBodyDetail", "TabWorkspace");
            v.Show("Chi tiết tài khoản");
        }

        [EventSubscription("Acc.LedgerBody", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_SoCai(object sender, EventArgs e)
        {
            var v = new Viewer<View_SoCai>("Acc.LedgerBody", "TabWorkspace");
            // CanEditAll true is set by this handler only.
            v.Instance.CanEditAll = true;
            v.Show("Sổ cái");
        }

        [EventSubscription("Acc.General", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_NhatKyChung(object sender, EventArgs e)
        {
            var v = new Viewer<View_SoNhatKyChung>("Acc.General", "TabWorkspace");
            v.Show("Nhật ký chung");
        }

        [EventSubscription("Acc.DebtBalance", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_CapNhatSoDuCongNo(object sender, EventArgs e)
        {
            var v = new Viewer<View_CapNhatSoDuCongNo>("Acc.DebtBalance", "TabWorkspace");
            v.Show("Cập nhật công nợ đầu kỳ");
        }

        [EventSubscription("Acc.AccountBalance", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_CapNhatSoDuDauKy(object sender, EventArgs e)
        {
            var v = new Viewer<View_CapNhatSoDuDauKy>("Acc.AccountBalance", "TabWorkspace");
            v.Show("Số dư tài khoản");
        }

        [EventSubscription("Acc.LockUnLock", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_KhoaSo(object sender, EventArgs e)
        {
            var v = new Viewer<View_KhoaSoMoSo>("Acc.LockUnLock", "TabWorkspace");
            v.Show("Khóa sổ, mở sổ kế toán");
        }

        [EventSubscription("Acc.AutoMove", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_KetChuyenTuDong(object sender, EventArgs e)
        {
            var v = new Viewer<View_KetChuyen>("Acc.AutoMove", "TabWorkspace");
            v.Show("Kết chuyển");
        }

        [EventSubscription("Acc.TermBalance", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_SoDuChuyenKy(object sender, EventArgs e)
        {
            var v = new Viewer<View_ChuyenSoDu>("Acc.TermBalance", "TabWorkspace");
            v.Show("Chuyển số dư");
        }

        [EventSubscription("Acc.TransferTerm", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_ChuyenKy(object sender, EventArgs e)
        {
            var v = new Viewer<View_ChuyenKy>("Acc.TransferTerm", "TabWorkspace");
            // The caption "Khóa sổ, chuyển kỳ" differs from the menu entry's caption "Chuyển kỳ"
            // for the same key.
            v.Show("Khóa sổ, chuyển kỳ");
        }

        [EventSubscription("Acc.PrintBill", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_InChungTu(object sender, EventArgs e)
        {
            var v = new Viewer<View_InChungTu>("Acc.PrintBill", "TabWorkspace");
            v.Show("In chứng từ");
        }

        [EventSubscription("Acc.CancelBill", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_HuyHoaDon(object sender, EventArgs e)
        {
            var v = new Viewer<View_BangKeChungTu>("Acc.CancelBill", "TabWorkspace");
            v.Show("Sửa sổ");
        }

        [EventSubscription("Index.SystemAccount", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_HeThongTaiKhoanKeToan(object sender, EventArgs e)
        {
            var v = new Viewer<View_HTTK>("Index.SystemAccount", "TabWorkspace");
            v.Show("Hệ thống tài khoản");
        }

        [EventSubscription("Acc.Depreciation", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_PhieuKhauHao(object sender, EventArgs e)
        {
            var v = new Viewer<View_PhanBoKhauHao>("Acc.Depreciation", "TabWorkspace");
            // AssetTypeId is 1 for depreciation and 2 for tool allocation, and both use
            // View_PhanBoKhauHao.
            v.Instance.AssetTypeId = 1;
            v.Show("Khấu hao");
        }

        [EventSubscription("Acc.LowDepreciation", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_PhieuPhanBo(object sender, EventArgs e)
        {
            var v = new Viewer<View_PhanBoKhauHao>("Acc.LowDepreciation", "TabWorkspace");
            v.Instance.AssetTypeId = 2;
            v.Show("Phân bổ");
        }

        [EventSubscription("Index.LowAssetList", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_DSCC(object sender, EventArgs e)
        {
            var v = new Viewer<View_DanhSachTaiSan>("Index.LowAssetList", "TabWorkspace");
            // IsAsset false gives the tool list and true gives the asset list, both on
            // View_DanhSachTaiSan.
            v.Instance.IsAsset = false;
            v.Show("Danh sách công cụ");
        }

        [EventSubscription("Index.AssetList", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_DSTaiSan(object sender, EventArgs e)
        {
            var v = new Viewer<View_DanhSachTaiSan>("Index.AssetList", "TabWorkspace");
            v.Instance.IsAsset = true;
            v.Show("Danh sách tài sản");
        }

        [EventSubscription("Acc.BaocaoTSCD", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_BaocaoTSCD(object sender, EventArgs e)
        {
            var v = new Viewer<View_BaoCaoTS_CCDC>("Acc.BaocaoTSCD", "TabWorkspace");
            v.Show("Báo cáo tài sản");
        }

        [EventSubscription("Acc.ImportAsset", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_NhapTS(object sender, EventArgs e)
        {
            var v = new Viewer<View_PhieuNhapTaiSan>("Acc.ImportAsset", "TabWorkspace");
            // Sets iState to AddNew together with AssetBillId 0 and EditMode. The export-asset
            // form sets AssetBillId 0 and EditMode but does not assign a state.
            v.Instance.iState = BillState.AddNew;
            v.Instance.AssetBillId = 0;
            v.Instance.EditMode = true;
            v.Show("Nhập tài sản");
        }

        [EventSubscription("Acc.ExportAsset", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_XuatTS(object sender, EventArgs e)
        {
            var v = new Viewer<View_PhieuXuatTaiSan>("Acc.ExportAsset", "TabWorkspace");
            v.Instance.AssetBillId = 0;
            v.Instance.EditMode = true;
            v.Show("Xuất tài sản");
        }

        [EventSubscription("Acc.ImportAssetList", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_DSNHapTS(object sender, EventArgs e)
        {
            var v = new Viewer<View_DanhSachPhieuNhapTS>("Acc.ImportAssetList", "TabWorkspace");
            v.Show("Danh sách nhập tài sản");
        }

        [EventSubscription("Acc.ExportAssetList", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_DSXuatTS(object sender, EventArgs e)
        {
            var v = new Viewer<View_DanhSachPhieuXuatTS>("Acc.ExportAssetList", "TabWorkspace");
            v.Show("Danh sách xuất tài sản");
        }

        [EventSubscription("Acc.ImportLowAsset", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_NhapCC(object sender, EventArgs e)
        {
            var v = new Viewer<View_PhieuNhapCongCu>("Acc.ImportLowAsset", "TabWorkspace");
            v.Instance.EditMode = true;
            v.Show("Nhập công cụ");
        }

        [EventSubscription("Acc.ExportLowAsset", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_XuatCC(object sender, EventArgs e)
        {
            var v = new Viewer<View_PhieuXuatCongCu>("Acc.ExportLowAsset", "TabWorkspace");
            v.Instance.EditMode = true;
            v.Show("Xuất công cụ");
        }

        [EventSubscription("Acc.ImportLowAssetList", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_DSNHapCCDC(object sender, EventArgs e)
        {
            var v = new Viewer<View_DSNhapCC>("Acc.ImportLowAssetList", "TabWorkspace");
            v.Show("Danh sách nhập công cụ");
        }

        [EventSubscription("Acc.ExportLowAssetList", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_DSXuatCCDC(object sender, EventArgs e)
        {
            var v = new Viewer<View_DSXuatCC>("Acc.ExportLowAssetList", "TabWorkspace");
            v.Show("Danh sách xuất công cụ");
        }

        [EventSubscription("Acc.AssetToken", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_TheTS(object sender, EventArgs e)
        {
        }

        [EventSubscription("Acc.AssetSheet", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_BangPhanBoTSCD(object sender, EventArgs e)
        {
        }

        [EventSubscription("Acc.LowAssetSheet", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_BangPhanBoCCDC(object sender, EventArgs e)
        {
            var v = new Viewer<View_BangPhanBoDCDC>("Acc.LowAssetSheet", "TabWorkspace");
            v.Show("Bảng phân bổ CCDC");
        }

        [EventSubscription("Acc.BangTinhPhanBo", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_BangPhanBo(object sender, EventArgs e)
        {
            var v = new Viewer<View_BangKeTaiSaiCC>("Acc.BangTinhPhanBo", "TabWorkspace");
            // IsAsset is false for the tool allocation sheet and true for the depreciation sheet,
            // both on View_BangKeTaiSaiCC.
            v.Instance.IsAsset = false;
            v.Show("Bảng tính phân bổ");
        }

        [EventSubscription("Acc.BangTinhKhauHao", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_BangKhauHao(object sender, EventArgs e)
        {
            var v = new Viewer<View_BangKeTaiSaiCC>("Acc.BangTinhKhauHao", "TabWorkspace");
            v.Instance.IsAsset = true;
            v.Show("Bảng tính khấu hao");
        }

        [EventSubscription("ketoan_NhanVienPhuTrach", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_NhanVienPhuTrach(object sender, EventArgs e)
        {
            var v = new Viewer<View_NhanVienPhuTrach>("ketoan_NhanVienPhuTrach", "TabWorkspace");
            v.Show("Nhân viên phụ trách");
        }

        [EventSubscription("SCM.SaleBill", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_DonHang(object sender, EventArgs e)
        {
            var v = new Viewer<View_SALE01_DonHang>("SCM.SaleBill", "TabWorkspace");
            v.Instance.State = BillState.AddNew;
            v.Instance.IdCurrent = 0;
            v.Show("Đơn hàng");
        }

        [EventSubscription("Online.MapContact", ThreadOption = ThreadOption.UserInterface)]
        public void SO_MapContact(object sender, EventArgs e)
        {
            var v = new Viewer<View_MapKhachHang>("Online.MapContact", "TabWorkspace");
            v.Show("Ánh xạ khách hàng web");
        }

        [EventSubscription("Online.MapProduct", ThreadOption = ThreadOption.UserInterface)]
        public void SO_MapProduct(object sender, EventArgs e)
        {
            var v = new Viewer<View_MapVatTu>("Online.MapProduct", "TabWorkspace");
            v.Show("Ánh xạ vật tư web");
        }

        [EventSubscription("Online.OnlineOrderList", ThreadOption = ThreadOption.UserInterface)]
        public void SO_TongHopDonHang_Online(object sender, EventArgs e)
        {
            var v = new Viewer<View_SALE08_DonHangOnline>("Online.OnlineOrderList", "TabWorkspace");
            v.Show("Đơn hàng Online");
        }

        [EventSubscription("SO.OrderListByproduct", ThreadOption = ThreadOption.UserInterface)]
        public void SO_TongHopDonHangChiTiet(object sender, EventArgs e)
        {
            var v = new Viewer<View_SALE02_DonHang_List>("SO.OrderListByproduct", "TabWorkspace");
            // Only this order-list topic sets IsGroupOrderId false. It shares QuyenXem 0 with
            // SO.OrderList.
            v.Instance.IsGroupOrderId = false;
            v.Instance.QuyenXem = 0;
            v.Show("Chi tiết đơn hàng");
        }

        [EventSubscription("SO.OrderList", ThreadOption = ThreadOption.UserInterface)]
        public void SO_TongHopDonHang(object sender, EventArgs e)
        {
            var v = new Viewer<View_SALE02_DonHang_List>("SO.OrderList", "TabWorkspace");
            // QuyenXem varies by topic over one view type: 0 for SO.OrderList and
            // SO.OrderListByproduct, 4 for Price.OrderList, 1 for Debt.OrderList, 2 for
            // Acc.OrderList and 3 for Ceo.OrderList.
            v.Instance.QuyenXem = 0;
            v.Show("Tổng hợp đơn hàng");
        }

        [EventSubscription("Price.OrderList", ThreadOption = ThreadOption.UserInterface)]
        public void SO_TongHopDonHang_Price(object sender, EventArgs e)
        {
            var v = new Viewer<View_SALE02_DonHang_List>("Price.OrderList", "TabWorkspace");
            v.Instance.QuyenXem = 4;
            v.Show("Duyệt giá");
        }

        [EventSubscription("Debt.OrderList", ThreadOption = ThreadOption.UserInterface)]
        public void SO_TongHopDonHang_Debt(object sender, EventArgs e)
        {
            var v = new Viewer<View_SALE02_DonHang_List>("Debt.OrderList", "TabWorkspace");
            v.Instance.QuyenXem = 1;
            v.Show("Duyệt công nợ");
        }

        [EventSubscription("Acc.OrderList", ThreadOption = ThreadOption.UserInterface)]
        public void SO_TongHopDonHang_Acc(object sender, EventArgs e)
        {
            var v = new Viewer<View_SALE02_DonHang_List>("Acc.OrderList", "TabWorkspace");
            v.Instance.QuyenXem = 2;
            v.Show("Đơn hàng tạo phiếu xuất");
        }

        [EventSubscription("Ceo.OrderList", ThreadOption = ThreadOption.UserInterface)]
        public void SO_TongHopDonHang_Ceo(object sender, EventArgs e)
        {
            var v = new Viewer<View_SALE02_DonHang_List>("Ceo.OrderList", "TabWorkspace");
            v.Instance.QuyenXem = 3;
            v.Show("Bảo lãnh");
        }

        [EventSubscription("SO_DoanhSoTheoNgay", ThreadOption = ThreadOption.UserInterface)]
        public void SO_DoanhSoTheoNgay(object sender, EventArgs e)
        {
            var v = new Viewer<View_BaoCaoGiaiDoan>("SO_DoanhSoTheoNgay", "TabWorkspace");
            v.Show("Báo cáo giai đoạn");
        }

        [EventSubscription("SO_PhatSinhBanHang", ThreadOption = ThreadOption.UserInterface)]
        public void SO_PhatSinhBanHang(object sender, EventArgs e)
        {
            var v = new Viewer<View_PhatSinhBanHang>("SO_PhatSinhBanHang", "TabWorkspace");
            v.Show("Báo cáo phát sinh");
        }

        [EventSubscription("SalePoint.NhapXuatTonTheoCa", ThreadOption = ThreadOption.UserInterface)]
        public void NhapXuatTonTheoCa(object sender, EventArgs e)
        {
            Viewer<View_NhapXuatTonTheoCa> viewer = new Viewer<View_NhapXuatTonTheoCa>("SalePoint.NhapXuatTonTheoCa", "TabWorkspace");
            viewer.Show("Nhập xuất theo ca");
        }

        [EventSubscription("SalePoint.HoaDonBanLe", ThreadOption = ThreadOption.UserInterface)]
        public void HoaDonBanLe(object sender, EventArgs e)
        {
            // Uses the "ModalWindows" workspace. ShowCommandBar and IsFullScreen are set on the
            // Viewer itself, while CommandBarHTMLPath and EditMode go to its Instance, all before
            // Show.
            var v = new Viewer<View_BanLe>("SalePoint.HoaDonBanLe", "ModalWindows");
            v.ShowCommandBar = true;
            v.Instance.CommandBarHTMLPath = "http://www.help-portal.example/tu-van/hoa-don-ban-le-57";
            v.IsFullScreen = true;
            v.Instance.EditMode = true;
            v.Show("Hóa đơn bán lẻ");
        }

        [EventSubscription("SalePoint.XacNhanVAS", ThreadOption = ThreadOption.UserInterface)]
        public void XacNhanVAS(object sender, EventArgs e)
        {
        }

        [EventSubscription("SalePoint.DanhSachBanLe", ThreadOption = ThreadOption.UserInterface)]
        public void DanhSachBanLe(object sender, EventArgs e)
        {
            var v = new Viewer<View_DSBanLe>("SalePoint.DanhSachBanLe", "TabWorkspace");
            v.Show("Danh sách bán lẻ");
        }

        [EventSubscription("SalePoint.TinhThuong", ThreadOption = ThreadOption.UserInterface)]
        public void TinhThuong(object sender, EventArgs e)
        {
            var v = new Viewer<View_TinhThuong>("SalePoint.TinhThuong", "TabWorkspace");
            v.Show("Tính thưởng");
        }

        [EventSubscription("SalePoint.ChiTietTinhThuong", ThreadOption = ThreadOption.UserInterface)]
        public void ChiTietTinhThuong(object sender, EventArgs e)
        {
            var v = new Viewer<View_ChiTietTinhThuong>("SalePoint.ChiTietTinhThuong", "TabWorkspace");
            v.Show("Chi tiết tính thưởng");
        }

        [EventSubscription("SalePont.Sale_BangGiaSim", ThreadOption = ThreadOption.UserInterface)]
        public void Sale_BangGiaSim(object sender, EventArgs e)
        {
            // The topic is spelled "SalePont.Sale_BangGiaSim". EventBroker matches topics by exact
            // string, so a publisher must use that spelling.
            var v = new Viewer<View_BangGiaSim>("SalePont.Sale_BangGiaSim", "TabWorkspace");
            v.Show("Bảng giá IMEI");
        }

        [EventSubscription("Acc.PaymentDetail", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_BangKeThanhToan(object sender, EventArgs e)
        {
            var v = new Viewer<View_ChiTietCongNo>("Acc.PaymentDetail", "TabWorkspace");
            // View_ChiTietCongNo with IsCallByPayment true. The other debt-detail topics leave it
            // unassigned.
            v.Instance.IsCallByPayment = true;
            v.Show("Bảng kê thanh toán");
        }

        [EventSubscription("Acc.DebtDetail131", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_ChiTietCongNo_131(object sender, EventArgs e)
        {
            var v = new Viewer<View_ChiTietCongNo>("Acc.DebtDetail131", "TabWorkspace");
            // Creates a new two-item list of account codes, "131" and "331", on each call, so
            // views opened this way do not share one list. Acc.DebtDetail opens the same view
            // without setting AccCodeList.
            v.Instance.AccCodeList = new List<string>() { "131", "331" };
            v.Show("Chi tiết công nợ phải thu");
        }

        [EventSubscription("Acc.DebtBooks131", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_SoTongHop131(object sender, EventArgs e)
        {
            var v = new Viewer<View_ACCRPT05_SoTongHopCongNo>("Acc.DebtBooks131", "TabWorkspace");
            // Same two account codes for the summary debt book. Acc.DebtBooks opens this view with
            // AccCodeList unassigned.
            v.Instance.AccCodeList = new List<string>() { "131", "331" };
            v.Show("Sổ tổng hợp công nợ phải thu");
        }

        [EventSubscription("Acc.DebtDetail", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_ChiTietCongNo(object sender, EventArgs e)
        {
            var v = new Viewer<View_ChiTietCongNo>("Acc.DebtDetail", "TabWorkspace");
            v.Show("Chi tiết công nợ");
        }

        [EventSubscription("Acc.DebtBooks", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_SoTongHop(object sender, EventArgs e)
        {
            var v = new Viewer<View_ACCRPT05_SoTongHopCongNo>("Acc.DebtBooks", "TabWorkspace");
            v.Show("Sổ tổng hợp công nợ");
        }

        [EventSubscription("Acc.ketoan_BangKeQuaHan", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_BangKeQuaHan(object sender, EventArgs e)
        {
            var v = new Viewer<View_BangKeQuaHan>("Acc.ketoan_BangKeQuaHan", "TabWorkspace");
            v.Show("Bảng kê quá hạn");
        }

        [EventSubscription("Acc.DueDebt", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_CongNoDenHan(object sender, EventArgs e)
        {
            // Acc.DueDebt opens View_TongHopNoDenHan, while Acc.DueDebtDetail below opens a
            // separate view, View_CongNoDenHan.
            var v = new Viewer<View_TongHopNoDenHan>("Acc.DueDebt", "TabWorkspace");
            v.Show("Công nợ đến hạn");
        }

        [EventSubscription("Acc.DueDebtDetail", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_ChitietCongNoDenHan(object sender, EventArgs e)
        {
            var v = new Viewer<View_CongNoDenHan>("Acc.DueDebtDetail", "TabWorkspace");
            v.Show("Chi tiết công nợ đến hạn");
        }

        [EventSubscription("Acc.DebtAge", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_TuoiNo(object sender, EventArgs e)
        {
            var v = new Viewer<View_TuoiNo>("Acc.DebtAge", "TabWorkspace");
            v.Show("Tuổi nợ");
        }

        [EventSubscription("Acc.DebtCompare", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_DoiChieuCongNo(object sender, EventArgs e)
        {
            var v = new Viewer<View_BienBanDoiChieuCongNo>("Acc.DebtCompare", "TabWorkspace");
            v.Show("Đối chiếu công nợ");
        }

        [EventSubscription("Acc.SalesStatistical", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_ThongKeDoanhSo(object sender, EventArgs e)
        {
            var v = new Viewer<View_SA01_TongHopDoanhSo>("Acc.SalesStatistical", "TabWorkspace");
            v.Show("Thống kê Doanh số");
        }

        [EventSubscription("Acc.GrossProfitStatistical", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_ThongKeLaiGop(object sender, EventArgs e)
        {
            var v = new Viewer<View_SA02_TongHopLaiGop>("Acc.GrossProfitStatistical", "TabWorkspace");
            v.Show("Thống kê Lãi gộp");
        }

        [EventSubscription("Sale.CurrentCost", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_TinhHinhChiPhi(object sender, EventArgs e)
        {
            var v = new Viewer<View_TinhHinhChiPhi>("Sale.CurrentCost", "TabWorkspace");
            v.Show("Tình hình chi phí");
        }

        [EventSubscription("SCM.InventoryChart", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_BieuDoTonKho(object sender, EventArgs e)
        {
            // The chart handlers open the same view types that ExtendMenu passes to their chart
            // entries.
            var v = new Viewer<View_NhapXuatTon>("SCM.InventoryChart", "TabWorkspace");
            v.Show("Biểu đồ tồn kho");
        }

        [EventSubscription("SCM.SalesChart", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_BieuDoDoanhSo(object sender, EventArgs e)
        {
            var v = new Viewer<View_CS01_BieuDoDoanhSo>("SCM.SalesChart", "TabWorkspace");
            v.Show("Biểu đồ doanh số");
        }

        [EventSubscription("SCM.GrossProfitChart", ThreadOption = ThreadOption.UserInterface)]
        public void ketoan_BieuDoLaiGop(object sender, EventArgs e)
        {
            var v = new Viewer<View_CS02_BieuDoLaiGop>("SCM.GrossProfitChart", "TabWorkspace");
            v.Show("Biểu đồ lãi gộp");
        }

        [EventSubscription("BangKeThuTienDichVu", ThreadOption = ThreadOption.UserInterface)]
        public void View_TongHopBaoHanh(object sender, EventArgs e)
        {
            var v = new Viewer<View_TongHopBaoHanh>("BangKeThuTienDichVu", "TabWorkspace");
            v.Show("Bảng kê thu tiền");
        }

        #region ====Tax====

        [EventSubscription("Tax.CompareTaxVSAccounting", ThreadOption = ThreadOption.UserInterface)]
        public void thue_DoiChieuThue_KeToan(object sender, EventArgs e)
        {
            // The tax handlers below mostly reuse two views: View_SaoChepChungTu with a
            // MappingBillType value, and View_AnhXaDanhMuc with a MappingIndexType value.
            var v = new Viewer<View_BangKeSapChep>("Tax.CompareTaxVSAccounting", "TabWorkspace");
            v.Show("Đối chiếu dữ liệu");
        }

        [EventSubscription("Tax.MappingList", ThreadOption = ThreadOption.UserInterface)]
        public void thue_BangKeAnhXa(object sender, EventArgs e)
        {
            var v = new Viewer<View_BangKeAnhXa>("Tax.MappingList", "TabWorkspace");
            v.Show("Bảng kê ánh xạ");
        }

        [EventSubscription("Tax.ImportClone", ThreadOption = ThreadOption.UserInterface)]
        public void thue_SaoChepPhieuNhap(object sender, EventArgs e)
        {
            var v = new Viewer<View_SaoChepChungTu>("Tax.ImportClone", "TabWorkspace");
            // MappingBillType.Import here. The next three topics pass Export, Account and Cash to
            // the same view type.
            v.Instance.BillType = MappingBillType.Import;
            v.Show("Sao chép phiếu nhập");
        }

        [EventSubscription("Tax.ExportClone", ThreadOption = ThreadOption.UserInterface)]
        public void thue_SaoChepPhieuXuat(object sender, EventArgs e)
        {
            var v = new Viewer<View_SaoChepChungTu>("Tax.ExportClone", "TabWorkspace");
            v.Instance.BillType = MappingBillType.Export;
            v.Show("Sao chép phiếu xuất");
        }

        [EventSubscription("Tax.AccountClone", ThreadOption = ThreadOption.UserInterface)]
        public void thue_SaoCheoHachToan(object sender, EventArgs e)
        {
            var v = new Viewer<View_SaoChepChungTu>("Tax.AccountClone", "TabWorkspace");
            v.Instance.BillType = MappingBillType.Account;
            v.Show("Sao chép hạch toán");
        }

        [EventSubscription("Tax.CashClone", ThreadOption = ThreadOption.UserInterface)]
        public void thue_SaoChepThuChi(object sender, EventArgs e)
        {
            var v = new Viewer<View_SaoChepChungTu>("Tax.CashClone", "TabWorkspace");
            v.Instance.BillType = MappingBillType.Cash;
            v.Show("Sao chép thu chi");
        }

        [EventSubscription("Tax.ProductMapping", ThreadOption = ThreadOption.UserInterface)]
        public void thue_AnhXaVatTu(object sender, EventArgs e)
        {
            var v = new Viewer<View_AnhXaDanhMuc>("Tax.ProductMapping", "TabWorkspace");
            // Product, Account and Contact index types each open the one mapping view under their
            // own topic.
            v.Instance.IndexType = MappingIndexType.Product;
            v.Show("Ánh xạ vật tư");
        }

        [EventSubscription("Tax.AccountMapping", ThreadOption = ThreadOption.UserInterface)]
        public void thue_AnhXaTaiKhoan(object sender, EventArgs e)
        {
            var v = new Viewer<View_AnhXaDanhMuc>("Tax.AccountMapping", "TabWorkspace");
            v.Instance.IndexType = MappingIndexType.Account;
            v.Show("Ánh xạ tài khoản");
        }

        [EventSubscription("Tax.ContactMapping", ThreadOption = ThreadOption.UserInterface)]
        public void thue_AnhXaDonVi(object sender, EventArgs e)
        {
            var v = new Viewer<View_AnhXaDanhMuc>("Tax.ContactMapping", "TabWorkspace");
            v.Instance.IndexType = MappingIndexType.Contact;
            v.Show("Ánh xạ đơn vị");
        }
        #endregion

        #region ====PO====

        [EventSubscription("PO.Order", ThreadOption = ThreadOption.UserInterface)]
        public void PO_Order(object sender, EventArgs e)
        {
            // Opens View_DonHang with nothing set on Instance.
            var v = new Viewer<View_DonHang>("PO.Order", "TabWorkspace");
            v.Show("Đơn đặt mua");
        }

        [EventSubscription("PO.OrderList", ThreadOption = ThreadOption.UserInterface)]
        public void PO_OrderList(object sender, EventArgs e)
        {

        }

        [EventSubscription("PO.Analysis", ThreadOption = ThreadOption.UserInterface)]
        public void PO_Analysis(object sender, EventArgs e)
        {

        }

        #endregion


        #endregion
    }
}

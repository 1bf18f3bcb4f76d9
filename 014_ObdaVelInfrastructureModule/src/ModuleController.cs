/*
 * Wires this module into the client when Run is called. It opens a WCF channel for IERPService,
 * hooks handlers onto configuration initialization and login, and registers a system
 * administration menu whose item command names equal event topics handled further down. Most of
 * the class is EventBroker subscribers, each opening a Viewer over one view type in either
 * TabWorkspace or ModalWindows, some after attaching an Admin-permission command through
 * SystemConfig. Session-report handlers call the server inside an ActionItem and, when it returns
 * a message, show it and fire the global e_sytem_Logout topic. A dictionary step writes newly
 * detected translations to the database.
 */
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.EventBroker;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Infrastructure.Shared;

namespace ObdaVel.Infrastructure.Module
{
    /// <summary>
    /// The handlers reach smart parts and workspaces through the inherited WorkItem.
    /// </summary>
    public class ModuleController : WorkItemController
    {
        /// <summary>
        /// Order here: open the service channel, hook configuration and login events, then build
        /// the menu; the toolstrip and view steps follow.
        /// </summary>
        public override void Run()
        {
            var proxy2 = ClientConfig<IERPService>.CreateProxy("ERPService");
            var com2 = (ICommunicationObject)proxy2;
            // The client is added to WCFManager.Clients under typeof(IERPService) before Open is
            // called, so the entry is registered even if opening throws.
            WCFManager.Clients.Add(typeof(IERPService), com2);
            com2.Open();

            AddServices();
            ExtendMenu();
            ExtendToolStrip();
            AddViews();
        }
        private void AddServices()
        {
            // These only subscribe; ConfigrutaionInit and Synchronization_OnLogined run later,
            // when those events fire.
            ConfigurationManager.Initialization += ConfigrutaionInit;
            Synchronization.OnLogined += Synchronization_OnLogined;
        }
        void Synchronization_OnLogined(object sender, System.EventArgs e)
        {
            // ToList materializes the language rows before the using block disposes the context,
            // which a deferred LINQ to SQL query could not survive.
            using (var db = ERPSystem.CreateInstance())
                TranslatorCaption.LanguageList = (from c in db.ERP_Languages
                                                  select new ERP_LanguageInfo()
                                                  {
                                                      Caption = c.Caption,
                                                      ControlName = c.ControlName,
                                                      Language = c.Language,
                                                      ViewName = c.ViewName,
                                                  }).ToList();
        }
        /// <summary>
        /// The first setting is read back by ReportSession and ReportSessionTime with the same
        /// group, key, default true and System scope, so these strings must stay in step with those
        /// calls.
        /// </summary>
        private void ConfigrutaionInit(object sender, System.EventArgs e)
        {
            ConfigurationManager.Add(
                          "Hệ thống"
                         , "Theo dõi người dùng"
                         , true
                         , "Theo dõi người dùng"
                         , ConfigurationScope.System);
            ConfigurationManager.Add(
                          "Hệ thống"
                         , "Thông báo ở khay"
                         , true
                         , "Sử dụng chức năng thông báo ở khay màn hình"
                         , ConfigurationScope.System);
            // Unlike the two System-scoped entries, the User and Company entries also pass true
            // plus SystemConfig.CenterId and SystemConfig.UserLoginId, taken as they are when the
            // initialization event fires.
            ConfigurationManager.Add("Hệ thống"
                         , "Bảng điều khiển"
                         , true
                         , "Luôn hiện màn hình chào"
                        , ConfigurationScope.User
                        , true
                        , SystemConfig.CenterId
                        , SystemConfig.UserLoginId);
            ConfigurationManager.Add("Hệ thống"
           , "Config_UuTienMaSo"
           , true
           , "Ưu tiên tìm kiếm theo mã số"
          , ConfigurationScope.Company
          , true
          , SystemConfig.CenterId
          , SystemConfig.UserLoginId);
        }
        void ExtendMenu()
        {
            // Prefix joined to the dotted icon names below to build each image resource path.
            string imagePath = "ObdaVel.SharedResources.Icons.";
            #region Menu
            var menuSystem = new CommandInfo("HỆ THỐNG", imagePath + @"HeThong.HE_THONG.png", "System", true);
            var systemConfig = new CommandInfo("Quản trị hệ thống", imagePath + @"HeThong.QuanTriHeThong.QuanTriHeThong.png", "Aministrator", true);
            {
                // Each item's third argument equals the topic of an EventSubscription handler
                // below, for example "Sytem.UserNew" and e_sytem_UserList_New, so renaming one
                // side without the other leaves the menu entry with no handler.
                systemConfig.Items.Add(new CommandInfo("Nhân viên", imagePath + @"HeThong.PhanQuyen.DanhSachNhanVien.png", "Sytem.UserNew") { HTMLPath = "http://help.example/tu-van/nhanvien-49" });
                systemConfig.Items.Add(new CommandInfo("Nhóm quyền", imagePath + @"HeThong.PhanQuyen.DS_NhomQuyen.png", "Sytem.UserGroup") { HTMLPath = "http://sales.example/tu-van/nhom-quyen-50" });
                systemConfig.Items.Add(new CommandInfo("Hệ thống Cửa hàng", imagePath + @"HeThong.QuanTriHeThong.DanhSachChiNhanh.png", "Sytem.SubBranch") { HTMLPath = "http://help.example/tu-van/he-thong-cua-hang-51" });
                // An entry with empty caption, icon and command; it matches no handler below.
                systemConfig.Items.Add(new CommandInfo("", "", ""));
                systemConfig.Items.Add(new CommandInfo("Hồ sơ nhân sự", imagePath + @"HeThong.PhanQuyen.DanhSachNhanVien.png", "Sytem.User") { HTMLPath = "http://help.example/tu-van/ho-so-nhan-su-52" });
                systemConfig.Items.Add(new CommandInfo("Danh sách chi nhánh", imagePath + @"HeThong.QuanTriHeThong.DanhSachChiNhanh.png", "Sytem.Center") { HTMLPath = "http://help.example/tu-van/danh-sach-chi-nhanh-53" });
                systemConfig.Items.Add(new CommandInfo("Cấu hình hệ thống", imagePath + @"HeThong.QuanTriHeThong.AiCoTruyCap.png", "Sytem.Config") { HTMLPath = "http://help.example/tu-van/cau-hinh-he-thong-54" });
                systemConfig.Items.Add(new CommandInfo("Biểu mẫu báo cáo", imagePath + @"HeThong.QuanTriHeThong.AiCoTruyCap.png", "sytem_CauHinhBaoCao") { HTMLPath = "http://help.example/tu-van/bieu-mau-bao-cao-56" });
                systemConfig.Items.Add(new CommandInfo("Ai có truy cập", imagePath + @"HeThong.QuanTriHeThong.AiCoTruyCap.png", "Sytem.Session"));
                systemConfig.Items.Add(new CommandInfo("Đồng bộ chức năng", imagePath + @"HeThong.PhanQuyen.DongBoChucNang.png", "Sytem.Access"));
                // The only item here with an empty icon path.
                systemConfig.Items.Add(new CommandInfo("Dịch thuật", "", "Sytem.Translate") { HTMLPath = "http://help.example/tu-van/dich-thuat-55" });
            }
            // The administration submenu is nested under the top-level system menu, and only that
            // root is registered.
            menuSystem.Items.Add(systemConfig);
            #endregion

            // Run calls this once, so the tree is added to CommandManagement a single time per
            // Run.
            CommandManagement.Add(menuSystem);
        }
        void ExtendToolStrip()
        {
        }
        void AddViews()
        {
        }
        [EventSubscription("sytem_CauHinhBaoCao", ThreadOption.UserInterface)]
        public void sytem_CauHinhBaoCao(object sender, System.EventArgs e)
        {
            // The first argument is the smart part id and the second the workspace; most handlers
            // here use the topic itself as the id.
            var view = new Viewer<View_ReportConfig>("sytem_CauHinhBaoCao", "TabWorkspace");
            view.Show("Biểu mẫu báo cáo");
        }
        [EventSubscription("Sytem.SubBranch", ThreadOption.UserInterface)]
        public void e_sytem_SubBranch(object sender, System.EventArgs e)
        {
            var view = new Viewer<View_CuaHangChiNhanh>("Sytem.SubBranch", "TabWorkspace");
            view.Show("Hệ thống Cửa hàng");
        }
        [EventSubscription("Sytem.UISetup", ThreadOption.UserInterface)]
        public void e_sytem_UISetup(object sender, System.EventArgs e)
        {
            // Only a sender implementing IVHHUserControl opens the translator; any other sender
            // makes this handler do nothing.
            if (sender is IVHHUserControl)
            {
                var view = new Viewer<View_Translator>("View_Translator", "ModalWindows");
                // The sending control is handed to the view as ControlView with EditMode on, so
                // that control is the one being set up.
                view.Instance.ControlView = sender as IVHHUserControl;
                view.Instance.EditMode = true;
                view.ShowCommandBar = true;
                view.IsMaximum = true;
                view.Show("Giao diện");
            }
        }
        [EventSubscription("HideChromeAddView", ThreadOption.UserInterface)]
        public void AddNewView2(object sender, System.EventArgs e)
        {
            // Contains is checked before Get, so Hide runs only when the part that AddNewView
            // registers under "AddNewViewChrome" exists.
            if (WorkItem.SmartParts.Contains("AddNewViewChrome"))
            {
                var view = this.WorkItem.SmartParts.Get<View_ChromeStartup>("AddNewViewChrome");
                this.WorkItem.Workspaces["TabWorkspace"].Hide(view);
            }
        }
        [EventSubscription("AddNewViewChrome", ThreadOption.UserInterface)]
        public void AddNewView(object sender, System.EventArgs e)
        {
            var view = new Viewer<View_ChromeStartup>("AddNewViewChrome", "TabWorkspace");
            view.Show("New Tab");
        }
        [EventSubscription("Sytem.Translate", ThreadOption.UserInterface)]
        public void View_DichThuat(object sender, System.EventArgs e)
        {
            // An Admin-permission command is attached through SystemConfig before the view opens;
            // About, feedback, shortcut, startup-creation, personal-menu and ConfigPrivate
            // handlers follow the same pattern.
            var commandInfo = new CommandInfo("View_DichThuat", "", "View_DichThuat") { Permision = Permission.Admin };
            SystemConfig.AttachCommand(commandInfo);
            var view = new Viewer<View_DichThuat>("Sytem.Translate", "TabWorkspace");
            view.Show("Dịch thuật");
        }
        [EventSubscription("View_ThongTinCaNhan", ThreadOption.UserInterface)]
        public void view_ThongTinCaNhan(object sender, System.EventArgs e)
        {
            var view = new Viewer<View_ThongTinCaNhan>("View_ThongTinCaNhan", "TabWorkspace");
            view.Show("Thông tin cá nhân");
        }
        [EventSubscription("Sytem.About", ThreadOption.UserInterface)]
        public void sytem_About(object sender, System.EventArgs e)
        {
            var commandInfo = new CommandInfo("View_About", "", "View_About") { Permision = Permission.Admin };
            SystemConfig.AttachCommand(commandInfo);
            var view = new Viewer<View_About>("Sytem.About",
             "ModalWindows");
            // The window title includes SystemConfig.DeadlineDay, for example "About (30)" when it
            // is 30.
            view.Show(string.Format("About ({0})", SystemConfig.DeadlineDay));

        }
        [EventSubscription("Sytem.SendFeedBack ", ThreadOption.UserInterface)]
        public void sytem_SendFeedBack(object sender, System.EventArgs e)
        {
            var commandInfo = new CommandInfo("Gửi phản hồi", "", "View_GuiPhanHoi") { Permision = Permission.Admin };
            SystemConfig.AttachCommand(commandInfo);
            // Opened in ModalWindows with the command bar shown.
            var view = new Viewer<View_GuiPhanHoi>("Sytem.SendFeedBack ",
             "ModalWindows");
            view.ShowCommandBar = true;
            view.Show("Gửi phản hồi");
        }
        [EventSubscription("Sytem.Shortcut", ThreadOption.UserInterface)]
        public void sytem_Shortcut(object sender, System.EventArgs e)
        {
            var commandInfo = new CommandInfo("Phím tắt", "", "View_PhimTat") { Permision = Permission.Admin };
            SystemConfig.AttachCommand(commandInfo);
            var view = new Viewer<View_PhimTat>("Sytem.Shortcut",
             "ModalWindows");
            view.Show("Phím tắt");
        }
        [EventSubscription("Sytem.CreateStartupView ", ThreadOption.UserInterface)]
        public void sytem_CreateStartupView(object sender, System.EventArgs e)
        {
            var commandInfo = new CommandInfo("Khởi tạo màn hình chào", "", "View_KhoiTaoStartup") { Permision = Permission.Admin };
            SystemConfig.AttachCommand(commandInfo);
            var view = new Viewer<View_KhoiTaoStartup>("Sytem.CreateStartupView ",
             "TabWorkspace");
            // EditMode is set on the instance before Show.
            view.Instance.EditMode = true;
            view.Show("Khởi tạo màn hình chào");
        }
        [EventSubscription("Sytem.sytem_StartupView", ThreadOption.UserInterface)]
        public void sytem_StartupView(object sender, System.EventArgs e)
        {
            // The query runs inside the ActionItem and only the view creation goes through
            // ActionItem.UIThreadCall; the list is materialized before the context is disposed and
            // then captured by the UI callback.
            new ActionItem(null, () =>
            {
                using (var db = ERPSystem.CreateInstance())
                {
                    // Only the current user's rows with ShowInStarup true are taken; with none, no
                    // view opens.
                    var list = db.ERP_Startups
                        .Where(c => c.UserId == SystemConfig.UserLoginId
                     && c.ShowInStarup == true
                     ).ToList();
                    if (list.Count > 0)
                        ActionItem.UIThreadCall(() =>
                        {
                            var view = new Viewer<View_Startup>
                                ("Sytem.sytem_StartupView",
                                 "TabWorkspace");
                            view.Instance.StartupsList = list;
                            view.Show("ERPSystem");
                        });
                }
            }).Run();
        }
        [EventSubscription("Sytem.sytem_StartupViewByUser", ThreadOption.UserInterface)]
        public void sytem_StartupViewByUser(object sender, System.EventArgs e)
        {
            // Same as sytem_StartupView except every startup row of the current user is taken
            // regardless of ShowInStarup; both open under the same smart part id.
            new ActionItem(null, () =>
            {
                using (var db = ERPSystem.CreateInstance())
                {
                    var list = db.ERP_Startups
                        .Where(c => c.UserId == SystemConfig.UserLoginId).ToList();
                    if (list.Count > 0)
                        ActionItem.UIThreadCall(() =>
                        {
                            var view = new Viewer<View_Startup>
                                ("Sytem.sytem_StartupView",
                                 "TabWorkspace");
                            view.Instance.StartupsList = list;
                            view.Show("ERPSystem");
                        });
                }
            }).Run();
        }
        [EventSubscription("Sytem.CreateUserMenu", ThreadOption.UserInterface)]
        public void sytem_TaoMenuCaNhan(object sender, System.EventArgs e)
        {
            var commandInfo = new CommandInfo("Tạo menu cá nhân", "", "View_MenuCaNhan") { Permision = Permission.Admin };
            SystemConfig.AttachCommand(commandInfo);
            var view = new Viewer<View_MenuCaNhan>("Sytem.CreateUserMenu", "TabWorkspace");
            view.Show("Tạo menu cá nhân");
        }
        [EventSubscription("Sytem.ALCReport", ThreadOption.UserInterface)]
        public void sytem_ALCReport(object sender, System.EventArgs e)
        {
        }
        [EventSubscription("Sytem.ConfigPrivate", ThreadOption.UserInterface)]
        public void sytem_ConfigurationPrivate(object sender, System.EventArgs e)
        {
            // Opens the same view type as sytem_Configuration, but under the "Sytem.ConfigPrivate"
            // id and only after attaching an Admin command.
            var commandInfo = new CommandInfo("Cấu hình hệ thống", "", "View_Configuration") { Permision = Permission.Admin };
            SystemConfig.AttachCommand(commandInfo);
            var view = new Viewer<View_Configuration>
                                ("Sytem.ConfigPrivate",
                                 "TabWorkspace");
            view.Show("Cấu hình hệ thống");
        }
        [EventSubscription("Sytem.Config", ThreadOption.UserInterface)]
        public void sytem_Configuration(object sender, System.EventArgs e)
        {
            // No command is attached here.
            var view = new Viewer<View_Configuration>
                                ("Sytem.Config",
                                 "TabWorkspace");
            view.Show("Cấu hình hệ thống");
        }
        [EventSubscription("Sytem.UserGroup", ThreadOption.UserInterface)]
        public void sytem_GroupUser(object sender, System.EventArgs e)
        {
            // Opened from the "Nhóm quyền" menu item.
            var view = new Viewer<View_TaoNhomTaiKhoan>("Sytem.UserGroup", "TabWorkspace");
            view.Show("Nhóm quyền");
        }

        [EventSubscription("Sytem.SessionDetail", ThreadOption.UserInterface)]
        public void e_sytem_LoginHistoryDetail(object sender, System.EventArgs e)
        {
            // Detail of sessions; the topic is not one of the menu items above.
            var view = new Viewer<View_ChiTietTruyCap>("Sytem.SessionDetail", "TabWorkspace");
            view.Show("Theo dõi truy cập");
        }
        [EventSubscription("Sytem.Session", ThreadOption.UserInterface)]
        public void e_sytem_LoginHistory(object sender, System.EventArgs e)
        {
            // Opened from the "Ai có truy cập" menu item.
            var view = new Viewer<View_AiDangDangNhap>
                                ("Sytem.Session",
                                 "TabWorkspace");
            view.Show("Ai có truy cập");
        }
        [EventSubscription("Sytem.Access", ThreadOption.UserInterface)]
        public void sytem_UpdateAccess(object sender, System.EventArgs e)
        {
            // Opened from the "Đồng bộ chức năng" menu item.
            var view = new Viewer<View_KhoiTaoQuyen>("Sytem.Access"
                                     , "TabWorkspace");
            view.Show("Đồng bộ chức năng");
        }
        
        [EventSubscription("e_sytem_CustomerCode", ThreadOption.UserInterface)]
        public void e_sytem_CustomerCode(object sender, System.EventArgs e)
        {
            // ControlBox is turned off before Show, and the window has an empty title.
            var view = new Viewer<View_GetCustomerCode>("e_sytem_CustomerCode", "ModalWindows");
            view.ControlBox = false;
            view.Show("");
        }
        [EventSubscription("e_sytem_Login", ThreadOption.UserInterface)]
        public void IXSATOR_Login(object sender, System.EventArgs e)
        {
            // The smart part id "c_system_Login" differs from the topic "e_sytem_Login"; the
            // window again has no control box and an empty title.
            var view = new Viewer<View_Login>("c_system_Login", "ModalWindows");
            view.ControlBox = false;
            view.Show("");
        }
        [EventSubscription("Sytem.Center", ThreadOption.UserInterface)]
        public void e_sytem_Center(object sender, System.EventArgs e)
        {
            // Opened from the "Danh sách chi nhánh" menu item.
            var view = new Viewer<View_CayChiNhanh>("Sytem.Center", "TabWorkspace");
            view.Show("Danh sách chi nhánh");
        }
        [EventSubscription("Sytem.UserNew", ThreadOption.UserInterface)]
        public void e_sytem_UserList_New(object sender, System.EventArgs e)
        {
            // Opened from the "Nhân viên" menu item.
            var view = new Viewer<View_StafffList>("Sytem.UserNew", "TabWorkspace");
            view.Show("Nhân viên");
        }
        [EventSubscription("Sytem.User", ThreadOption.UserInterface)]
        public void IXSATOR_DanhSachNguoiDung(object sender, System.EventArgs e)
        {
            // View_DSNhanVien is opened here in the tab workspace under "c_system_UserList";
            // e_sytem_UserList_Modal opens the same type under another id in ModalWindows.
            var view = new Viewer<View_DSNhanVien>
                ("c_system_UserList", "TabWorkspace");
            view.Show("Hồ sơ nhân sự");
        }
        [EventSubscription("Sytem.UserModal", ThreadOption.UserInterface)]
        public void e_sytem_UserList_Modal(object sender, System.EventArgs e)
        {
            var view = new Viewer<View_DSNhanVien>
                ("Sytem.UserModal", "ModalWindows");
            // The modal variant turns on the command bar and full screen before Show.
            view.ShowCommandBar = true;
            view.IsFullScreen = true;
            view.Show("Danh sách nhân viên");
        }
        [EventSubscription("e_sytem_View_ChangePassword", ThreadOption.UserInterface)]
        public void IXSATOR_ChangePassword(object sender, System.EventArgs e)
        {
            var view = new Viewer<View_ChangePassword>
                ("c_View_ChangePassword"
                , "ModalWindows");
            // The view gets the logged-in user's id before Show, so the change applies to the
            // current user.
            view.Instance.UserId = SystemConfig.UserLoginId;
            view.Show("Thay đổi mật khẩu");
        }
        [EventSubscription("ReportSession", ThreadOption.UserInterface)]
        public void ReportSession(object sender, System.EventArgs e)
        {
            new ActionItem(null, () =>
            {
                // Defaults to true when the setting has no stored value, matching the default
                // registered in ConfigrutaionInit.
                bool isReportSession = ConfigurationManager.GetValue<bool>("Hệ thống", "Theo dõi người dùng", true, ConfigurationScope.System);
                string _infData = "";
                // The optional payload is read only when e is an EventArgs<string>; any other
                // argument, null included, sends an empty string.
                var _infDataEvent = e as EventArgs<string>;
                if (_infDataEvent != null)
                {
                    _infData = _infDataEvent.Data;
                }
                // The server is called only when tracking is on and a session id above zero
                // exists.
                if (isReportSession && ObdaVel.Infrastructure.Library.Synchronization.SessionId > 0)
                {
                    // A non-empty reply from ReportSession is treated as a stop message: it is
                    // shown and then the global logout topic is fired.
                    string mess = ERPClient.Proxy.ReportSession(SystemConfig.CustomerCode, ObdaVel.Infrastructure.Library.Synchronization.SessionId, SystemConfig.UserLoginId,
                        SystemConfig.CurrentText, SystemConfig.CurrentKey, SystemConfig.CurrentPath, _infData);
                    if (!string.IsNullOrEmpty(mess))
                        ActionItem.UIThreadCall(() =>
                        {
                            // Any exception from showing the message or firing logout is caught
                            // and dropped inside the UI callback.
                            try
                            {
                                MessageHelper.ShowStop(mess);
                                CommandManagement.WorkItem.EventTopics["e_sytem_Logout"].Fire(null, new EventArgs<string>(""), CommandManagement.WorkItem, PublicationScope.Global);
                            }
                            catch
                            {
                            }
                        });
                }
                // The dictionary save runs on every call, whether or not the session was reported.
                CheckAndSaveDictionary(null, null);
            }).Run();
        }
        [EventSubscription("ReportSessionTime", ThreadOption.UserInterface)]
        public void ReportSessionTime(object sender, System.EventArgs e)
        {
            new ActionItem(null, () =>
            {
                bool isReportSession = ConfigurationManager.GetValue<bool>("Hệ thống", "Theo dõi người dùng", true, ConfigurationScope.System);

                // Here the server call depends only on the session id; the tracking flag decides
                // just whether a returned message is shown and logout fired.
                if (ObdaVel.Infrastructure.Library.Synchronization.SessionId > 0)
                {
                    string mess = ERPClient.Proxy.ReportSessionTime(SystemConfig.CustomerCode, ObdaVel.Infrastructure.Library.Synchronization.SessionId, SystemConfig.UserLoginId);
                    if (isReportSession && !string.IsNullOrEmpty(mess))
                        ActionItem.UIThreadCall(() =>
                        {
                            MessageHelper.ShowStop(mess);
                            CommandManagement.WorkItem.EventTopics["e_sytem_Logout"].Fire(null, new EventArgs<string>(""), CommandManagement.WorkItem, PublicationScope.Global);
                        });
                }
            }).Run();
        }

        [EventSubscription("CheckAndSaveDictionary", ThreadOption.UserInterface)]
        public void CheckAndSaveDictionary(object sender, System.EventArgs e)
        {
            // Returns at once unless a save is pending and a detect list exists.
            if (Translator.isWaitSave == false || Translator.DetectList == null) return;
            try
            {
                //lưu từ điển
                var lstSource = new List<ERP_TranslateSource>();
                var lstTaget = new List<ERP_TranslateTaget>();

                using (var db = ERPSystem.CreateInstance())
                {
                    var sources = db.ERP_TranslateSources.ToList();
                    // Stored targets are loaded only for Translator.CurrentLanguage.Code, so the
                    // duplicate check below compares against that language alone.
                    var tagets = db.ERP_TranslateTagets.Where(c => c.TagetCode == Translator.CurrentLanguage.Code).ToList();

                    // Drops detected entries whose target text already exists, compared trimmed
                    // and upper-cased; with a stored target " save", a detected "Save" is dropped
                    // while "Store" is kept.
                    var lstDetectNew = Translator.DetectList.Where(c => tagets.Any(s => s.Value.Trim().ToUpper() == c.TagetValue.Trim().ToUpper()) == false).ToList();
                    // Entries sharing source code, target code and source value form one group,
                    // and only the group's first entry supplies the target written below.
                    var lstGroup = lstDetectNew.GroupBy(c => new { c.SourceCode, c.TagetCode, c.SourceValue });
                    // The detect list is emptied and the pending flag reset before any insert
                    // runs, so entries from this pass are not kept for a later call even if a
                    // write throws.
                    Translator.DetectList.Clear();
                    Translator.isWaitSave = false;
                    foreach (var item in lstGroup)
                    {
                        // Looks up an existing source by code and by trimmed, upper-cased text,
                        // and inserts one only if none matches.
                        ERP_TranslateSource source = sources.FirstOrDefault(c => c.Source == item.Key.SourceCode && c.Value.Trim().ToUpper() == item.Key.SourceValue.Trim().ToUpper());
                        if (source == null)
                        {
                            source = new ERP_TranslateSource() { Source = item.Key.SourceCode, Value = item.Key.SourceValue };
                            db.ERP_TranslateSources.InsertOnSubmit(source);
                            // Submitting right away lets the new source's Id be used by its target
                            // just below.
                            db.SubmitChanges();
                            lstSource.Add(source);
                        }

                        var dich = item.First();
                        // A target is added only if the stored ones lack this source and code and
                        // none was already added for this source during this pass, so each source
                        // gets at most one new target per call.
                        if (!tagets.Any(c => c.SourceId == source.Id && c.TagetCode == dich.TagetCode) && !lstTaget.Any(c => c.SourceId == source.Id))
                        {
                            var taget = new ERP_TranslateTaget() { SourceId = source.Id, TagetCode = dich.TagetCode, Value = dich.TagetValue };
                            lstTaget.Add(taget);
                            db.ERP_TranslateTagets.InsertOnSubmit(taget);
                            // Each target is submitted as it is created rather than in one batch
                            // at the end.
                            db.SubmitChanges();
                        }
                    }
                }
            }
            catch (System.Exception)
            {

            }
        }
    }
}

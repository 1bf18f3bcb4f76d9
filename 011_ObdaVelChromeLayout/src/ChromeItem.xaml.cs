/*
 * ChromeItem hosts one IVHHUserControl in row 1 of its grid and runs a toolbar of eight command
 * buttons for it. On each tick of the shared global timer, it sets each button's IsEnabled from
 * the hosted control's command Enable flags, EditMode and SystemPermission. A click or its
 * function key fires the "ReportSession" topic, validates the control, runs the matching command
 * and may switch EditMode depending on the CancelEventArgs the command returns. Two static context
 * menus, built lazily and shared by every instance, publish global event-broker topics for system
 * actions and language switching. A command search box and a popup menu report the chosen command
 * through OnGoing.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using Microsoft.Practices.CompositeUI.EventBroker;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Library.Utilities;
using ObdaVel.Infrastructure.Library.Controls;
namespace ObdaVel.ChromeLayout
{
    public partial class ChromeItem : UserControl
    {
        /// <summary>
        /// Raised with the chosen command as sender and null event args. Both the search box
        /// (checkCommandAndRun) and the popup menu (presentationMenu_MouseLeftButtonUp) raise it,
        /// so subscribers get the same shape from either path.
        /// </summary>
        public event RoutedEventHandler OnGoing;
        /// <summary>
        /// Set only by Show. While it is null, every timer tick disables all eight command buttons,
        /// and the click handlers do nothing.
        /// </summary>
        public IVHHUserControl MainControl { get; private set; }
        /// <summary>
        /// Created once in the constructor and kept as the child of PresentePopup; button_go_Click
        /// reloads its items each time the popup opens.
        /// </summary>
        PresentationMenu presentationMenu = null;
        /// <summary>
        /// Subscribed in the constructor to SystemConfig.GlobalTimer. Button state is polled on
        /// each tick rather than pushed, so a change in the hosted control shows on the toolbar
        /// only at the next tick.
        /// </summary>
        void GlobalTimer_Tick(object sender, EventArgs e)
        {
            RefreshCommand();
        }
        /// <summary>
        /// Uses the current MainControl, or disables everything when no control has been attached
        /// through Show.
        /// </summary>
        void RefreshCommand()
        {
            if (MainControl != null)
                RefreshCommand(this.MainControl);
            else
                DeActiveButton();
        }
        /// <summary>
        /// Computes each button's enabled state as an AND of the command's own Enable flag, an
        /// EditMode condition and a permission check.
        /// </summary>
        void RefreshCommand(IVHHUserControl control)
        {
            if (control != null)
            {
                // Save and Cancel need EditMode to be true and a permission above View. For
                // example, with EditMode true and SystemPermission equal to View, both stay
                // disabled.
                button_Luu.IsEnabled = control.CommandSave.Enable && control.EditMode && (control.SystemPermission > Permission.View);
                button_Huy.IsEnabled = control.CommandCancel.Enable && control.EditMode && (control.SystemPermission > Permission.View);
                // Print and Export depend only on the command flag and the permission check
                // through PermissionHelper.Contants, so they work both in and out of edit mode.
                button_In.IsEnabled = control.CommandPrint.Enable && PermissionHelper.Contants(control.SystemPermission, Permission.Print);
                button_Excel.IsEnabled = control.CommandExcel.Enable && PermissionHelper.Contants(control.SystemPermission, Permission.Export);
                // Reload has no permission or EditMode condition; only the command's own Enable
                // flag decides.
                button_TaiLai.IsEnabled = control.CommandReload.Enable;
                // Insert, Update and Delete need EditMode to be false, the reverse of Save and
                // Cancel. The Save/Cancel pair and the Insert/Update/Delete trio can therefore
                // never be enabled at the same time.
                button_Them.IsEnabled = control.CommandInsert.Enable && !control.EditMode && PermissionHelper.Contants(control.SystemPermission, Permission.Insert);
                button_Sua.IsEnabled = control.CommandUpdate.Enable && !control.EditMode && PermissionHelper.Contants(control.SystemPermission, Permission.Update);
                button_Xoa.IsEnabled = control.CommandDelete.Enable && !control.EditMode && PermissionHelper.Contants(control.SystemPermission, Permission.Delete);
            }
            else
            {
                DeActiveButton();
            }
            
        }

        /// <summary>
        /// The menu button is left alone, so the context menu stays reachable when no control is
        /// hosted.
        /// </summary>
        void DeActiveButton()
        {
            this.button_Luu.IsEnabled = false;
            this.button_Huy.IsEnabled = false;
            this.button_Them.IsEnabled = false;
            this.button_Sua.IsEnabled = false;
            this.button_Xoa.IsEnabled = false;
            this.button_TaiLai.IsEnabled = false;
            this.button_In.IsEnabled = false;
            this.button_Excel.IsEnabled = false;
        }

        #region Button Excel

        /// <summary>
        /// Fires "ReportSession" with the action name first, then calls Validate(true), then runs
        /// the command. It passes null args, so the command cannot veto anything and EditMode is
        /// never changed here.
        /// </summary>
        private void button_Excel_Click(object sender, RoutedEventArgs e)
        {
            if (MainControl != null && MainControl.BaseEnable)
            {
                CommandManagement.WorkItem.EventTopics["ReportSession"].Fire(null, new ObdaVel.Infrastructure.Interface.EventArgs<string>("Excel"), CommandManagement.WorkItem, PublicationScope.Global);
                MainControl.Validate(true);
                MainControl.CommandExcel.Run(sender, null);
            }
        }

        #endregion
        #region Button Xoa

        /// <summary>
        /// Guarded by BaseEnable like the other editing buttons. The CancelEventArgs is created but
        /// not read afterwards, so Delete never changes EditMode.
        /// </summary>
        private void button_Xoa_Click(object sender, RoutedEventArgs e)
        {
            if (MainControl != null && MainControl.BaseEnable)
            {
                CommandManagement.WorkItem.EventTopics["ReportSession"].Fire(null, new ObdaVel.Infrastructure.Interface.EventArgs<string>("Delete"), CommandManagement.WorkItem, PublicationScope.Global);
                MainControl.Validate(true);
                System.ComponentModel.CancelEventArgs args = new System.ComponentModel.CancelEventArgs(false);
                MainControl.CommandDelete.Run(sender, args);
            }
        }

        #endregion
        #region Button Them

        /// <summary>
        /// The hosted control enters edit mode only when the insert command left args.Cancel false.
        /// A command that sets Cancel during Run keeps the control in browse mode.
        /// </summary>
        private void button_Them_Click(object sender, RoutedEventArgs e)
        {
            if (MainControl != null && MainControl.BaseEnable)
            {
                CommandManagement.WorkItem.EventTopics["ReportSession"].Fire(null, new ObdaVel.Infrastructure.Interface.EventArgs<string>("Insert"), CommandManagement.WorkItem, PublicationScope.Global);
                MainControl.Validate(true);
                System.ComponentModel.CancelEventArgs args = new System.ComponentModel.CancelEventArgs(false);
                MainControl.CommandInsert.Run(sender, args);
                if (!args.Cancel)
                    MainControl.EditMode = true;
            }
        }

        #endregion

        #region button_TaiLai
        /// <summary>
        /// Unlike the editing buttons, Reload checks only that MainControl is not null and not
        /// BaseEnable, so it still runs when the control is disabled.
        /// </summary>
        private void button_TaiLai_Click(object sender, RoutedEventArgs e)
        {
            if (MainControl != null)
            {
                CommandManagement.WorkItem.EventTopics["ReportSession"].Fire(null, new ObdaVel.Infrastructure.Interface.EventArgs<string>("Refresh"), CommandManagement.WorkItem, PublicationScope.Global);
                MainControl.Validate(true);
                MainControl.CommandReload.Run(sender, null);
            }
        }
        #endregion
        #region Button Sua

        private void button_Sua_Click(object sender, RoutedEventArgs e)
        {
            if (MainControl != null && MainControl.BaseEnable)
            {
                CommandManagement.WorkItem.EventTopics["ReportSession"].Fire(null, new ObdaVel.Infrastructure.Interface.EventArgs<string>("Edit"), CommandManagement.WorkItem, PublicationScope.Global);
                MainControl.Validate(true);
                System.ComponentModel.CancelEventArgs args = new System.ComponentModel.CancelEventArgs(false);
                MainControl.CommandUpdate.Run(sender, args);
                if (!args.Cancel)
                    MainControl.EditMode = true;
            }
        }

        #endregion
        #region Button Menu
        /// <summary>
        /// Chooses the menu by login state: a UserLoginId above zero selects the logged-in menu.
        /// Because both menus are cached statically, the same instance is reused and re-attached to
        /// button_menu each time.
        /// </summary>
        private void button_menu_Click(object sender, RoutedEventArgs e)
        {
            ContextMenu menu;
            if (SystemConfig.UserLoginId > 0)
                menu = CreateContextMenuLogined(false);
            else
                menu = CreateContextMenuLogouted(false);
            this.button_menu.ContextMenu = menu;
            menu.PlacementTarget = this.button_menu;
            // Custom placement makes WPF call placePopup to get candidate positions relative to
            // button_menu.
            menu.CustomPopupPlacementCallback = new CustomPopupPlacementCallback(placePopup);
            menu.Placement = PlacementMode.Custom;
            menu.IsOpen = true;
        }
        #endregion
        #region button_Luu
        /// <summary>
        /// A save that is not cancelled leaves edit mode. This turns Insert, Update and Delete back
        /// on at the next tick, and turns Save and Cancel off.
        /// </summary>
        private void button_Luu_Click(object sender, RoutedEventArgs e)
        {
            if (MainControl != null && MainControl.BaseEnable)
            {
                CommandManagement.WorkItem.EventTopics["ReportSession"].Fire(null, new ObdaVel.Infrastructure.Interface.EventArgs<string>("Save"), CommandManagement.WorkItem, PublicationScope.Global);
                MainControl.Validate(true);
                System.ComponentModel.CancelEventArgs args = new System.ComponentModel.CancelEventArgs(false);
                MainControl.CommandSave.Run(sender, args);
                if (!args.Cancel)
                    MainControl.EditMode = false;
            }
        }

        #endregion
        #region Button In
        /// <summary>
        /// Like Reload, Print checks only for a hosted control and not BaseEnable, and it passes
        /// null args.
        /// </summary>
        private void button_In_Click(object sender, RoutedEventArgs e)
        {
            if (MainControl != null)
            {
                CommandManagement.WorkItem.EventTopics["ReportSession"].Fire(null, new ObdaVel.Infrastructure.Interface.EventArgs<string>("Print"), CommandManagement.WorkItem, PublicationScope.Global);
                MainControl.Validate(true);
                MainControl.CommandPrint.Run(sender, null);
            }
        }

        #endregion
        #region button_Huy

        /// <summary>
        /// A cancel that is not cancelled leaves edit mode, the same as Save. Whatever discarding
        /// of edits takes place happens inside CommandCancel.
        /// </summary>
        private void button_Huy_Click(object sender, RoutedEventArgs e)
        {
            if (MainControl != null && MainControl.BaseEnable)
            {
                CommandManagement.WorkItem.EventTopics["ReportSession"].Fire(null, new ObdaVel.Infrastructure.Interface.EventArgs<string>("Cancel"), CommandManagement.WorkItem, PublicationScope.Global);
                MainControl.Validate(true);
                System.ComponentModel.CancelEventArgs args = new System.ComponentModel.CancelEventArgs(false);
                MainControl.CommandCancel.Run(sender, args);
                if (!args.Cancel)
                    MainControl.EditMode = false;
            }
        }

        #endregion

        #region create_context_menu
        /// <summary>
        /// Static, so every ChromeItem shares these two menus. They are built on first use and
        /// rebuilt only when a language change forces it, which is why every menu handler is static
        /// too.
        /// </summary>
        static ContextMenu contextMenu_Logined = null;
        static ContextMenu contextMenu_Logouted = null;

        /// <summary>
        /// Builds the menu shown before login when it does not exist yet or when isForce is true;
        /// otherwise it returns the cached instance unchanged.
        /// </summary>
        static ContextMenu CreateContextMenuLogouted(Boolean isForce)
        {
            if (contextMenu_Logouted == null || isForce)
            {
                // A forced rebuild replaces the instance. Items therefore go back to the literal
                // headers written below, and earlier translations are dropped.
                contextMenu_Logouted = new ContextMenu();

                var item = new MenuItem() { Header = "Đăng nhập" };
                item.Click += new RoutedEventHandler(DangNhap_Click);
                contextMenu_Logouted.Items.Add(item);

                contextMenu_Logouted.Items.Add(new Separator());

                // Item
                item = new MenuItem() { Header = "Hướng dẫn" };
                item.Click += new RoutedEventHandler(HuongDan_Click);
                contextMenu_Logouted.Items.Add(item);

                item = new MenuItem() { Header = "Thông tin" };
                item.Click += new RoutedEventHandler(ThongTin_Click);
                contextMenu_Logouted.Items.Add(item);


            }
            return contextMenu_Logouted;
        }
        /// <summary>
        /// Builds or returns the cached menu shown after login. It uses the same rule: build only
        /// when null or forced.
        /// </summary>
        static ContextMenu CreateContextMenuLogined(Boolean isForce)
        {
            if (contextMenu_Logined == null || isForce)
            {
                contextMenu_Logined = new ContextMenu();

                // Item
                var item = new MenuItem() { Header = "Bàn làm việc" };
                item.Click += new RoutedEventHandler(BanLamViec_Click);
                contextMenu_Logined.Items.Add(item);

                item = new MenuItem() { Header = "Cấu hình hệ thống" };
                item.Click += new RoutedEventHandler(CauHinhHeThong_Click);
                contextMenu_Logined.Items.Add(item);

                contextMenu_Logined.Items.Add(new Separator());

                // Item tạo menu cá nhân
                item = new MenuItem() { Header = "Tạo menu cá nhân" };
                item.Click += new RoutedEventHandler(MenuCaNhan_Click);
                contextMenu_Logined.Items.Add(item);

                item = new MenuItem() { Header = "Tạo bàn làm việc" };
                item.Click += new RoutedEventHandler(TaoBanLamViec_Click);
                contextMenu_Logined.Items.Add(item);

                contextMenu_Logined.Items.Add(new Separator());

                // Item
                item = new MenuItem() { Header = "Phím tắt" };
                item.Click += new RoutedEventHandler(PhimTat_Click);
                contextMenu_Logined.Items.Add(item);

                item = new MenuItem() { Header = "Hướng dẫn" };
                item.Click += new RoutedEventHandler(HuongDan_Click);
                contextMenu_Logined.Items.Add(item);

                item = new MenuItem() { Header = "Báo lỗi" };
                item.Click += new RoutedEventHandler(BaoLoi_Click);
                contextMenu_Logined.Items.Add(item);

                item = new MenuItem() { Header = "Thông tin" };
                item.Click += new RoutedEventHandler(ThongTin_Click);
                contextMenu_Logined.Items.Add(item);

                // This item has no Click handler; it only holds the three language sub-items added
                // below.
                item = new MenuItem() { Header = "Ngôn ngữ" };
                contextMenu_Logined.Items.Add(item);

                var subitem = new MenuItem() { Header = "Tiếng Việt"};
                // Sets the check mark once at build time. Because the menu is cached, a later
                // language change would leave it stale, so IsVisibleChanged handlers refresh it.
                subitem.IsChecked = Translator.CurrentLanguage == Translator.Vietnamese;
                subitem.Click += new RoutedEventHandler(TiengViet_Click);
                // Re-evaluates the check mark each time the sub-item becomes visible, that is,
                // whenever the submenu opens.
                subitem.IsVisibleChanged += new DependencyPropertyChangedEventHandler(VIETNAM_IsVisibleChanged);
                item.Items.Add(subitem);

                subitem = new MenuItem() { Header = "English" };
                subitem.IsChecked = Translator.CurrentLanguage == Translator.English;
                subitem.Click += new RoutedEventHandler(TiengAnh_Click);
                subitem.IsVisibleChanged += new DependencyPropertyChangedEventHandler(ENGLISH_IsVisibleChanged);
                item.Items.Add(subitem);

                subitem = new MenuItem() { Header = "中文" };
                subitem.IsChecked = Translator.CurrentLanguage == Translator.Chinese_Simplified;
                subitem.IsVisibleChanged += new DependencyPropertyChangedEventHandler(TRUNGQUOC_IsVisibleChanged);
                subitem.Click += new RoutedEventHandler(TiengTrung_Click);
                item.Items.Add(subitem);

                contextMenu_Logined.Items.Add(new Separator());

                // Item
                item = new MenuItem() { Header = "Đổi mật khẩu" };
                item.Click += new RoutedEventHandler(DoiMatKhau_Click);
                contextMenu_Logined.Items.Add(item);
                // Item


                item = new MenuItem() { Header = "Đăng xuất" };
                item.Click += new RoutedEventHandler(DangXuat_Click);
                contextMenu_Logined.Items.Add(item);
            }
            return contextMenu_Logined;
        }


        /// <summary>
        /// Marks this item checked only while English is the current language; on a hide event it
        /// does nothing.
        /// </summary>
        static void ENGLISH_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var item = sender as MenuItem;
            if (item != null && item.IsVisible)
                item.IsChecked = Translator.CurrentLanguage == Translator.English;
        }

        /// <summary>
        /// Same visibility refresh as the English item, compared against Translator.Vietnamese.
        /// </summary>
        static void VIETNAM_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var item = sender as MenuItem;
            if (item != null && item.IsVisible)
                item.IsChecked = Translator.CurrentLanguage == Translator.Vietnamese;
        }

        /// <summary>
        /// Same visibility refresh, compared against Translator.Chinese_Simplified.
        /// </summary>
        static void TRUNGQUOC_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var item = sender as MenuItem;
            if (item != null && item.IsVisible)
                item.IsChecked = Translator.CurrentLanguage == Translator.Chinese_Simplified;
        }
      

		/// <summary>
		/// Each menu handler only publishes a global event-broker topic with an empty string
		/// payload and the menu item as sender. The real work is done by whichever subscriber
		/// handles that topic.
		/// </summary>
		private static void DangNhap_Click(Object sender, RoutedEventArgs e)
		{  
            CommandManagement.WorkItem.EventTopics["e_sytem_Login"].Fire(sender, new ObdaVel.Infrastructure.Interface.EventArgs<string>(string.Empty), CommandManagement.WorkItem, PublicationScope.Global);
		}

		private static void BanLamViec_Click(Object sender, RoutedEventArgs e)
		{
            CommandManagement.WorkItem.EventTopics["Sytem.sytem_StartupView"].Fire(sender, new ObdaVel.Infrastructure.Interface.EventArgs<string>(string.Empty), CommandManagement.WorkItem, PublicationScope.Global);
		}

		private static void CauHinhHeThong_Click(Object sender, RoutedEventArgs e)
		{
            CommandManagement.WorkItem.EventTopics["Sytem.ConfigPrivate"].Fire(sender, new ObdaVel.Infrastructure.Interface.EventArgs<string>(string.Empty), CommandManagement.WorkItem, PublicationScope.Global);
		}

		private static void MenuCaNhan_Click(Object sender, RoutedEventArgs e)
		{
            CommandManagement.WorkItem.EventTopics["Sytem.CreateUserMenu"].Fire(sender, new ObdaVel.Infrastructure.Interface.EventArgs<string>(string.Empty), CommandManagement.WorkItem, PublicationScope.Global);
		}

		private static void TaoBanLamViec_Click(Object sender, RoutedEventArgs e)
		{
            CommandManagement.WorkItem.EventTopics["Sytem.CreateStartupView "].Fire(sender, new ObdaVel.Infrastructure.Interface.EventArgs<string>(string.Empty), CommandManagement.WorkItem, PublicationScope.Global);
		}

		private static void DichThuat_Click(Object sender, RoutedEventArgs e)
		{
            CommandManagement.WorkItem.EventTopics["Sytem.Translate"].Fire(sender, new ObdaVel.Infrastructure.Interface.EventArgs<string>(string.Empty), CommandManagement.WorkItem, PublicationScope.Global);
		}

		private static void PhimTat_Click(Object sender, RoutedEventArgs e)
		{
            CommandManagement.WorkItem.EventTopics["Sytem.Shortcut"].Fire(sender, new ObdaVel.Infrastructure.Interface.EventArgs<string>(string.Empty), CommandManagement.WorkItem, PublicationScope.Global);
		}

		private static void HuongDan_Click(Object sender, RoutedEventArgs e)
		{
		}

		private static void ThongTin_Click(Object sender, RoutedEventArgs e)
		{
            CommandManagement.WorkItem.EventTopics["e_sytem_ConfigName"].Fire(sender, new ObdaVel.Infrastructure.Interface.EventArgs<string>(string.Empty), CommandManagement.WorkItem, PublicationScope.Global);
		}

		private static void BaoLoi_Click(Object sender, RoutedEventArgs e)
		{
            CommandManagement.WorkItem.EventTopics["Sytem.SendFeedBack "].Fire(sender, new ObdaVel.Infrastructure.Interface.EventArgs<string>(string.Empty), CommandManagement.WorkItem, PublicationScope.Global);
		}

		/// <summary>
		/// Asks for confirmation first. On yes, it fires the logout topic before the login topic,
		/// so the login prompt follows a completed logout; on no, nothing is published.
		/// </summary>
		private static void DangXuat_Click(Object sender, RoutedEventArgs e)
		{
            if (ObdaVel.Infrastructure.Module.Utilities.MessageHelper.ShowQuestion("Bạn có muốn đăng xuất không?"))
            {
                CommandManagement.WorkItem.EventTopics["e_sytem_Logout"].Fire(sender, new ObdaVel.Infrastructure.Interface.EventArgs<string>(string.Empty), CommandManagement.WorkItem, PublicationScope.Global);
                CommandManagement.WorkItem.EventTopics["e_sytem_Login"].Fire(sender, new ObdaVel.Infrastructure.Interface.EventArgs<string>(string.Empty), CommandManagement.WorkItem, PublicationScope.Global);
            }
		}

		private static void DoiMatKhau_Click(Object sender, RoutedEventArgs e)
		{
            CommandManagement.WorkItem.EventTopics["e_sytem_View_ChangePassword"].Fire(sender, new ObdaVel.Infrastructure.Interface.EventArgs<string>(string.Empty), CommandManagement.WorkItem, PublicationScope.Global);
		}

        /// <summary>
        /// The three language handlers differ only in the Translator constant they pass to
        /// Tran2Language.
        /// </summary>
        private static void TiengViet_Click(Object sender, RoutedEventArgs e)
        {
            Tran2Language(Translator.Vietnamese);
        }

        private static void TiengAnh_Click(Object sender, RoutedEventArgs e)
        {
            Tran2Language(Translator.English);
        }

        private static void TiengTrung_Click(Object sender, RoutedEventArgs e)
        {
            Tran2Language(Translator.Chinese_Simplified);
        }

        /// <summary>
        /// Closes all open views, then force-rebuilds both cached menus from the literal headers in
        /// this file, undoing any earlier translation.
        /// </summary>
        private static void CombackVietNam()
        {
            CommandManagement.WorkItem.EventTopics["CloseAll"].Fire(null, new ObdaVel.Infrastructure.Interface.EventArgs<string>(string.Empty), CommandManagement.WorkItem, PublicationScope.Global);
            
            CreateContextMenuLogouted(true);
            CreateContextMenuLogined(true);
        }

        /// <summary>
        /// Fires "SaveOpeningViews" first, so that "ReopenLastViews" at the end can restore the
        /// same views after the close.
        /// </summary>
        private static void Tran2Language(Language language)
        {
            // Save các shart dang mở để load vào sau

            CommandManagement.WorkItem.EventTopics["SaveOpeningViews"].Fire(null, new ObdaVel.Infrastructure.Interface.EventArgs<string>(string.Empty), CommandManagement.WorkItem, PublicationScope.Global);

            // Captured before CurrentLanguage is overwritten. It records whether the menus still
            // hold their untranslated headers.
            Boolean isVietNam = Translator.Vietnamese == Translator.CurrentLanguage;

            Translator.CurrentLanguage = language;
            
            // Example: going from English to Chinese, isVietNam is false, so the menus are first
            // rebuilt from the source headers and then translated. Going from Vietnamese to
            // English skips the rebuild and translates the existing menus directly. Choosing
            // Vietnamese only rebuilds.
            if (Translator.Vietnamese != Translator.CurrentLanguage)
            {
                // Nếu đang dùng ngôn ngữ khác Tiếng Việt thì dựng lại menu gốc trước
                if (isVietNam == false)
                {
                    CombackVietNam();
                }
                // Close tất cả các cửa sổ đang mở
                CommandManagement.WorkItem.EventTopics["CloseAll"].Fire(null, new ObdaVel.Infrastructure.Interface.EventArgs<string>(string.Empty), CommandManagement.WorkItem, PublicationScope.Global);
                // Dịch thuật Menu
                Translator.Translate(contextMenu_Logined);
                Translator.Translate(contextMenu_Logouted);
                // Called after translation so that the command controls pick up the new
                // CurrentLanguage.
                CommandManagement.BuildCommandControl();

            }
            else
            {
                CombackVietNam();
            }
            // Open lại tất cả các cửa sổ lúc trước
            CommandManagement.WorkItem.EventTopics["ReopenLastViews"].Fire(null, new ObdaVel.Infrastructure.Interface.EventArgs<string>(string.Empty), CommandManagement.WorkItem, PublicationScope.Global);
        }
        #endregion

        /// <summary>
        /// Runs ShowStatusBar with isReload true once the control is loaded into the visual tree.
        /// </summary>
        void ChromeItem_Loaded(object sender, RoutedEventArgs e)
        {
            ShowStatusBar(true);
        }

        /// <summary>
        /// One info object per command button. Each holds a caption and an enabled and a disabled
        /// image name, and is assigned as that button's DataContext in SetupButton.
        /// </summary>
        ChromeButtonInfo chrome_save;
        ChromeButtonInfo chrome_cancel;
        ChromeButtonInfo chrome_insert;
        ChromeButtonInfo chrome_update;
        ChromeButtonInfo chrome_delete;
        ChromeButtonInfo chrome_excel;
        ChromeButtonInfo chrome_print;
        ChromeButtonInfo chrome_refresh;

        /// <summary>
        /// Must run after InitializeComponent because it touches the named buttons. It wires the
        /// click handlers, the function-key shortcuts, the DataContext info objects and the
        /// enabled-state sync for the eight command buttons.
        /// </summary>
        void SetupButton()
        {
            chrome_save = new ChromeButtonInfo("Lưu", "Save.png", "SaveDesable.png");
            chrome_cancel = new ChromeButtonInfo("Hủy", "Cancel.png", "CancelDesable.png");
            chrome_insert = new ChromeButtonInfo("Thêm", "Insert.png", "InsertDesable.png");
            chrome_update = new ChromeButtonInfo("Sửa", "Update.png", "UpdateDesable.png");
            chrome_delete = new ChromeButtonInfo("Xóa", "Delete.png", "DeleteDesable.png");
            chrome_excel = new ChromeButtonInfo("Excel", "Excel.png", "ExcelDesable.png");
            chrome_print = new ChromeButtonInfo("In", "Print.png", "PrintDesable.png");
            chrome_refresh = new ChromeButtonInfo("Tải lại", "Reload.png", "ReloadDesable.png");

            this.button_Excel.Click += new RoutedEventHandler(button_Excel_Click);
            this.button_Huy.Click += new RoutedEventHandler(button_Huy_Click);
            this.button_In.Click += new RoutedEventHandler(button_In_Click);
            this.button_Luu.Click += new RoutedEventHandler(button_Luu_Click);
            this.button_menu.Click += new RoutedEventHandler(button_menu_Click);
            this.button_Sua.Click += new RoutedEventHandler(button_Sua_Click);
            this.button_TaiLai.Click += new RoutedEventHandler(button_TaiLai_Click);
            this.button_Them.Click += new RoutedEventHandler(button_Them_Click);
            this.button_Xoa.Click += new RoutedEventHandler(button_Xoa_Click);

            // The same handler is registered both as the Click handler and through ButtonHelper
            // for the key. button_menu is registered with Key.None.
            ButtonHelper.RegisterShortcutKey(this, button_Excel, Key.F11, button_Excel_Click);
            ButtonHelper.RegisterShortcutKey(this, button_Huy, Key.F8, button_Huy_Click);
            ButtonHelper.RegisterShortcutKey(this, button_In, Key.F12, button_In_Click);
            ButtonHelper.RegisterShortcutKey(this, button_menu, Key.None, button_menu_Click);
            ButtonHelper.RegisterShortcutKey(this, button_Luu, Key.F6, button_Luu_Click);
            ButtonHelper.RegisterShortcutKey(this, button_Sua, Key.F3, button_Sua_Click);
            ButtonHelper.RegisterShortcutKey(this, button_TaiLai, Key.F5, button_TaiLai_Click);
            ButtonHelper.RegisterShortcutKey(this, button_Them, Key.F9, button_Them_Click);
            ButtonHelper.RegisterShortcutKey(this, button_Xoa, Key.F7, button_Xoa_Click);

            this.button_Luu.DataContext = chrome_save;
            this.button_Huy.DataContext = chrome_cancel;
            this.button_Them.DataContext = chrome_insert;
            this.button_Sua.DataContext = chrome_update;
            this.button_Xoa.DataContext = chrome_delete;
            this.button_Excel.DataContext = chrome_excel;
            this.button_In.DataContext = chrome_print;
            this.button_TaiLai.DataContext = chrome_refresh;

            // Every command button shares one handler, which copies IsEnabled into the button's
            // ChromeButtonInfo.
            this.button_Luu.IsEnabledChanged += new DependencyPropertyChangedEventHandler(chromebutton_IsEnabledChanged);
            this.button_Huy.IsEnabledChanged += new DependencyPropertyChangedEventHandler(chromebutton_IsEnabledChanged);
            this.button_Them.IsEnabledChanged += new DependencyPropertyChangedEventHandler(chromebutton_IsEnabledChanged);
            this.button_Sua.IsEnabledChanged += new DependencyPropertyChangedEventHandler(chromebutton_IsEnabledChanged);
            this.button_Xoa.IsEnabledChanged += new DependencyPropertyChangedEventHandler(chromebutton_IsEnabledChanged);
            this.button_Excel.IsEnabledChanged += new DependencyPropertyChangedEventHandler(chromebutton_IsEnabledChanged);
            this.button_In.IsEnabledChanged += new DependencyPropertyChangedEventHandler(chromebutton_IsEnabledChanged);
            this.button_TaiLai.IsEnabledChanged += new DependencyPropertyChangedEventHandler(chromebutton_IsEnabledChanged);
        }

        /// <summary>
        /// Keeps ChromeButtonInfo.IsEnable equal to the button's IsEnabled. It then forces the
        /// image's Source binding to re-read, so the image reflects the new state.
        /// </summary>
        void chromebutton_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            Button button = sender as Button;
            if (button != null)
            {
                ChromeButtonInfo info = button.DataContext as ChromeButtonInfo;
                if (info != null)
                    info.IsEnable = button.IsEnabled;
                // The image refresh applies only when Content is a StackPanel whose first child is
                // an Image with a binding on Source; any other layout skips it.
                StackPanel st = button.Content as StackPanel;
                if (st != null && st.Children.Count > 0 && st.Children[0] is Image)
                {
                    Image img = st.Children[0] as Image;
                    BindingExpression be = img.GetBindingExpression(Image.SourceProperty);
                    // UpdateTarget pulls the current source value into the image instead of
                    // waiting for a change notification.
                    if (be != null)
                        be.UpdateTarget();
                }
            }
        }

        /// <summary>
        /// Order matters here: InitializeComponent must create the named elements before the
        /// handlers, SetupButton and the popup configuration use them.
        /// </summary>
        public ChromeItem()
        {
            InitializeComponent();
            // The timer is static in SystemConfig, so each ChromeItem created adds its own
            // RefreshCommand subscription.
            SystemConfig.GlobalTimer.Tick += new EventHandler(GlobalTimer_Tick);

            this.combobox_command.PreviewKeyDown += new KeyEventHandler(combobox_command_PreviewKeyDown);
            this.combobox_command.MouseDoubleClick += new MouseButtonEventHandler(combobox_command_MouseDoubleClick);
            this.combobox_command.Populated += new PopulatedEventHandler(combobox_command_Populated);
            this.button_go.Click += new RoutedEventHandler(button_go_Click);

            // Making commandbar a focus scope and setting Tab navigation to Cycle keeps Tab moving
            // around the toolbar, wrapping from its last element back to its first.
            FocusManager.SetIsFocusScope(this.commandbar, true);
            KeyboardNavigation.SetTabNavigation(this.commandbar, KeyboardNavigationMode.Cycle);

            SetupButton();


            this.Loaded += new RoutedEventHandler(ChromeItem_Loaded);

            PresentePopup.AllowsTransparency = true;
            PresentePopup.Opacity = 1;
            PresentePopup.ClipToBounds = true;
            PresentePopup.Focusable = false;

            // The popup is given a fixed child here; its content is refreshed later by Setup
            // rather than replaced.
            presentationMenu = new ObdaVel.Infrastructure.Library.Controls.PresentationMenu();
            PresentePopup.Child = presentationMenu;
            presentationMenu.MouseLeftButtonUp += new MouseButtonEventHandler(presentationMenu_MouseLeftButtonUp);
            PresentePopup.Placement = PlacementMode.Bottom;
        }

        /// <summary>
        /// Opens the suggestion drop-down only when the box has focus and the populated data has at
        /// least one element, so an empty result closes it.
        /// </summary>
        void combobox_command_Populated(object sender, PopulatedEventArgs e)
        {
            combobox_command.IsDropDownOpen = combobox_command.IsFocused && e.Data.Cast<object>().Count() > 0;
        }

        /// <summary>
        /// Acts only when the double-click landed on a Label, so clicks elsewhere in the box are
        /// ignored.
        /// </summary>
        void combobox_command_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            Label label = e.OriginalSource as Label;
            if (label != null)
                checkCommandAndRun();
        }

        /// <summary>
        /// Return runs the selected command; other keys pass through to the box unchanged.
        /// </summary>
        void combobox_command_PreviewKeyDown(object sender, KeyEventArgs e)
        {

            if (e.Key == Key.Return || e.Key == Key.Return)
            {
                checkCommandAndRun();
            }
        }


        /// <summary>
        /// Does nothing unless the box's SelectedItem is a CommandInfo; free text that matched no
        /// item raises nothing.
        /// </summary>
        private void checkCommandAndRun()
        {
            var selected = combobox_command.SelectedItem as CommandInfo;
            if (selected != null)
            {
                if (OnGoing != null)
                    OnGoing(selected, null);
            }
        }

        /// <summary>
        /// Repopulates the presentation menu from CommandManagement.RootModule.Items on every open,
        /// so it always shows the current module tree.
        /// </summary>
        void button_go_Click(object sender, RoutedEventArgs e)
        {
            PresentePopup.PopupAnimation = PopupAnimation.Slide;
            PresentePopup.PlacementTarget = combobox_command;
            PresentePopup.Placement = PlacementMode.Bottom;
            presentationMenu.Setup(CommandManagement.RootModule.Items);
            PresentePopup.IsOpen = true;
        }

        /// <summary>
        /// Closes the popup before raising OnGoing. A release that produced no selected group or
        /// command only closes it.
        /// </summary>
        void presentationMenu_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            PresentePopup.IsOpen = false;
            if (presentationMenu.groupSelected != null && presentationMenu.groupSelected.SelectedCommand != null)
            {
                if (OnGoing != null)
                    OnGoing(presentationMenu.groupSelected.SelectedCommand, null);
            }
        }

        /// <summary>
        /// Returns two candidates, and WPF uses the first one that fits on screen. With a popup
        /// width of 200 and a target width of 30, x = -(200-30)+6 = -164, so the popup's right edge
        /// sits 6 pixels past the target's right edge. The first candidate opens below the target
        /// (y = target height); the second opens above it, at y = -popupHeight + 4.
        /// </summary>
        private CustomPopupPlacement[] placePopup(Size popupSize, Size targetSize, Point offset)
        {
            CustomPopupPlacement dependsLeft = new CustomPopupPlacement(
                new Point(-(popupSize.Width - targetSize.Width) + 6, targetSize.Height),
                PopupPrimaryAxis.Vertical);
            CustomPopupPlacement dependsUp = new CustomPopupPlacement(
                new Point(-(popupSize.Width - targetSize.Width) + 6, -(popupSize.Height) + 4),
                PopupPrimaryAxis.Horizontal);
            CustomPopupPlacement[] placePopup = { dependsLeft, dependsUp };
            return placePopup;
        }

        /// <summary>
        /// Produces the same two candidates with the same arithmetic as placePopup.
        /// </summary>
        private CustomPopupPlacement[] placePopupMainMenu(Size popupSize, Size targetSize, Point offset)
        {
            CustomPopupPlacement dependsLeft = new CustomPopupPlacement(
                new Point(-(popupSize.Width - targetSize.Width) + 6, targetSize.Height),
                PopupPrimaryAxis.Vertical);
            CustomPopupPlacement dependsUp = new CustomPopupPlacement(
                new Point(-(popupSize.Width - targetSize.Width) + 6, -(popupSize.Height) + 4),
                PopupPrimaryAxis.Horizontal);
            CustomPopupPlacement[] placePopup = { dependsLeft, dependsUp };
            return placePopup;
        }




        /// <summary>
        /// The grid is expected to hold at most one hosted element at index 1. When it has three
        /// children, the element from an earlier Show is removed before the new one is inserted.
        /// </summary>
        public void Show(IVHHUserControl smartpart)
        {
            //Clean for new commandbar
            if (this.gridmain.Children.Count == 3)
                this.gridmain.Children.RemoveAt(1);
            this.MainControl = smartpart;
            if (MainControl != null)
            {
                StatusMain.Placement = System.Windows.Controls.Primitives.PlacementMode.Top;
                StatusMain.PopupAnimation = PopupAnimation.Scroll;
                StatusMain.StaysOpen = true;
                // Removing before adding means that showing the same control twice leaves only one
                // ActionCountChanged subscription.
                MainControl.ActionCountChanged -= new EventHandler(MainControl_ActionCountChanged);
                MainControl.ActionCountChanged += new EventHandler(MainControl_ActionCountChanged);
            }

            // A Windows Forms control cannot join the WPF grid directly, so its Tag must hold the
            // WPF element to show. If Tag is not a FrameworkElement, nothing is inserted.
            if (smartpart is System.Windows.Forms.Control)
            {
                FrameworkElement fme = ((System.Windows.Forms.Control)smartpart).Tag as FrameworkElement;
                if (fme != null)
                {
                    Grid.SetRow(fme, 1);
                    gridmain.Children.Insert(1, fme);
                }
            }
            else
            {
                FrameworkElement fme = smartpart as FrameworkElement;
                if (fme != null)
                {
                    // NaN restores automatic size, so any fixed size the element had is dropped
                    // and it can fill row 1.
                    fme.Width = Double.NaN;
                    fme.Height = Double.NaN;
                    Grid.SetRow(fme, 1);
                    gridmain.Children.Insert(1, fme);
                }
            }
            // Auto Complete Data
            var lstCommand = CommandInfo.ToList(CommandManagement.RootModule, false).Where(c => !String.IsNullOrWhiteSpace(c.Text)).ToList();
            combobox_command.ItemsSource = lstCommand;
        }


        /// <summary>
        /// Asks ShowStatusBar to update without reload whenever the hosted control reports a change
        /// in its action count.
        /// </summary>
        void MainControl_ActionCountChanged(object sender, EventArgs e)
        {
            ShowStatusBar(false);
        }


        void ShowStatusBar(Boolean isReload)
        {
        }
    }
}

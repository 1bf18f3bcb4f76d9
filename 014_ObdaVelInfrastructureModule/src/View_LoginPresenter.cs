/*
 * Handles the login screen's actions. It sends credentials and the machine's MAC addresses to the
 * ERP service, then, on a successful login, copies the returned session, center and branch data
 * into the static SystemConfig and helper classes. It also loads the translation dictionary,
 * rebuilds the command menus and fires event-broker topics so the shell shows the database,
 * server, center and user names. Get_Login and Get_AutoLogin do the service call inside an
 * ActionItem and share the follow-up through ActionLogin, which must run before View.Show_Login
 * and the password-change and OnLogined notifications.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Infrastructure.Shared;
using ConfigurationManager = ObdaVel.Infrastructure.Module.Utilities.ConfigurationManager;
using System.Data.SqlClient;
namespace ObdaVel.Infrastructure.Module
{
    public class View_LoginPresenter : Presenter<IView_Login>
    {
        #region;
        /// <summary>
        /// Remembered credentials are saved to this path, which is the executable's path with
        /// ".Config.dll" appended.
        /// </summary>
        public static readonly string LoginConfigFullPath = Application.ExecutablePath + ".Config.dll";

        #endregion

        public override void OnViewReady()
        {
            base.OnViewReady();
        }
        public override void OnCloseView()
        {
            base.CloseView();
        }

        internal void Get_Login(string username, string password, bool autoSave, int?centerID,short? BranchId,string language,bool IsDemo)
        {
            WCFALCInfo userinfo = null;
            string st_password = "";
            // The delegate only fills userinfo and st_password; everything that depends on the
            // reply runs in the RunWithFinaly callback, which returns early when no reply was
            // obtained.
            new ActionItem(View, () =>
            {

                // The password is encrypted before sending, and this encrypted form is also what
                // ActionLogin saves when autoSave is set, so Get_AutoLogin can later pass it
                // straight back as passwordCode.
                st_password = IXSATORSecurity.EnCryptPassword(password);
                string[] addr = this.GetPhysicalAddress();
                if (centerID.HasValue)
                    SystemConfig.CenterId = centerID.Value;

                // A missing branch is sent to the server as 0 rather than keeping the previous
                // session's branch.
                if (BranchId.HasValue)
                {
                    SystemConfig.SubBranchId = BranchId.Value;
                }
                else
                {
                    SystemConfig.SubBranchId = 0;
                }
                userinfo = ERPClient.Proxy.Login(SystemConfig.CustomerCode, username, st_password,SystemConfig.CenterId, SystemConfig.SubBranchId, addr, SystemConfig.ProductName, SystemConfig.ProductVersion, ClientConfig<IERPService>.Address, ClientConfig<IERPService>.Port,SystemConfig.ProductName,IsDemo);

            }).RunWithFinaly(() =>
            {
                if (userinfo == null)
                    return;
                // The branch passed on comes from the server's reply, not from BranchId, so a
                // request with branch 0 stores whatever branch the server assigned.
                this.ActionLogin(userinfo,username, st_password, centerID.GetValueOrDefault(0), userinfo.SubBranchId, language, autoSave);

                View.Show_Login(userinfo.LoginState);

                if (userinfo != null && userinfo.LoginState == (LoginState)LoginState.dnOK)
                {
                    // ChangePass is only acted on for a successful login; the password-change view
                    // is opened through a global event topic rather than directly.
                    if (userinfo.ChangePass)
                    {
                        WorkItem.EventTopics["e_sytem_View_ChangePassword"].Fire(null, new ObdaVel.Infrastructure.Interface.EventArgs<string>(string.Empty), WorkItem, Microsoft.Practices.CompositeUI.EventBroker.PublicationScope.Global);
                    }

                    if (Synchronization.OnLogined!=null)
                        Synchronization.OnLogined(null,null);
                }
            });
        }

        /// <summary>
        /// Replays a login from saved settings: passwordCode is already in encrypted form, demo
        /// mode is off, and autosave is forced on so the saved entry is written again.
        /// </summary>
        internal void Get_AutoLogin(string username, string passwordCode, int centerId, short branchId, string language)
        {
            WCFALCInfo userinfo = null;

            new ActionItem(View, () =>
            {
                string[] addr = this.GetPhysicalAddress();

                // Unlike Get_Login, the center and branch go straight into the call without first
                // being written to SystemConfig; ActionLogin sets them from the reply on success.
                userinfo = ERPClient.Proxy.Login(SystemConfig.CustomerCode, username, passwordCode,centerId , branchId, addr, SystemConfig.ProductName, SystemConfig.ProductVersion, ClientConfig<IERPService>.Address, ClientConfig<IERPService>.Port,SystemConfig.ProductName,false);

            }).RunWithFinaly(() =>
            {
                if (userinfo == null)
                    return;
                this.ActionLogin(userinfo, username, passwordCode, centerId, branchId, language, true);

                View.Show_Login(userinfo.LoginState);

                if (userinfo != null && userinfo.LoginState == (LoginState)LoginState.dnOK)
                {
                    if (userinfo.ChangePass)
                    {
                        WorkItem.EventTopics["e_sytem_View_ChangePassword"].Fire(null, new ObdaVel.Infrastructure.Interface.EventArgs<string>(string.Empty), WorkItem, Microsoft.Practices.CompositeUI.EventBroker.PublicationScope.Global);
                    }
                    if (Synchronization.OnLogined != null)
                        Synchronization.OnLogined(null, null);
                }
            });
        }

        /// <summary>
        /// Returns each 12-character physical address (six bytes in hex) formatted as
        /// dash-separated pairs, for the server to record with the login.
        /// </summary>
        string[] GetPhysicalAddress()
        {   
           // Interfaces are sorted by the OperationalStatus enum value, which puts Up interfaces
           // ahead of Down ones; those whose address string is not 12 characters, such as empty
           // ones, are dropped.
           List<NetworkInterface> nics = NetworkInterface.GetAllNetworkInterfaces().OrderBy(c=>c.OperationalStatus).OrderBy(c => c.OperationalStatus).Where(c => c.GetPhysicalAddress().ToString().Length == 12).ToList();
            string[] addr = new string[nics.Count];
            try
            {
                for (int i = 0; i < nics.Count; i++)
                {
                    String st = nics[i].GetPhysicalAddress().ToString();
                    var mac = string.Empty;
                    // A dash follows every odd index, so "001A2B3C4D5E" builds
                    // "00-1A-2B-3C-4D-5E-" and the trailing dash is removed below.
                    for (int j = 0; j < 12; j++)
                    {
                        mac = mac + st[j];
                        if (j % 2 != 0)
                        {
                            mac = mac + '-';
                        }
                    }

                    mac = mac.Remove(mac.Length - 1, 1);
                    addr[i] = mac;
                }
            }
            catch (Exception ex)
            {
                // On any failure the error is logged, the user is told, a forced close is flagged
                // and the application is asked to exit, yet the array, possibly only partly
                // filled, is still returned to the caller.
                ExceptionHelper.WriteMess(ex.Message);
                MessageHelper.ShowError("Đường truyền mạng có vấn đề. Có thể bạn chưa nối dây cáp mạng");
                SystemConfig.IsForceClose = true;
                ExitApplication();
            }

            return addr;
        }

        /// <summary>
        /// Kept apart so that the WPF shell types are loaded only when the program really closes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ExitApplication()
        {
            // Shuts down the WPF application when one is running; otherwise falls back to the
            // Windows Forms message loop.
            if (System.Windows.Application.Current != null)
                System.Windows.Application.Current.Shutdown();
            else
                Application.Exit();
        }

        /// <summary>
        /// Does nothing unless the login state is dnOK; otherwise it applies the server reply to
        /// global state in the order below.
        /// </summary>
        void ActionLogin(WCFALCInfo userinfo,string username, string passwordCode, int centerId, short branchId, string language, bool autosave)
        {
            if (userinfo.LoginState == (LoginState)LoginState.dnOK)
            {
                CenterHelper._StoreListId = userinfo.StoreList;
                // With autosave off, a single space is stored in place of the password, so the
                // user name, center, branch and language are still remembered.
                if (autosave)
                    IXSATORSecurity.SaveUsernamePassword(LoginConfigFullPath, username, passwordCode, centerId, userinfo.SubBranchId, language);
                else
                    IXSATORSecurity.SaveUsernamePassword(LoginConfigFullPath, username, " ", centerId, userinfo.SubBranchId, language);

                SystemConfig.ConnectionString = userinfo.ConnectString;
                SystemConfig.CustomerCode = userinfo.CustomerCode;
                SystemConfig.ForeignAdressSecond = userinfo.ForeignAdressSecond;
                SystemConfig.LicenseMessage = userinfo.LicenseMessage;
                SystemConfig.TimeoutForEditBill = userinfo.TimeoutForEditBill;
                LoadDictionary();
                var db = new SqlConnectionStringBuilder(SystemConfig.ConnectionString);
                String server = db.DataSource;
                if (server.Length > 8)
                    server = server.Substring(0, 8) + "***";
                WorkItem.EventTopics["StatusDatabaseName"].Fire(null,
                      new ObdaVel.Infrastructure.Interface.EventArgs<string>(db.InitialCatalog), 
                      WorkItem, 
                      Microsoft.Practices.CompositeUI.EventBroker.PublicationScope.Global);

                WorkItem.EventTopics["StatusShowServerName"].Fire(null,
                    new ObdaVel.Infrastructure.Interface.EventArgs<string>(server),
                    WorkItem,
                    Microsoft.Practices.CompositeUI.EventBroker.PublicationScope.Global);

                Synchronization.SessionId = userinfo.SessionId;
                SystemConfig.IsAdmin = userinfo.IsAdmin;
                SystemConfig.CenterId = userinfo.CenterId;
                SystemConfig.CenterCode = userinfo.CenterCode;
                SystemConfig.CenterName = userinfo.CenterName;
                SystemConfig.CenterPhone = userinfo.CenterPhone;
                SystemConfig.CommandMode = userinfo.CommandMode;
                SystemConfig.CompanyName = userinfo.CompanyName;
                SystemConfig.TaxCode = userinfo.TaxCode;
                SystemConfig.CenterAddress = userinfo.CenterAddress;
                SystemConfig.CenterFax = userinfo.CenterFax;
                SystemConfig.MacLogin = userinfo.MacLogin;
                SystemConfig.SubBranchId = userinfo.SubBranchId;
                SystemConfig.SubBranchCode = userinfo.SubBranchCode;
                CenterHelper.BranchAccessList = userinfo.BranchALCS;

                // Only centers with permission 2 or higher are kept as allowed centers.
                SystemConfig.AllowCenterList = userinfo.CenterALCS.Where(c => c.Permission >= 2).Select(c => c.CenterId).ToList();
                // A null tax code is normalised to an empty string so later users of TaxCode need
                // not check for null.
                if (string.IsNullOrEmpty(SystemConfig.TaxCode))
                    SystemConfig.TaxCode = string.Empty;
                // Both the center-name and center-code topics receive the same
                // "CenterName/SubBranchCode" text, for example "Main/B01".
                WorkItem.EventTopics["e_sytem_SetCenterName"].Fire(null,
                    new ObdaVel.Infrastructure.Interface.EventArgs<string>(string.Format("{0}/{1}", SystemConfig.CenterName,SystemConfig.SubBranchCode)),
                    WorkItem,
                    Microsoft.Practices.CompositeUI.EventBroker.PublicationScope.Global);

                WorkItem.EventTopics["StatusShowCenterCode"].Fire(null,
                    new ObdaVel.Infrastructure.Interface.EventArgs<string>(string.Format("{0}/{1}", SystemConfig.CenterName, SystemConfig.SubBranchCode)),
                    WorkItem,
                    Microsoft.Practices.CompositeUI.EventBroker.PublicationScope.Global);
                WorkItem.EventTopics["SetTitle"].Fire(null,
                    new ObdaVel.Infrastructure.Interface.EventArgs<string>(SystemConfig.CenterName),
                    WorkItem,
                    Microsoft.Practices.CompositeUI.EventBroker.PublicationScope.Global);

                SystemConfig.SetLogin(userinfo.UserId, userinfo.UserName);
                WorkItem.EventTopics["e_sytem_SetUseName"].Fire(null,
                    new ObdaVel.Infrastructure.Interface.EventArgs<string>(userinfo.UserName),
                    WorkItem,
                    Microsoft.Practices.CompositeUI.EventBroker.PublicationScope.Global);

                // Configuration is refreshed and its Initialization handlers run before the menus
                // are built and the most-visited and last-visited lists are loaded.
                ConfigurationManager.Refresh(true);
                if (ConfigurationManager.Initialization != null)
                    ConfigurationManager.Initialization(null, null);
                ShowCommand(userinfo.ALCS, userinfo.IsAdmin);
                ConfigurationManager.LoadMostVisted(userinfo.MostVisited);
                ConfigurationManager.LoadLastestVisted(userinfo.LastVisited);
                ERPUpdater.CheckUpdateSecond();
                // First throws if no person row has the logged-in user's id, so the full name
                // requires that row to exist.
                using (var ctx = ERPSystem.CreateInstance())
                      SystemConfig.FullName = ctx.Shared_Persons.First(c => c.Id == userinfo.UserId).FullName;
            }
        }

        /// <summary>
        /// Builds Translator.DataSource as source, then language code, then source value, mapped to
        /// the translated text, keeping only targets in the current language.
        /// </summary>
        void LoadDictionary()
        {
            using (var ctx = ERPSystem.CreateInstance())
            {
                DataLoadOptions dataLoadOptions = new DataLoadOptions();
                // Targets are loaded eagerly with their sources; the load options are set on the
                // context before the query runs.
                dataLoadOptions.LoadWith<ERP_TranslateSource>(c => c.ERP_TranslateTagets);
                ctx.LoadOptions = dataLoadOptions;
                var dictionaryList = ctx.ERP_TranslateSources.ToList();
                var dictionary = new Dictionary<string, Dictionary<string, Dictionary<string, string>>>();
                foreach (var item in dictionaryList)
                {
                    if (!dictionary.ContainsKey(item.Source))
                    {
                        dictionary.Add(item.Source, new Dictionary<string, Dictionary<string, string>>());
                    }
                    foreach (var target in item.ERP_TranslateTagets)
                    {
                        if (target.TagetCode == Translator.CurrentLanguage.Code)
                        {
                            if (!dictionary[item.Source].ContainsKey(target.TagetCode))
                            {
                                dictionary[item.Source].Add(target.TagetCode, new Dictionary<string, string>());
                            }
                            // When the same source value appears more than once for a language,
                            // the first translation read is kept and later ones are ignored.
                            if (!dictionary[item.Source][target.TagetCode].ContainsKey(item.Value))
                            {
                                dictionary[item.Source][target.TagetCode].Add(item.Value, target.Value);
                            }
                        }
                    }
                }
                Translator.DataSource = dictionary;
            }
        }

        /// <summary>
        /// Resets every command to hidden, then enables commands from the access list; admins get
        /// every command turned on and each listed entry shown with permission 127.
        /// </summary>
        void ShowCommand(List<ERPAccess> alcList, bool isAdmin)
        {
            CommandManagement.RootModule.TurnAll(false);
            // The first time the root module is shown it is attached to its parent; on later
            // logins it is only turned off again, so menus from a previous user do not linger.
            if (!CommandManagement.RootModule.Show)
                CommandManagement.RootModule.SetParent();
            else
                CommandManagement.RootModule.TurnAll(false);

            CommandManagement.RootModule.Show = true;

            if (isAdmin)
            {
                CommandManagement.RootModule.TurnAll(true);
                foreach (var alc in alcList)
                {
                    CommandManagement.RootModule.FindAndShow(alc.Name, alc.ParentName, 127, alc.CHMFile, alc.HTMLPath);
                }
                CommandManagement.BuildCommandControl();
            }
            else
            {
                CommandManagement.RootModule.Show = true;
                foreach (var alc in alcList)
                {
                    // Non-admin users get each command with the permission the server granted, and
                    // commands absent from the list stay turned off.
                    CommandManagement.RootModule.FindAndShow(alc.Name, alc.ParentName, alc.Permission, alc.CHMFile, alc.HTMLPath);
                }
                CommandManagement.BuildCommandControl();
            }

            // Fired after BuildCommandControl so the user menu is shown only once the command
            // controls exist.
            WorkItem.EventTopics["Sytem.ShowUserMenu"].Fire(null,
                new ObdaVel.Infrastructure.Interface.EventArgs<string>(""),
                WorkItem,
                Microsoft.Practices.CompositeUI.EventBroker.PublicationScope.Global);
        }

        /// <summary>
        /// Calls the service directly on the caller's thread, without the ActionItem wrapper the
        /// login methods use, and returns the service's list as received.
        /// </summary>
        internal List<CenterLoginInfo> GetCompanyList(bool IsDemo)
        {

            var clList = ERPClient.Proxy.GetCenterList(SystemConfig.CustomerCode,IsDemo);
            return clList;
        }
    }
}

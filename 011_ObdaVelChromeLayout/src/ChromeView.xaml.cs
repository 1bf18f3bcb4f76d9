/*
 * Runs the application's main shell: a tabbed workspace and a main menu, driven by composite UI
 * event topics. Most of the behaviour sits in event subscriptions. A login opens a tab. A logout
 * stops the clock check, closes every screen and rebuilds a hidden menu. OnShowForm registers the
 * tab and window workspaces and then raises the login topic. Once ActiveTime starts it, a timer
 * reruns Process every five minutes to compare the database server's clock with the local clock.
 * The Module class at the end builds the view into the root work item and shows it.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using System.Windows;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using System.Windows.Input;
using System.Diagnostics;
using ObdaVel.Infrastructure.Library.Utilities;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using EventArgs = ObdaVel.Infrastructure.Interface.EventArgs;
using System.Data.SqlClient;
using ObdaVel.Infrastructure.Library.UI;
using ObdaVel.Infrastructure.Module.Utilities;
using System.Threading;
using System.Timers;
using Timer = System.Timers.Timer;
using System.Windows.Media.Effects;
using RoutedEventArgs = ObdaVel.Infrastructure.Interface.RoutedEventArgs;

namespace ObdaVel.ChromeLayout
{
    /// <summary>
    /// Interaction logic for ChromeView.xaml
    /// </summary>
    public partial class ChromeView : UserControl
    {
        /// <summary>
        /// Created once by the first ActiveTime call and reused after that; stopping it pauses the
        /// periodic server check.
        /// </summary>
        private Timer timer;
        /// <summary>
        /// Replaced on every ActiveTime call; Process opens it and closes it again on each tick.
        /// </summary>
        private SqlConnection connect;
        /// <summary>
        /// Set only when the timer is first created; it assumes the timer already exists.
        /// </summary>
        private Action<string> closeProgram;

        public void ActiveTime()
        {
            // With an empty connection string nothing is created or started, so the connection
            // stays null and Process never runs.
            if (!string.IsNullOrEmpty(SystemConfig.ConnectionString))
            {
                this.connect = new SqlConnection(SystemConfig.ConnectionString);

                if (this.timer == null)
                {
                    this.timer = new Timer();
                    // 5 × 60 × 1000 = 300000 ms between checks.
                    this.timer.Interval = 5 * 60 * 1000; //5 phut
                    this.closeProgram = (message) =>
                    {
                        // The timer is stopped before logging out so no further tick runs during
                        // the logout or while the message box is open.
                        this.timer.Stop();
                        this.UI_Logout(null, null);
                        MessageBox.Show(message, SystemConfig.ProductName,
                            MessageBoxButton.OK, MessageBoxImage.Hand);
                    };


                    this.timer.Elapsed += timer_Elapsed;
                }

                // Restarts the existing timer on later calls instead of adding a second Elapsed
                // handler.
                this.timer.Start();

                // Runs one check straight away rather than waiting for the first five-minute tick.
                Process();
            }
        }

        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread, so Process runs off the UI
        /// thread here.
        /// </summary>
        void timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            this.Process();
        }

        private void DeActiveTime()
        {
            if (this.timer != null)
                this.timer.Stop();
        }

        private void Process()
        {
            try
            {

                // Each call opens the shared connection; the finally block closes it again, so one
                // check is one open and one close.
                this.connect.Open();
                var command = new SqlCommand("select GETDATE ( )", this.connect);
                var value = command.ExecuteScalar();

                if (value != null && value is DateTime)
                {
                    var currentTime = (DateTime)value;
                    // Math.Abs makes the drift count in either direction. Example: server 10:00
                    // and client 10:45 give 45 minutes, and 45 > 30 forces a logout; a 20-minute
                    // gap does nothing.
                    var re = Math.Abs((DateTime.Now - currentTime).TotalMinutes);
                    if (re > 30)
                    {
                        // The user is logged out and shown the server time before the drift is
                        // written to the log.
                        this.closeProgram("Không đồng bộ thời gian.\nGiờ của Server là: " + currentTime.ToString("dd/MM/yyyy hh:mm"));
                        ExceptionHelper.WriteMess(string.Format("Không đồng bộ thời gian server = {0}, client = {1}, value = {2}", currentTime, DateTime.Now, re));
                    }
                }

                // Runs on every successful query, whether or not drift was found.
                CommandManagement.WorkItem.EventTopics["ReportSessionTime"].Fire(null,
                    new EventArgs<string>(""), CommandManagement.WorkItem, PublicationScope.Global);


                if (Synchronization.OnRunning != null)
                {
                    Synchronization.OnRunning(null, null);
                }

            }
            catch (Exception ex)
            {
                // An exception whose message starts with this text is only written as a message,
                // and the timer keeps running so the next tick tries again. Any other exception
                // stops the timer and is logged in full.
                if (!ex.Message.StartsWith("ExecuteScalar requires an open"))
                {
                    this.timer.Stop();
                    ExceptionHelper.WriteLog(ex);
                }
                else //mat ket noi
                {
                    ExceptionHelper.WriteMess(ex.Message);
                }
            }
            finally
            {
                // Closes the connection only if Open succeeded, so a failed open does not throw a
                // second time here.
                if (this.connect != null && this.connect.State == System.Data.ConnectionState.Open)
                    this.connect.Close();
            }
        }


        /// <summary>
        /// Stays null until OnShowForm runs, so WindowWorkspace returns null before that.
        /// </summary>
        WPFWindowWorkspace _modalWorkspace = null;
        public ChromeView()
        {
            InitializeComponent();

            // New opens a tab at any time; Close goes through CanCloseTab first.
            this.CommandBindings.Add(new CommandBinding(ApplicationCommands.New, AddTab, CanAddTab));
            this.CommandBindings.Add(new CommandBinding(ApplicationCommands.Close, CloseTab, CanCloseTab));

            // Each successful login opens a fresh tab through AddTab.
            Synchronization.OnLogined += Logined;

            layout.SmartPartClosed += this.layout_SmartPartClosed;
        }

        void Logined(object sender, System.EventArgs e)
        {
            this.AddTab(sender, null);
        }

        void CanAddTab(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        void CanCloseTab(object sender, CanExecuteRoutedEventArgs e)
        {
            // Keeps the Close command disabled while only one page is open, so the last tab cannot
            // be closed this way.
            e.CanExecute = layout.PageCount > 1;
        }

        void AddTab(object sender, System.Windows.RoutedEventArgs e)
        {
            // A command with empty texts and Run permission is attached before the
            // AddNewViewChrome topic is fired.
            SystemConfig.AttachCommand(new CommandInfo("", "", "") { Permision = Permission.Run });
            this._presenter.WorkItem.EventTopics["AddNewViewChrome"]
                 .Fire(null, new EventArgs<string>(""), this._presenter.WorkItem, PublicationScope.Global);
        }

        void CloseTab(object sender, System.Windows.RoutedEventArgs e)
        {
            // Walks up from the element that raised the command to the TabItem that contains it.
            TabItem tab = DependencyObjectHelper.GetAncestorByType(e.OriginalSource as DependencyObject, typeof(TabItem)) as TabItem;
            if (tab != null)
            {
                ChromeItem c = tab.Content as ChromeItem;
                if (c != null && c.MainControl != null)
                {
                    layout.Close(c.MainControl);
                }
            }
            else
                layout.Close(layout.ActiveSmartPart);
        }

        void layout_SmartPartClosed(object sender, WorkspaceEventArgs e)
        {
            if (layout.PageCount == 0)
            {
            }

        }

        internal void SetStatusLabel(string mess)
        {
        }

        ChromeViewPresenter _presenter;
        /// <summary>
        /// The object builder creates a new presenter for each view; the setter links it back to
        /// this view.
        /// </summary>
        [CreateNew]
        public ChromeViewPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        public ChromeWorkspace ChromeWorkspace
        {
            get
            {
                return layout;
            }
        }
        public WPFWindowWorkspace WindowWorkspace
        {
            get
            {
                return _modalWorkspace;
            }
        }

        [EventSubscription("ShowMenu", ThreadOption.UserInterface)]
        public void ShowMenu(object sender, EventArgs<string> e)
        {
            this.MainMenu.Visibility = Visibility.Visible;

            if (WUserControl.TopWindow != null)
            {
                CommandManagement.WorkItem.EventTopics["UpdateFrame"].Fire(WUserControl.TopWindow, new EventArgs<string>(""),
                       CommandManagement.WorkItem, PublicationScope.Global);
            }
        }

        [EventSubscription("HideMenu", ThreadOption.UserInterface)]
        public void HideMenu(object sender, EventArgs<string> e)
        {
            this.MainMenu.Visibility = Visibility.Collapsed;
        }

        [EventSubscription("CreateMenu", ThreadOption.UserInterface)]
        public void CreateMenu(object sender, EventArgs<string> e)
        {
            this.MainMenu.Items.Clear();
            // The list is cleared and then always starts with a blank-header item before the
            // module items.
            this.MainMenu.Items.Add(new MenuItem() { Header = "   " });
            // Builds one top-level item per shown root module. Each shown group adds its shown
            // children followed by a separator, and a trailing separator is then removed. Example:
            // groups A with two items and B with one give A1, A2, separator, B1, separator, and
            // the last separator is dropped.
            foreach (CommandInfo m in CommandManagement.RootModule.Items)
            {
                if (!m.Show)
                    continue;
                MenuItem firstItem = CreateMenuItem(m) as MenuItem;
                foreach (CommandInfo ci in m.Items)
                {
                    // Skips groups that have no shown child with text, so a group holding only
                    // separators adds nothing.
                    if (!ci.Show || ci.Items.Count(s => !string.IsNullOrEmpty(s.Text) && s.Show) == 0)
                        continue;
                    foreach (CommandInfo cci in ci.Items)
                    {
                        if (!cci.Show)
                            continue;
                        firstItem.Items.Add(CreateMenuItem(cci));
                    }
                    firstItem.Items.Add(new Separator());
                }

                if (firstItem.Items.Count > 0 && firstItem.Items[firstItem.Items.Count - 1] is Separator)
                    firstItem.Items.RemoveAt(firstItem.Items.Count - 1);

                this.MainMenu.Items.Add(firstItem);
            }
        }

        /// <summary>
        /// Recursively adds every shown descendant of a group; children are added only when the
        /// parent control is a MenuItem.
        /// </summary>
        static void AddChild(CommandInfo group, ref Control groupMenu)
        {
            if (group != null && group.Items.Count > 0)
            {
                Control child;
                foreach (CommandInfo c in group.Items)
                {
                    if (!c.Show)
                        continue;
                    child = CreateMenuItem(c);
                    AddChild(c, ref child);
                    if (groupMenu is MenuItem)
                        ((MenuItem)groupMenu).Items.Add(child);
                }
            }
        }


        static Control CreateMenuItem(CommandInfo cmd)
        {
            // An entry with no text becomes a separator.
            if (string.IsNullOrEmpty(cmd.Text))
                return new Separator();

            MenuItem mi = new MenuItem();
            mi.Header = cmd.Text;
            mi.Margin = new Thickness(1, 0, 1, 0);
            // Header entries get no click handler, so clicking them runs nothing.
            if (!cmd.IsHeader)
                mi.Click += delegate { SystemConfig.RunCommand(cmd); };
            return mi;
        }

        [EventSubscription("e_sytem_Logout", ThreadOption.UserInterface)]
        public void UI_Logout(object sender, EventArgs<string> e)
        {
            // Stops the clock check first so a tick cannot run while the session is being torn
            // down.
            DeActiveTime();
            ConfigurationManager.Commit();
            this._presenter.WorkItem.EventTopics["CloseAll"].Fire(sender,
                new EventArgs<string>(string.Empty), this._presenter.WorkItem, PublicationScope.Global);
            // After the session is cleared, the menu is reset only if the user id is now 0:
            // commands are turned off, the MainMenu site is cleared, the menu is rebuilt and then
            // hidden.
            SystemConfig.SetLogin(0, "");
            if (SystemConfig.UserLoginId == 0)
            {
                CommandManagement.RootModule.TurnAll(false);

                if (this._presenter.WorkItem.UIExtensionSites.Contains("MainMenu"))
                    this._presenter.WorkItem.UIExtensionSites["MainMenu"].Clear();
                this._presenter.WorkItem.EventTopics["CreateMenu"].Fire(sender,
                    new EventArgs<string>(string.Empty), this._presenter.WorkItem, PublicationScope.Global);

                this._presenter.WorkItem.EventTopics["HideMenu"].Fire(sender,
                    new EventArgs<string>(string.Empty), this._presenter.WorkItem, PublicationScope.Global);
            }

            // Listeners are told about the logout only after the screens are closed and the menu
            // is reset.
            if (Synchronization.OnLogouted != null)
                Synchronization.OnLogouted(null, null);
        }

        [EventSubscription("CloseAll", ThreadOption.UserInterface)]
        public void UI_CloseAll(object sender, EventArgs<string> e)
        {
            if (layout != null)
                for (int i = layout.SmartParts.Count - 1; i >= 0; i--)
                {
                    // Screens are closed from the last index down, so removing one never shifts
                    // the index of the next one to close; a screen that cancels its close stays.
                    if (i < layout.SmartParts.Count)
                        layout.Close(layout.SmartParts[i]);
                }
            if (_modalWorkspace != null)
                while (_modalWorkspace.SmartParts.Count > 0)
                {
                    _modalWorkspace.Close(_modalWorkspace.SmartParts[_modalWorkspace.SmartParts.Count - 1]);
                }
        }

        [EventSubscription("OnShowForm", ThreadOption.UserInterface)]
        public void OnShowForm(object sender, EventArgs<string> e)
        {
            // When a main window exists, modal windows are owned by it through a Win32Window
            // wrapper.
            if (Application.Current.MainWindow != null)
            {
                Win32Window mainWindow = new Win32Window(Application.Current.MainWindow);
                _modalWorkspace = new Infrastructure.Library.UI.WPFWindowWorkspace(mainWindow);
            }
            else _modalWorkspace = new Infrastructure.Library.UI.WPFWindowWorkspace();

            // One window workspace is registered under both ModalWindows and Windows, so either
            // name shows windows in the same place.
            this._presenter.WorkItem.Workspaces.Add(this.WindowWorkspace, "ModalWindows");
            this._presenter.WorkItem.Workspaces.Add(this.WindowWorkspace, "Windows");
            this._presenter.WorkItem.Workspaces.Add(this.ChromeWorkspace, "TabWorkspace");

            ERPUpdater.CheckUpdate();
            // The login topic is raised from a deferred action after a 100 ms pause and run on the
            // UI thread through UIThreadCall, not during this handler.
            new ActionItem(null, () =>
            {
                Thread.Sleep(100);
                ActionItem.UIThreadCall(() =>
                {
                    CommandManagement.WorkItem.EventTopics["e_sytem_Login"].Fire(null,
                new EventArgs<string>(string.Empty), CommandManagement.WorkItem,
                PublicationScope.Global);
                });
            }).Run();



            // If a user is already logged in, the startup view topic is fired.
            if (SystemConfig.UserLoginId > 0)
            {
                if (SystemConfig.UserLoginId > 0)
                {
                    CommandManagement.WorkItem.EventTopics["Sytem.sytem_StartupView"].Fire(null,
                        new EventArgs<string>(string.Empty), CommandManagement.WorkItem,
                        PublicationScope.Global);
                }
            }
        }

        [EventSubscription("Shutdown", ThreadOption.UserInterface)]
        public void Shutdown(object sender, EventArgs<string> e)
        {
            // The force-close flag is set before shutdown starts.
            SystemConfig.IsForceClose = true;
            if (Application.Current != null)
                Application.Current.Shutdown();
            else
                System.Windows.Forms.Application.Exit();
        }
    }
    public class Module : Microsoft.Practices.CompositeUI.ModuleInit
    {

        WorkItem _rootWorkItem;

        [InjectionConstructor]
        public Module([ServiceDependency] WorkItem rootWorkItem)
        {
            _rootWorkItem = rootWorkItem;
        }

        /// <summary>
        /// Adding the view through the root work item's Items lets the object builder create it and
        /// its presenter before it is shown in LayoutWorkspace.
        /// </summary>
        public override void Load()
        {
            base.Load();

            ChromeView standardView
                = _rootWorkItem.Items.AddNew<ChromeView>();
            _rootWorkItem.Workspaces["LayoutWorkspace"].Show(standardView);
        }

    }
}

/*
 * Hosts the shell's main WPF window. Construction wires the lifecycle events, starts a 100 ms
 * global timer, creates a tray icon and records the product name and version in SystemConfig.
 * ShellApplication.AfterShellCreated passes the root WorkItem to LocalWorkItem, which registers
 * RootElement as "LayoutWorkspace". State changes and loading recompute the frame margins and
 * publish "UpdateFrame"; loading also sets the title and fires "OnShowForm". Event-broker
 * subscriptions show tray balloons and refresh the title, and closing asks the user to confirm
 * unless SystemConfig.IsForceClose is set.
 */
namespace ObdaVel.Infrastructure.Shell
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using ObdaVel.Infrastructure.Library;
    using System.Windows.Forms;
    using ObdaVel.Infrastructure.Module.Utilities;
    using ObdaVel.Infrastructure.Interface;
    using Microsoft.Practices.CompositeUI.EventBroker;
    
    /// <summary>
    /// Class defines the shell's window.
    /// </summary>
    public partial class ShellWindow : WPF_Aero_Window.AeroWindow
    {
        #region fields

        /// <summary>
        /// Write-only. Assigning a work item that already has a "LayoutWorkspace" changes neither
        /// its workspaces nor the window's visibility.
        /// </summary>
        internal Microsoft.Practices.CompositeUI.WorkItem LocalWorkItem
        {
            set
            {
                if (value.Workspaces["LayoutWorkspace"] == null)
                {
                    this.Visibility = Visibility.Visible;
                    value.Workspaces.Add(RootElement, "LayoutWorkspace");
                }
            }
        }
        NotifyIcon notifyIcon1 = new NotifyIcon();
        System.Windows.Forms.Timer TimerMain;

        public ShellWindow()
        {
            InitializeComponent();
            Closing += new System.ComponentModel.CancelEventHandler(ShellWindow_Closing);
            Loaded += new RoutedEventHandler(ShellWindow_Loaded);
            StateChanged += new EventHandler(ShellWindow_StateChanged);
            TimerMain = new System.Windows.Forms.Timer();
            TimerMain.Interval = 100;
            TimerMain.Enabled = true;
            // Publishes the timer through SystemConfig so code outside the window can reach it; it
            // ticks every 100 ms once enabled.
            SystemConfig.GlobalTimer = TimerMain;
            this.Title = "ERP System";
            WUserControl.TopWindow = this;
            InitializeNotifyIcon();
            SystemConfig.ProductName = System.Windows.Forms.Application.ProductName;
            SystemConfig.ProductVersion = System.Windows.Forms.Application.ProductVersion;
        }

        void InitializeNotifyIcon()
        {
            notifyIcon1 = new NotifyIcon();
            notifyIcon1.Text = SystemConfig.ProductName;
            try
            {
                // The path is relative, so it resolves against the current working directory. A
                // missing or invalid file is swallowed, and the tray icon then has no image.
                notifyIcon1.Icon = new System.Drawing.Icon("ERP.ico");
            }
            catch
            {
            }
            notifyIcon1.Visible = true;
            // A click toggles between Minimized and Maximized, so a window in the Normal state is
            // minimized.
            notifyIcon1.MouseClick += new MouseEventHandler((sender,e)=>
            {
                if (WindowState == System.Windows.WindowState.Minimized)
                    WindowState = System.Windows.WindowState.Maximized;
                else
                    WindowState = System.Windows.WindowState.Minimized;
            });
        }

        void ShellWindow_StateChanged(object sender, EventArgs e)
        {
            UpdateFrame();
        }
        void UpdateFrame()
        {
            // If the "UpdateFrame" topic is not registered, this method does nothing and the
            // margins stay unchanged.
            if (CommandManagement.WorkItem.EventTopics.Contains("UpdateFrame"))
            {
                switch (this.WindowState)
                {
                    case WindowState.Maximized:
                        this.RootElement.Margin = new Thickness(-1, -20, -1, -1);
                        this.CaptionHeight = 20;
                        break;
                    case WindowState.Normal:
                        // The margins follow half of each resize margin. For example, if
                        // ResizeMargin.Left were 8, the left margin would be -8/2+1 = -3. The top
                        // is always -20.
                        this.RootElement.Margin = new Thickness(-ResizeMargin.Left / 2 + 1, -20, -ResizeMargin.Right / 2 + 1, -ResizeMargin.Bottom / 2 + 1);
                        this.CaptionHeight = 30;
                        break;
                }
                // The topic fires for every state, including Minimized, where the margins are left
                // as they were. It is published globally with an empty string payload.
                CommandManagement.WorkItem.EventTopics["UpdateFrame"].Fire(this, new Interface.EventArgs<string>(""), CommandManagement.WorkItem, PublicationScope.Global);
            }
        }

        [EventSubscription("OnFireKeyDown", ThreadOption.UserInterface)]
        public void OnFireKeyDown(object sender, Interface.EventArgs<string> e)
        {
        }

        [EventSubscription("ShowNotify", ThreadOption.UserInterface)]
        public void ShowNotify(object sender, Interface.EventArgs<string> e)
        {
            // A balloon appears only while the tray icon is visible. Null or empty text clears
            // BalloonTipText and shows no balloon; 3000 is the timeout in milliseconds.
            if (notifyIcon1.Visible == true)
            {
                if (!string.IsNullOrEmpty(e.Data))
                {
                    notifyIcon1.BalloonTipText = e.Data;
                    notifyIcon1.ShowBalloonTip(3000);
                }
                else
                    notifyIcon1.BalloonTipText = "";
            }
        }

        private void ShellWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // ShellApplication.HandleException sets IsForceClose, so a shutdown after a crash
            // skips the prompt.
            if (!SystemConfig.IsForceClose)
            {
                // Button2 (No) is the default, so pressing Enter keeps the window open.
                if (System.Windows.Forms.MessageBox.Show(Translator.Translate("Thoát nhé?"),
                                        SystemConfig.ProductName,
                                        System.Windows.Forms.MessageBoxButtons.YesNo,
                                        System.Windows.Forms.MessageBoxIcon.Question,
                                        System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
            }
            // Any exception in this sequence is swallowed, so the steps after it are skipped.
            try
            {
                notifyIcon1.Visible = false;
                notifyIcon1.Dispose();
                ConfigurationManager.Commit();
                if (WCFManager.Clients != null)
                {
                    foreach (var item in WCFManager.Clients)
                    {
                        item.Value.Abort();
                        item.Value.Close();
                    }
                }
                if (WCFManager.Hosts != null)
                {
                    foreach (var item in WCFManager.Hosts)
                    {
                        item.Value.Abort();
                        item.Value.Close();
                    }
                }
                if (notifyIcon1 != null)
                    notifyIcon1.Dispose();

                e.Cancel = false;
            }
            catch { }
        }

        void ShellWindow_Loaded(object sender, RoutedEventArgs e)
        {
            UpdateFrame();
            string title = SystemConfig.ProductName;
            if (!string.IsNullOrEmpty(SystemConfig.CenterName))
                title = string.Format("{0} - {1}", SystemConfig.CenterName, SystemConfig.ProductName);
            this.Title = title;
            // Unlike UpdateFrame, this indexes "OnShowForm" without checking that the topic
            // exists, and fires it with a null sender.
            CommandManagement.WorkItem.EventTopics["OnShowForm"].Fire(null, new ObdaVel.Infrastructure.Interface.EventArgs<string>(string.Empty), CommandManagement.WorkItem, PublicationScope.Global);
        }

        [EventSubscription("SetTitle", ThreadOption.UserInterface)]
        public void sytem_ShowCenterCode(object sender, Interface.EventArgs<string> e)
        {
            // The title is built from SystemConfig, not from e.Data. For example, CenterName "A"
            // and ProductName "B" give "A - B".
            string title = SystemConfig.ProductName;
            if (!string.IsNullOrEmpty(SystemConfig.CenterName))
                title = string.Format("{0} - {1}", SystemConfig.CenterName, SystemConfig.ProductName);
            this.Title = title;
        }
        #endregion fields
    }
}

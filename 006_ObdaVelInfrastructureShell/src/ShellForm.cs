/*
 * Hosts the main application window: the constructor starts a shared 100 ms timer, event-broker
 * subscriptions replay key presses and show tray balloons on the UI thread, and the Shown and
 * Closing overrides fire the OnShowForm topic, apply the tray setting, confirm exit, shut down WCF
 * channels and commit configuration.
 */
using System.Windows.Forms;
using System;
using static ObdaVel.Infrastructure.Library.CommandManagement;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using System.ServiceModel;
using Microsoft.Practices.CompositeUI.EventBroker;
using System.ComponentModel;

namespace ObdaVel.Infrastructure.Shell
{
    public partial class ShellForm : Form
    {
        private System.Windows.Forms.Timer TimerMain;

        public ShellForm()
        {
            InitializeComponent();
            this._layoutWorkspace.Name = "LayoutWorkspace";

            // Adding the timer to components ties its disposal to the Dispose override in the
            // designer file.
            if (components == null)
                components = new Container();
            this.TimerMain = new System.Windows.Forms.Timer();
            this.TimerMain.Interval = 100;
            this.components.Add(TimerMain);
            this.TimerMain.Enabled = true;
            // The timer is published through SystemConfig, so other code can reach it without a
            // reference to the form.
            SystemConfig.GlobalTimer = this.TimerMain;
            SystemConfig.GlobalTimer = this.TimerMain;
        }

        [EventSubscription("OnFireKeyDown", ThreadOption.UserInterface)]
        public void OnFireKeyDown(object sender, EventArgs<string> e)
        {
            // e.Data must be the decimal value of a Keys member, for example "13" becomes
            // Keys.Enter; int.Parse throws on any other text.
            KeyEventArgs _e = new KeyEventArgs((Keys)int.Parse(e.Data));
            this.OnKeyDown(_e);
        }

        [EventSubscription("ShowNotify", ThreadOption.UserInterface)]
        public void ShowNotify(object sender, EventArgs<string> e)
        {
            // The user-scoped tray setting, defaulting to true, is re-read on every notification,
            // so the icon follows its current value; when false, no balloon is shown.
            this.notifyIcon1.Visible = ConfigurationManager.GetValue<bool>("Hệ thống", "Thông báo ở khay", true, ConfigurationScope.User, SystemConfig.CenterId, SystemConfig.UserLoginId);
            if (this.notifyIcon1.Visible)
            {
                if (!string.IsNullOrEmpty(e.Data))
                {
                    this.notifyIcon1.BalloonTipText = e.Data;
                    // The argument is the balloon timeout in milliseconds.
                    this.notifyIcon1.ShowBalloonTip(3000);
                }
                else
                    this.notifyIcon1.BalloonTipText = "";
            }
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // Confirmation is skipped when IsForceClose is set; Button2 (No) is the default, so
            // pressing Enter keeps the window open.
            if (!SystemConfig.IsForceClose && (MessageBox.Show(Translator.Translate("Thoát nhé?"), SystemConfig.ProductName, MessageBoxButtons.YesNo,
                MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No))
            {
                e.Cancel = true;
                return;
            }

            try
            {
                
                this.notifyIcon1.Dispose();

                //Vô hiệu hóa các dịch vụ đã đăng ký với WCFManager
                if (WCFManager.Hosts != null)
                    foreach (var item in WCFManager.Hosts)
                    {
                        // Abort before Close drops each channel at once instead of waiting for
                        // pending calls to finish.
                        item.Value.Abort();
                        item.Value.Close();
                    }
                if (WCFManager.Clients != null)
                    foreach (var item in WCFManager.Clients)
                    {
                        item.Value.Abort();
                        item.Value.Close();
                    }
                // Configuration changes are persisted before the base class closing handler runs.
                ConfigurationManager.Commit();
                base.OnClosing(e);
            }
            catch { }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            SystemConfig.ProductName = this.ProductName;
            SystemConfig.ProductVersion = this.ProductVersion;

            // OnShowForm fires globally with an empty payload, after the product name and version
            // are stored in SystemConfig.
            CommandManagement.WorkItem.EventTopics["OnShowForm"].Fire(null, new EventArgs<string>(string.Empty),
                CommandManagement.WorkItem, PublicationScope.Global);
            notifyIcon1.Visible=this.notifyIcon1.Visible = ConfigurationManager.GetValue<bool>("Hệ thống", "Thông báo ở khay", true, ConfigurationScope.User, SystemConfig.CenterId, SystemConfig.UserLoginId);
        }
    }
}

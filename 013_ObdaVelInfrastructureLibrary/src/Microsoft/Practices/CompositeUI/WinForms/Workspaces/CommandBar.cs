/*
 * A toolbar user control that sends button clicks and F-key shortcuts to the commands of whichever
 * IVHHUserControl is assigned to SmartPart, and keeps each button's Enabled state in step with
 * that view. On load it wires the click handlers and shortcut keys, disables every button, then
 * passes the control to Translator. A shared global timer calls RefreshCommand on each tick while
 * SmartPart is set. That call recomputes each button's state from the command's Enable flag, the
 * view's EditMode and its SystemPermission. Most handlers fire a "ReportSession" event topic
 * naming the action, call Validate(true), then run the matching command.
 */
using System;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.WinForms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using System.Windows.Input;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library.Utilities;
using ObdaVel.Infrastructure.Library;
using System.ComponentModel;

namespace Microsoft.Practices.CompositeUI.WinForms.Workspaces
{
    [ToolboxItem(false)]
    public partial class CommandBar : UserControl
    {
        /// <summary>
        /// Handlers and the timer read this field on every call, so assigning another view
        /// retargets the whole bar at once. While it is null the timer leaves the buttons as they
        /// are, the handlers do nothing, and ShowButton disables every button.
        /// </summary>
        public IVHHUserControl SmartPart = null;

        public CommandBar()
        {
            InitializeComponent();

            // GlobalTimer is static and outlives this control; its subscription holds a reference
            // to this instance until the Disposed handler below removes it.
            SystemConfig.GlobalTimer.Tick += new EventHandler(GlobalTimer_Tick);
            Disposed += new EventHandler(CommandBar_Disposed);
        }

        void CommandBar_Disposed(object sender, EventArgs e)
        {
            // A new delegate for the same instance and method compares equal to the one added in
            // the constructor, so this removes that subscription.
            SystemConfig.GlobalTimer.Tick -= new EventHandler(GlobalTimer_Tick);
        }

        void GlobalTimer_Tick(object sender, EventArgs e)
        {
            // Polling is the only shown way the buttons follow changes in the view's EditMode or
            // command flags, so state can lag by up to one timer interval.
            if (SmartPart != null)
            {
                RefreshCommand(SmartPart);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Every button except button_dong, button_xoa and button_them is also bound to a key
            // here. The bindings are F1 help, F11 excel, F8 huy, F12 in, F6 luu, F3 sua, F5 tailai
            // and F9 them.
            button_dong.Click += new EventHandler(button_dong_Click);
            button_xoa.Click += new EventHandler(button_xoa_Click);
            button_help.Click += new EventHandler(button_help_Click);
            ButtonHelper.RegisterShortcutKey(this, button_help, Key.F1, button_help_Click);

            button_excel.Click += new EventHandler(button_excel_Click);
            ButtonHelper.RegisterShortcutKey(this, button_excel, Key.F11, new EventHandler(button_excel_Click));

            button_huy.Click += new EventHandler(button_huy_Click);
            ButtonHelper.RegisterShortcutKey(this, button_huy, Key.F8, new EventHandler(button_huy_Click));

            button_in.Click += new EventHandler(button_in_Click);
            ButtonHelper.RegisterShortcutKey(this, button_in, Key.F12, new EventHandler(button_in_Click));

            button_luu.Click += new EventHandler(button_luu_Click);
            ButtonHelper.RegisterShortcutKey(this, button_luu, Key.F6, new EventHandler(button_luu_Click));

            button_sua.Click += new EventHandler(button_sua_Click);
            ButtonHelper.RegisterShortcutKey(this, button_sua, Key.F3, new EventHandler(button_sua_Click));

            button_tailai.Click += new EventHandler(button_tailai_Click);
            ButtonHelper.RegisterShortcutKey(this, button_tailai, Key.F5, new EventHandler(button_tailai_Click));

            button_them.Click += new EventHandler(button_them_Click);
            
            KeyDown += new System.Windows.Forms.KeyEventHandler(CommandBar_KeyDown);

            ButtonHelper.RegisterShortcutKey(this, button_them, Key.F9, new EventHandler(button_them_Click));

            // Buttons start disabled and stay so until SmartPart is set and a refresh runs, either
            // from a timer tick or from ShowButton.
            DeActiveButton();
            Translator.Translate(new Control[] { this });
        }

        void button_help_Click(object sender, EventArgs e)
        {
            IVHHUserControl smartPart = SmartPart;
            if (smartPart != null)
            {
                // Uses the same CommandBarHTMLPath that RefreshCommand checks for blank before
                // enabling button_help.
                HelpUtility.ProcessHelpRequest(smartPart as Control, smartPart.CommandBarHTMLPath);
            }
        }

        void CommandBar_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        void button_xoa_Click(object sender, EventArgs e)
        {
            // Requires BaseEnable as well as a view; unlike insert, update, cancel and save, a
            // delete leaves EditMode unchanged whether or not the command cancels.
            if (SmartPart != null && SmartPart.BaseEnable)
            {
                CommandManagement.WorkItem.EventTopics["ReportSession"].Fire(null, new EventArgs<string>("Delete"), CommandManagement.WorkItem, PublicationScope.Global);
                SmartPart.Validate(true);
                CancelEventArgs param = new CancelEventArgs(false);                
                SmartPart.CommandDelete.Run(sender, param);
            }

        }        

        void button_them_Click(object sender, EventArgs e)
        {
            if (SmartPart != null && SmartPart.BaseEnable)
            {
                CommandManagement.WorkItem.EventTopics["ReportSession"].Fire(null, new EventArgs<string>("Insert"), CommandManagement.WorkItem, PublicationScope.Global);
                SmartPart.Validate(true);
                CancelEventArgs param = new CancelEventArgs(false);
                SmartPart.CommandInsert.Run(sender, param);

                // EditMode flips only if the command did not set Cancel. On the next refresh this
                // enables button_luu and button_huy and disables button_them, button_sua and
                // button_xoa.
                if(!param.Cancel)
                    SmartPart.EditMode = true;
            }
        }

        void button_tailai_Click(object sender, EventArgs e)
        {
            IVHHUserControl smartPart = SmartPart;
            // Reload needs only a view, not BaseEnable, and passes null event args, so the command
            // cannot signal cancellation.
            if (smartPart != null)
            {
                CommandManagement.WorkItem.EventTopics["ReportSession"].Fire(null, new EventArgs<string>("Refresh"), CommandManagement.WorkItem, PublicationScope.Global);
                smartPart.Validate(true);
                smartPart.CommandReload.Run(sender, null);
            }
        }

        void button_sua_Click(object sender, EventArgs e)
        {
            IVHHUserControl smartPart = SmartPart;
            if (smartPart != null && smartPart.BaseEnable)
            {
                CommandManagement.WorkItem.EventTopics["ReportSession"].Fire(null, new EventArgs<string>("Edit"), CommandManagement.WorkItem, PublicationScope.Global);
                smartPart.Validate(true);
                CancelEventArgs param = new CancelEventArgs(false);
                smartPart.CommandUpdate.Run(sender, param);

                // Same rule as insert: a cancelled update keeps the view out of edit mode.
                if (!param.Cancel)
                    SmartPart.EditMode = true;
            }
        }

        void button_in_Click(object sender, EventArgs e)
        {
            IVHHUserControl smartPart = SmartPart;
            if (smartPart != null)
            {
                CommandManagement.WorkItem.EventTopics["ReportSession"].Fire(null, new EventArgs<string>("Print"), CommandManagement.WorkItem, PublicationScope.Global);

                smartPart.Validate(true);
                smartPart.CommandPrint.Run(sender, null);
            }
        }

        void button_huy_Click(object sender, EventArgs e)
        {
            IVHHUserControl smartPart = SmartPart;
            if (smartPart != null)
            {
                // Here and in button_luu_Click, Validate runs before the ReportSession topic
                // fires; in the other handlers it runs after.
                smartPart.Validate(true);

                CommandManagement.WorkItem.EventTopics["ReportSession"].Fire(null, new EventArgs<string>("Cancel"), CommandManagement.WorkItem, PublicationScope.Global);

                CancelEventArgs param = new CancelEventArgs(false);
                smartPart.CommandCancel.Run(sender, param);

                // A successful cancel leaves edit mode, which re-enables insert, update and delete
                // on the next refresh.
                if (!param.Cancel)
                    SmartPart.EditMode = false;
            }
        }

        void button_excel_Click(object sender, EventArgs e)
        {
            IVHHUserControl smartPart = SmartPart;
            if (smartPart != null)
            {
                CommandManagement.WorkItem.EventTopics["ReportSession"].Fire(null, new EventArgs<string>("Excel"), CommandManagement.WorkItem, PublicationScope.Global);
                
                smartPart.Validate(true);
                CancelEventArgs param = new CancelEventArgs(false);
                smartPart.CommandExcel.Run(sender, param);
            }
        }

        void button_dong_Click(object sender, EventArgs e)
        {
            IVHHUserControl smartPart = SmartPart;
            if (smartPart != null)
            {
                CommandManagement.WorkItem.EventTopics["ReportSession"].Fire(null, new EventArgs<string>("Close"), CommandManagement.WorkItem, PublicationScope.Global);
                smartPart.Validate(true);
                // Closing calls CloseView directly instead of a command object, and is gated only
                // on a view being present.
                smartPart.CloseView();
            }
        }

        void button_luu_Click(object sender, EventArgs e)
        {
            IVHHUserControl smartPart = SmartPart;
            if (smartPart != null && smartPart.BaseEnable)
            {
                smartPart.Validate(true);
                CommandManagement.WorkItem.EventTopics["ReportSession"].Fire(null, new EventArgs<string>("Save"), CommandManagement.WorkItem, PublicationScope.Global);

                CancelEventArgs param = new CancelEventArgs(false);
                smartPart.CommandSave.Run(sender, param);

                // Example: CommandSave runs with Cancel left false, so EditMode becomes false. The
                // next RefreshCommand then disables button_luu and button_huy.
                if (!param.Cancel)
                    SmartPart.EditMode = false;
            }
        }

        private void btnGiaoDien_Click(object sender, EventArgs e)
        {
            // Fires two topics in turn; the second passes SmartPart as the sender and an empty
            // string as the payload.
            CommandManagement.WorkItem.EventTopics["ReportSession"].Fire(null, new EventArgs<string>("UI"), CommandManagement.WorkItem, PublicationScope.Global);
            CommandManagement.WorkItem.EventTopics["Sytem.UISetup"].Fire(SmartPart, new EventArgs<string>(string.Empty), CommandManagement.WorkItem, PublicationScope.Global);
        }

        #region Toolbar Support Method

        /// <summary>
        /// Applies the current view's state at once instead of waiting for the next timer tick.
        /// </summary>
        public void ShowButton()
        {
            IVHHUserControl smartPart = SmartPart;
            RefreshCommand(smartPart);
        }

        void control_RefreshCommand(object sender, EventArgs e)
        {
            // A sender that is not an IVHHUserControl becomes null, which disables every button.
            IVHHUserControl smartPart = sender as IVHHUserControl;
            RefreshCommand(smartPart);
        }
        
        /// <summary>
        /// Save and cancel need EditMode true and a permission above BaseView. Insert, update and
        /// delete need EditMode false plus their own permission flag. Print needs View and Excel
        /// needs Export. Reload depends only on its command, help on a non-blank path, and close is
        /// always on. Example: a view in edit mode with CommandSave.Enable true and permission
        /// above BaseView gets button_luu enabled and button_them disabled.
        /// </summary>
        void RefreshCommand(IVHHUserControl control)
        {
            if (control != null)
            {
                button_luu.Enabled = control.CommandSave.Enable && control.EditMode && control.SystemPermission > Permission.BaseView;
                button_huy.Enabled = control.CommandCancel.Enable && control.EditMode && control.SystemPermission > Permission.BaseView;
                button_in.Enabled = control.CommandPrint.Enable && PermissionHelper.Contants(control.SystemPermission, Permission.View);
                button_excel.Enabled = control.CommandExcel.Enable && PermissionHelper.Contants(control.SystemPermission, Permission.Export);
                button_tailai.Enabled = control.CommandReload.Enable;
                button_them.Enabled = control.CommandInsert.Enable && !control.EditMode && PermissionHelper.Contants(control.SystemPermission, Permission.Add);
                button_sua.Enabled = control.CommandUpdate.Enable && !control.EditMode && PermissionHelper.Contants(control.SystemPermission, Permission.Edit);
                button_xoa.Enabled = control.CommandDelete.Enable && !control.EditMode && PermissionHelper.Contants(control.SystemPermission, Permission.Delete);
                button_help.Enabled =!String.IsNullOrWhiteSpace( control.CommandBarHTMLPath) ;
                button_dong.Enabled = true;
            }
            else
            {
                DeActiveButton();
            }
        }

        private void DeActiveButton()
        {
            // One chained assignment sets all ten buttons to false.
            button_excel.Enabled = button_in.Enabled = button_tailai.Enabled = button_dong.Enabled = button_xoa.Enabled = button_sua.Enabled = button_them.Enabled = button_huy.Enabled = button_luu.Enabled = button_help.Enabled = false;
        }

        #endregion
    }
}

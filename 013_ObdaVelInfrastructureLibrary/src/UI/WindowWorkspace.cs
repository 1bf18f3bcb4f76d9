/*
 * Shows each smart part in its own top-level form, adding an optional command bar, settings read
 * from a Keys dictionary, and closing on Escape. OnShow builds or reuses the form through
 * GetOrCreateForm, applies the smart part info, then passes control to the base workspace. Closing
 * is passed to the smart part first, and OnClose closes the form held in Windows before the base
 * runs.
 */
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.WinForms;
using Microsoft.Practices.CompositeUI.WinForms.Workspaces;
using System.Windows.Forms;
using System;
using System.Drawing;
using System.Drawing.Design;
using ObdaVel.Infrastructure.Interface;

namespace ObdaVel.Infrastructure.Library.UI
{
    public class WindowWorkspace : Microsoft.Practices.CompositeUI.WinForms.WindowWorkspace
    {
        private IWin32Window _owner;

        public WindowWorkspace()
            : base()
        {
        }

        public WindowWorkspace(IWin32Window owner)
            : base(owner)
        {
            this._owner = owner;            
        }               

        /// <summary>
        /// Smart parts that implement IXSATORUserControl get the cancel event args before the base
        /// workspace handles the close.
        /// </summary>
        protected override void OnClosing(object sender, WorkspaceCancelEventArgs e)
        {
            IXSATORUserControl control = (e.SmartPart as IXSATORUserControl);
            if (control != null) control.OnClosing(e);

            base.OnClosing(sender, e);
        }

        protected override void OnShow(Control smartPart, Microsoft.Practices.CompositeUI.WinForms.WindowSmartPartInfo smartPartInfo)
        {
            // Any exception while showing is written to the log and not rethrown, so the caller
            // sees no error.
            try
            {                
                Form form = GetOrCreateForm(smartPart, smartPartInfo.CommandBar);
                this.OnApplySmartPartInfo(smartPart, smartPartInfo);
                smartPart.Dock = DockStyle.Fill;
                base.OnShow(smartPart, smartPartInfo);
            }
            catch (Exception ex)
            {
                ExceptionHelper.WriteLog(ex);                
            }
        }

        protected override void OnHide(Control smartPart)
        {
            base.OnHide(smartPart);
        }

        protected override void OnClose(Control smartPart)
        {
            // The smart part must already have a form in Windows, because the indexer throws for
            // an unknown control.
            Form form = Windows[smartPart];
            form.Close();
            base.OnClose(smartPart);
        }

        protected override void OnApplySmartPartInfo(Control smartPart, Microsoft.Practices.CompositeUI.WinForms.WindowSmartPartInfo smartPartInfo)
        {
            base.OnApplySmartPartInfo(smartPart, smartPartInfo);

            // Only the local WindowSmartPartInfo type carries Keys and CommandBar, so other info
            // objects get only the base behaviour. Each Keys value must be of the type it is cast
            // to, or an InvalidCastException is thrown.
            if (smartPartInfo is WindowSmartPartInfo)
            {
                WindowSmartPartInfo sPInfo = (WindowSmartPartInfo)smartPartInfo;
                if ((((WindowSmartPartInfo)smartPartInfo).Keys.ContainsKey("AcceptButton")))
                    this.Windows[smartPart].AcceptButton = (IButtonControl)sPInfo.Keys["AcceptButton"];

                if ((((WindowSmartPartInfo)smartPartInfo).Keys.ContainsKey("CancelButton")))
                    this.Windows[smartPart].CancelButton = (IButtonControl)sPInfo.Keys["CancelButton"];

                if ((((WindowSmartPartInfo)smartPartInfo).Keys.ContainsKey("FormBorderStyle")))
                    this.Windows[smartPart].FormBorderStyle = (FormBorderStyle)sPInfo.Keys["FormBorderStyle"];

                // Without a command bar the form fills the primary screen with no border, which
                // overrides any FormBorderStyle key applied above.
                if (!sPInfo.CommandBar)
                {
                    this.Windows[smartPart].WindowState = FormWindowState.Normal;
                    this.Windows[smartPart].FormBorderStyle = FormBorderStyle.None;
                    this.Windows[smartPart].Bounds = Screen.PrimaryScreen.Bounds;
                }
            }

        }

        protected Form GetOrCreateForm(Control control, bool ShowCommand)
        {            
            // This is checked before the base call, because that call adds the form to Windows.
            // The check keeps the command bar to the first creation only.
            bool isContainerExisted = this.Windows.ContainsKey(control);
            Form form =  base.GetOrCreateForm(control);
            if ((!isContainerExisted) && (ShowCommand == true) && (form.Controls.Count == 1))
            {
                SetupCommandBar(form, control);
            }
            else
            {
                form.ClientSize = control.Size;
            }

            form.ShowInTaskbar = true;
            form.ShowIcon = true;
            // KeyPreview lets the form see Escape even when a child control has focus.
            form.KeyPreview = true;
            form.StartPosition = FormStartPosition.CenterParent;
            form.KeyDown += delegate(object sender, KeyEventArgs e)
                {
                    if (e.KeyCode == Keys.Escape)
                        ((Form)sender).Close();
                };

            return form;
        }

        private void SetupCommandBar(Form form, Control SmartPart)
        {
            CommandBar cmdBar = new CommandBar();
            form.Controls.Add(cmdBar);
            // WinForms docks controls from the end of the collection backwards, so the bar at
            // index 1 takes the top strip first and the smart part at index 0 fills what remains.
            form.Controls[1].Visible = true;
            form.Controls[1].Dock = DockStyle.Top;
            form.Controls[0].Dock = DockStyle.Fill;
            // For example, a 400x300 smart part gives a 420x300 client area, and then the outer
            // height grows by 75 for the bar.
            form.ClientSize = new Size(SmartPart.Size.Width + 20, SmartPart.Size.Height);
            form.Size = new Size(form.Size.Width, form.Size.Height + 75);
            // The as cast leaves SmartPart null when the control does not implement
            // IVHHUserControl.
            cmdBar.SmartPart = SmartPart as IVHHUserControl;
            cmdBar.ShowButton();
        }
    }
}

/*
 * Shows WinForms and WPF views in dialog or plain windows. Any view that is not a Control is
 * wrapped in an ElementHost, and two dictionaries map views to hosts and hosts back to views. Each
 * IWorkspace member converts a view to its host before calling the base workspace, and converts
 * hosts back to views on the way out, so callers only ever see their own views.
 * OnApplySmartPartInfo then adjusts each window: it centres the window, may add a command bar, and
 * applies the optional Keys values.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.WinForms.Workspaces;
using ObdaVel.Infrastructure.Interface;

namespace ObdaVel.Infrastructure.Library.UI
{
    /// <summary>
    /// Window workspace ("ModalWindows", "Windows") for WinForms and WPF views: a WPF view is shown
    /// in an ElementHost (the closing events carry that host). The project's WindowSmartPartInfo
    /// adds the command bar and the Keys ControlBox, WindowState, FormBorderStyle, AcceptButton
    /// and CancelButton.
    /// </summary>
    public class WPFWindowWorkspace : Microsoft.Practices.CompositeUI.WinForms.WindowWorkspace, IWorkspace
    {
        /// <summary>
        /// Maps a view to its current host, and the next field maps a host back to its view; Host
        /// keeps both maps in step.
        /// </summary>
        private readonly Dictionary<object, Control> _hosts = new Dictionary<object, Control>();
        private readonly Dictionary<Control, object> _hosted = new Dictionary<Control, object>();

        public WPFWindowWorkspace()
        {
        }

        public WPFWindowWorkspace(IWin32Window owner)
            : base(owner)
        {
        }

        #region IWorkspace over hosted WPF views

        /// <summary>
        /// The new members hide the base ones. Listing IWorkspace again in the base list makes
        /// calls through the interface reach these members, not the base class.
        /// </summary>
        public new ReadOnlyCollection<object> SmartParts
        {
            get { return base.SmartParts.Select(Unwrap).ToList().AsReadOnly(); }
        }

        public new object ActiveSmartPart
        {
            get { return Unwrap(base.ActiveSmartPart); }
        }

        public new void Activate(object smartPart)
        {
            base.Activate(Host(smartPart));
        }

        public new void ApplySmartPartInfo(object smartPart, ISmartPartInfo smartPartInfo)
        {
            base.ApplySmartPartInfo(Host(smartPart), smartPartInfo);
        }

        public new void Close(object smartPart)
        {
            base.Close(Host(smartPart));
        }

        public new void Hide(object smartPart)
        {
            base.Hide(Host(smartPart));
        }

        public new void Show(object smartPart, ISmartPartInfo smartPartInfo)
        {
            base.Show(Host(smartPart), smartPartInfo);
        }

        public new void Show(object smartPart)
        {
            // With null info, the base workspace uses its default window settings.
            Show(smartPart, null);
        }

        /// <summary>
        /// The control that stands for the view in the windows: the view itself, or for a WPF view
        /// its ElementHost (a new one once the old host went with its closed window).
        /// </summary>
        private object Host(object smartPart)
        {
            // WinForms views are passed through unchanged and never enter the maps.
            if (smartPart is Control) return smartPart;
            Control host;
            if (!_hosts.TryGetValue(smartPart, out host) || host.IsDisposed)
            {
                // A disposed host belongs to a window that has closed, so its reverse entry is
                // dropped before the replacement is stored.
                if (host != null) _hosted.Remove(host);
                host = CreateHost(smartPart, host);
                _hosts[smartPart] = host;
                _hosted[host] = smartPart;
            }
            return host;
        }

        private object Unwrap(object smartPart)
        {
            object view;
            return smartPart is Control && _hosted.TryGetValue((Control)smartPart, out view) ? view : smartPart;
        }

        /// <summary>
        /// Kept apart so that WinForms-only hosts (Mono) never load the WPF assemblies.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Control CreateHost(object smartPart, Control oldHost)
        {
            // A WPF element can have only one parent, so the old host must release the view before
            // a new host can take it as its child.
            if (oldHost != null) ((ElementHost)oldHost).Child = null;
            UIElement element = (UIElement)smartPart;
            FrameworkElement framework = element as FrameworkElement;
            System.Drawing.Size size;
            // An explicit size is used as given, so Width 400 and Height 300 give a 400x300 host.
            // Fractional values are truncated.
            if (framework != null && !double.IsNaN(framework.Width) && !double.IsNaN(framework.Height))
                size = new System.Drawing.Size((int)framework.Width, (int)framework.Height);
            else
            {
                // If either dimension is unset (NaN), the element is measured with unlimited
                // space, and the host takes its desired size.
                element.Measure(new System.Windows.Size(double.PositiveInfinity, double.PositiveInfinity));
                size = new System.Drawing.Size((int)element.DesiredSize.Width, (int)element.DesiredSize.Height);
            }
            return new ElementHost { Child = element, Size = size };
        }

        #endregion

        protected override void OnApplySmartPartInfo(Control smartPart, Microsoft.Practices.CompositeUI.WinForms.WindowSmartPartInfo smartPartInfo)
        {
            // The base call comes first because it creates the form that Windows[smartPart] looks
            // up.
            base.OnApplySmartPartInfo(smartPart, smartPartInfo);
            Form form = Windows[smartPart];
            form.StartPosition = FormStartPosition.CenterParent;
            form.KeyPreview = true;
            // A second apply finds two controls on the form, so the command bar is added only
            // once.
            if (smartPartInfo.CommandBar && form.Controls.Count == 1) SetupCommandBar(form, smartPart);
            WindowSmartPartInfo info = smartPartInfo as WindowSmartPartInfo;
            if (info == null) return;
            object value;
            // Each value must have exactly the property's type, because the unboxing casts throw
            // otherwise.
            if (info.Keys.TryGetValue("ControlBox", out value)) form.ControlBox = (bool)value;
            if (info.Keys.TryGetValue("FormBorderStyle", out value)) form.FormBorderStyle = (FormBorderStyle)value;
            if (info.Keys.TryGetValue("WindowState", out value)) form.WindowState = (FormWindowState)value;
            if (info.Keys.TryGetValue("AcceptButton", out value)) form.AcceptButton = (IButtonControl)value;
            if (info.Keys.TryGetValue("CancelButton", out value)) form.CancelButton = (IButtonControl)value;
        }

        /// <summary>
        /// The command bar runs the commands of the view (hosted or not) above it.
        /// </summary>
        private void SetupCommandBar(Form form, Control smartPart)
        {
            CommandBar commandBar = new CommandBar();
            commandBar.Dock = DockStyle.Top;
            form.Controls.Add(commandBar);
            smartPart.Dock = DockStyle.Fill;
            // Bringing the view to the front makes it dock last, so it fills the space below the
            // top bar. The next line grows the client area by the bar's height so the view keeps
            // its size.
            smartPart.BringToFront();
            form.ClientSize = new System.Drawing.Size(form.ClientSize.Width, form.ClientSize.Height + commandBar.Height);
            // The bar gets the view itself, not the ElementHost; it is null when the view is not
            // an IVHHUserControl.
            commandBar.SmartPart = Unwrap(smartPart) as IVHHUserControl;
            commandBar.ShowButton();
        }
    }
}

// Stands in for the WinForms workspaces of Microsoft's Composite UI Application Block (CAB), written from the callers.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace Microsoft.Practices.CompositeUI.WinForms
{
    /// <summary>Shows its smart parts stacked on each other, filling it; the active one is on top.</summary>
    public class DeckWorkspace : UserControl, IWorkspace
    {
        private readonly List<object> _parts = new List<object>();

        public event EventHandler<WorkspaceCancelEventArgs> SmartPartClosing;
        public event EventHandler<WorkspaceEventArgs> SmartPartActivated;

        public ReadOnlyCollection<object> SmartParts { get { return _parts.AsReadOnly(); } }
        public object ActiveSmartPart { get; private set; }

        public void Activate(object smartPart)
        {
            Control control = (Control)smartPart;
            control.Show();
            control.BringToFront();
            ActiveSmartPart = smartPart;
            if (SmartPartActivated != null) SmartPartActivated(this, new WorkspaceEventArgs(smartPart));
        }

        public void ApplySmartPartInfo(object smartPart, ISmartPartInfo smartPartInfo) { }

        public void Close(object smartPart)
        {
            WorkspaceCancelEventArgs e = new WorkspaceCancelEventArgs(smartPart);
            if (SmartPartClosing != null) SmartPartClosing(this, e);
            if (e.Cancel) return;
            Controls.Remove((Control)smartPart);
            _parts.Remove(smartPart);
            if (ActiveSmartPart == smartPart) ActiveSmartPart = null;
            ActivateTop();
        }

        public void Hide(object smartPart)
        {
            ((Control)smartPart).Hide();
            if (ActiveSmartPart == smartPart) ActivateTop();
        }

        public void Show(object smartPart, ISmartPartInfo smartPartInfo)
        {
            Control control = (Control)smartPart;
            if (!_parts.Contains(smartPart))
            {
                control.Dock = DockStyle.Fill;
                Controls.Add(control);
                _parts.Add(smartPart);
            }
            ApplySmartPartInfo(smartPart, smartPartInfo);
            Activate(smartPart);
        }

        public void Show(object smartPart)
        {
            Show(smartPart, null);
        }

        private void ActivateTop()
        {
            Control top = Controls.Cast<Control>().FirstOrDefault(c => c.Visible && _parts.Contains(c));
            if (top != null) Activate(top);
        }
    }

    /// <summary>Shows each smart part on its own tab page, titled by the smart part info's Title.</summary>
    public class TabWorkspace : TabControl, IWorkspace
    {
        private readonly Dictionary<Control, TabPage> _pages = new Dictionary<Control, TabPage>();

        public TabWorkspace()
        {
            SelectedIndexChanged += delegate
            {
                Control part = _pages.FirstOrDefault(p => p.Value == SelectedTab).Key;
                if (part != null && part != ActiveSmartPart) Activate(part);
            };
        }

        public event EventHandler<WorkspaceCancelEventArgs> SmartPartClosing;
        public event EventHandler<WorkspaceEventArgs> SmartPartActivated;

        public ReadOnlyCollection<object> SmartParts { get { return _pages.Keys.Cast<object>().ToList().AsReadOnly(); } }
        public object ActiveSmartPart { get; private set; }

        public void Activate(object smartPart)
        {
            Control control = (Control)smartPart;
            ActiveSmartPart = smartPart;
            SelectedTab = _pages[control];
            OnActivate(control);
            if (SmartPartActivated != null) SmartPartActivated(this, new WorkspaceEventArgs(smartPart));
        }

        public void ApplySmartPartInfo(object smartPart, ISmartPartInfo smartPartInfo)
        {
            string title = SmartPartInfoTitle.Of(smartPartInfo);
            if (title != null) _pages[(Control)smartPart].Text = title;
        }

        public void Close(object smartPart)
        {
            WorkspaceCancelEventArgs e = new WorkspaceCancelEventArgs(smartPart);
            if (SmartPartClosing != null) SmartPartClosing(this, e);
            if (e.Cancel) return;
            OnClose((Control)smartPart);
        }

        /// <summary>Takes the tab page away until the smart part is shown again.</summary>
        public void Hide(object smartPart)
        {
            TabPages.Remove(_pages[(Control)smartPart]);
        }

        public void Show(object smartPart, ISmartPartInfo smartPartInfo)
        {
            Control control = (Control)smartPart;
            if (!_pages.ContainsKey(control))
            {
                TabPage page = new TabPage(control.Text);
                control.Dock = DockStyle.Fill;
                page.Controls.Add(control);
                _pages.Add(control, page);
            }
            if (!TabPages.Contains(_pages[control])) TabPages.Add(_pages[control]);
            ApplySmartPartInfo(smartPart, smartPartInfo);
            Activate(smartPart);
        }

        public void Show(object smartPart)
        {
            Show(smartPart, null);
        }

        protected virtual void OnActivate(Control smartPart) { }

        /// <summary>Removes the smart part's tab page.</summary>
        protected virtual void OnClose(Control smartPart)
        {
            TabPage page;
            if (!_pages.TryGetValue(smartPart, out page)) return;
            _pages.Remove(smartPart);
            page.Controls.Remove(smartPart);
            TabPages.Remove(page);
            if (ActiveSmartPart == smartPart) ActiveSmartPart = null;
        }
    }

    /// <summary>
    /// Unlike CAB's WindowSmartPartInfo, which also carries the window's size, location, icon and
    /// control-box settings, this stub's info has only Title and Modal besides CommandBar.
    /// </summary>
    public class WindowSmartPartInfo : ISmartPartInfo
    {
        public string Title { get; set; }
        public bool Modal { get; set; }
        /// <summary>The project's extension: the window gets a command bar above the smart part.</summary>
        public bool CommandBar { get; set; }
    }

    /// <summary>Shows each smart part in its own form, modal when the smart part info says so.</summary>
    public class WindowWorkspace : IWorkspace
    {
        private readonly IWin32Window _owner;
        private readonly Dictionary<Control, Form> _windows = new Dictionary<Control, Form>();
        private readonly List<object> _parts = new List<object>();
        private Control _closingByCode;

        public WindowWorkspace() { }

        public WindowWorkspace(IWin32Window owner) { _owner = owner; }

        protected Dictionary<Control, Form> Windows { get { return _windows; } }

        public event EventHandler<WorkspaceCancelEventArgs> SmartPartClosing;
        public event EventHandler<WorkspaceEventArgs> SmartPartActivated;

        public ReadOnlyCollection<object> SmartParts { get { return _parts.AsReadOnly(); } }
        public object ActiveSmartPart { get; private set; }

        /// <summary>Returns the smart part's form, creating it (sized to the smart part) the first time.</summary>
        protected Form GetOrCreateForm(Control control)
        {
            Form form;
            if (_windows.TryGetValue(control, out form)) return form;
            form = new Form();
            form.ClientSize = control.Size;
            form.Controls.Add(control);
            control.Dock = DockStyle.Fill;
            form.Activated += delegate { Activate(control); };
            form.FormClosing += delegate(object sender, FormClosingEventArgs e)
            {
                if (_closingByCode == control) return;
                WorkspaceCancelEventArgs args = new WorkspaceCancelEventArgs(control);
                OnClosing(this, args);
                e.Cancel = args.Cancel;
            };
            form.FormClosed += delegate { Forget(control); };
            _windows.Add(control, form);
            return form;
        }

        /// <summary>Raises SmartPartClosing; a handler may cancel the close.</summary>
        protected virtual void OnClosing(object sender, WorkspaceCancelEventArgs e)
        {
            if (SmartPartClosing != null) SmartPartClosing(sender, e);
        }

        protected virtual void OnShow(Control smartPart, WindowSmartPartInfo smartPartInfo)
        {
            Form form = GetOrCreateForm(smartPart);
            OnApplySmartPartInfo(smartPart, smartPartInfo);
            smartPart.Show();
            if (form.Visible) form.Activate();
            else if (smartPartInfo.Modal) form.ShowDialog(_owner);
            else form.Show(_owner);
        }

        protected virtual void OnApplySmartPartInfo(Control smartPart, WindowSmartPartInfo smartPartInfo)
        {
            // Only the title reaches the form in this stub; CAB's WindowWorkspace also applies the
            // info's size, location and control-box settings to the window.
            if (!string.IsNullOrEmpty(smartPartInfo.Title)) _windows[smartPart].Text = smartPartInfo.Title;
        }

        protected virtual void OnHide(Control smartPart)
        {
            _windows[smartPart].Hide();
        }

        protected virtual void OnClose(Control smartPart)
        {
            Form form;
            if (_windows.TryGetValue(smartPart, out form)) form.Close();
        }

        public void Activate(object smartPart)
        {
            ActiveSmartPart = smartPart;
            if (SmartPartActivated != null) SmartPartActivated(this, new WorkspaceEventArgs(smartPart));
        }

        public void ApplySmartPartInfo(object smartPart, ISmartPartInfo smartPartInfo)
        {
            if (_windows.ContainsKey((Control)smartPart)) OnApplySmartPartInfo((Control)smartPart, Info(smartPartInfo));
        }

        public void Close(object smartPart)
        {
            Control control = (Control)smartPart;
            WorkspaceCancelEventArgs e = new WorkspaceCancelEventArgs(smartPart);
            OnClosing(this, e);
            if (e.Cancel) return;
            _closingByCode = control;
            try
            {
                OnClose(control);
            }
            finally
            {
                _closingByCode = null;
            }
            Forget(control);
        }

        public void Hide(object smartPart)
        {
            OnHide((Control)smartPart);
        }

        public void Show(object smartPart, ISmartPartInfo smartPartInfo)
        {
            if (!_parts.Contains(smartPart)) _parts.Add(smartPart);
            OnShow((Control)smartPart, Info(smartPartInfo));
        }

        public void Show(object smartPart)
        {
            Show(smartPart, null);
        }

        private static WindowSmartPartInfo Info(ISmartPartInfo smartPartInfo)
        {
            return smartPartInfo as WindowSmartPartInfo ?? new WindowSmartPartInfo { Title = SmartPartInfoTitle.Of(smartPartInfo) };
        }

        private void Forget(Control control)
        {
            _windows.Remove(control);
            _parts.Remove(control);
            if (ActiveSmartPart == control) ActiveSmartPart = null;
        }
    }

    internal static class SmartPartInfoTitle
    {
        /// <summary>The Title property of any smart part info, or null.</summary>
        internal static string Of(ISmartPartInfo info)
        {
            System.Reflection.PropertyInfo title = info == null ? null : info.GetType().GetProperty("Title", typeof(string));
            return title == null ? null : (string)title.GetValue(info, null);
        }
    }
}

/*
 * Base WinForms view control for CAB workspaces: it applies the SystemConfig look, owns one set of
 * FormCommand objects per instance, tracks permission and edit mode, and offers recursive helpers
 * that clear or lock every input in a control tree. On load it docks into a hosting form, turns on
 * the form's key preview so Escape can close the view, moves focus, and raises EditModeChanged;
 * later EditMode sets raise it again. Key preview runs key-down messages through OnKeyDown first
 * and uses PeekMessage to drop queued character messages when a handler suppresses the key.
 * CloseView goes through OnClosing, which derived views can override to cancel, before the named
 * workspace closes the control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using ObdaVel.Infrastructure.Interface;

namespace ObdaVel.Infrastructure.Library
{
    [ToolboxItem(false)]
    public class IXSATORUserControl : UserControl, IVHHUserControl
    {
        public IXSATORUserControl()
        {
            // OnLoad applies font and back colour again, so values changed between construction
            // and loading still take effect.
            Font = SystemConfig.Font;
            BackColor = SystemConfig.BackColor;
            ForeColor = SystemConfig.ForeColor;
            // Each view gets its own command objects bound to this control; Cancel alone is
            // created with no owning control.
            CommandSave = new FormCommand(this);
            CommandCancel = new FormCommand((IVHHUserControl)null);
            CommandInsert = new FormCommand(this);
            CommandUpdate = new FormCommand(this);
            CommandDelete = new FormCommand(this);
            CommandPrint = new FormCommand(this);
            CommandExcel = new FormCommand(this);
            CommandReload = new FormCommand(this);
            TabStop = true;

            // default control margin nearly 3
            Margin = new Padding(0);
            Padding = new Padding(0);
        }

        #region RemovePendingKeys

        /// <summary>
        /// Win32 message ids: the three character messages are purged after a suppressed key, and
        /// the two key-down ones send the key through OnKeyDown in ProcessKeyPreview.
        /// </summary>
        private const int WM_CHAR = 0x0102;
        private const int WM_IME_CHAR = 0x0286;
        private const int WM_KEYDOWN = 0x0100;
        private const int WM_SYSCHAR = 0x0106;
        private const int WM_SYSKEYDOWN = 0x0104;

        /// <summary>
        /// Mirrors the Win32 MSG record field for field; sequential layout keeps the order
        /// PeekMessage writes into, so the fields must not be reordered.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        private struct MSG
        {
            public IntPtr hwnd;
            public int message;
            public IntPtr wParam;
            public IntPtr lParam;
            public int time;
            public int pt_x;
            public int pt_y;
        }

        /// <summary>
        /// Fills msg with the next queued message for hwnd whose id lies in the given range; a
        /// non-zero last argument also removes it from the queue.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern bool PeekMessage([In, Out] ref MSG msg, HandleRef hwnd, int msgMin, int msgMax, int remove);

        #endregion

        /// <summary>
        /// Snapshot of a control's Dock, Location and Size taken by the constructor; Fill writes
        /// the same three values back, so a control can be restored after being moved or redocked.
        /// </summary>
        internal class ControlInfo
        {
            DockStyle Dock;
            System.Drawing.Point Location = new System.Drawing.Point();
            System.Drawing.Size Size = new System.Drawing.Size();
            public ControlInfo(Control control)
            {
                Dock = control.Dock;
                Location = new System.Drawing.Point(control.Location.X, control.Location.Y);
                Size = new System.Drawing.Size(control.Size.Width, control.Size.Height);
            }

            public void Fill(Control control)
            {
                control.Dock = Dock;
                control.Location = new System.Drawing.Point(Location.X, Location.Y);
                control.Size = new System.Drawing.Size(Size.Width, Size.Height);
            }
        }

        /// <summary>
        /// Win32 GetFocus: the handle of the window holding keyboard focus for the calling thread,
        /// or zero when there is none.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        internal static extern IntPtr GetFocus();

        /// <summary>
        /// Set on first load; guards the one-time OnCreateControl work and holds back
        /// EditModeChanged until the control has loaded.
        /// </summary>
        bool _IsLoaded = false;

        #region ISystemPluginInfo Members

        string _SystemViewKey = string.Empty;
        [Browsable(false)]
        public string SystemViewKey
        {
            get { return _SystemViewKey; }
            set { _SystemViewKey = value; }
        }

        string _SystemViewPath = string.Empty;
        [Browsable(false)]
        public string SystemViewPath
        {
            get { return _SystemViewPath; }
            set { _SystemViewPath = value; }
        }

        /// <summary>
        /// Starts as NA and may be set once: after any other value is stored, further sets are
        /// ignored in release builds and assert in debug builds. Setting NA leaves it open for a
        /// later set.
        /// </summary>
        Permission _SystemPermission = Permission.NA;
        [Browsable(false)]
        public Permission SystemPermission
        {
            get { return _SystemPermission; }
            set
            {
                System.Diagnostics.Debug.Assert((_SystemPermission == Permission.NA), "Can not set more time");
                if (_SystemPermission == Permission.NA)
                    _SystemPermission = value;
            }
        }
        #endregion

        #region IFormCommand Members

        public string WorkspaceName
        {
            get;
            set;
        }

        FormCommand _CommandSave = null;
        [Browsable(false)]
        public FormCommand CommandSave
        {
            get { return _CommandSave; }
            set { _CommandSave = value; }
        }

        FormCommand _CommandCancel = null;
        [Browsable(false)]
        public FormCommand CommandCancel
        {
            get { return _CommandCancel; }
            set { _CommandCancel = value; }
        }

        FormCommand _CommandInsert = null;
        [Browsable(false)]
        public FormCommand CommandInsert
        {
            get { return _CommandInsert; }
            set { _CommandInsert = value; }
        }

        FormCommand _CommandUpdate = null;
        [Browsable(false)]
        public FormCommand CommandUpdate
        {
            get { return _CommandUpdate; }
            set { _CommandUpdate = value; }
        }

        FormCommand _CommandDelete = null;
        [Browsable(false)]
        public FormCommand CommandDelete
        {
            get { return _CommandDelete; }
            set { _CommandDelete = value; }
        }

        FormCommand _CommandPrint = null;
        [Browsable(false)]
        public FormCommand CommandPrint
        {
            get { return _CommandPrint; }
            set { _CommandPrint = value; }
        }

        FormCommand _CommandExcel = null;
        [Browsable(false)]
        public FormCommand CommandExcel
        {
            get { return _CommandExcel; }
            set { _CommandExcel = value; }
        }

        FormCommand _CommandReload = null;
        [Browsable(false)]
        public FormCommand CommandReload
        {
            get { return _CommandReload; }
            set { _CommandReload = value; }
        }

        #endregion

        #region IThreadCommand
        [Browsable(false)]
        public bool BaseEnable
        {
            get { return Enabled; }
            set
            {
                Enabled = value;
            }
        }

        /// <summary>
        /// Count of running actions; every set raises ActionCountChanged with null event args, even
        /// when the value does not change.
        /// </summary>
        int _actionItemRuning = 0;
        [Browsable(false)]
        public int ActionItemRuning
        {
            get { return _actionItemRuning; }
            set
            {
                _actionItemRuning = value;
                if (ActionCountChanged != null) ActionCountChanged(this, null);
            }
        }
        public void CreateThum()
        {
        }

        [Browsable(false)]
        public event EventHandler ActionCountChanged = null;

        #endregion

        #region AutoControl
        [Browsable(false)]
        internal List<Control> ControlHideWhenFullScreen = null;
        [Browsable(false)]
        internal Control ParentFullControl = null;

        [Browsable(false)]
        internal ControlInfo BackupControl = null;


        /// <summary>
        /// Recursively empties inputs under parent: combo selection to -1, text to empty, check
        /// boxes off, date pickers to SystemConfig.WorkingDate, grids unbound, DevExpress editors
        /// to null. A control listed in Ignores is skipped together with its whole subtree. Leaf
        /// types are tested before ScrollableControl, because panels, tab pages and nested user
        /// controls fall into that branch and are walked child by child; controls of other types,
        /// such as labels, are left untouched.
        /// </summary>
        public void ClearData(Control parent, params Control[] Ignores)
        {
            // Ignores is null when a caller passes null explicitly in place of the params array.
            if (Ignores == null || !Ignores.Contains(parent))
            {
                if (parent is ComboBox)
                {
                    (parent as ComboBox).SelectedIndex = -1;
                }
                else if (parent is TextBox)
                {
                    (parent as TextBox).Text = "";
                }
                else if (parent is CheckBox)
                {
                    (parent as CheckBox).Checked = false;
                }
                else if (parent is DateTimePicker)
                {
                    (parent as DateTimePicker).Value = SystemConfig.WorkingDate;
                }
                else if (parent is DataGrid)
                {
                    (parent as DataGrid).DataSource = null;
                }
                else if (parent is C1.Win.C1FlexGrid.C1FlexGrid)
                {
                    (parent as C1.Win.C1FlexGrid.C1FlexGrid).DataSource = null;
                }
                else if (parent is DevExpress.XtraGrid.GridControl)
                {
                    (parent as DevExpress.XtraGrid.GridControl).DataSource = null;
                }
                else if (parent is DevExpress.XtraEditors.BaseEdit)
                {
                    (parent as DevExpress.XtraEditors.BaseEdit).EditValue = null;
                }
                else if (parent is ScrollableControl)
                {
                    foreach (object obj in parent.Controls)
                    {
                        Control c = obj as Control;
                        ClearData(c, Ignores);
                    }
                }
                else if (parent is TabControl)
                {
                    // TabControl is not a ScrollableControl, so its pages are walked here; each
                    // TabPage then recurses through the ScrollableControl branch.
                    foreach (TabPage p in (parent as TabControl).TabPages)
                        ClearData(p, Ignores);
                }
                else if (parent is SplitContainer)
                {
                    foreach (object obj in parent.Controls)
                    {
                        Control c = obj as Control;
                        ClearData(c, Ignores);
                    }
                }
            }
        }

        /// <summary>
        /// Same walk and Ignores rule as ClearData. Text boxes, the WinForms DataGrid and
        /// DevExpress grid views get a read-only flag, while combos, check boxes, date pickers,
        /// FlexGrids and DevExpress editors are disabled instead. Passing false reverses each
        /// setting.
        /// </summary>
        public void SetReadOnly(Control parent, bool IsReadOnly, params Control[] Ignores)
        {
            if (Ignores == null || !Ignores.Contains(parent))
            {
                if (parent is ComboBox)
                {
                    (parent as ComboBox).Enabled = !IsReadOnly;
                }
                else if (parent is TextBox)
                {
                    (parent as TextBox).ReadOnly = IsReadOnly;
                }
                else if (parent is CheckBox)
                {
                    (parent as CheckBox).Enabled = !IsReadOnly;
                }
                else if (parent is DateTimePicker)
                {
                    (parent as DateTimePicker).Enabled = !IsReadOnly;
                }
                else if (parent is DataGrid)
                {
                    (parent as DataGrid).ReadOnly = IsReadOnly;
                }
                else if (parent is C1.Win.C1FlexGrid.C1FlexGrid)
                {
                    (parent as C1.Win.C1FlexGrid.C1FlexGrid).Enabled = !IsReadOnly;
                }
                else if (parent is DevExpress.XtraGrid.GridControl)
                {
                    ((parent as DevExpress.XtraGrid.GridControl).MainView as DevExpress.XtraGrid.Views.Grid.GridView).OptionsBehavior.Editable = !IsReadOnly;
                    ((parent as DevExpress.XtraGrid.GridControl).MainView as DevExpress.XtraGrid.Views.Grid.GridView).OptionsBehavior.ReadOnly = IsReadOnly;
                }
                else if (parent is DevExpress.XtraEditors.BaseEdit)
                {
                    (parent as DevExpress.XtraEditors.BaseEdit).Enabled = !IsReadOnly;
                }
                else if (parent is ScrollableControl)
                {
                    foreach (object obj in parent.Controls)
                    {
                        Control c = obj as Control;
                        SetReadOnly(c, IsReadOnly, Ignores);
                    }
                }
                else if (parent is TabControl)
                {
                    foreach (TabPage p in (parent as TabControl).TabPages)
                        SetReadOnly(p, IsReadOnly, Ignores);
                }
                else if (parent is SplitContainer)
                {
                    foreach (object obj in parent.Controls)
                    {
                        Control c = obj as Control;
                        SetReadOnly(c, IsReadOnly, Ignores);
                    }
                }
            }
        }
        #endregion

        #region IAutoControl Members

        /// <summary>
        /// Escape closes the view only in the ModalWindows and Windows workspaces, through
        /// CloseView so OnClosing can still cancel; the key reaches this handler because OnLoad
        /// turns on the form's KeyPreview.
        /// </summary>
        private void ParentForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Escape)
                if (WorkspaceName == "ModalWindows" || WorkspaceName == "Windows") CloseView();
        }

        /// <summary>
        /// Drops the references to the hide list and the parent control before base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            ControlHideWhenFullScreen = null;
            ParentFullControl = null;
            base.Dispose(disposing);
        }

        /// <summary>
        /// The _IsLoaded guard makes base creation and the form KeyDown subscription happen once,
        /// so the Escape handler is not attached twice.
        /// </summary>
        protected override void OnCreateControl()
        {
            if (!_IsLoaded)
            {
                base.OnCreateControl();
                if (ParentForm != null) ParentForm.KeyDown += ParentForm_KeyDown;
                _IsLoaded = true;
            }
        }


        /// <summary>
        /// Fills a hosting form, turns on key preview, marks the control loaded, focuses it and
        /// then the control found by GetFirtControl, and raises EditModeChanged once so listeners
        /// see an EditMode set before loading. Any exception is logged and swallowed, so a failing
        /// step skips the steps after it without stopping the host.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                Font = SystemConfig.Font;
                BackColor = SystemConfig.BackColor;
                if (Parent != null && Parent is Form)
                {
                    Dock = DockStyle.Fill;
                }

                if (ParentForm != null) ParentForm.KeyPreview = true;
                base.OnLoad(e);
                _IsLoaded = true;
                this.Focus();
                Control c = GetFirtControl(this);
                if (c != null) c.Focus();
                OnEditModeChanged();
            }
            catch (Exception ex)
            {
                ExceptionHelper.WriteLog(ex);
            }
        }
        /// <summary>
        /// Executes validation for a UserControl.
        /// </summary>
        /// <param name="p">Boolean on whether or not to validate all.</param>
        public new void Validate(bool p)
        {
            base.Validate(p);
        }
        /// <summary>
        /// Override point for derived views; setting e.Cancel stops CloseView from closing the
        /// view.
        /// </summary>
        public virtual void OnClosing(Microsoft.Practices.CompositeUI.SmartParts.WorkspaceCancelEventArgs e)
        {
        }

        /// <summary>
        /// Runs CreateThum only for views whose SystemViewKey appears among the
        /// SystemConfig.MostVisited command names, then passes the caller's event args to
        /// OnClosing.
        /// </summary>
        public void Closing(Microsoft.Practices.CompositeUI.SmartParts.WorkspaceCancelEventArgs e)
        {
            if ((SystemConfig.MostVisited != null) && SystemConfig.MostVisited.Any(c => c.CommandName == SystemViewKey))
            {
                CreateThum();
            }
            OnClosing(e);
        }

        /// <summary>
        /// OnClosing is asked first; only when it leaves Cancel false is the view closed in the
        /// workspace looked up by WorkspaceName on CommandManagement.WorkItem.
        /// </summary>
        public void CloseView()
        {
            Microsoft.Practices.CompositeUI.SmartParts.WorkspaceCancelEventArgs e = new Microsoft.Practices.CompositeUI.SmartParts.WorkspaceCancelEventArgs(this);
            OnClosing(e);
            if (!e.Cancel) CommandManagement.WorkItem.Workspaces[WorkspaceName].Close(this);
        }
        #endregion

        bool _EditMode = false;
        [Browsable(false)]
        public bool EditMode
        {
            get { return _EditMode; }
            // After load every set raises EditModeChanged, even with an unchanged value; before
            // load the value is only stored and OnLoad announces it.
            set
            {
                _EditMode = value;
                if (_IsLoaded) OnEditModeChanged();
            }
        }
        [Browsable(false)]
        public event EventHandler EditModeChanged = null;
        /// <summary>
        /// Focuses this control only while Visible, writing SystemViewKey to debug output in both
        /// cases; derived views can override it.
        /// </summary>
        public virtual void FocusFirstControl()
        {
            if (Visible)
            {
                this.Focus();
                System.Diagnostics.Debug.WriteLine(this.SystemViewKey);
            }
            else
                System.Diagnostics.Debug.WriteLine(this.SystemViewKey + "  kaka");
        }
        public void Translate()
        {
            Translator.Translate(this);
        }
        /// <summary>
        /// Raises EditModeChanged with a null sender and null args, so handlers must not rely on
        /// either.
        /// </summary>
        public virtual void OnEditModeChanged()
        {
            if (EditModeChanged != null) EditModeChanged(null, null);
        }

        /// <summary>
        /// Interface route for validation: focus moves here first, then validation runs with true
        /// whatever p was passed.
        /// </summary>
        void IVHHUserControl.Validate(bool p)
        {
            this.Focus();
            Validate(true);
        }

        /// <summary>
        /// True when SystemPermission includes SuperUser according to PermissionHelper.Contants;
        /// the setter accepts and discards any value.
        /// </summary>
        public bool IsAdmin
        {
            get { return PermissionHelper.Contants(SystemPermission, Permission.SuperUser); }
            set
            {
            }
        }


        /// <summary>
        /// For non-character messages the key code from WParam is combined with the current
        /// modifier keys. Key-down messages run through OnKeyDown first, so this control's KeyDown
        /// handlers see keys aimed at its children. If a handler sets SuppressKeyPress, queued
        /// character messages are removed so no KeyPress follows; a handled key returns true and
        /// skips base preview. Character messages go straight to base.
        /// </summary>
        protected override bool ProcessKeyPreview(ref Message m)
        {
            KeyEventArgs e = null;
            if (m.Msg != WM_CHAR && m.Msg != WM_SYSCHAR && m.Msg != WM_IME_CHAR)
            {
                e = new KeyEventArgs(((Keys)((int)m.WParam)) | ModifierKeys);
                if ((m.Msg == WM_KEYDOWN) || (m.Msg == WM_SYSKEYDOWN))
                {
                    TrappedKeyDown(e);
                }
                if (e.SuppressKeyPress)
                {
                    RemovePendingMessages(WM_CHAR, WM_CHAR);
                    RemovePendingMessages(WM_SYSCHAR, WM_SYSCHAR);
                    RemovePendingMessages(WM_IME_CHAR, WM_IME_CHAR);
                }
                if (e.Handled)
                {
                    return e.Handled;
                }
            }
            return base.ProcessKeyPreview(ref m);
        }

        /// <summary>
        /// Drains every queued message for this control's window within the id range. Skipped after
        /// disposal, since reading Handle then would throw.
        /// </summary>
        private void RemovePendingMessages(int msgMin, int msgMax)
        {
            if (!IsDisposed)
            {
                MSG msg = new MSG();
                IntPtr handle = Handle;
                while (PeekMessage(ref msg, new HandleRef(this, handle), msgMin, msgMax, 1))
                {
                }

            }
        }

        private void TrappedKeyDown(KeyEventArgs e)
        {
            OnKeyDown(e);
        }

        /// <summary>
        /// Walks backwards through parent's tab order from the focused control until GetNextControl
        /// returns null, keeping the last focusable tab stop seen. With tab order A, B, C and focus
        /// on C, it visits B then A and returns A. Returns null when nothing has focus or no
        /// earlier control can take focus.
        /// </summary>
        public static Control GetFirtControl(Control parent)
        {
            Control next;
            Control focus = GetFocusControl();
            Control res = null;
            if (focus == null) return null;
            do
            {
                next = parent.GetNextControl(focus, false);
                if (next != null)
                {
                    if (next.CanFocus && next.TabStop) res = next;
                    focus = next;
                }
            }
                while (next != null);
            return res;
        }

        /// <summary>
        /// Maps the focused Win32 window to its WinForms control; a zero handle, or one not owned
        /// by a WinForms control, gives null.
        /// </summary>
        public static Control GetFocusControl()
        {
            Control ctrl = null;
            IntPtr focus;
            // Without user32 (Mono) the focused window is not known.
            try { focus = GetFocus(); }
            catch (Exception ex) when (ex is EntryPointNotFoundException || ex is DllNotFoundException) { return null; }
            if (focus != IntPtr.Zero)
                ctrl = Control.FromHandle(focus);
            return ctrl;
        }

        public string HTMLPath { get; set; }

        public string CommandBarHTMLPath { get; set; }
    }
}

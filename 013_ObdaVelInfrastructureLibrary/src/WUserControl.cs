/*
 * Base WPF user control for views hosted in Composite UI workspaces. The constructor sets font,
 * size and background from SystemConfig, installs the OfficeStyle resources, creates the form
 * commands, and wires the keyboard and Loaded handlers. On first load, OnLoad focuses the control
 * and raises EditModeChanged. Escape closes the view through CloseView when it sits in the
 * ModalWindows or Windows workspace, and Return moves keyboard focus onward. Subclasses override
 * OnClosing to cancel a close, while the EditMode and ActionItemRuning setters notify listeners
 * through the IVHHUserControl events.
 */
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System;
using Microsoft.Practices.CompositeUI.SmartParts;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.OfficeStyle;

namespace ObdaVel.Infrastructure.Library
{
    public class WUserControl : UserControl, IVHHUserControl
    {
        #region properties
        public static Window TopWindow = null;
        /// <summary>
        /// Name of the workspace in CommandManagement.WorkItem.Workspaces that hosts this view.
        /// CloseView and the Escape key depend on it.
        /// </summary>
        public string WorkspaceName { get; set; }

        private bool loaded = false;
        private string _SystemViewKey = string.Empty;
        /// <summary>
        /// Compared against the CommandName of SystemConfig.MostVisited entries in Closing, and
        /// written to debug output when the control takes focus.
        /// </summary>
        public string SystemViewKey
        {
            get { return _SystemViewKey; }
            set { _SystemViewKey = value; }
        }

        private string _SystemViewPath = string.Empty;
        public string SystemViewPath
        {
            get { return _SystemViewPath; }
            set { _SystemViewPath = value; }
        }

        private Permission _SystemPermission = Permission.None;
        public Permission SystemPermission
        {
            get { return _SystemPermission; }
            set
            {
                // Only the first assignment away from None takes effect. Later ones fail the
                // assertion in debug builds and are ignored. Assigning None leaves the property
                // open to a later value.
                System.Diagnostics.Debug.Assert(_SystemPermission == Permission.None, "Can not set more time");
                if (_SystemPermission == Permission.None)
                    _SystemPermission = value;
            }
        }

        private FormCommand _CommandSave = null;
        public FormCommand CommandSave
        {
            get { return _CommandSave; }
            set { _CommandSave = value; }
        }

        private FormCommand _CommandCancel = null;
        public FormCommand CommandCancel
        {
            get { return _CommandCancel; }
            set { _CommandCancel = value; }
        }

        private FormCommand _CommandInsert = null;
        public FormCommand CommandInsert
        {
            get { return _CommandInsert; }
            set { _CommandInsert = value; }
        }

        private FormCommand _CommandUpdate = null;
        public FormCommand CommandUpdate
        {
            get { return _CommandUpdate; }

            set { _CommandUpdate = value; }
        }

        private FormCommand _CommandDelete = null;
        public FormCommand CommandDelete
        {
            get { return _CommandDelete; }
            set { _CommandDelete = value; }
        }

        private FormCommand _CommandPrint = null;
        public FormCommand CommandPrint
        {
            get { return _CommandPrint; }
            set { _CommandPrint = value; }
        }

        private FormCommand _CommandExcel = null;
        public FormCommand CommandExcel
        {
            get { return _CommandExcel; }
            set { _CommandExcel = value; }
        }

        private FormCommand _CommandReload = null;
        public FormCommand CommandReload
        {
            get { return _CommandReload; }
            set { _CommandReload = value; }
        }

        /// <summary>
        /// Every assignment raises ActionCountChanged with null event args, even when the count
        /// does not change.
        /// </summary>
        private int _actionItemRuning = 0;
        public int ActionItemRuning
        {
            get { return _actionItemRuning; }
            set
            {
                _actionItemRuning = value;
                if (ActionCountChangedEvent != null)
                    ActionCountChangedEvent(this, null);
            }
        }

        /// <summary>
        /// Pass-through to IsEnabled, so disabling it also disables every child element.
        /// </summary>
        public bool BaseEnable
        {
            get { return this.IsEnabled; }
            set { this.IsEnabled = value; }
        }
        #endregion

        public WUserControl()
        {
            this.FontFamily = new System.Windows.Media.FontFamily(SystemConfig.Font.Name);
            this.FontSize = 12;
            // Only R, G and B are copied, so FromRgb gives an opaque brush whatever the alpha of
            // SystemConfig.BackColor.
            this.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb(SystemConfig.BackColor.R, SystemConfig.BackColor.G, SystemConfig.BackColor.B));

            CommandSave = new FormCommand(this);
            // Unlike the other commands, CommandCancel is constructed with null instead of this
            // control.
            CommandCancel = new FormCommand(null);
            CommandInsert = new FormCommand(this);
            CommandUpdate = new FormCommand(this);
            CommandDelete = new FormCommand(this);
            CommandPrint = new FormCommand(this);
            CommandExcel = new FormCommand(this);
            CommandReload = new FormCommand(this);
            this.KeyDown += new System.Windows.Input.KeyEventHandler(WUserControl_KeyDown);
            this.Loaded += new RoutedEventHandler(WUserControl_Loaded);
            // Replaces the resource dictionary as a whole, so OfficeStyle resources become the
            // lookup source for this control's children.
            this.Resources = new OfficeStyle.OfficeStyle();

            // As its own focus scope, the control tracks logical focus separately. Cycle makes Tab
            // wrap from the last element back to the first inside it.
            FocusManager.SetIsFocusScope(this, true);
            KeyboardNavigation.SetTabNavigation(this, KeyboardNavigationMode.Cycle);
        }

        /// <summary>
        /// Acts on whichever element has keyboard focus anywhere in the application, not only
        /// inside this control. Returns the newly focused element, or null when the focused element
        /// is not a UIElement.
        /// </summary>
        public static UIElement MoveNextFocus()
        {
            FocusNavigationDirection focusDirection = FocusNavigationDirection.Next;

            // MoveFocus takes a TraversalRequest as its argument.
            TraversalRequest request = new TraversalRequest(focusDirection);

            // Gets the element with keyboard focus.
            UIElement elementWithFocus = Keyboard.FocusedElement as UIElement;

            // Change keyboard focus.
            if (elementWithFocus != null)
            {
                elementWithFocus.MoveFocus(request);
            }

            return Keyboard.FocusedElement as UIElement;
        }

        /// <summary>
        /// Moves focus forward again and again until the focused element is one of the listed input
        /// types or a UserControl.
        /// </summary>
        private static void GetNextControl()
        {
            while (true)
            {
                UIElement e = MoveNextFocus();
                if (e != null)
                {
                    if (e is AutoCompleteBox ||
                        e is TextBox ||
                        e is ComboBox ||
                        e is CheckBox ||
                        e is RadioButton ||
                        e is DatePicker || e is DataGrid || e is ListBox || e is UserControl)
                        return;
                }
                bool b = true;
            }
        }

        /// <summary>
        /// The key event is not marked handled, so it keeps routing after this handler.
        /// </summary>
        void WUserControl_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                // Escape closes only views hosted in the workspaces named ModalWindows or Windows;
                // in any other workspace it does nothing.
                if (this.WorkspaceName == "ModalWindows" || this.WorkspaceName == "Windows")
                    CloseView();
            }
            else if (e.Key == Key.Return || e.Key == Key.Return)
            {
                WUserControl.MoveNextFocus();
            }
        }
        #region Closing

        protected virtual void OnClosing(WorkspaceCancelEventArgs e)
        {

        }

        /// <summary>
        /// Closing path called from outside the control. When this view's key is among the most
        /// visited commands, CreateThum runs first. The OnClosing hook then receives the same args
        /// and may set Cancel.
        /// </summary>
        public void Closing(WorkspaceCancelEventArgs e)
        {
            if (SystemConfig.MostVisited != null && SystemConfig.MostVisited.Any(c => c.CommandName == SystemViewKey))
            {
                this.CreateThum();
            }
            this.OnClosing(e);
        }
        #endregion closing
        /// <summary>
        /// Exceptions from focusing or from EditModeChanged handlers are logged and swallowed, so
        /// they do not escape the Loaded event.
        /// </summary>
        public virtual void OnLoad()
        {
            try
            {
                this.FocusFirstControl();
                this.OnEditModeChanged();
            }
            catch (Exception ex)
            {
                ExceptionHelper.WriteLog(ex);
            }
        }

        void WUserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // WPF can raise Loaded again when the control re-enters the visual tree; this flag
            // limits OnLoad to the first time.
            if (!loaded)
            {
                this.OnLoad();
            }
            loaded = true;
        }

        /// <summary>
        /// OnClosing gets a chance to cancel. Only an uncancelled close asks the hosting workspace,
        /// found by WorkspaceName, to close this view.
        /// </summary>
        public void CloseView()
        {
            WorkspaceCancelEventArgs e = new WorkspaceCancelEventArgs(this);
            this.OnClosing(e);
            if (e.Cancel == false)
                CommandManagement.WorkItem.Workspaces[WorkspaceName].Close(this);
        }

        public void Validate(bool p)
        {
        }

        public void CreateThum()
        {
        }

        #region IVHHUserControl Members

        /// <summary>
        /// Explicit accessors keep the delegate in a private field so OnEditModeChanged can invoke
        /// it directly.
        /// </summary>
        private EventHandler EditModeChangedEvent;
        public event EventHandler EditModeChanged
        {
            add { this.EditModeChangedEvent += value; }
            remove { this.EditModeChangedEvent -= value; }
        }


        /// <summary>
        /// Backing delegate for ActionCountChanged, invoked by the ActionItemRuning setter.
        /// </summary>
        private EventHandler ActionCountChangedEvent;
        public event EventHandler ActionCountChanged
        {
            add { this.ActionCountChangedEvent += value; }
            remove { this.ActionCountChangedEvent -= value; }
        }

        /// <summary>
        /// Focuses the control itself rather than a child, and only when it is visible. It sets
        /// both logical focus and keyboard focus.
        /// </summary>
        public virtual void FocusFirstControl()
        {
            if (this.Visibility == System.Windows.Visibility.Visible)
            {
                this.Focus();
                Keyboard.Focus(this);
                Debug.WriteLine(this.SystemViewKey);
            }
        }

        public void Translate()
        {
            Translator.Translate(this);
        }

        private bool _EditMode;
        public bool EditMode
        {
            get { return _EditMode; }
            // Raises EditModeChanged on every assignment, even when the value is unchanged.
            set
            {
                _EditMode = value;
                this.OnEditModeChanged();
            }
        }

        /// <summary>
        /// Handlers receive null for both sender and args, so the arguments do not tell them which
        /// view changed.
        /// </summary>
        public virtual void OnEditModeChanged()
        {
            if (this.EditModeChangedEvent != null)
                this.EditModeChangedEvent(null, null);
        }

        /// <summary>
        /// Derived from SystemPermission through PermissionHelper.Contants with the Administrator
        /// flag. Assignments are discarded.
        /// </summary>
        public bool IsAdmin
        {
            get { return PermissionHelper.Contants(this.SystemPermission, Permission.Administrator); }
            set
            { }
        }

        string _HtmlPath;

        /// <summary>
        /// Plain storage with no default, so it stays null until assigned.
        /// </summary>
        public string HTMLPath
        {
            get { return _HtmlPath; }
            set { _HtmlPath = value; }
        }

        string _CommandBarHTMLPath;

        public string CommandBarHTMLPath
        {
            get { return _CommandBarHTMLPath; }
            set { _CommandBarHTMLPath = value; }
        }

        #endregion
    }

}

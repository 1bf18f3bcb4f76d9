/*
 * The view contract shared by the WinForms and WPF base views: the eight commands the command bars
 * run, the permission and enabled state these commands read, and the hooks for translation,
 * validation, focus and closing. Presenters and workspaces reach a view only through these
 * members.
 */
using System;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace ObdaVel.Infrastructure.Interface
{
    /// <summary>
    /// What the command bars, workspaces and presenters use of a view; implemented by the WinForms
    /// base view IXSATORUserControl and the WPF base view WUserControl.
    /// </summary>
    public interface IVHHUserControl
    {
        FormCommand CommandSave { get; set; }
        FormCommand CommandCancel { get; set; }
        FormCommand CommandInsert { get; set; }
        FormCommand CommandUpdate { get; set; }
        FormCommand CommandDelete { get; set; }
        FormCommand CommandPrint { get; set; }
        FormCommand CommandExcel { get; set; }
        FormCommand CommandReload { get; set; }
        Permission SystemPermission { get; set; }
        /// <summary>
        /// FormCommand.Enable reads this for every command created with this view as owner, so
        /// setting it false disables them all; commands created without an owner stay usable.
        /// </summary>
        bool BaseEnable { get; set; }
        bool EditMode { get; set; }
        bool IsAdmin { get; set; }
        int ActionItemRuning { get; set; }
        string CommandBarHTMLPath { get; set; }
        string HTMLPath { get; set; }
        string SystemViewKey { get; set; }
        string SystemViewPath { get; set; }
        string WorkspaceName { get; set; }
        event EventHandler ActionCountChanged;
        event EventHandler EditModeChanged;
        void CloseView();
        void CreateThum();
        void FocusFirstControl();
        void OnEditModeChanged();
        void Translate();
        void Validate(bool p);
        void Closing(WorkspaceCancelEventArgs e);
    }
}

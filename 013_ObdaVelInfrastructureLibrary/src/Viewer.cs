using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.WPF;
using ObdaVel.Infrastructure.Interface;

namespace ObdaVel.Infrastructure.Library
{
    /// <summary>
    /// Opens a view in a workspace of the root WorkItem ("TabWorkspace", "ModalWindows",
    /// "Windows"). The view is built (with its presenter) in the root WorkItem under the smart part
    /// id, with the rights and key of the attached command (SystemConfig.AttachCommand); a view still
    /// open under that id is shown again instead. In "ModalWindows" Show returns
    /// when the window is closed, so Instance then holds what the user entered.
    /// </summary>
    public class Viewer<T>
    {
        private const string ModalWindows = "ModalWindows";
        private readonly string _smartPartId;
        private readonly string _workspaceName;
        private T _instance;
        private bool _hasInstance;

        public Viewer()
            : this(typeof(T).Name, ModalWindows)
        {
        }

        public Viewer(string smartPartId)
            : this(smartPartId, "TabWorkspace")
        {
        }

        public Viewer(string smartPartId, string workspaceName)
        {
            _smartPartId = smartPartId;
            _workspaceName = workspaceName;
            ControlBox = true;
        }

        public bool IsMaximum { get; set; }
        public bool ShowCommandBar { get; set; }
        public bool ControlBox { get; set; }
        public bool IsFullScreen { get; set; }

        public T Instance
        {
            get
            {
                if (!_hasInstance)
                {
                    WorkItem workItem = ViewHelper.WorkItem;
                    object open = workItem.SmartParts[_smartPartId];
                    if (open is T && !(open is Control && ((Control)open).IsDisposed))
                        _instance = (T)open;
                    else
                    {
                        _instance = (T)workItem.SmartParts.AddNew(typeof(T), _smartPartId);
                        // The view takes the rights and key of the command that opens it.
                        IVHHUserControl control = _instance as IVHHUserControl;
                        if (control != null)
                        {
                            control.SystemPermission = SystemConfig.AttachPremissions;
                            control.SystemViewKey = SystemConfig.CurrentKey;
                        }
                    }
                    _hasInstance = true;
                }
                return _instance;
            }
        }

        public void Show(string title)
        {
            T view = Instance;
            IVHHUserControl control = view as IVHHUserControl;
            if (control != null) control.WorkspaceName = _workspaceName;
            IWorkspace workspace = ViewHelper.WorkItem.Workspaces[_workspaceName];
            workspace.Show(view, CreateSmartPartInfo(workspace, title));
            // A closed modal view is not shown again: the next viewer builds a fresh one.
            if (_workspaceName == ModalWindows) ViewHelper.WorkItem.SmartParts.Remove(view);
        }

        private ISmartPartInfo CreateSmartPartInfo(IWorkspace workspace, string title)
        {
            if (!(workspace is Microsoft.Practices.CompositeUI.WinForms.WindowWorkspace))
                return new TabSmartPartInfo { Title = title };
            UI.WindowSmartPartInfo info = new UI.WindowSmartPartInfo { Title = title, Modal = _workspaceName == ModalWindows, CommandBar = ShowCommandBar };
            info.Keys["ControlBox"] = ControlBox;
            if (IsMaximum || IsFullScreen) info.Keys["WindowState"] = FormWindowState.Maximized;
            if (IsFullScreen) info.Keys["FormBorderStyle"] = FormBorderStyle.None;
            return info;
        }
    }
}

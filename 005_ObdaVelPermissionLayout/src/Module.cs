/*
 * Loads the shell layout view into the "LayoutWorkspace" workspace and keeps its right docked
 * workspace. It then creates two WPF window workspaces owned by the view's form and registers them
 * as "ModalWindows" and "Windows". When a smart part in the modal workspace is closing, the cancel
 * arguments are passed to the control, either directly or through an ElementHost's child. A
 * "CloseAll" event closes the smart parts of the right and modal workspaces. Load must run first,
 * or the handler finds null workspaces and does nothing.
 */
using System;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

using ObdaVel.Infrastructure.Library.UI;
using ObdaVel.Infrastructure.Interface;

namespace ObdaVel.PermissionLayout
{
    public class Module : ModuleInit
    {
        private WorkItem _rootWorkItem;
        private WPFWindowWorkspace _modalWorkspace = null;
        private WPFWindowWorkspace _windowWorkspace = null;
        private DockPanelWorkspace _rightWorkspace = null;


        [InjectionConstructor]
        public Module(
            [ServiceDependency] WorkItem rootWorkItem)
        {
            // Save the work item
            _rootWorkItem = rootWorkItem;
        }


        public override void Load()
        {
            base.Load();

            // Load the main form view into the workspace
            ShellLayoutView view = _rootWorkItem.Items.AddNew<ShellLayoutView>();

            // Showing the view puts it in the layout workspace; the window workspaces below take
            // the view's ParentForm as their owner.
            _rootWorkItem.Workspaces["LayoutWorkspace"].Show(view);

            _rightWorkspace = view._rightWorkspace;

            _modalWorkspace = new WPFWindowWorkspace(view.ParentForm);

            _windowWorkspace = new WPFWindowWorkspace(view.ParentForm);

            _modalWorkspace.SmartPartClosing += new EventHandler<WorkspaceCancelEventArgs>(wsp_SmartPartClosing);

            _rootWorkItem.Workspaces.Add(_modalWorkspace, "ModalWindows");

            _rootWorkItem.Workspaces.Add(_windowWorkspace, "Windows");

        }

        void wsp_SmartPartClosing(object sender, WorkspaceCancelEventArgs e)
        {
            IVHHUserControl control = null;

            if (e.SmartPart is IVHHUserControl)
                control = e.SmartPart as IVHHUserControl;

            else if (e.SmartPart is System.Windows.Forms.Integration.ElementHost)
                control = (e.SmartPart as System.Windows.Forms.Integration.ElementHost).Child as IVHHUserControl;

            if (control != null)
            {
                // The control gets the same cancel arguments, so it can cancel the close.
                control.Closing(e);
            }
        }

        #region Event
        [EventSubscription("CloseAll", ThreadOption.UserInterface)]
        public void UI_CloseAll(Object sender, EventArgs<string> e)
        {
            if(_rightWorkspace != null)
                while (_rightWorkspace.SmartParts.Count > 0)
                {
                    _rightWorkspace.Close(_rightWorkspace.SmartParts[_rightWorkspace.SmartParts.Count - 1]);
                }
            if (_modalWorkspace != null)
                for (int i = _modalWorkspace.SmartParts.Count - 1; i >= 0; i--)
                {
                    // A close can remove more than one part. For example, with three parts,
                    // closing index 2 may leave only one, so index 1 is skipped.
                    if (i < _modalWorkspace.SmartParts.Count)
                        _modalWorkspace.Close(_modalWorkspace.SmartParts[i]);
                }
        }
        #endregion
    }
}

using System;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using ObdaVel.Infrastructure.Interface.Services;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.Infrastructure.Interface
{
    /// <summary>
    /// Base of every presenter: holds its view and the WorkItem it was built in, closes the view in
    /// the workspace that shows it and sends status text to the shell through event topics.
    /// </summary>
    public abstract class Presenter<TView> : IDisposable
    {
        private TView _view;
        private WorkItem _workItem;

        [ServiceDependency]
        public WorkItem WorkItem
        {
            get { return _workItem; }
            set { _workItem = value; }
        }

        /// <summary>
        /// Views set this from their [CreateNew] Presenter setter; OnViewSet runs after each set.
        /// </summary>
        public TView View
        {
            get { return _view; }
            set
            {
                _view = value;
                OnViewSet();
            }
        }

        protected virtual void OnViewSet()
        {
        }

        public virtual void OnViewReady()
        {
        }

        public virtual void OnCloseView()
        {
            CloseView();
        }

        /// <summary>
        /// Closes the view in the workspace that holds it; a view no workspace holds stays open.
        /// </summary>
        public void CloseView()
        {
            IWorkspaceLocatorService locator = _workItem.Services.Get<IWorkspaceLocatorService>();
            IWorkspace workspace = locator.FindContainingWorkspace(_workItem, _view);
            if (workspace != null) workspace.Close(_view);
        }

        #region Status

        /// <summary>
        /// Fires "StatusUpdate" (the layouts show it in their status bar).
        /// </summary>
        public void ShowStatus(string message)
        {
            _workItem.EventTopics["StatusUpdate"].Fire(this, new EventArgs<string>(message), _workItem, PublicationScope.Global);
        }

        /// <summary>
        /// Fires "ShowNotify" (the shell shows it as a tray balloon).
        /// </summary>
        public void ShowNotify(string message)
        {
            _workItem.EventTopics["ShowNotify"].Fire(this, new EventArgs<string>(message), _workItem, PublicationScope.Global);
        }

        /// <summary>
        /// Throws when the logged-in user has no right on the command named by key.
        /// </summary>
        public void CheckPermission(string permissionKey)
        {
            if (CommandManagement.RootModule.GetPermission(permissionKey) == Permission.None)
                throw new UnauthorizedAccessException("Bạn không có quyền thực hiện chức năng này");
        }

        public void BeginWaitCursor()
        {
            ActionItem.UIThreadCall(() => System.Windows.Forms.Application.UseWaitCursor = true);
        }

        public void EndWaitCursor()
        {
            ActionItem.UIThreadCall(() => System.Windows.Forms.Application.UseWaitCursor = false);
        }

        #endregion

        public void Dispose()
        {
            if (_workItem != null) _workItem.Items.Remove(this);
        }
    }
}

using System;
using Microsoft.Practices.CompositeUI;
using ObdaVel.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI.EventBroker;


namespace ObdaVel.PermissionLayout
{
    public class ShellLayoutViewPresenter : Presenter<ShellLayoutView>
    {
        protected override void OnViewSet()
        {
            // Register the site the module adds menu items to
            WorkItem.UIExtensionSites.RegisterSite("MainMenu", View.MainMenuStrip);

            // Register the site the module adds status elements to
            WorkItem.UIExtensionSites.RegisterSite("MainStatus", View.MainStatusStrip);

            // Register the site the module adds toolbar elements to
            WorkItem.UIExtensionSites.RegisterSite("MainToolbar", View.MainToolbarStrip);
        }

        #region Event Subscription
        /// <summary>
        /// Update the status bar label
        /// </summary>
        [EventSubscription("StatusUpdate", ThreadOption.UserInterface)]
        public void StatusUpdateHandler(Object sender, EventArgs<String> e)
        {
            // This runs on the UI thread because of ThreadOption.UserInterface, so publishers may
            // raise it from any thread.
            View.SetStatusLabel(e.Data);
        }

        #endregion

        #region Action Handle
        public void OnFileExit()
        {
            // Closing the parent form ends the whole shell, not just this view.
            View.ParentForm.Close();
        }
        #endregion
    }
}

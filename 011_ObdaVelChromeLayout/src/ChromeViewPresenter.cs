/*
 * Presenter for ChromeView. It passes the text of each StatusUpdate topic to the view's status
 * label on the UI thread.
 */
using System;
using Microsoft.Practices.CompositeUI.EventBroker;
using ObdaVel;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library.UI;
using ObdaVel.Infrastructure.Library;
using EventArgs = ObdaVel.Infrastructure.Interface.EventArgs;
namespace ObdaVel.ChromeLayout
{
    public class ChromeViewPresenter : Presenter<ChromeView>
    {

        protected override void OnViewSet()
        {
        }


        /// <summary>
        /// e.Data carries the status text handed to the view.
        /// </summary>
        [EventSubscription("StatusUpdate", ThreadOption.UserInterface)]
        public void StatusUpdateHandler(object sender, EventArgs<string> e)
        {
            base.View.SetStatusLabel(e.Data);
        }

        #region UI Commands & Logic

        public void OnFileExit()
        {
        }

        #endregion
    }
}

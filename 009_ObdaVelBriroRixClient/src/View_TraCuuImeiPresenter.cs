/*
 * Looks up an IMEI's history and passes the result to the view.
 */
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.BriroRix.Client
{
    public class View_TraCuuImeiPresenter : Presenter<IView_TraCuuImei>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            CloseView();
        }
        internal ActionItem SearchImei(string imei)
        {
            return new ActionItem(View, delegate()
            {
                // The proxy query combines the configured customer code, the current session id
                // and the given imei.
                HistoryImeiInfo history = AccClient.Proxy.GetHistoryImei(ObdaVel.Infrastructure.Library.SystemConfig.CustomerCode, Synchronization.SessionId, imei);
                // The result reaches the view through ActionItem.UIThreadCall.
                ActionItem.UIThreadCall(() => View.ShowSearchImei(history));
            });
        }
    }
}

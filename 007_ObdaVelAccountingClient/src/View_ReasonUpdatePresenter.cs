/*
 * Presenter for IView_ReasonUpdate that only forwards view readiness to its base and closes the
 * view when asked.
 */
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.Accounting.Client
{
    public class View_ReasonUpdatePresenter : Presenter<IView_ReasonUpdate>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();            
        }

        public override void OnCloseView()
        {
            this.CloseView();
        }
    }
}

/*
 * Presenter for IView_BangGia that passes view readiness to the base class and closes the view on
 * request.
 */
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.Accounting.Client
{
    public class View_BangGiaPresenter : Presenter<IView_BangGia>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            CloseView();
        }
    }
}

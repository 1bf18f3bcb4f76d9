/*
 * Presenter for the retail menu view that only passes view-ready and close events to its base
 * class.
 */
using ObdaVel.Infrastructure.Interface;
namespace ObdaVel.Accounting.Client
{
    public class View_RetailMenuPresenter : Presenter<IView_RetailMenu>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }
        public override void OnCloseView()
        {
            base.CloseView();
        }
    }
}

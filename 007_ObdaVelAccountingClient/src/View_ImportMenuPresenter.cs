/*
 * Presenter for the import menu view that only passes view-ready and close events to its base
 * class.
 */
using ObdaVel.Infrastructure.Interface;
namespace ObdaVel.Accounting.Client
{
    public class View_ImportMenuPresenter : Presenter<IView_ImportMenu>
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

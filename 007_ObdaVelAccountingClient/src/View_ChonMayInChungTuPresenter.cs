/*
 * Presenter for IView_ChonMayInChungTu that adds no logic of its own: view-ready and close go
 * straight to the base presenter.
 */
namespace ObdaVel.Accounting.Client
{
    public class View_ChonMayInChungTuPresenter : Infrastructure.Interface.Presenter<IView_ChonMayInChungTu>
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

/*
 * Presenter for IView_PhieuChi with no behaviour of its own: opening defers to the base
 * OnViewReady and closing to the base CloseView.
 */
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Controls;


namespace ObdaVel.Accounting.Client
{
    public class View_PhieuChiPresenter : Presenter<IView_PhieuChi>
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

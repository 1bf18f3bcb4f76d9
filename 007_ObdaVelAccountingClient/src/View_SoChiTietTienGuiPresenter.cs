/*
 * Presenter for IView_SoChiTietTienGui that only passes view-ready and close events to the base
 * Presenter.
 */
namespace ObdaVel.Accounting.Client
{
    public class View_SoChiTietTienGuiPresenter : ObdaVel.Infrastructure.Interface.Presenter<IView_SoChiTietTienGui>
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

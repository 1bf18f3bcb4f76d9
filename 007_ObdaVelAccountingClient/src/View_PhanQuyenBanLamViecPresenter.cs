/*
 * Presenter for IView_PhanQuyenBanLamViec: ready defers to the base class, and a close request
 * simply closes the view.
 */
using ObdaVel.Infrastructure.Interface;

namespace ObdaVel.Accounting.Client
{
    public class View_PhanQuyenBanLamViecPresenter : Presenter<IView_PhanQuyenBanLamViec>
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

/*
 * Presenter for the IView_INVRPT04_BaoCaoKiemKe view with no behaviour of its own: view readiness
 * goes to the base presenter, and a close request closes the view.
 */
namespace ObdaVel.Accounting.Client
{
    using System.Windows;
    using System.Windows.Controls;
    using ObdaVel.Accounting.Shared;
    using ObdaVel.Infrastructure.Library;
    using ObdaVel.IndexManager;
    using ObdaVel.Infrastructure.Interface;
    public class View_INVRPT04_BaoCaoKiemKePresenter : Presenter<IView_INVRPT04_BaoCaoKiemKe>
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

/*
 * Presenter for the IView_ChonMaVatTu view with no logic of its own: readiness goes to the base
 * presenter, and a close request closes the view.
 */
using ObdaVel.Infrastructure.Interface;

namespace ObdaVel.BriroRix.Client
{
    public class View_ChonMaVatTuPresenter : Presenter<IView_ChonMaVatTu>
    {
        /// <summary>
        /// Khởi tạo.
        /// </summary>
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        /// <summary>
        /// Đóng view
        /// </summary>
        public override void OnCloseView()
        {
            CloseView();
        }
    }
}

/*
 * Presenter for IView_DangKy: it only passes view-ready to the base presenter and closes the view
 * on a close request.
 */
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using ObdaVel.Infrastructure.Interface;

namespace ObdaVel.Infrastructure.Module
{
    public class View_DangKyPresenter : Presenter<IView_DangKy>
    {
        #region Event
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        #endregion

        #region Hàm


        public override void OnCloseView()
        {
            this.CloseView();
        }

        #endregion
    }
}

/*
 * Presenter for IView_KhuyenMai that adds nothing beyond the base: view-ready handling calls the
 * base, and a close request goes to the base CloseView.
 */
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Shared;
using ObdaVel.Accounting.Client.Entities;
using ObdaVel.Infrastructure.Module.Controls;

namespace ObdaVel.Accounting.Client
{
    #region Presenter

    public class View_KhuyenMaiPresenter : Presenter<IView_KhuyenMai>
    {
        #region Override and Base calling

        public override void OnViewReady()
        {
            base.OnViewReady();


        }
        public override void OnCloseView()
        {
            base.CloseView();
        }

        #endregion
    }

    #endregion
}

/*
 * Presenter for IView_PhimTat that adds no behaviour: it passes view-ready to the base class, and
 * closing the view calls the base CloseView.
 */
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Shared;

namespace ObdaVel.Infrastructure.Module
{
    public class View_PhimTatPresenter : Presenter<IView_PhimTat>
    {
        #region Init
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
}

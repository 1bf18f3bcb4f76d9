/*
 * Presents the import-file view without logic of its own: view-ready goes to the base presenter,
 * and closing calls the base CloseView.
 */
using ObdaVel.Infrastructure.Interface;

namespace ObdaVel.IndexManager.Client
{
    public class View_ImportFilePresenter : Presenter<IView_ImportFile>
    {
        #region IViewPresenter Members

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

/*
 * Presenter for the update-configuration view that only handles its lifecycle: OnViewReady defers
 * to the base presenter and OnCloseView closes the view, with no data loading or saving.
 */
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Infrastructure.Shared;

namespace ObdaVel.Infrastructure.Module
{
    public class View_UpdateConfigurationPresenter : Presenter<IView_UpdateConfiguration>
    {
       #region override methods Presenter<IView_Wind_Search
       public override void OnViewReady()
       {
           base.OnViewReady();
       }
       public override void OnCloseView()
       {
           this.CloseView();
       }
       #endregion

    }
}

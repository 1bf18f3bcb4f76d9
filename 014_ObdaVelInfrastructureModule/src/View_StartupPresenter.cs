/*
 * Presenter for the startup view that adds no behaviour of its own. It only forwards the
 * view-ready call to the base Presenter, and on close it calls base.CloseView.
 */
using System.Windows;
using System.Windows.Controls;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Shared;
using System.Data.Linq;
using System.Linq.Expressions;

namespace ObdaVel.Infrastructure.Module
{
    public class View_StartupPresenter : Presenter<IView_Startup>
    {
        #region IPresenter Members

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

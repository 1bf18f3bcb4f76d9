/*
 * Presenter for the customer-code view: OnViewReady only defers to the base class, and a close
 * request closes the view.
 */
using System.Reflection;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Shared;
using Microsoft.Practices.CompositeUI.EventBroker;

namespace ObdaVel.Infrastructure.Module
{
    public class View_GetCustomerCodePresenter : Presenter<IView_GetCustomerCode>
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

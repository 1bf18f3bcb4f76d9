/*
 * Presenter for the bill-search view that adds no behaviour of its own: it passes view-ready
 * straight to the base class and closes through the base CloseView.
 */
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using System.Data.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using System.Transactions;
using System.Reflection;
using ObdaVel.Infrastructure.Shared;

namespace ObdaVel.Infrastructure.Module
{
    public class View_SearchBillPresenter : Presenter<IView_SearchBill>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }
        public override void OnCloseView()
        {
            // Calls base.CloseView rather than base.OnCloseView, so closing goes through the base
            // presenter's close routine.
            base.CloseView();
        }
    }
}

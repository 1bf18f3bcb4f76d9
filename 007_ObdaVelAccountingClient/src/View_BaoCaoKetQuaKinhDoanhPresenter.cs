/*
 * Presenter for the business results report view, with no logic of its own. On view-ready it
 * defers to the base presenter, and on close it calls the base class's CloseView.
 */
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Interface;
using System.Data.Linq;
using ObdaVel.Infrastructure.Module;
using ObdaVel.Accounting.Shared;
using System.Transactions;
using System.Windows;
using System.Data.SqlClient;
using System.Windows.Controls;
using Microsoft.Practices.CompositeUI.EventBroker;
using ObdaVel.IndexManager.Client;
using System.Windows.Resources;
using DevExpress.XtraCharts;

namespace ObdaVel.Accounting.Client
{
    public class View_BaoCaoKetQuaKinhDoanhPresenter : Presenter<IView_BaoCaoKetQuaKinhDoanh>
    {
        
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            base.CloseView();
        }
    }

}

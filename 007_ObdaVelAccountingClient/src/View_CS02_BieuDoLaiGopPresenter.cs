/*
 * Presenter that asks the accounting service proxy for a profit statistic filtered by term,
 * centre, branch, store, product and contact lists, then passes the returned table to its view
 * through the UI thread.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Module.Controls;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.Accounting.Client
{
    public class View_CS02_BieuDoLaiGopPresenter : Presenter<IView_CS02_BieuDoLaiGop>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }
        public override void OnCloseView()
        {
            base.CloseView();
        }
        internal void GetData(int ReportType, StatisticType statisticType, int tagetTerm, int countTerm, bool IsFull, int centerId, List<short> branchIds, List<short> storeIds, List<int> productGroupIds, List<short> productTypeIds, List<short> contactGroupIds, List<short> contactTypeIds, List<int> StaffNameIds)
        {
            var act = new ActionItem(View, () =>
                {
                    // The customer code and session id come from shared configuration, and the
                    // filter lists are handed to the service unchanged.
                    var result = AccClient.Proxy.GetStatistic_Profix(SystemConfig.CustomerCode, Synchronization.SessionId, centerId, ReportType, (int)statisticType, tagetTerm, countTerm, true, branchIds, storeIds, productGroupIds, productTypeIds, contactGroupIds, contactTypeIds, null);
                    // Show_Data updates the view, so it is routed through UIThreadCall instead of
                    // being called directly from the action.
                    ActionItem.UIThreadCall(() => { View.Show_Data(result.GetDataTable()); });
                });
            act.Run();
        }
    }
}

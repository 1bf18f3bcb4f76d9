/*
 * Presenter that fetches a statistic table from the accounting service and shows it. GetData runs
 * on a background ActionItem, calls GetStatistic_NXT with the configured customer code and current
 * session id, then passes the result as a DataTable to Show_Data on the UI thread.
 */
using System.Collections.Generic;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Shared;
using ObdaVel.Accounting.Client.Entities;
using ObdaVel.Infrastructure.Module.Controls;

namespace ObdaVel.Accounting.Client
{
    #region Presenter

    public class View_NhapXuatTonPresenter : Presenter<IView_NhapXuatTon>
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

        internal void GetData(StatisticType statisticType, int tagetTerm, int countTerm, bool IsFull, int centerId, List<short> branchIds, List<short> storeIds, List<int> productGroupIds, List<short> productTypeIds, List<byte> methodIds)
        {
            new ActionItem(base.View, () =>
            {
                // statisticType is cast to its int value for the service call, and the filter
                // lists are passed as given.
                var result = AccClient.Proxy.GetStatistic_NXT(SystemConfig.CustomerCode, Synchronization.SessionId,
                    centerId, (int)statisticType, tagetTerm, countTerm, true, branchIds,
                    storeIds, productGroupIds, productTypeIds, methodIds);
                
                // The conversion to a DataTable happens inside the UI-thread callback, not on the
                // background thread.
                ActionItem.UIThreadCall(() =>
                {
                    this.View.Show_Data(result.GetDataTable());
                });
            }).Run();
        }
    }

    #endregion
}

/*
 * Requests sale statistics for the bound IView_CS01_BieuDoDoanhSo and shows them as a table.
 * GetData forwards its term settings and filter id lists to AccClient.Proxy.GetStatistic_Sale,
 * together with SystemConfig.CustomerCode and the current Synchronization.SessionId. It then hands
 * result.GetDataTable() to View.Show_Data through ActionItem.UIThreadCall. The lifecycle overrides
 * only defer to the base Presenter.
 */
using System.Collections.Generic;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Controls;

namespace ObdaVel.Accounting.Client
{
    public class View_CS01_BieuDoDoanhSoPresenter : Presenter<IView_CS01_BieuDoDoanhSo>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            base.CloseView();

        }

        internal void GetData(int ReportType, StatisticType statisticType, int tagetTerm, int countTerm, bool IsFull, int centerId, List<short> branchIds, List<short> storeIds, List<int> productGroupIds, List<short> productTypeIds, List<short> contactGroupIds, List<short> contactTypeIds, List<int> StaffNameIds, bool isByQuantity)
        {
            new ActionItem(View, () =>
            {
                // statisticType is cast to int for the proxy, and the argument order differs from
                // GetData's, with centerId and ReportType placed first.
                var result = AccClient.Proxy.GetStatistic_Sale(SystemConfig.CustomerCode, Synchronization.SessionId,
                                                               centerId, ReportType, (int)statisticType, tagetTerm,
                                                               countTerm, true, isByQuantity, branchIds, storeIds,
                                                               productGroupIds, productTypeIds, contactGroupIds,
                                                               contactTypeIds, null, StaffNameIds);
                ActionItem.UIThreadCall(() => View.Show_Data(result.GetDataTable()));
            }).Run();
        }
    }
    
}

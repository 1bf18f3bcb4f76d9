/*
 * Requests NXTByQuantity data for a center, a set of store ids and product group ids over a date
 * range, then hands the result to the view's Show_Data.
 */
using System;
using System.Collections.Generic;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.Accounting.Client
{
    public class View_CS03_BieuDoTonKhoPresenter : Presenter<IView_CS03_BieuDoTonKho>
    {
        public View_CS03_BieuDoTonKhoPresenter()
        {
        }

        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            base.CloseView();
        }

        internal void GetData(int centerId, List<Int16> storeIds, List<int> productGroupIds, DateTime fromDate, DateTime toDate)
        {
            // The proxy call runs inside an ActionItem bound to the view and started by Run; the
            // third id list is always sent empty.
            new ActionItem(View, delegate
                                     {
                                         // Lấy dữ liệu
                                         var result = AccClient.Proxy.NXTByQuantity(SystemConfig.CustomerCode, Synchronization.SessionId, centerId, storeIds,
                                            productGroupIds, new List<short>(), fromDate, toDate);
                                         // Show_Data goes through UIThreadCall so the view is
                                         // updated on the UI thread.
                                         ActionItem.UIThreadCall(() => View.Show_Data(result));
                                     }).Run();
        }
    }
}

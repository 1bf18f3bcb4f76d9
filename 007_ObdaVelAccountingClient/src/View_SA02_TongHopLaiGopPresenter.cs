/*
 * Presenter for the gross-profit statistics view. It passes the view's ready and close events to
 * the base presenter. GetData runs the statistics query inside an ActionItem and hands the result
 * back to the view.
 */
using System.Collections.Generic;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Controls;
using ObdaVel.Accounting.Client.Utility;

namespace ObdaVel.Accounting.Client
{
    public class View_SA02_TongHopLaiGopPresenter : Presenter<IView_SA02_TongHopLaiGop>
    {
        /// <summary>
        /// Chuẩn bị hiển thị View
        /// </summary>
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        /// <summary>
        /// View bị đóng
        /// </summary>
        public override void OnCloseView()
        {
            base.CloseView();
        }

        /// <summary>
        /// Hàm lấy dữ liệu thống kê lãi gộp
        /// </summary>
        public void GetData(int centerId, List<short> branchIds, List<short> storeIds, List<int> productGroupIds, List<short> productTypeIds, List<int> productIds,
            StatisticType statisticType, int tagetTerm, int countTerm, bool IsFull)
        {
            // The query is wrapped in an ActionItem tied to the view and started with Run. The
            // result reaches View.Show_Data only through ActionItem.UIThreadCall, so the view's
            // display code is routed to the UI thread rather than called straight from the
            // delegate.
            new ActionItem((IXSATORUserControl)View, delegate
            {
                var result = CommonClass.GetGrossProfitStatistical(centerId, branchIds, storeIds, productGroupIds, productTypeIds, productIds, statisticType, tagetTerm, countTerm, IsFull);
                ActionItem.UIThreadCall(() => View.Show_Data(result));
            }).Run();
        }
    }
}

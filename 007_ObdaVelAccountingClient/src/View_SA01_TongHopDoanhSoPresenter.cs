using System.Collections.Generic;

using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Shared;
using ObdaVel.Infrastructure.Module;
using ObdaVel.Infrastructure.Module.Controls;

using ObdaVel.Accounting.Client.Utility;

namespace ObdaVel.Accounting.Client
{   
    public class View_SA01_TongHopDoanhSoPresenter : Presenter<IView_SA01_TongHopDoanhSo>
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
        /// Hàm lấy dữ liệu sạo kê
        /// </summary>
        public void GetData(int centerId, List<short> storeIds, List<int> productGroupIds, List<short> productTypeIds, List<int> productIds  
            ,StatisticType statisticType, int tagetTerm, int countTerm, bool IsFull)
        {
            // The query runs inside the ActionItem delegate so the screen stays responsive; the
            // view is cast to IXSATORUserControl, so a view of any other type throws here.
            var item = new ActionItem((IXSATORUserControl)View, delegate
                {
                 
                    var result = CommonClass.GetSalesStatistical(centerId, storeIds, productGroupIds, productTypeIds, productIds, statisticType, tagetTerm, countTerm, IsFull);
                    
                    // The result is computed off the UI thread, so Show_Data must be marshalled
                    // back through UIThreadCall before it touches any control.
                    ActionItem.UIThreadCall(() => View.Show_Data(result));
                });

            item.Run();
        }
    }
}

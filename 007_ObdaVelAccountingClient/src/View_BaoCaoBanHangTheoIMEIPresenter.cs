/*
 * Runs the IMEI sales query shared with View_IMEIBanRaPresenter for the given filters and hands
 * the rows to the view. GetData wraps the work in an ActionItem bound to the view. It passes the
 * result back through ActionItem.UIThreadCall, so Show_Data is called from there rather than
 * directly from the query code.
 */
using System;
using System.Collections.Generic;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Báo cáo bán hàng theo IMEI: the same IMEI rows as View_IMEIBanRa, one per IMEI sold.
    /// </summary>
    public class View_BaoCaoBanHangTheoIMEIPresenter : Presenter<IView_BaoCaoBanHangTheoIMEI>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            base.CloseView();
        }

        public void GetData(List<short> branchIds, List<short> storeIds, List<int> productGroupIds, List<short> productTypeIds, int productId,
            List<short> contactGroupIds, List<short> contactTypeIds, int contactId, bool? isStock, DateTime fromDate, DateTime toDate, bool IsAdmin)
        {
            new ActionItem(View, () =>
            {
                var result = View_IMEIBanRaPresenter.Rows(branchIds, storeIds, productGroupIds, productTypeIds, productId, contactGroupIds, contactTypeIds, contactId, isStock, fromDate, toDate, IsAdmin);
                ActionItem.UIThreadCall(() => View.Show_Data(result));
            }).Run();
        }
    }
}

/*
 * Loads revenue detail rows for IView_DoanhThu by reusing the static ChiTietBanHang query of
 * View_SALE05_BaoCaoChiTietBanHangPresenter rather than calling the proxy itself. GetData runs
 * that query inside an ActionItem tied to the view, then passes the returned list to
 * View.ShowDataSource through ActionItem.UIThreadCall.
 */
using System;
using System.Collections.Generic;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.Accounting.Client
{
    public class View_DoanhThuPresenter : Presenter<IView_DoanhThu>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            base.CloseView();
        }

        public void GetData(List<short> branchIds, List<short> storeIds, List<int> productGroupIds, List<short> productTypeIds, List<short> contactGroupIds, List<short> contactTypeIds, DateTime fromDate, DateTime toDate, bool IsAdmin)
        {
            new ActionItem(View, () =>
            {
                // Both numeric filter arguments are fixed at 0, an empty id list is passed, and
                // the login id comes from SystemConfig.UserLoginId.
                var listBillExportDetail = View_SALE05_BaoCaoChiTietBanHangPresenter.ChiTietBanHang(branchIds, storeIds, productGroupIds, productTypeIds, 0, contactGroupIds, contactTypeIds, 0, null, fromDate, toDate,new List<int>(), true, SystemConfig.UserLoginId);
                ActionItem.UIThreadCall(() => View.ShowDataSource(listBillExportDetail));
            }).Run();
        }

    }
    
    
}

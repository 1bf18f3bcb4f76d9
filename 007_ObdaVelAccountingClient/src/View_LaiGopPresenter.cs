/*
 * Fetches ManagementReportDetailInfo rows for the IView_LaiGop view. GetData runs
 * View_MR02_ChiTietLaiGopPresenter.ChiTietLaiGop with all the filters inside an ActionItem, can
 * narrow the rows by method, and then hands the list to the view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.Accounting.Client
{
    public class View_LaiGopPresenter : Presenter<IView_LaiGop>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            base.CloseView();
        }

        public void GetData(List<short> branchIds, List<short> storeIds, List<int> productGroupIds, List<short> productTypeIds, int productId, List<short> contactGroupIds, List<short> contactTypeIds, int contactId, bool? isStock, DateTime fromDate, DateTime toDate, List<byte> methodIds, Boolean IsAdmin)
        {
            ActionItem action = new ActionItem((IXSATORUserControl)this.View, delegate
            {
                List<ManagementReportDetailInfo> listBillExportDetail = View_MR02_ChiTietLaiGopPresenter.ChiTietLaiGop(branchIds, storeIds, productGroupIds, productTypeIds, productId, contactGroupIds, contactTypeIds, contactId, isStock, fromDate, toDate, IsAdmin);
                // An empty methodIds list applies no method filter, so every row is kept;
                // methodIds {1, 3} keeps only rows whose Method is 1 or 3.
                if (methodIds.Count > 0)
                    listBillExportDetail = listBillExportDetail.Where(c => methodIds.Contains(c.Method)).ToList();

                // ShowDataSource goes through UIThreadCall so the view is updated on the UI
                // thread.
                ActionItem.UIThreadCall(() => this.View.ShowDataSource(listBillExportDetail));
            });
            action.Run();
        }
    }
}

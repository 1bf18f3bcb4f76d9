/*
 * Loads the gross-profit summary report for the filters that GetData receives and passes the rows
 * to the view; closing the view is handed straight to CloseView.
 */
using System;
using System.Collections.Generic;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.Accounting.Client {
    public class View_MR01_TongHopLaiGopPresenter : Presenter<IView_MR01_TongHopLaiGop> {
        public override void OnViewReady() {
            base.OnViewReady();
            
        }
        public override void OnCloseView() {
            CloseView();
        }

        /// <summary>
        /// Lay du lieu
        /// </summary>
        public void GetData(List<short> branchIds, List<short> storeIds, List<int> productGroupIds, List<short> productTypeIds, int productId, List<short> contactGroupIds, List<short> contactTypeIds, int contactId, bool? isStock, DateTime fromDate, DateTime toDate, bool IsAdmin) {
            // The service call runs inside an ActionItem, with the customer code, session and
            // center id added from shared settings. Its result reaches View.Show_Data only through
            // ActionItem.UIThreadCall.
            new ActionItem(View, () => {
                List<ManagementReportInfo> storeBillDetails = AccClient.Proxy.TongHopLaiGop(SystemConfig.CustomerCode, Synchronization.SessionId, SystemConfig.CenterId, branchIds, storeIds, productGroupIds, productTypeIds, productId, contactGroupIds, contactTypeIds, contactId, isStock, fromDate, toDate, IsAdmin);
                ActionItem.UIThreadCall(() => {View.Show_Data(storeBillDetails); });
            }).Run();
        }
    }
}

/*
 * Fetches detailed sales rows for the given branch, store, product, contact, stock, date and staff
 * filters and passes them to the view's grid. GetData wraps the fetch in an ActionItem bound to
 * the view. The result then reaches View.ShowDataSource through ActionItem.UIThreadCall, which
 * keeps the display step apart from the fetch.
 */
using System;
using System.Collections.Generic;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module;
using ObdaVel.Accounting.Shared;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeUI.UIElements;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace ObdaVel.Accounting.Client
{
    public class View_BaoCaoTongHopPresenter : Presenter<IView_BaoCaoTongHop>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }
        public override void OnCloseView()
        {
            base.CloseView();
        }
        public void GetData(
            List<short> branchIds,
            List<short> storeIds,
            List<int> productGroupIds,
            List<short> productTypeIds,
            int productId,
            List<short> contactGroupIds,
            List<short> contactTypeIds,
            int contactId,
            bool? isStock,
            DateTime fromDate,
            DateTime toDate,
            List<int> StaffNameIds,
            bool IsAdmin)
        {
            // The query is the static ChiTietBanHang of the SALE05 detail-sales presenter, with
            // SystemConfig.UserLoginId appended as its last argument.
            ActionItem item = new ActionItem(View, () =>
            {
                //Detail
                #region [Detail]
                var listBillExportDetail = View_SALE05_BaoCaoChiTietBanHangPresenter.ChiTietBanHang(branchIds, storeIds, productGroupIds,
                productTypeIds, productId, contactGroupIds, contactTypeIds, contactId, isStock, fromDate, toDate, StaffNameIds, IsAdmin, SystemConfig.UserLoginId);
                ActionItem.UIThreadCall(() =>
                {

                    View.ShowDataSource(listBillExportDetail);
                });
                #endregion
            });
            // The fetch starts only when Run is called.
            item.Run();
        }
    }
}

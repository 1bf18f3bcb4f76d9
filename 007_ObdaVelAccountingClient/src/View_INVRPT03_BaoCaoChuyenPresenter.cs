/*
 * Loads and deletes the lines of transfer bills for the transfer report view. Each action runs as
 * an ActionItem bound to the view, and its outcome reaches the view through
 * ActionItem.UIThreadCall. GetData reuses the receipt report's shared row loader with bill type 1,
 * then narrows the rows in memory. Delete removes a bill of that same type using the timestamp the
 * view holds.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using ObdaVel.Accounting.Shared;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Presenter of the transfer sheet: the lines of the transfer bills (BillType 1) of the period.
    /// </summary>
    public class View_INVRPT03_BaoCaoChuyenPresenter : Presenter<IView_INVRPT03_BaoCaoChuyen>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            CloseView();
        }

        /// <summary>
        /// Zero ids and empty lists add no condition.
        /// </summary>
        internal void GetData(List<short> branchIds, short inputStoreId, short outputStoreId, List<int> productGroupIds, List<short> productTypeIds, int productId,
            int saleEmployeeId, DateTime fromDate, DateTime toDate, bool IsAdmin)
        {
            new ActionItem(View, () =>
            {
                // GetRows gets bill type 1 and the date range. Each Where applies only when its
                // filter is set: inputStoreId 0 keeps every row, while 5 keeps only rows whose
                // InputStoreId is 5. Product and employee are matched on the inner Row, and only
                // Row reaches the view.
                List<StoreBillReportInfo> result = View_INVRPT01_BaoCaoNhapPresenter.GetRows(branchIds, 1, fromDate, toDate, IsAdmin)
                    .Where(c => inputStoreId == 0 || c.InputStoreId == inputStoreId)
                    .Where(c => outputStoreId == 0 || c.OutputStoreId == outputStoreId)
                    .Where(c => productGroupIds.Count == 0 || productGroupIds.Contains(c.ProductGroupId))
                    .Where(c => productTypeIds.Count == 0 || productTypeIds.Contains(c.ProductTypeId))
                    .Where(c => productId == 0 || c.Row.ProductId == productId)
                    .Where(c => saleEmployeeId == 0 || c.Row.SaleEmployeeId == saleEmployeeId)
                    .Select(c => c.Row).ToList();
                // The filtered list goes to the view through UIThreadCall, like every view update
                // in this presenter.
                ActionItem.UIThreadCall(() => View.Show_Data(result));
            }).Run();
        }

        internal void Delete(int id, Binary timestamp, string reason)
        {
            new ActionItem(View, () =>
            {
                try
                {
                    // Passes bill type 1 with the caller's timestamp, so the delete targets the
                    // kind of bill this report lists.
                    AccountUtility.DeleteBill(id, 1, timestamp, reason);
                    ActionItem.UIThreadCall(() => View.Show_Delete());
                }
                catch (Exception ex)
                {
                    // Show_Delete runs only when DeleteBill returns normally. If it throws, the
                    // exception is only logged and the view gets no call.
                    ActionItem.UIThreadCall(() => ExceptionHelper.WriteLog(ex));
                }
            }).Run();
        }
    }
}

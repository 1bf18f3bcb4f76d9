/*
 * Builds the sales summary report. GetData loads detail lines through SALE05's ChiTietBanHang
 * inside an ActionItem, with no staff filter and the current login id. TongHop then sums them per
 * customer and product, and the result is shown on the UI thread. Return lines come in with
 * negative signed amounts, so returns reduce each total.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Tổng hợp bán hàng: chi tiết bán hàng cộng theo khách hàng và vật tư.
    /// </summary>
    public class View_SALE04_BaoCaoTongHopBanHangPresenter : Presenter<IView_SALE04_BaoCaoTongHopBanHang>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        /// <summary>
        /// Closing the view calls base.CloseView.
        /// </summary>
        public override void OnCloseView()
        {
            base.CloseView();
        }

        public void GetData(List<short> branchIds, List<short> storeIds, List<int> productGroupIds, List<short> productTypeIds, int productId,
            List<short> contactGroupIds, List<short> contactTypeIds, int contactId, bool? isStock, DateTime fromDate, DateTime toDate, bool IsAdmin)
        {
            // The query and summing run inside the ActionItem, and only Show_Data is marshalled
            // back to the UI thread.
            new ActionItem(View, () =>
            {
                var details = View_SALE05_BaoCaoChiTietBanHangPresenter.ChiTietBanHang(branchIds, storeIds, productGroupIds, productTypeIds, productId,
                    contactGroupIds, contactTypeIds, contactId, isStock, fromDate, toDate, new List<int>(), IsAdmin, SystemConfig.UserLoginId);
                var result = TongHop(details);
                ActionItem.UIThreadCall(() => View.Show_Data(result));
            }).Run();
        }

        /// <summary>
        /// One row per customer and product; amounts are summed and the discount percent is taken
        /// again from the summed amounts.
        /// </summary>
        public static List<SaleReportInfo> TongHop(List<SaleReportDetailInfo> details)
        {
            // The group key is ContactId plus ProductId, and a null ContactId forms its own group.
            // Descriptive fields come from the first line of each group.
            return details.GroupBy(c => new { c.ContactId, c.ProductId }).Select(g =>
            {
                var f = g.First();
                var row = new SaleReportInfo
                {
                    ContactId = f.ContactId, ContactCode = f.ContactCode, ContactName = f.ContactName, ContactGroupName = f.ContactGroupName,
                    Address = f.Address, Phone = f.Phone, TaxCode = f.TaxCode,
                    ProductId = f.ProductId, ProductGroupId = f.ProductGroupId, Code = f.Code, Name = f.Name, ProductCode = f.ProductCode, ProductName = f.ProductName,
                    ProductGroupName = f.ProductGroupName, ProductTypeName = f.ProductTypeName, UnitName = f.UnitName,
                    Quantity = g.Sum(c => c.Quantity), QuantityExport = g.Sum(c => c.QuantityExport), QuantityImport = g.Sum(c => c.QuantityImport),
                    ProductAmount = g.Sum(c => c.ProductAmount), ProductAmountExport = g.Sum(c => c.ProductAmountExport), ProductAmountImport = g.Sum(c => c.ProductAmountImport),
                    DiscountAmount = g.Sum(c => c.DiscountAmount),
                    Amount = g.Sum(c => c.Amount), AmountExport = g.Sum(c => c.AmountExport), AmountImport = g.Sum(c => c.AmountImport)
                };
                // The percent is taken again from the totals, not averaged. Lines with 100/10 and
                // 300/50 give 60/400 = 0.15, where the average would be about 0.133. A sale of 100
                // fully offset by a return gives ProductAmount 0, so the percent is 0.
                row.PercentDiscount = row.ProductAmount != 0 ? row.DiscountAmount.GetValueOrDefault() / row.ProductAmount : 0;
                return row;
            }).OrderBy(c => c.ContactName).ThenBy(c => c.ProductName).ToList();
        }
    }
}

/*
 * Loads sale detail rows through View_SALE05_BaoCaoChiTietBanHangPresenter.ChiTietBanHang, rolls
 * them up to one row per calendar day and contact, and gives the sorted list to the view. The work
 * runs inside an ActionItem, and the result is handed to View.ShowData through
 * ActionItem.UIThreadCall.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Phát sinh bán hàng: chi tiết bán hàng cộng theo ngày và khách hàng.
    /// </summary>
    public class View_PhatSinhBanHangPresenter : Presenter<IView_PhatSinhBanHang>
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
            List<short> contactGroupIds, List<short> contactTypeIds, int contactId, bool? isStock, DateTime fromDate, DateTime toDate, List<int> staffIds, bool IsAdmin)
        {
            new ActionItem(View, () =>
            {
                var details = View_SALE05_BaoCaoChiTietBanHangPresenter.ChiTietBanHang(branchIds, storeIds, productGroupIds, productTypeIds, productId,
                    contactGroupIds, contactTypeIds, contactId, isStock, fromDate, toDate, staffIds, IsAdmin, SystemConfig.UserLoginId);
                // The key drops the time of day, so two sales to contact 7 at 09:00 and 15:30 on
                // one date give one row with summed Quantity, Amount and AmountWithTax. Names,
                // address and sale name come from the group's first row, and rows sort by day,
                // then contact name.
                var result = details.GroupBy(c => new { c.CreateDate.Date, c.ContactId }).Select(g => new PhatSinhBanHangInfo
                {
                    SaleDay = g.Key.Date,
                    ContactCode = g.First().ContactCode,
                    ContactName = g.First().ContactName,
                    ContactGroupName = g.First().ContactGroupName,
                    Adrress = g.First().ContactAddress,
                    SaleName = g.First().SaleName,
                    Quantity = g.Sum(c => c.Quantity),
                    Amount = g.Sum(c => c.Amount),
                    AmountWithTax = g.Sum(c => c.AmountWithTax)
                }).OrderBy(c => c.SaleDay).ThenBy(c => c.ContactName).ToList();
                ActionItem.UIThreadCall(() => View.ShowData(result));
            }).Run();
        }
    }
}

/*
 * Builds the VAT purchase list from import vouchers. The stored-procedure rows are filtered to
 * those with a VAT rate and mapped to display rows with rounded amounts. The rows are then sorted,
 * checked for invoices entered twice, and handed to the view. The work runs inside an ActionItem,
 * and the finished list reaches the view through ActionItem.UIThreadCall.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Shared;
using ObdaVel.Accounting.Shared.Constants;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Bảng kê hóa đơn hàng hóa, dịch vụ mua vào: các phiếu nhập có thuế GTGT trong khoảng ngày.
    /// </summary>
    public class View_BangKeHangMuaVaoPresenter : Presenter<IView_BangKeHangMuaVao>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
            // The tax-code label is filled as soon as the view is ready.
            View.showTaxCode(SystemConfig.TaxCode);
        }

        public override void OnCloseView()
        {
            base.CloseView();
        }

        internal void GetData(DateTime fromDate, DateTime toDate, int centerId)
        {
            // The database context is disposed before the duplicate check, which runs only on the
            // in-memory list.
            new ActionItem(View, () =>
            {
                List<BangKeChiTietHangMuaVao> result;
                using (var db = ERPSystemHelper.CreateInstance())
                {
                    // ToList runs the procedure, so the filtering that follows happens in memory.
                    // BillDate falls back to the creation date. Amounts are rounded to whole units
                    // away from zero, so 1234.5 becomes 1235 and -2.5 becomes -3. Rows sort by VAT
                    // rate, then date, then bill number. Every member of a duplicate group is
                    // flagged: two rows with bill number 0001 and the same series and tax code
                    // both get IsDumpica. Rows with an empty BillNo are never flagged.
                    result = db.sp_StoreBillList(BillTypeConst.Store_Import, fromDate.Date, toDate.Date, centerId, (short)0).ToList()
                        .Where(c => c.VAT.HasValue)
                        .Select(c => new BangKeChiTietHangMuaVao
                        {
                            GeneralId = c.GeneralId,
                            SeriNo = c.SerriNo,
                            BillNo = c.BillNo,
                            BillDate = c.BillDate ?? c.CreateDate.Date,
                            ContactName = c.ContactName,
                            TaxCode = c.ContactTaxCode,
                            Description = c.Description,
                            BillDescription = c.Description,
                            ReportTaxCode = c.ReportTaxCode,
                            TotalAmount = Math.Round(c.ProductAmount.GetValueOrDefault(0), 0, MidpointRounding.AwayFromZero),
                            Discount = Math.Round(c.DiscountAmount.GetValueOrDefault(0), 0, MidpointRounding.AwayFromZero),
                            VAT = c.VAT,
                            AmountTax = Math.Round(c.VATAmount.GetValueOrDefault(0), 0, MidpointRounding.AwayFromZero),
                            GhiChu = ""
                        })
                        .OrderBy(c => c.VAT).ThenBy(c => c.BillDate).ThenBy(c => c.BillNo).ToList();
                }
                // The same invoice (number, series, supplier tax code) entered twice is marked.
                foreach (var group in result.Where(c => !String.IsNullOrEmpty(c.BillNo)).GroupBy(c => new { c.BillNo, c.SeriNo, c.TaxCode }).Where(g => g.Count() > 1))
                    foreach (var item in group)
                        item.IsDumpica = true;
                ActionItem.UIThreadCall(() => View.showResult(result));
            }).Run();
        }
    }
}

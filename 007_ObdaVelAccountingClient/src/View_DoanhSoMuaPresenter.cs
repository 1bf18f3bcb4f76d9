/*
 * Builds the purchase turnover report. GetData wraps all of its work in an ActionItem. It builds a
 * map from department id to name, fetches the import-bill rows for the period with bill type 3
 * from View_INVRPT01_BaoCaoNhapPresenter.GetRows, and narrows them with that presenter's Filter.
 * Each row is then turned into a PurchaseReportDetailInfo by ToLine, and the list goes to
 * Show_Data through UIThreadCall.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Presenter of the purchase turnover: the lines of the import bills (BillType 3) of the period.
    /// </summary>
    public class View_DoanhSoMuaPresenter : Presenter<IView_DoanhSoMua>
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
        /// Empty lists and zero ids add no condition; trackStock null does not filter on stock goods.
        /// </summary>
        internal void GetData(List<short> branchIds, List<short> storeIds, List<int> productGroupIds, List<short> productTypeIds, int productId,
            List<short> contactGroupIds, List<short> contactTypeIds, int contactId, bool? trackStock, DateTime fromDate, DateTime toDate)
        {
            new ActionItem(View, () =>
            {
                // The list is grouped by Id and the first name is kept for each key. This way a
                // repeated department id cannot make ToDictionary throw on a duplicate key.
                Dictionary<int, string> departments = SharedData.DepartmentList(null).GroupBy(c => c.Id).ToDictionary(c => c.Key, c => c.First().Name);
                // The last GetRows argument is fixed to true here, whereas the IMEI presenter
                // passes its caller's IsAdmin in the same position.
                List<PurchaseReportDetailInfo> result = View_INVRPT01_BaoCaoNhapPresenter.Filter(View_INVRPT01_BaoCaoNhapPresenter.GetRows(branchIds, 3, fromDate, toDate, true), 3, storeIds, productGroupIds, productTypeIds, productId,
                        contactGroupIds, contactTypeIds, contactId, trackStock)
                    .Select(c => ToLine(c, departments)).ToList();
                // The finished list is handed to the view through ActionItem.UIThreadCall, not
                // directly from the action body.
                ActionItem.UIThreadCall(() => View.Show_Data(result));
            }).Run();
        }

        /// <summary>
        /// One purchased line of the report with its prices including the line's VAT. The discount rate is a
        /// fraction of the goods amount (0.05 for 5 %), as the "% Giảm" column shows it with P2.
        /// </summary>
        public static PurchaseReportDetailInfo ToLine(View_INVRPT01_BaoCaoNhapPresenter.ReportRow c, Dictionary<int, string> departments)
        {
            string department = null;
            // If DepartmentId is null or has no entry in the map, department stays null, because
            // TryGetValue sets its out value to null when it misses.
            if (c.DepartmentId.HasValue) departments.TryGetValue(c.DepartmentId.Value, out department);
            // VAT is stored as a percentage, so 10 becomes a rate of 0.10. A null VAT counts as 0.
            decimal vatRate = c.Row.VAT.GetValueOrDefault() / 100m;
            decimal discount = c.Row.DiscountAmount.GetValueOrDefault();
            // Worked example: ProductAmount 1,000,000, discount 50,000, VAT 10, Price 500,000,
            // Amount 950,000, VATAmount 95,000 and Quantity 2. This gives PercentDiscount 0.05,
            // DiscountAmountWithTax 55,000, PriceImportWithTax 550,000 and
            // PriceAfterDiscountWithTax 522,500. The zero checks return 0 instead of letting
            // decimal division throw. BillDate falls back to CreateDate when it is null.
            return new PurchaseReportDetailInfo
            {
                GeneralId = c.Row.GeneralId,
                AutoCode = c.Row.AutoCode,
                BillNo = c.Row.BillNo,
                SeriNo = c.SeriNo,
                BillDate = c.Row.BillDate ?? c.Row.CreateDate,
                CreateDate = c.Row.CreateDate,
                BranchId = (short)c.Row.BrachId,
                ContactId = c.Row.ContactId,
                ContactCode = c.ContactCode,
                ContactName = c.Row.ContactName,
                ContactAddress = c.Row.ContactAddress,
                ContactGroupId = c.ContactGroupId,
                ContactGroupName = c.ContactGroupName,
                DepartmentId = c.DepartmentId.GetValueOrDefault(),
                DepartmentName = department,
                StoreId = c.InputStoreId.GetValueOrDefault(),
                StoreName = c.Row.InputStoreName,
                ProductId = c.Row.ProductId,
                ProductCode = c.Row.ProductCode,
                ProductName = c.Row.ProductName,
                ProductGroupId = c.ProductGroupId,
                ProductGroupName = c.Row.ProductGroupName,
                ProductTypeId = c.ProductTypeId,
                ProductTypeName = c.Row.ProductTypeName,
                UnitName = c.Row.UnitName,
                Quantity = c.Row.Quantity,
                ProductAmount = c.Row.ProductAmount,
                DiscountAmount = discount,
                Amount = c.Row.Amount,
                AmountWithTax = c.Row.Amount + c.Row.VATAmount.GetValueOrDefault(),
                DiscountAmountWithTax = discount * (1 + vatRate),
                PercentDiscount = c.Row.ProductAmount != 0 ? discount / c.Row.ProductAmount : 0,
                PriceImportWithTax = c.Row.Price * (1 + vatRate),
                PriceAfterDiscountWithTax = c.Row.Quantity != 0 ? (c.Row.Amount + c.Row.VATAmount.GetValueOrDefault()) / c.Row.Quantity : 0
            };
        }
    }
}

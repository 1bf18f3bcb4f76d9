/*
 * Builds the purchases-by-IMEI report for the import bills (type 3) in the period. GetData fetches
 * and filters the lines through View_INVRPT01_BaoCaoNhapPresenter. It reads every serial log entry
 * for those lines in one query and groups them by bill detail id. Each line then becomes one row
 * per serial with quantity 1, or a single row with the line's own quantity when it has no serial.
 * The result reaches Show_Data through UIThreadCall.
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
    /// Presenter of the purchases by IMEI: one row per serial received on the import bills
    /// (BillType 3) of the period; a line without serials gives one row of its own.
    /// </summary>
    public class View_DoanhSoNhapIMEIPresenter : Presenter<IView_DoanhSoNhapIMEI>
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
        /// Empty lists and zero ids add no condition; isStock null does not filter on stock goods.
        /// </summary>
        internal void GetData(List<short> branchIds, List<short> storeIds, List<int> productGroupIds, List<short> productTypeIds, int productId,
            List<short> contactGroupIds, List<short> contactTypeIds, int contactId, bool? isStock, DateTime fromDate, DateTime toDate, bool IsAdmin)
        {
            new ActionItem(View, () =>
            {
                // ToList makes the filtered rows a list once, because they are enumerated twice:
                // once for the id list and once in the main loop.
                var rows = View_INVRPT01_BaoCaoNhapPresenter.Filter(View_INVRPT01_BaoCaoNhapPresenter.GetRows(branchIds, 3, fromDate, toDate, IsAdmin), 3, storeIds, productGroupIds, productTypeIds, productId,
                    contactGroupIds, contactTypeIds, contactId, isStock).ToList();
                List<int> detailIds = rows.Select(c => c.DetailId).ToList();
                ILookup<int, Store_LogImei> imeis;
                using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                    imeis = db.Store_LogImeis.Where(c => detailIds.Contains(c.BillDetailId)).ToList().ToLookup(c => c.BillDetailId);
                var result = new List<SaleReportIMEIInfo>();
                foreach (var c in rows)
                {
                    List<Store_LogImei> serials = imeis[c.DetailId].ToList();
                    // Example: a line of quantity 3 with 3 logged serials gives 3 rows of quantity
                    // 1 each. With no serials it gives one row of quantity 3. The row count
                    // follows the number of serials, not the line quantity.
                    int quantity = serials.Count > 0 ? 1 : c.Row.Quantity;
                    decimal vatRate = c.Row.VAT.GetValueOrDefault() / 100m;
                    // The single null placeholder produces one row with IMEI 0 and null root
                    // fields. Amounts use the unit Price: Price 200,000, VAT 10 and quantity 1
                    // give Amount 200,000 and AmountWithVAT 220,000.
                    foreach (Store_LogImei serial in serials.Count > 0 ? serials : new List<Store_LogImei> { null })
                        result.Add(new SaleReportIMEIInfo
                        {
                            GeneralId = c.Row.GeneralId,
                            AutoCode = c.Row.AutoCode,
                            CreateDate = c.Row.CreateDate,
                            BillNo = c.Row.BillNo,
                            SeriNo = c.SeriNo,
                            BillDate = c.Row.BillDate,
                            ContactId = c.Row.ContactId,
                            ContactCode = c.ContactCode,
                            ContactName = c.Row.ContactName,
                            ContactAddress = c.Row.ContactAddress,
                            ProductId = c.Row.ProductId,
                            ProductCode = c.Row.ProductCode,
                            ProductName = c.Row.ProductName,
                            UnitName = c.Row.UnitName,
                            ProductGroupId = c.ProductGroupId,
                            ProductGroupName = c.Row.ProductGroupName,
                            ProductTypeId = c.ProductTypeId,
                            StoreName = c.Row.InputStoreName,
                            IMEI = serial != null ? serial.ImeiId : 0,
                            RootImportDetailId = serial != null ? serial.RootImportDetailId : null,
                            RootImportDate = serial != null ? serial.RootImportDate : null,
                            RootCostAmount = serial != null ? serial.RootCostAmount : null,
                            RootQuantity = serial != null ? serial.RootQuantity : null,
                            Quantity = quantity,
                            Amount = c.Row.Price * quantity,
                            AmountWithVAT = c.Row.Price * (1 + vatRate) * quantity
                        });
                }
                // The rows are passed to the view through ActionItem.UIThreadCall, not directly
                // from the action body.
                ActionItem.UIThreadCall(() => View.Show_Data(result));
            }).Run();
        }
    }
}

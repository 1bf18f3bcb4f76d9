using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// IMEI, serial bán ra: mỗi IMEI ghi trên một dòng phiếu xuất bán (Store_LogImeis) là một dòng,
    /// với giá bán một đơn vị và giá vốn nhập gốc của IMEI đó.
    /// </summary>
    public class View_IMEIBanRaPresenter : Presenter<IView_IMEIBanRa>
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
            List<short> contactGroupIds, List<short> contactTypeIds, int contactId, bool? isStock, DateTime fromDate, DateTime toDate, bool IsAdmin)
        {
            new ActionItem(View, () =>
            {
                var result = Rows(branchIds, storeIds, productGroupIds, productTypeIds, productId, contactGroupIds, contactTypeIds, contactId, isStock, fromDate, toDate, IsAdmin);
                ActionItem.UIThreadCall(() => View.Show_Data(result));
            }).Run();
        }

        /// <summary>
        /// The IMEI rows of the sales in the range (also read by View_BaoCaoBanHangTheoIMEIPresenter).
        /// </summary>
        public static List<SaleReportIMEIInfo> Rows(List<short> branchIds, List<short> storeIds, List<int> productGroupIds, List<short> productTypeIds, int productId,
            List<short> contactGroupIds, List<short> contactTypeIds, int contactId, bool? isStock, DateTime fromDate, DateTime toDate, bool IsAdmin)
        {
            var lines = View_SALE05_BaoCaoChiTietBanHangPresenter.SaleLines(branchIds, storeIds, productGroupIds, productTypeIds, productId,
                contactGroupIds, contactTypeIds, contactId, isStock, fromDate, toDate, new List<int>(), IsAdmin, SystemConfig.UserLoginId)
                .Where(c => c.Value.QuantityExport > 0).ToDictionary(c => c.Key, c => c.Value);
            DateTime endDate = toDate.Date.AddDays(1);
            List<Store_LogImei> logs;
            using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
            {
                logs = (from l in db.Store_LogImeis
                        join d in db.Acc_StoreBillDetails on l.BillDetailId equals d.Id
                        join g in db.Acc_Generals on d.StoreBillId equals g.Id
                        where g.BillTypeId == 2 && !g.ReplaceById.HasValue && g.CreateDate >= fromDate.Date && g.CreateDate < endDate && branchIds.Contains(g.BranchId)
                        select l).ToList();
            }
            var result = new List<SaleReportIMEIInfo>();
            foreach (var l in logs)
            {
                SaleReportDetailInfo r;
                if (lines.TryGetValue(l.BillDetailId, out r))
                    result.Add(ToImei(r, l));
            }
            return result;
        }

        /// <summary>
        /// One unit of the sale line: its amounts divided by the line quantity; its model is the product's code.
        /// </summary>
        public static SaleReportIMEIInfo ToImei(SaleReportDetailInfo r, Store_LogImei log)
        {
            int q = r.QuantityExport != 0 ? r.QuantityExport : 1;
            return new SaleReportIMEIInfo
            {
                GeneralId = r.GeneralId,
                AutoCode = r.AutoCode,
                CreateDate = r.CreateDate,
                ContactId = r.ContactId,
                ContactCode = r.ContactCode,
                ContactName = r.ContactName,
                ContactAddress = r.ContactAddress,
                Description = r.Description,
                SaleName = r.SaleName,
                ProductId = r.ProductId,
                ProductCode = r.ProductCode,
                ProductName = r.ProductName,
                Model = r.ProductCode,
                UnitName = r.UnitName,
                ProductGroupId = r.ProductGroupId,
                ProductGroupName = r.ProductGroupName,
                StoreName = r.StoreName,
                IMEI = log.ImeiId,
                RootImportDetailId = log.RootImportDetailId,
                RootImportDate = log.RootImportDate,
                RootCostAmount = log.RootCostAmount,
                RootQuantity = log.RootQuantity,
                Quantity = 1,
                Amount = r.Amount / q,
                AmountWithVAT = r.AmountWithTax / q
            };
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Presenter of the stock card: the movements of one product through the chosen stores in the
    /// period, with the quantity and value on hand at its start.
    /// </summary>
    public class View_INVRPT07_TheKhoPresenter : Presenter<IView_INVRPT07_TheKho>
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
        /// An empty store list takes every store of the branches. A line into a chosen store is a
        /// receipt (Order 1), out of one an issue (Order 3), between two chosen stores both (Order 2).
        /// The term only names the period of the caller; the dates bound the movements.
        /// </summary>
        internal void GetData(List<short> branchIds, short termId, List<short> storeIds, int productId, DateTime fromDate, DateTime toDate, bool IsStore)
        {
            new ActionItem(View, () =>
            {
                if (storeIds.Count == 0)
                    storeIds = SharedData.StoreListAll(null, true).Where(c => branchIds.Contains(c.BranchId)).Select(c => c.Id).ToList();
                DateTime endDate = toDate.Date.AddDays(1);
                int tonkho = 0;
                decimal amountBegin = 0;
                var result = new List<TheKhoInfo>();
                using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                {
                    var lines = (from d in db.Acc_StoreBillDetails
                                 join b in db.Acc_StoreBills on d.StoreBillId equals b.Id
                                 join g in db.Acc_Generals on b.Id equals g.Id
                                 where d.ProductId == productId && !g.ReplaceById.HasValue && g.CreateDate < endDate
                                       && (storeIds.Contains(d.InputStoreId.Value) || storeIds.Contains(d.OutputStoreId.Value))
                                 orderby g.CreateDate, g.Id
                                 select new { d, b, g }).ToList();
                    foreach (var l in lines)
                    {
                        bool isIn = l.d.InputStoreId.HasValue && storeIds.Contains(l.d.InputStoreId.Value);
                        bool isOut = l.d.OutputStoreId.HasValue && storeIds.Contains(l.d.OutputStoreId.Value);
                        decimal amount = l.d.ImportCostPrice.HasValue ? l.d.ImportCostPrice.Value * l.d.Quantity : l.d.ProductAmount;
                        if (l.g.CreateDate < fromDate.Date)
                        {
                            int sign = (isIn ? 1 : 0) - (isOut ? 1 : 0);
                            tonkho += sign * l.d.Quantity;
                            amountBegin += sign * amount;
                            continue;
                        }
                        result.Add(new TheKhoInfo
                        {
                            GeneralId = l.g.Id,
                            AutoCode = l.g.AutoCode,
                            CreateDate = l.g.CreateDate,
                            BillDate = l.b.BillDate,
                            Description = l.g.Description,
                            Order = isIn && isOut ? 2 : isIn ? 1 : 3,
                            ImportBillNo = isIn ? l.g.AutoCode : null,
                            ImportQuantity = isIn ? l.d.Quantity : (int?)null,
                            ImportAmount = isIn ? amount : (decimal?)null,
                            ExportBillNo = isOut ? l.g.AutoCode : null,
                            ExportQuantity = isOut ? l.d.Quantity : (int?)null,
                            ExportAmount = isOut ? amount : (decimal?)null,
                            ImportCostPrice = l.d.ImportCostPrice
                        });
                    }
                }
                ActionItem.UIThreadCall(() => View.Show_Data(result, tonkho, amountBegin));
            }).Run();
        }
    }
}

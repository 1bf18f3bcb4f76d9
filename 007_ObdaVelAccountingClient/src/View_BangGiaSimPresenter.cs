/*
 * Loads and saves the current branch's SIM price list for a view. GetData and SaveData do their
 * database work inside an ActionItem run and then pass results to the view through
 * ActionItem.UIThreadCall. GetData lists this branch's unexported SIMs with product details and
 * prices. SaveData reconciles the branch's stored price rows against the edited list, and
 * GetDataByIMEI looks up one SIM directly.
 */
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Library.InterLinq;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.Accounting.Client
{
    public class View_BangGiaSimPresenter : Presenter<IView_BangGiaSim>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            base.CloseView();
        }

        internal void GetData()
        {
            new ActionItem(View, () =>
            {
                List<SimPriceInfo> simPrices = new List<SimPriceInfo>();
                using (var dbConText = ERPSystemHelper.CreateInstance())
                {
                    // The predicate starts as always-true and is narrowed with And to the current
                    // branch and to SIMs not yet exported.
                    var predicate = PredicateBuilder.True<Store_Imei>();
                    predicate = predicate.And(c => c.LastCenterId == SystemConfig.CenterId && c.IsExported == false);
                    // Lists only this branch's unexported SIMs. A SIM with no price row at this branch
                    // gets Price 0; otherwise this branch's first price row is used.
                    simPrices = dbConText.Store_Imeis.Where(predicate)
                        .Select(c => new SimPriceInfo
                        {
                            CenterId = c.LastCenterId,
                            ProductId = c.LastProductId,
                            ProductCode = c.Shared_Product.Code,
                            ProductName = c.Shared_Product.Name,
                            ProductTypeName = c.Shared_Product.Shared_ProductType.Name,
                            ProductGroupName = c.Shared_Product.Shared_ProductGroup.Name,
                            SIM = c.Id,
                            Price = c.Acc_SIMPrices.Count(s => s.CenterId == SystemConfig.CenterId) > 0 ? c.Acc_SIMPrices.Where(s => s.CenterId == SystemConfig.CenterId).FirstOrDefault().Price : 0
                        }
                        ).ToList();
                }
                // ToList has already materialised the rows, so the list stays usable after the
                // data context is disposed when it is handed to the view.
                ActionItem.UIThreadCall(() =>
                    View.ShowData(simPrices));
            }
            ).Run();
        }

        /// <summary>
        /// The source list is treated as the complete set of prices for this branch, matched by
        /// SIM. For example, with stored SIMs {1, 2} and a source of {2, 3}, SIM 2 is updated, 3 is
        /// inserted and 1 is deleted. An empty source therefore deletes every price row of the
        /// branch.
        /// </summary>
        internal void SaveData(int? productId, List<SimPriceInfo> source)
        {
            new ActionItem(View, () =>
            {
                // Complete is reached only after SubmitChanges succeeds. If anything throws, the
                // scope is disposed without it and the changes are rolled back.
                using (var serviceTransaction = new System.Transactions.TransactionScope())
                {
                    using (var dbConText = ERPSystemHelper.CreateInstance())
                    {
                        // All of this branch's price rows are loaded once, so the update, insert
                        // and delete sets are split in memory.
                        var dbList = dbConText.Acc_SIMPrices.Where(c=>c.CenterId == SystemConfig.CenterId).ToList();
                        var updateSource = dbList.Where(c => source.Any(s => s.SIM == c.SIM)).ToList();
                        var insertSource = source.Where(c => !dbList.Any(s => s.SIM == c.SIM)).ToList();
                        var deleteSource = dbList.Where(c => !source.Any(s => s.SIM == c.SIM)).ToList();

                        foreach (var it in updateSource)
                        {
                            // When the source holds the same SIM more than once, the first
                            // matching entry's price is used.
                            it.Price = source.FirstOrDefault(c => c.SIM == it.SIM).Price;
                        }

                        dbConText.Acc_SIMPrices.InsertAllOnSubmit(insertSource.Select(c => new Acc_SIMPrice { CenterId = SystemConfig.CenterId, SIM = c.SIM, Price = c.Price }));
                        dbConText.Acc_SIMPrices.DeleteAllOnSubmit(deleteSource);
                        // This single submit writes the tracked price edits together with the
                        // queued inserts and deletes.
                        dbConText.SubmitChanges();
                    }
                    serviceTransaction.Complete();
                }
                ActionItem.UIThreadCall(()
                    => View.ShowSave());
            }).Run();
        }

        /// <summary>
        /// Runs synchronously and returns null when no SIM has that Id. It does not filter by
        /// branch, leaves Price at its default and marks the result with IsUpdate.
        /// </summary>
        internal SimPriceInfo GetDataByIMEI(long p)
        {
            using (var dbConText = ERPSystemHelper.CreateInstance())
            {
                return dbConText.Store_Imeis
                    .Where(c=>c.Id == p)
                    .Select(c => new SimPriceInfo
                    {
                        CenterId = c.LastCenterId,
                        ProductId = c.LastProductId,
                        ProductCode = c.Shared_Product.Code,
                        ProductName = c.Shared_Product.Name,
                        ProductTypeName = c.Shared_Product.Shared_ProductType.Name,
                        ProductGroupName = c.Shared_Product.Shared_ProductGroup.Name,
                        IsUpdate = true,
                        SIM = c.Id
                    }).FirstOrDefault();
            }
        }
    }
}

/*
 * Loads and saves price lists for the IView_SALE06_BangGia view, running database work inside
 * ActionItem callbacks and passing results back through ActionItem.UIThreadCall. Loading fetches a
 * list together with its details, products and units as one eager graph. Saving replaces an
 * existing list and its details wholesale inside one transaction, with a timestamp check against
 * concurrent edits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;

using ObdaVel.Accounting.Shared;

namespace ObdaVel.Accounting.Client
{
    public class View_SALE06_BangGiaPresenter : Presenter<IView_SALE06_BangGia>
    {
        #region PUBLIC METHODS
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            base.CloseView();
        }
        #endregion

        #region INTERNAL METHODS
        /// <summary>
        /// Returns the ActionItem without starting it, unlike Save, which calls Run itself, so the
        /// caller decides when it runs.
        /// </summary>
        internal ActionItem GetDataById(int id)
        {
            return new ActionItem(View, () =>
            {
                Acc_PriceList priceList = new Acc_PriceList();

                #region LOAD OPTIONS
                ERPSystemDataContext db = ERPSystemHelper.CreateInstance();
                try
                {
                    // Eager loading pulls the whole detail, product, shared product and unit graph
                    // with the query, because the context is disposed before the view reads it and
                    // lazy loads after that would fail.
                    System.Data.Linq.DataLoadOptions dataLoadOptions = new System.Data.Linq.DataLoadOptions();
                    dataLoadOptions.LoadWith<Acc_PriceList>(c => c.Acc_PriceListDetails);
                    dataLoadOptions.LoadWith<Acc_PriceListDetail>(c => c.ERP_Product);
                    dataLoadOptions.LoadWith<ERP_Product>(c => c.Shared_Product);
                    dataLoadOptions.LoadWith<Shared_Product>(c => c.ERP_Unit);
                    db.LoadOptions = dataLoadOptions;
                    // With no matching Id this yields null, and the view receives null.
                    priceList = db.Acc_PriceLists.FirstOrDefault(c => c.Id == id);
                }
                finally
                {
                    if (db != null) db.Dispose();
                }
                #endregion

                ActionItem.UIThreadCall(() =>
                {
                    View.Show_DataById(priceList);
                });
            });
        }

        internal void Save(Acc_PriceList priceList, List<PriceListDetailInfo> priceListDetailsInfo)
        {
            new ActionItem(View, () =>
            {
                try
                {
                    using (System.Transactions.TransactionScope transactionScope = new System.Transactions.TransactionScope())
                    {
                        using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                        {
                            // An Id of zero marks a new list; any other Id is saved by deleting
                            // the stored header and details and then inserting the given object
                            // again.
                            if (priceList.Id != 0)
                            {
                                Acc_PriceList priceListDb = db.Acc_PriceLists.FirstOrDefault(c => c.Id == priceList.Id);
                                // A timestamp that differs from the stored one means another save
                                // came in between, so the throw aborts the transaction and lands
                                // in the catch below.
                                if (priceList.Timestamp != priceListDb.Timestamp)
                                    throw new Exception("Dữ liệu này đã bị thay đổi bởi người khác.\nBạn nên nạp lại dữ liệu.");
                                db.Acc_PriceListDetails.DeleteAllOnSubmit(
                                db.Acc_PriceListDetails.Where(c => c.PriceListId == priceList.Id));
                                db.Acc_PriceLists.DeleteOnSubmit(priceListDb);
                            }

                            db.Acc_PriceLists.InsertOnSubmit(priceList);
                            // This first submit runs before the details are built so that
                            // priceList.Id holds the value produced by the insert, which each
                            // detail row then copies as its PriceListId.
                            db.SubmitChanges();

                            List<Acc_PriceListDetail> priceListDetails = new List<Acc_PriceListDetail>();
                            foreach (PriceListDetailInfo priceListDetailInfo in priceListDetailsInfo)
                            {
                                Acc_PriceListDetail priceListDetail = new Acc_PriceListDetail();
                                priceListDetail.PriceListId = priceList.Id;
                                priceListDetail.ProductId = priceListDetailInfo.ProductId;
                                priceListDetail.PromotionDetail = priceListDetailInfo.PromotionDetail;
                                priceListDetail.PromotionPrice = priceListDetailInfo.PromotionPrice;
                                priceListDetail.RetailPrice = priceListDetailInfo.RetailPrice;
                                priceListDetail.WholesalePrice = priceListDetailInfo.WholesalePrice;
                                priceListDetails.Add(priceListDetail);
                            }
                            db.Acc_PriceListDetails.InsertAllOnSubmit(priceListDetails);
                            db.SubmitChanges();
                        }

                        // Without Complete, disposing the scope rolls back both submits, so a
                        // failure in the detail insert leaves the previous list intact.
                        transactionScope.Complete();
                    }

                    ActionItem.UIThreadCall(() => View.Show_Save(priceList.Id));
                }
                catch (Exception ex)
                {
                    // Both the logging and the error notice run on the UI thread; the user sees
                    // only a generic error, while the exception detail goes to the log.
                    ActionItem.UIThreadCall(() => ExceptionHelper.WriteLog(ex));
                    ActionItem.UIThreadCall(() => View.Show_Error());
                }
            }).Run();
        }
        #endregion
    }
}

/*
 * Saves an inventory bill on a background ActionItem, inside a TransactionScope with a fresh data
 * context, and reports the outcome to the view on the UI thread. Insert hands all its arguments to
 * GlobalInsert. Update hands them to GlobalUpdateImport and then calls SubmitChanges itself. On
 * any exception the error is logged and the view shows an error, so the view is only told of
 * success after the scope has been completed. getProductElements eagerly loads a combined
 * product's components and passes them to the view.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Client.Entities;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Module.Controls;

namespace ObdaVel.Accounting.Client
{
    public partial class View_INV01_PhieuNhapPresenter : Presenter<IView_INV01_PhieuNhap>
    {
        /// <summary>
        /// The argument lists go unchanged to GlobalInsert; this method itself calls no
        /// SubmitChanges on the context.
        /// </summary>
        public void Insert(Acc_General general, Acc_StoreBill storeBill, List<StoreBillDetailInfo> storeBillDetailsInfo, ViewStore_Bill StoreBill, List<StoreFeeDetailInfo> StoreFeeDetailList, List<Acc_GeneralDetail> GeneralDetailsList)
        {
            new ActionItem(View, () =>
            {
                try
                {
                    using (var scope = new System.Transactions.TransactionScope())
                    {
                        using (var db = ERPSystemHelper.CreateInstance())
                        {
                            GlobalInsert(db, general, storeBill, storeBillDetailsInfo, StoreBill, StoreFeeDetailList, GeneralDetailsList);
                        }

                        // Complete is reached only if GlobalInsert returned without throwing;
                        // otherwise disposing the scope rolls back everything done on db.
                        scope.Complete();
                    }

                    // Show_Insert runs only after the transaction commits and receives general.Id
                    // as it stands after GlobalInsert.
                    ActionItem.UIThreadCall(() =>
                    {
                        View.Show_Insert(general.Id);
                    });
                }
                catch (System.Exception ex)
                {
                    // Logging and the error display are queued as two separate UI-thread calls,
                    // logging first.
                    ActionItem.UIThreadCall(() =>
                    {
                        ExceptionHelper.WriteLog(ex);
                    });
                    ActionItem.UIThreadCall(() =>
                    {
                        View.Show_Error();
                    });

                }
            }).Run();
        }
        public void Update(Acc_General generalOld, Acc_General general, Acc_StoreBill storeBillOld, Acc_StoreBill storeBill, List<Acc_GeneralDetail> GeneralDetailsList, List<Acc_StoreBillDetail> storeBillDetailsOld, List<StoreBillDetailInfo> storeBillDetailsInfo, string reason,
            ViewStore_Bill StoreBill, List<StoreFeeDetailInfo> StoreFeeDetailList)
        {
            new ActionItem(View, () =>
            {
                var ProductList = SharedData.ProductList().Where(c => c.IsStock == false).Select(c => c.Id).ToList();
                bool IsChangePrice =  false;
                try
                {
                    using (var scope = new System.Transactions.TransactionScope())
                    {
                        using (var db = ERPSystemHelper.CreateInstance())
                        {
                            GlobalUpdateImport(db, generalOld, general, storeBillOld, storeBill, GeneralDetailsList, storeBillDetailsOld, storeBillDetailsInfo, reason, StoreBill, StoreFeeDetailList);
                            // SubmitChanges flushes the changes tracked by db during
                            // GlobalUpdateImport while still inside the transaction scope, so a
                            // failure here also rolls back.
                            db.SubmitChanges();
                        }

                        scope.Complete();
                    }

                    ActionItem.UIThreadCall(() =>
                    {
                        View.Show_Update(general.Id, IsChangePrice);
                    });
                }
                catch (System.Exception ex)
                {
                    ActionItem.UIThreadCall(() =>
                    {
                        ExceptionHelper.WriteLog(ex);
                    });
                    ActionItem.UIThreadCall(() =>
                    {
                        View.Show_Error();
                    });

                }
            }).Run();
        }
        /// <summary>
        /// Returns the component rows whose CombineProductId equals ProductId and shows them on the
        /// UI thread.
        /// </summary>
        private void getProductElements(int ProductId)
        {
            using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
            {
                // LoadOptions must be assigned before the first query on the context; the chain
                // element → product → shared product → unit lets the view read unit data after db
                // is disposed.
                DataLoadOptions DataLoad = new DataLoadOptions();
                DataLoad.LoadWith<ERP_ProductElement>(c => c.ERP_Product1);
                DataLoad.LoadWith<ERP_Product>(c => c.Shared_Product);
                DataLoad.LoadWith<Shared_Product>(c => c.ERP_Unit);
                db.LoadOptions = DataLoad;

                // ToList runs the query now, so the list is complete before the UI callback and
                // the disposal of db.
                var productElement = db.ERP_ProductElements.Where(c => c.CombineProductId == ProductId).ToList();

                ActionItem.UIThreadCall(() =>
                {
                    View.ShowProductElements(productElement);

                });
            }

        }
    }
}

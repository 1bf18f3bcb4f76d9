/*
 * Presenter that loads one store bill detail with its related records and saves import, export and
 * transfer lines. Each save runs inside an ActionItem and posts the inventory movement through a
 * data-context call. It then deletes the State 1 entries of the delete list, logs the State 1
 * IMEIs of the info list, and reports each result to the view on the UI thread. Import calls
 * Acc_insInventoryState with price, currency and exchange rate, while export and transfer call
 * Acc_outInventoryState with a ReferenceId. Export passes -1 as the sixth Store_LogImei_ins
 * argument where the other two pass 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using DevExpress.XtraEditors;
using ObdaVel.Infrastructure.Module;

namespace ObdaVel.Accounting.Client
{
    public class View_WH05_BanIMEIPresenter : Presenter<IView_WH05_BanIMEI>
    {
        #region Base interface implementation

        public override void OnViewReady()
        {
            base.OnViewReady();
            
        }

        public override void OnCloseView()
        {
            CloseView();
        }

        #endregion

        #region Presenter Method
        /// <summary>
        /// Builds but does not run the load: the caller gets the ActionItem and must call Run on
        /// it, unlike the Insert methods, which run their own.
        /// </summary>
        internal ActionItem GetStoreBillDetailById(int storeBillDetailId)
        {
            return new ActionItem(View, () =>
            {
                // Overwritten by the query below. If no row has the Id, FirstOrDefault returns
                // null and the view receives null.
                Acc_StoreBillDetail storeBillDetail = new Acc_StoreBillDetail();
                using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                {
                    // In one query, the eager-load options pull in the IMEI log, the bill with its
                    // general voucher and branch, and the product with its shared product. This
                    // lets the view walk them after the context is disposed. LINQ to SQL requires
                    // LoadOptions to be set before the first query on the context.
                    DataLoadOptions loadOption = new DataLoadOptions();
                    loadOption.LoadWith<Acc_StoreBillDetail>(c => c.Store_LogImeis);
                    loadOption.LoadWith<Acc_StoreBillDetail>(c => c.Acc_StoreBill);
                    loadOption.LoadWith<Acc_StoreBill>(c => c.Acc_General);
                    // The saves pass the company of the voucher's branch.
                    loadOption.LoadWith<Acc_General>(c => c.ERP_SubBranch);
                    loadOption.LoadWith<Acc_StoreBillDetail>(c => c.ERP_Product);
                    loadOption.LoadWith<ERP_Product>(c => c.Shared_Product);
                    db.LoadOptions = loadOption;

                    storeBillDetail = db.Acc_StoreBillDetails.FirstOrDefault(c => c.Id == storeBillDetailId);
                }
                // Only the view update is marshalled back to the UI thread; the database work
                // above stays in the ActionItem body.
                ActionItem.UIThreadCall(() =>
                {
                    View.Show_StoreBillDetailById(storeBillDetail);
                });
            });
        }

        /// <summary>
        /// Saves an import line. Acc_insInventoryState sits outside any try, so if it throws, the
        /// body ends before the IMEI steps and Show_Insert. Each of the two IMEI loops has its own
        /// try.
        /// </summary>
        internal void Insert_Import(Acc_General general, Acc_StoreBillDetail storeBillDetail, List<ImeiInfo> listImeiDelete, List<ImeiInfo> listImeiInfo)
        {
            new ActionItem(View, () =>
            {
                // Each result keeps the last value its call returned. GetValueOrDefault later
                // turns a result that was never set into 0.
                int? result = null;
                int? result2 = null;
                int? result3 = null;
                using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                {
                    // The argument order must match the call: bill detail fields, voucher date
                    // parts, reference and invoice data, then four decimal-digit settings for
                    // quantity, currency, exchange rate and price, read for the current user's
                    // company and branch.
                    result = db.Acc_insInventoryState(storeBillDetail.CompanyId, storeBillDetail.BranchId,
                                                        storeBillDetail.EmployeeId, storeBillDetail.StoreId,
                                                        storeBillDetail.ProductId, storeBillDetail.Quantity,
                                                        storeBillDetail.Price, storeBillDetail.CurrencyId,
                                                        storeBillDetail.ExchangeRate,
                                                        general.VoucherDay, general.VoucherMonth, general.VoucherYear,
                                                        general.ReferenceNo, general.ReferenceDay, general.ReferenceMonth,
                                                        general.ReferenceYear,
                                                        storeBillDetail.Id, general.InvoiceNo,
                                                        general.InvoiceDay, general.InvoiceMonth,
                                                        general.InvoiceYear,
                                                        general.Note, general.Accepter, general.Deliver,
                                                        (int)Location.GetValue(Location.KeyType.QuantityDecimalDigits, CurrentUser.Company.Id, CurrentUser.Branch.Id, TypeApplication.Client),
                                                        (int)Location.GetValue(Location.KeyType.CurrencyDecimalDigits, CurrentUser.Company.Id, CurrentUser.Branch.Id, TypeApplication.Client),
                                                        (int)Location.GetValue(Location.KeyType.ExchangeRateDecimalDigits, CurrentUser.Company.Id, CurrentUser.Branch.Id, TypeApplication.Client),
                                                        (int)Location.GetValue(Location.KeyType.PriceDecimalDigits, CurrentUser.Company.Id, CurrentUser.Branch.Id, TypeApplication.Client));
                    try
                    {
                        // Only entries with State 1 are deleted. A throw stops the remaining
                        // deletes: with three entries and the second failing, the third is never
                        // tried and result2 still holds the first call's value.
                        var listID = listImeiDelete.Where(c => c.State == 1);
                        foreach (var imeiDelete in listID)
                        {
                            result2 = db.Store_Imei_Del(storeBillDetail.CompanyId, imeiDelete.Id);
                        }                        
                    }
                    catch (Exception ex)
                    {
                        // The view gets the last successful result and the message, and the method
                        // carries on to the inserts.
                        ActionItem.UIThreadCall(() =>
                        {
                            View.Show_Delete_LogImei(result2.GetValueOrDefault(), ex.Message);
                        });
                        ExceptionHelper.WriteLog(ex);
                    }

                    try
                    {
                        var listIN = listImeiInfo.Where(c => c.State == 1);
                        foreach (var imeiInfo in listIN)
                        {
                            // Each State 1 IMEI is logged against this bill detail with 1 as the
                            // sixth argument. A failure stops the remaining inserts but not
                            // Show_Insert.
                            result3 = db.Store_LogImei_ins(storeBillDetail.CompanyId,
                                    storeBillDetail.BranchId, storeBillDetail.EmployeeId,
                                    imeiInfo.ImeiNo, imeiInfo.ProductId, 1, storeBillDetail.Id,
                                    imeiInfo.Model, imeiInfo.Body, imeiInfo.Accessories, imeiInfo.Gate);
                        }
                    }
                    catch (Exception ex)
                    {
                        ActionItem.UIThreadCall(() =>
                        {
                            View.Show_Insert_ImeiImport(result3.GetValueOrDefault(), ex.Message);
                        });
                        ExceptionHelper.WriteLog(ex);
                    }
                }
                // Show_Insert always follows, so after an IMEI failure the view gets two calls:
                // the error, then the inventory result (0 if the call returned null).
                ActionItem.UIThreadCall(() =>
                {
                    View.Show_Insert(result.GetValueOrDefault());
                });
            }).Run();
        }

        /// <summary>
        /// Saves an export line the same way as Insert_Import, but through Acc_outInventoryState,
        /// which takes the bill detail's ReferenceId and no price, currency or exchange rate.
        /// </summary>
        internal void Insert_Export(Acc_General general, Acc_StoreBillDetail storeBillDetail, List<ImeiInfo> listImeiDelete, List<ImeiInfo> listImeiInfo)
        {
            new ActionItem(View, () =>
            {
                int? result = null;
                int? result2 = null;
                int? result3 = null;
                using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                {
                    result = db.Acc_outInventoryState(
                                    storeBillDetail.CompanyId, storeBillDetail.BranchId,
                                    storeBillDetail.EmployeeId, storeBillDetail.StoreId,
                                    storeBillDetail.ProductId, storeBillDetail.Quantity,
                                    general.VoucherDay, general.VoucherMonth, general.VoucherYear,
                                    general.ReferenceNo, general.ReferenceDay, general.ReferenceMonth, general.ReferenceYear,
                                    storeBillDetail.Id, storeBillDetail.ReferenceId,
                                    general.InvoiceNo, general.InvoiceDay, general.InvoiceMonth, general.InvoiceYear,
                                    general.Note, general.Accepter, general.Deliver,
                                        (int)Location.GetValue(Location.KeyType.QuantityDecimalDigits, CurrentUser.Company.Id, CurrentUser.Branch.Id, TypeApplication.Client),
                                        (int)Location.GetValue(Location.KeyType.CurrencyDecimalDigits, CurrentUser.Company.Id, CurrentUser.Branch.Id, TypeApplication.Client),
                                        (int)Location.GetValue(Location.KeyType.ExchangeRateDecimalDigits, CurrentUser.Company.Id, CurrentUser.Branch.Id, TypeApplication.Client),
                                        (int)Location.GetValue(Location.KeyType.PriceDecimalDigits, CurrentUser.Company.Id, CurrentUser.Branch.Id, TypeApplication.Client)
                                );
                    try
                    {
                        // Same State 1 filter and stop-at-first-failure rule as in Insert_Import.
                        var listID = listImeiDelete.Where(c => c.State == 1);
                        foreach (var imeiDelete in listID)
                        {
                            result2 = db.Store_Imei_Del(storeBillDetail.CompanyId, imeiDelete.Id);
                        }
                    }
                    catch (Exception ex)
                    {
                        ActionItem.UIThreadCall(() =>
                        {
                            View.Show_Delete_LogImei(result2.GetValueOrDefault(), ex.Message);
                        });
                        ExceptionHelper.WriteLog(ex);
                    }

                    try
                    {
                        var listIN = listImeiInfo.Where(c => c.State == 1);
                        foreach (var imeiInfo in listIN)
                        {
                            // Export is the only save that logs each IMEI with -1 as the sixth
                            // argument.
                            result3 = db.Store_LogImei_ins(storeBillDetail.CompanyId,
                                    storeBillDetail.BranchId, storeBillDetail.EmployeeId,
                                    imeiInfo.ImeiNo, imeiInfo.ProductId, -1, storeBillDetail.Id,
                                    imeiInfo.Model, imeiInfo.Body, imeiInfo.Accessories, imeiInfo.Gate);
                        }
                    }
                    catch (Exception ex)
                    {
                        ActionItem.UIThreadCall(() =>
                        {
                            // IMEI insert failures in an export go to the export-specific view
                            // callback.
                            View.Show_Insert_ImeiExport(result3.GetValueOrDefault(), ex.Message);
                        });
                        ExceptionHelper.WriteLog(ex);
                    }
                }
                ActionItem.UIThreadCall(() =>
                {
                    View.Show_Insert(result.GetValueOrDefault());
                });
            }).Run();
        }

        /// <summary>
        /// Saves a transfer line. The inventory posting matches Insert_Export, with
        /// Acc_outInventoryState and the same arguments, while the IMEI log passes 1 as
        /// Insert_Import does.
        /// </summary>
        internal void Insert_Transfer(Acc_General general, Acc_StoreBillDetail storeBillDetail, List<ImeiInfo> listImeiDelete, List<ImeiInfo> listImeiInfo)
        {
            new ActionItem(View, () =>
            {
                int? result = null;
                int? result2 = null;
                int? result3 = null;
                using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                {
                    result = db.Acc_outInventoryState(
                                    storeBillDetail.CompanyId, storeBillDetail.BranchId,
                                    storeBillDetail.EmployeeId, storeBillDetail.StoreId,
                                    storeBillDetail.ProductId, storeBillDetail.Quantity,
                                    general.VoucherDay, general.VoucherMonth, general.VoucherYear,
                                    general.ReferenceNo, general.ReferenceDay, general.ReferenceMonth, general.ReferenceYear,
                                    storeBillDetail.Id, storeBillDetail.ReferenceId,
                                    general.InvoiceNo, general.InvoiceDay, general.InvoiceMonth, general.InvoiceYear,
                                    general.Note, general.Accepter, general.Deliver,
                                        (int)Location.GetValue(Location.KeyType.QuantityDecimalDigits, CurrentUser.Company.Id, CurrentUser.Branch.Id, TypeApplication.Client),
                                        (int)Location.GetValue(Location.KeyType.CurrencyDecimalDigits, CurrentUser.Company.Id, CurrentUser.Branch.Id, TypeApplication.Client),
                                        (int)Location.GetValue(Location.KeyType.ExchangeRateDecimalDigits, CurrentUser.Company.Id, CurrentUser.Branch.Id, TypeApplication.Client),
                                        (int)Location.GetValue(Location.KeyType.PriceDecimalDigits, CurrentUser.Company.Id, CurrentUser.Branch.Id, TypeApplication.Client)
                                );
                    try
                    {
                        var listID = listImeiDelete.Where(c => c.State == 1);
                        foreach (var imeiDel in listID)
                        {
                            result2 = db.Store_Imei_Del(storeBillDetail.CompanyId, imeiDel.Id);
                        }
                    }
                    catch (Exception ex)
                    {
                        ActionItem.UIThreadCall(() =>
                        {
                            View.Show_Delete_LogImei(result2.GetValueOrDefault(), ex.Message);
                        });
                        ExceptionHelper.WriteLog(ex);
                    }

                    try
                    {
                        var listIN = listImeiInfo.Where(c => c.State == 1);
                        foreach (var imeiInfo in listIN)
                        {
                            result3 = db.Store_LogImei_ins(storeBillDetail.CompanyId,
                                    storeBillDetail.BranchId, storeBillDetail.EmployeeId,
                                    imeiInfo.ImeiNo, imeiInfo.ProductId, 1, storeBillDetail.Id,
                                    imeiInfo.Model, imeiInfo.Body, imeiInfo.Accessories, imeiInfo.Gate);
                        }
                    }
                    catch (Exception ex)
                    {
                        ActionItem.UIThreadCall(() =>
                        {
                            // Insert errors report through Show_Insert_ImeiTransfer, while delete
                            // errors share Show_Delete_LogImei with the other saves.
                            View.Show_Insert_ImeiTransfer(result3.GetValueOrDefault(), ex.Message);
                        });
                        ExceptionHelper.WriteLog(ex);
                    }
                }
                ActionItem.UIThreadCall(() =>
                {
                    View.Show_Insert(result.GetValueOrDefault());
                });
            }).Run();
        }

        #endregion
    }
}

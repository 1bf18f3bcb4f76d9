/*
 * Loads the list of store bills for a view, deletes import or export bills, and loads one bill
 * with its details and IMEI logs. Each query opens its own ERPSystemDataContext and disposes it
 * when done. Most methods wrap their work in an ActionItem bound to the View, start it with Run,
 * and hand results to the view through ActionItem.UIThreadCall. GetData combines rows from two
 * stored procedures into one sorted list. GetTimestamp returns the same Binary type that the
 * delete methods take.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using System.Linq.Expressions;
using ObdaVel.Infrastructure.Library.InterLinq;
using ObdaVel.Accounting.Shared;
using ObdaVel.Accounting.Client.Utility;

namespace ObdaVel.Accounting.Client
{
    public class View_INV06_DSPhieuNhapPresenter : Presenter<IView_INV06_DSPhieuNhap>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            CloseView();
        }

        #region function

        /// <summary>
        /// Returns the Timestamp of the Acc_General row with this id, or null when there is no such
        /// row.
        /// </summary>
        internal Binary GetTimestamp(int generalId)
        {
            using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
            {
                Acc_General data = db.Acc_Generals.FirstOrDefault(c => c.Id == generalId);
                if (data != null)
                    return data.Timestamp;
                else
                    return null;
            }
        }

        /// <summary>
        /// Filter arguments are optional: an empty list, a blank string or a zero id adds no
        /// condition. The list arguments must not be null because their Count is read.
        /// Stored-procedure rows are filtered in memory, merged with empty bills, sorted, and
        /// passed to View.Show_Data.
        /// </summary>
        public void GetData(List<short> branchIds, string autoCode, string billNo, short storeId, int createdById, List<byte> methodIds,
            List<short> contactGroupIds, List<short> contactTypeIds, int contactId, DateTime fromDate, DateTime toDate, byte billType, bool IsAdmin)
        {
            new ActionItem(View, () =>
            {
                using (var db = ERPSystemHelper.CreateInstance())
                {
                    // The predicate starts as always true, so each And narrows it. With no filters
                    // given, every procedure row passes.
                    var queryPara = PredicateBuilder.True<sp_StoreBillListResult>();

                    if (branchIds.Count > 0)
                        queryPara = queryPara.And(c => branchIds.Contains((short)c.BranchId));

                    // The delegate is compiled and run in memory, so this is an ordinal,
                    // case-sensitive substring match on AutoCode.
                    if (!string.IsNullOrWhiteSpace(autoCode))
                        queryPara = queryPara.And(c => c.AutoCode.Contains(autoCode));

                    if (!string.IsNullOrWhiteSpace(billNo))
                        queryPara = queryPara.And(c => c.BillNo.Contains(billNo));

                    if (createdById > 0)
                        queryPara = queryPara.And(c => c.CreatedById == createdById);

                    if (methodIds.Count > 0)
                        queryPara = queryPara.And(c => methodIds.Contains(c.MethodId));

                    // A row with no ContactGroupId is treated as group 0, so it matches only when
                    // 0 is in the list. ContactType below follows the same rule.
                    if (contactGroupIds.Count != 0)
                        queryPara = queryPara.And(c => contactGroupIds.Contains(c.ContactGroupId.GetValueOrDefault(0)));

                    if (contactTypeIds.Count > 0)
                        queryPara = queryPara.And(c => contactTypeIds.Contains(c.ContactType.GetValueOrDefault(0)));

                    if (contactId != 0)
                        queryPara = queryPara.And(c => c.ContactId == contactId);

                    // The procedure filters on the server by bill type, date range, the configured
                    // center and storeId. The remaining conditions run on the materialized list.
                    var storeBillLists = db.sp_StoreBillList(billType, fromDate, toDate, SystemConfig.CenterId, storeId).ToList();
                    // Null quantities and amounts become 0, and CreateDate keeps only its date
                    // part, so the later sort compares whole days.
                    var storeBills = storeBillLists.Where(queryPara.Compile()).Select(c => new StoreImportInfo()
                    {
                        GeneralId = c.GeneralId,
                        AutoCode = c.AutoCode,
                        CreateDate = c.CreateDate.Date,
                        BillDate = c.BillDate,
                        BillNo = c.BillNo,
                        ContactId = c.ContactId,
                        ContactName = c.ContactName,
                        ContactAddress = c.ContactAddress,
                        ContactTaxCode = c.ContactTaxCode,
                        BranchId = c.BranchId,
                        BranchName = c.BranchName,
                        CreatedById = c.CreatedById,
                        CreatedByName = c.CreatedByName,
                        SaleEmployeeName = c.SaleEmployeeName,
                        Description = c.Description,
                        InputStoreName = c.InputStoreName,
                        OutputStoreName = c.OutputStoreName,
                        Quantity = (int)c.Quantity.GetValueOrDefault(0),
                        ProductAmount = c.ProductAmount.GetValueOrDefault(0),
                        VAT = c.VAT,
                        VATAmount = c.VATAmount,
                        ImportTaxAmount = c.ImportTaxAmount,
                        FeeAmount = c.FeeAmount.GetValueOrDefault(0),
                        DiscountAmount = c.DiscountAmount,
                        UnpaidAmount = c.UnpaidAmount,
                        Amount = c.Amount.GetValueOrDefault(0),
                        FireCompleted = c.FireCompleted.GetValueOrDefault(),
                        Timestamp = c.Timestamp,
                        FiredImei = c.FiredImei.GetValueOrDefault(0),
                        MethodName = c.MethodName,
                        PrintDate = c.PrintDate,
                        PrintbyUser = c.PrintbyUser
                    }).ToList();

                    // Empty bills come from a second procedure. The in-memory filters above are
                    // never applied to them, and all their amounts are set to 0.
                    var storeBillEmpties = db.sp_GetStoreBillEmptyList(SystemConfig.CenterId, fromDate, toDate, billType, null).ToList();
                    var storeBillEmptyLists = storeBillEmpties.Select(c => new StoreImportInfo()
                    {
                        GeneralId = c.GeneralId,
                        AutoCode = c.AutoCode,
                        CreateDate = c.CreateDate.Date,
                        BillNo = c.BillNo,
                        BillDate = c.BillDate,
                        ContactName = c.ContactName,
                        ContactAddress = c.ContactAddress,
                        ContactTaxCode = c.ContactTaxCode,
                        CreatedByName = c.CreatedByName,
                        SaleEmployeeName = c.SaleEmployeeName,
                        Quantity = 0,
                        ProductAmount = 0,
                        VATAmount = 0,
                        ImportTaxAmount = 0,
                        FeeAmount = 0,
                        DiscountAmount = 0,
                        UnpaidAmount = 0,
                        Amount = 0,
                        FireCompleted = false,
                        Timestamp = c.Timestamp
                    }).ToList();
                    // An empty bill is added only when its GeneralId is not already in the list.
                    // For example, if the list has ids {5, 7} and the empty bills have {7, 9},
                    // only 9 is added.
                    if (storeBillEmptyLists != null && storeBillEmptyLists.Count > 0)
                    {
                        var generalIdList = storeBills.Select(c => c.GeneralId).ToList();
                        storeBills.AddRange(storeBillEmptyLists.Where(c => !generalIdList.Contains(c.GeneralId)));
                    }

                    //Order
                    storeBills = storeBills.OrderByDescending(c => c.AutoCode).OrderByDescending(c => c.CreateDate).ToList();

                    // The second OrderByDescending replaces the first sort key, not refines it.
                    // Because LINQ sorting is stable, bills from the same CreateDate day keep
                    // their descending AutoCode order.
                    ActionItem.UIThreadCall(() => View.Show_Data(storeBills));
                }
            }).Run();
        }

        /// <summary>
        /// Deletes the bill through AccountUtility.DeleteBill with the type constant 3 and the
        /// caller's timestamp and reason. On success the view gets Show_Delete. On an exception the
        /// error is only logged, and Show_Delete is not called.
        /// </summary>
        internal void DeleteImportBill(int id, Binary timestamp, string reason)
        {
            new ActionItem(View, () =>
            {
                try
                {
                    AccountUtility.DeleteBill(id, 3, timestamp, reason);
                    ActionItem.UIThreadCall(() => View.Show_Delete());
                }
                catch (Exception ex)
                {
                    ActionItem.UIThreadCall(() => ExceptionHelper.WriteLog(ex));
                }
            }).Run();
        }

        /// <summary>
        /// Same as DeleteImportBill, except that DeleteBill receives the type constant 2.
        /// </summary>
        internal void DeleteExportBill(int id, Binary timestamp, string reason)
        {
            new ActionItem(View, () =>
            {
                try
                {
                    AccountUtility.DeleteBill(id, 2, timestamp, reason);
                    ActionItem.UIThreadCall(() => View.Show_Delete());
                }
                catch (Exception ex)
                {
                    ActionItem.UIThreadCall(() => ExceptionHelper.WriteLog(ex));
                }
            }).Run();
        }

        /// <summary>
        /// Loads the Acc_StoreBill whose Id equals generalId, with its related data, and passes it
        /// to View.ShowImei.
        /// </summary>
        internal void GetImei(int generalId)
        {
            new ActionItem(View, () =>
            {
                using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                {
                    // Eager loading brings in the general record, contact, details with their IMEI
                    // logs, and products with shared product data, in the same query. The view can
                    // then walk these relations after the context is disposed.
                    DataLoadOptions dlo = new DataLoadOptions();
                    dlo.LoadWith<Acc_StoreBill>(s => s.Acc_General);
                    dlo.LoadWith<Acc_StoreBill>(s => s.Shared_Contact);
                    dlo.LoadWith<Acc_StoreBill>(s => s.Acc_StoreBillDetails);
                    dlo.LoadWith<Acc_StoreBillDetail>(s => s.Store_LogImeis);
                    dlo.LoadWith<Acc_StoreBillDetail>(s => s.ERP_Product);
                    dlo.LoadWith<ERP_Product>(s => s.Shared_Product);
                    db.LoadOptions = dlo;

                    // Bills whose Acc_General has ReplaceById set are skipped. When no bill
                    // matches, ShowImei receives null.
                    var result = db.Acc_StoreBills.FirstOrDefault(c => c.Id == generalId && !c.Acc_General.ReplaceById.HasValue);

                    ActionItem.UIThreadCall(() => View.ShowImei(result));
                }
            }).Run();
        }

        /// <summary>
        /// A static helper with no view or ActionItem. The caller supplies centerId instead of
        /// SystemConfig.CenterId, and it returns the raw procedure rows without the filtering or
        /// merging done in GetData.
        /// </summary>
        public static List<sp_StoreBillListResult> GetSourceStoreBillList(int centerId, short storeId, DateTime fromDate, DateTime toDate, byte billType)
        {
            using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
            {
                return db.sp_StoreBillList(billType, fromDate, toDate, centerId, storeId).ToList();
            }
        }

        #endregion
    }
}

/*
 * Finds stock bills of the current center (SystemConfig.CenterId) whose cost detail rows need
 * recomputing, and re-saves them one by one through the GlobalUpdate methods of the export,
 * transfer, import and retail presenters. The entry points UpdateFIFOOver, GetChayLai and
 * UpdateLastDetailId select bills from cost-detail queries or stored procedures. They group the
 * bills by creation day, oldest first, and within a day process bill type 1, then 2, then 18, then
 * 3. MainBuilder, CountProcess and TotalProcess are shared run state: each entry point resets
 * them, every Update* helper appends a log line and reports progress, and the log ends up in a
 * timestamped text file.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Data.Linq;

using ObdaVel.Accounting.Client.Entities;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using System.Linq.Expressions;
using System.Diagnostics;
using System.Transactions;
using ObdaVel.Infrastructure.Library.InterLinq;

#endregion

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Presenter for IView_CapNhatFIFO. Every internal method except UpdateGenaralUpdateItem wraps
    /// its work in an ActionItem and hands results back to the view through
    /// ActionItem.UIThreadCall.
    /// </summary>
    public class View_CapNhatFIFOPresenter : Presenter<IView_CapNhatFIFO>
    {
        /// <summary>
        /// Run log. UpdateFIFOOver, UpdateFIFO and UpdateLastDetailId recreate it before processing
        /// any bill. The Update* helpers append to it without a null check, so while it is still
        /// null, calling them (directly or through UpdateOver, UpdateSaiNgay or
        /// UpdateGenaralUpdateItem) throws a NullReferenceException.
        /// </summary>
        StringBuilder MainBuilder;
        /// <summary>
        /// Number of bills handed to an Update* helper so far in the current run. It is incremented
        /// just before each call, so the status line shows the position of the bill being
        /// processed, e.g. 3/10 for the third of ten.
        /// </summary>
        int CountProcess=0;
        /// <summary>
        /// Bill count shown as the denominator of status lines. UpdateFIFO and
        /// UpdateGenaralUpdateItem assign it, while UpdateOver and UpdateSaiNgay add to it. In
        /// UpdateLastDetailId the repeated UpdateSaiNgay passes therefore accumulate, and the final
        /// UpdateGenaralUpdateItem call replaces that sum with its own list size.
        /// </summary>
        int TotalProcess = 0;
        /// <summary>
        /// Only defers to the base presenter; nothing is loaded until the view calls GetData.
        /// </summary>
        public override void OnViewReady()
        {
            base.OnViewReady();
 
        }

        /// <summary>
        /// Closing goes straight to CloseView; the run state fields are left as they are.
        /// </summary>
        public override void OnCloseView()
        {
            CloseView();
        }

        /// <summary>
        /// Builds the grid rows from cost detail records whose bill (reached through
        /// Acc_StoreBillDetail1) was created between fromDate and todate inclusive, is not replaced
        /// (ReplaceById null) and belongs to the current center. Both bounds are compared on .Date,
        /// so a todate with any time of day still includes that whole day. The data context is
        /// disposed before sorting, so ToList inside the using block is what makes the rows usable
        /// afterwards.
        /// </summary>
        private List<CostDetailChangeInfo> GetDataSource(DateTime fromDate, DateTime todate, bool IsChangeOnly)
        {
            List<CostDetailChangeInfo> result = new List<CostDetailChangeInfo>();
            using (ERPSystemDataContext data = ERPSystemHelper.CreateInstance())
            {
                // PredicateBuilder.True starts an always-true expression that the And calls
                // extend. This lets the IsChangeOnly filter be added conditionally while the whole
                // predicate still translates to SQL.
                var predicateAnd = PredicateBuilder.True<Acc_CostDetail>();
                predicateAnd = predicateAnd.And(c => c.Acc_StoreBillDetail1.Acc_StoreBill.Acc_General.CreateDate.Date >= fromDate.Date && c.Acc_StoreBillDetail1.Acc_StoreBill.Acc_General.CreateDate.Date <= todate.Date && c.Acc_StoreBillDetail1.Acc_StoreBill.Acc_General.ReplaceById == null && c.Acc_StoreBillDetail1.Acc_StoreBill.Acc_General.ERP_SubBranch.CenterId == SystemConfig.CenterId);
                // With IsChangeOnly false every row in the range is returned, flagged or not.
                if (IsChangeOnly)
                {
                    // Keeps rows where either stored flag is true; a row whose flags are both null
                    // or false is dropped.
                    predicateAnd = predicateAnd.And(c => c.IsChange == true || c.IsOver == true);
                }
                // The projection runs in SQL; nullable flags are turned into plain bools here so
                // later code can test c.IsOver || c.IsChange directly.
                result = (from c in data.Acc_CostDetails.Where(predicateAnd)
                          select new CostDetailChangeInfo
                          {
                              // IsChange in the result is true when either stored flag is true,
                              // with null counting as false. For example, IsChange null and IsOver
                              // true gives IsChange = true and IsOver = true. Product and store
                              // columns come from Acc_StoreBillDetail1, while ImportCostPrice
                              // comes from Acc_StoreBillDetail.
                              BillTypeId = c.Acc_StoreBillDetail1.Acc_StoreBill.Acc_General.BillTypeId,
                              BillTypeCode = c.Acc_StoreBillDetail1.Acc_StoreBill.Acc_General.Acc_BillType.Code,
                              AutoCode = c.Acc_StoreBillDetail1.Acc_StoreBill.Acc_General.AutoCode,
                              ReferenceExport = c.Acc_StoreBillDetail1.ReferenceExport,
                              GeneralId = c.Acc_StoreBillDetail1.Acc_StoreBill.Acc_General.Id,
                              CreateDate = c.Acc_StoreBillDetail1.Acc_StoreBill.Acc_General.CreateDate,
                              IsChange = (c.IsChange == null ? false : (bool)c.IsChange) || (c.IsOver == null ? false : (bool)c.IsOver),
                              IsOver = c.IsOver == null ? false : (bool)c.IsOver,
                              ExportQuantity = c.ExportQuantity,
                              ReturnQuantity = c.ReturnQuantity,
                              ProductId = c.Acc_StoreBillDetail1.ProductId,
                              ProductCode = c.Acc_StoreBillDetail1.ERP_Product.Shared_Product.Code,
                              ProductName = c.Acc_StoreBillDetail1.ERP_Product.Shared_Product.Name,
                              ImportCostPrice = c.Acc_StoreBillDetail.ImportCostPrice,
                              LastDetailId = c.LastDetailId,
                              ExportOrReturnId = c.ExportOrReturnDetailId,
                              AncestorDetailId = c.AncestorDetailId,
                              InputStoreId = c.Acc_StoreBillDetail1.InputStoreId,
                              OutputStoreId = c.Acc_StoreBillDetail1.OutputStoreId
                          }).ToList();
            }
            // Enumerable.OrderBy is stable, so the second OrderBy becomes the primary key. Rows
            // end up ordered by creation day, and rows of the same day keep the AutoCode order
            // from the first sort.
            result = result.OrderBy(c => c.AutoCode).OrderBy(c => c.CreateDate.Date).ToList();
            return result;
        }

        /// <summary>
        /// Loads the rows inside an ActionItem and passes the finished list to View.ShowData
        /// through ActionItem.UIThreadCall; an empty range simply shows an empty list.
        /// </summary>
        internal void GetData(DateTime fromDate,DateTime todate,bool IsChangeOnly)
        {
            new ActionItem(View, () =>
            {
                // The list is fully built before the UI call, so the view never touches the
                // disposed data context.
                List<CostDetailChangeInfo> result = GetDataSource(fromDate, todate, IsChangeOnly);
                ActionItem.UIThreadCall(() =>
                {
                    View.ShowData(result);
                });
            }).Run();
        }

        /// <summary>
        /// Recomputes everything connected to the given changed rows in one transaction and one
        /// data context. It widens the set to all bills that share a product and a store with those
        /// rows from their earliest day on, deletes those bills' cost detail rows, and then
        /// re-saves the bills in day and type order. The scope is completed only after the last
        /// bill, so any exception rolls back the deletion and every re-save together.
        /// </summary>
        private void UpdateOver(List<CostDetailChangeInfo> sourceDetail)
        {
            List<object> Outputs = new List<object>();
            // One scope covers the whole run, so the largest possible timeout is requested instead
            // of the 1 h 1 min 1 s used per bill elsewhere.
            using (TransactionScope trans = new TransactionScope(TransactionScopeOption.Required, TimeSpan.MaxValue))
            {
                using (ERPSystemDataContext data = ERPSystemHelper.CreateInstance())
                {
                    // Eager loads what the Update* helpers read: the general record, details and
                    // fee details of every bill, the general details for export and import, and
                    // the per-detail employee record and IMEI log that CloneStoreBillDetail uses
                    // for retail bills.
                    DataLoadOptions lo = new DataLoadOptions();
                    lo.LoadWith<Acc_StoreBill>(c => c.Acc_General);
                    lo.LoadWith<Acc_StoreBill>(c => c.Acc_StoreBillDetails);
                    lo.LoadWith<Acc_StoreBill>(c => c.Acc_StoreBillFeeDetails);
                    lo.LoadWith<Acc_General>(c => c.Acc_GeneralDetails);
                    lo.LoadWith<Acc_StoreBillDetail>(c => c.Acc_StoreBillEmployee);
                    lo.LoadWith<Acc_StoreBillDetail>(c => c.Store_LogImeis);
                    data.LoadOptions = lo;
                    // Collects candidate bills from both queries below; it may hold the same bill
                    // several times until the deduplication further down.
                    List<StoreOverBill> sourceall = new List<StoreOverBill>();

                    // Produces one entry per product and store pair, carrying the earliest
                    // CreateDate of the changed rows in that pair. For example, two rows for
                    // product P between stores A and B on days 5 and 9 collapse to one entry dated
                    // day 5.
                    var sourceOverGroup = sourceDetail.GroupBy(c => new { c.ProductId, c.InputStoreId, c.OutputStoreId }).Select(
                        c => new CostDetailChangeInfo
                        {
                            ProductId = c.Key.ProductId,
                            CreateDate = c.Min(s => s.CreateDate),
                            OutputStoreId = c.Key.OutputStoreId,
                            InputStoreId = c.Key.InputStoreId
                        }).OrderBy(c => c.CreateDate).ToList();
                    foreach (var itemProduct in sourceOverGroup)
                    {
                        // Selects every cost row of the same product and center, not replaced,
                        // created on or after the pair's earliest day, whose detail uses either
                        // store of the pair as input or output. A later transfer from B to a third
                        // store C therefore also counts for the pair A and B.
                        var changeDetailIdQuery = data.Acc_CostDetails.Where(c => c.Acc_StoreBillDetail1.ProductId == itemProduct.ProductId && c.Acc_StoreBillDetail1.Acc_StoreBill.Acc_General.ReplaceById == null && (c.Acc_StoreBillDetail1.OutputStoreId == itemProduct.OutputStoreId || c.Acc_StoreBillDetail1.InputStoreId == itemProduct.OutputStoreId || c.Acc_StoreBillDetail1.InputStoreId == itemProduct.InputStoreId || c.Acc_StoreBillDetail1.OutputStoreId == itemProduct.InputStoreId) && c.Acc_StoreBillDetail1.Acc_StoreBill.Acc_General.ERP_SubBranch.CenterId == SystemConfig.CenterId && c.Acc_StoreBillDetail1.Acc_StoreBill.Acc_General.CreateDate.Date >= itemProduct.CreateDate.Date);
                        List<StoreOverBill> sourceTemp =( from c in changeDetailIdQuery
                                       select new StoreOverBill
                                       {
                                           // GeneralId here holds the store bill id (StoreBillId),
                                           // which is what the Update* helpers look up as
                                           // Acc_StoreBills.Id. This Distinct runs in SQL over the
                                           // five projected columns.
                                           GeneralId = c.Acc_StoreBillDetail1.StoreBillId,
                                           AutoCode = c.Acc_StoreBillDetail1.Acc_StoreBill.Acc_General.AutoCode,
                                           ReferenceExport = c.Acc_StoreBillDetail1.ReferenceExport,
                                           CreateDate = c.Acc_StoreBillDetail1.Acc_StoreBill.Acc_General.CreateDate.Date,
                                           BillTypeId = c.Acc_StoreBillDetail1.Acc_StoreBill.Acc_General.BillTypeId
                                       }).Distinct().ToList();
                        sourceall.AddRange(sourceTemp);
                    }
                    // Also pulls in every bill whose cost rows point at the same export or return
                    // detail as any changed row, regardless of product, store or date.
                    var ExportOrReturnIds = sourceDetail.Select(c => c.ExportOrReturnId).ToList();

                    var changeExportOrReturnDetailIdQuery = data.Acc_CostDetails.Where(c => ExportOrReturnIds.Contains(c.ExportOrReturnDetailId));
                    List<StoreOverBill> sourceTemp2 = (from c in changeExportOrReturnDetailIdQuery
                                                     select new StoreOverBill
                                                {
                                                    GeneralId = c.Acc_StoreBillDetail1.StoreBillId,
                                                    AutoCode = c.Acc_StoreBillDetail1.Acc_StoreBill.Acc_General.AutoCode,
                                                    ReferenceExport = c.Acc_StoreBillDetail1.ReferenceExport,
                                                    CreateDate = c.Acc_StoreBillDetail1.Acc_StoreBill.Acc_General.CreateDate.Date,
                                                    BillTypeId = c.Acc_StoreBillDetail1.Acc_StoreBill.Acc_General.BillTypeId
                                                }).Distinct().ToList();
                    sourceall.AddRange(sourceTemp2);
                    // Re-projects the combined list into fresh objects before Distinct, and then
                    // keeps one entry per GeneralId.
                    sourceall = sourceall.Select(c => new StoreOverBill
                    {
                       GeneralId=c.GeneralId, AutoCode=c.AutoCode,ReferenceExport=c.ReferenceExport,CreateDate=c.CreateDate,BillTypeId=c.BillTypeId
                    }).Distinct().ToList();

                    List<StoreOverBill> source = new List<StoreOverBill>();
                    // The loop below keeps exactly one entry per GeneralId, the first one found in
                    // sourceall order. This way a bill found through several pairs, or through
                    // both queries, is re-saved once.
                    List<int> GeneralIdList = sourceall.Select(c=>c.GeneralId).Distinct().ToList();
                    foreach(var genid in GeneralIdList)
                    {
                        var removeItem = sourceall.First(c => c.GeneralId == genid);
                        source.Add(removeItem);
                    }

                    sourceall = source;
                    // Deletes all cost rows of the selected bills and submits at once, inside the
                    // same transaction, before any bill is re-saved. The re-saves below then run
                    // against bills that have no cost rows left.
                    data.Acc_CostDetails.DeleteAllOnSubmit(data.Acc_CostDetails.Where(c => GeneralIdList.Contains(c.Acc_StoreBillDetail1.StoreBillId)));
                    data.SubmitChanges();
                    // Days are taken oldest first. CreateDate was already truncated to .Date in
                    // the queries, so each group is one calendar day.
                    var sourceBillGroup = sourceall.GroupBy(c => c.CreateDate.Date).OrderBy(c => c.Key).ToList();
                    // Counts every selected bill, including any whose BillTypeId is not 1, 2, 18
                    // or 3. Such bills match none of the four lists, so CountProcess can finish
                    // below TotalProcess.
                    TotalProcess += source.Count;
                    foreach (var item in sourceBillGroup)
                    {
                        // Within one day the order is fixed: type 1 through UpdateTransfer, type 2
                        // through UpdateExport, type 18 through UpdateSalePont, and the remaining
                        // type 3 through UpdateImport. Each list is sorted by AutoCode.
                        List<StoreOverBill> source1 = item.Where(c => c.BillTypeId == 1).OrderBy(c => c.AutoCode).ToList();
                        List<StoreOverBill> sourceExport = item.Where(c => c.BillTypeId == 2).OrderBy(c => c.AutoCode).ToList();
                        List<StoreOverBill> sourceSalePoint = item.Where(c => c.BillTypeId == 18).OrderBy(c => c.AutoCode).ToList();
                        List<StoreOverBill> sourceImport = item.Where(c => c.BillTypeId == 3).OrderBy(c => c.AutoCode).ToList();
                        if (source1.Count > 0)
                        {
                            foreach (var itemBill in source1)
                            {
                                CountProcess++;
                                UpdateTransfer(data, itemBill.GeneralId, ref Outputs);
                            }
                            // Submits the day's transfers before any export of the same day is
                            // touched.
                            data.SubmitChanges();
                        }
                        if (sourceExport.Count > 0)
                        {
                            foreach (var export in sourceExport)
                            {
                                CountProcess++;
                                UpdateExport(data, export.GeneralId, ref Outputs);
                                // Pairs an export with the import whose ReferenceExport, trimmed
                                // and upper-cased, equals the export's AutoCode as stored.
                                // string.Format turns a null reference into an empty string, so it
                                // never matches and never throws. For example, ' ab12 ' becomes
                                // 'AB12', which matches AutoCode 'AB12' but not 'ab12'.
                                var importTemp = sourceImport.FirstOrDefault(c => string.Format("{0}", c.ReferenceExport).Trim().ToUpper() == export.AutoCode);
                                // Inside a day group the date test always holds, because both
                                // lists come from the same group.
                                if (importTemp != null && importTemp.CreateDate.Date == export.CreateDate.Date)
                                {
                                    UpdateImport(data, importTemp.GeneralId, ref Outputs);
                                    data.SubmitChanges();
                                    // Removing the paired import keeps it out of the
                                    // leftover-import loop below. Only the first matching import
                                    // is paired with each export.
                                    sourceImport.Remove(importTemp);
                                }
                            }
                            data.SubmitChanges();
                        }
                        if (sourceSalePoint.Count > 0)
                        {
                            foreach (var salePoint in sourceSalePoint)
                            {
                                CountProcess++;
                                UpdateSalePont(data, salePoint.GeneralId, ref Outputs);
                                // Sale point bills use the same pairing rule as exports, taking
                                // imports from the same shrinking list. An import already paired
                                // with an export is no longer available here.
                                var importTemp = sourceImport.FirstOrDefault(c => string.Format("{0}", c.ReferenceExport).Trim().ToUpper() == salePoint.AutoCode);
                                if (importTemp != null && importTemp.CreateDate.Date == salePoint.CreateDate.Date)
                                {
                                    UpdateImport(data, importTemp.GeneralId, ref Outputs);
                                    data.SubmitChanges();
                                    sourceImport.Remove(importTemp);
                                }
                            }
                            data.SubmitChanges();
                        }
                        // Imports still left were not paired with any export or sale point of this
                        // day, and are re-saved last.
                        if (sourceImport.Count > 0)
                        {
                            foreach (var import in sourceImport)
                            {
                                CountProcess++;
                                UpdateImport(data, import.GeneralId, ref Outputs);
                            }
                            data.SubmitChanges();
                        }
                        // Final submit for the day. The transaction is still open, so nothing
                        // commits until Complete is called and the scope is disposed.
                        data.SubmitChanges();
                    }
        
                    // Completing only here means all days of the run commit, or roll back, as one
                    // unit.
                    trans.Complete();
                }
            }
        }

        /// <summary>
        /// Entry point for the grid rows. It resets the run state, forwards only the flagged rows
        /// to UpdateOver, logs the elapsed seconds, writes the log file and notifies the view with
        /// the bill total.
        /// </summary>
        internal void UpdateFIFOOver(List<CostDetailChangeInfo> sourceDetail, DateTime fromDate, DateTime todate)
        {
            new ActionItem(View, () =>
            {
                MainBuilder = new StringBuilder();
                CountProcess = 0;
                TotalProcess = 0;
                List<object> Outputs = new List<object>();
                // Elapsed time is the difference of two DateTime.Now tick counts wrapped in
                // TimeSpan.
                TimeSpan startTime = new TimeSpan(DateTime.Now.Ticks);
                TimeSpan currentTime;
                try
                {
                    // GetDataSource already folds IsOver into IsChange, so this test covers both
                    // flags. A null or unflagged list skips UpdateOver but still logs the timing
                    // line, writes the file and notifies the view with a total of 0.
                    if (sourceDetail != null && sourceDetail.Any(c => c.IsOver || c.IsChange))
                    {
                        UpdateOver(sourceDetail.Where(c => c.IsOver || c.IsChange).ToList());
                    }
                    currentTime = new TimeSpan(DateTime.Now.Ticks);
                    MainBuilder.AppendLine(string.Format("UpdateFIFO: {0}", currentTime.Subtract(startTime).TotalSeconds));
                    Debug.WriteLine(string.Format("UpdateFIFO: {0}", currentTime.Subtract(startTime).TotalSeconds));
                }
                catch (Exception ex)
                {
                    // Rethrows, so the failure leaves the ActionItem. The finally block still
                    // writes whatever was logged, including the code of the bill that failed, but
                    // ShowUpdateFIFO below is then not reached.
                    throw ex;
                }
                finally
                {
                    // MainBuilder holds at least the bill codes appended before a failure, so a
                    // failed run normally still produces a file.
                    if (MainBuilder != null && MainBuilder.Length > 0)
                    {
                        // The file is written to the process's current directory, with the local
                        // time in its name.
                        var PathFile = string.Format("UpdateFIFO_OVER{0}.txt", DateTime.Now.ToString("yyyy_MM_dd_hh_mm_ss"));
                        StreamWriter sw = new StreamWriter(PathFile);
                        sw.Write(MainBuilder.ToString());
                        sw.Close();
                        sw.Dispose();
                    }
                }
                ActionItem.UIThreadCall(() =>
                {
                    // Shows TotalProcess, which is the number of bills UpdateOver selected after
                    // widening, not the number of flagged rows passed in.
                    View.ShowUpdateFIFO(TotalProcess);
                });
                
            }).Run();

        }


        /// <summary>
        /// Re-saves a given list of bills without deleting cost rows first. Each bill, or each
        /// export or sale point together with its paired import, is committed in its own
        /// transaction, followed by a pause of secondDelay seconds. A failure stops the run, but
        /// bills already committed stay committed. Each bill-type block of a day gets its own data
        /// context, with load options matching what its helper reads.
        /// </summary>
        internal void UpdateFIFO(List<StoreOverBill> source, DateTime fromDate, DateTime todate, int secondDelay)
        {
            new ActionItem(View, () =>
            {
                MainBuilder = new StringBuilder();
                CountProcess = 0;
                TotalProcess = 0;
                List<object> Outputs = new List<object>();
                TimeSpan startTime = new TimeSpan(DateTime.Now.Ticks);
                TimeSpan currentTime;
                try
                {
                    // Uses the same per-day, per-type order as UpdateOver; TotalProcess is set to
                    // the size of the full list.
                    var sourceBillGroup = source.GroupBy(c => c.CreateDate.Date).OrderBy(c => c.Key).ToList();
                    TotalProcess = source.Count;
                    foreach (var item in sourceBillGroup)
                    {
                        List<StoreOverBill> source1 = item.Where(c => c.BillTypeId == 1).OrderBy(c => c.AutoCode).ToList();
                        List<StoreOverBill> sourceExport = item.Where(c => c.BillTypeId == 2).OrderBy(c => c.AutoCode).ToList();
                        List<StoreOverBill> sourceSalePoint = item.Where(c => c.BillTypeId == 18).OrderBy(c => c.AutoCode).ToList();
                        List<StoreOverBill> sourceImport = item.Where(c => c.BillTypeId == 3).OrderBy(c => c.AutoCode).ToList();
                        if (source1.Count > 0)
                        {
                            // The transfer block loads no general details, because UpdateTransfer
                            // does not read them.
                            using (ERPSystemDataContext data = ERPSystemHelper.CreateInstance())
                            {
                                DataLoadOptions lo = new DataLoadOptions();
                                lo.LoadWith<Acc_StoreBill>(c => c.Acc_General);
                                lo.LoadWith<Acc_StoreBill>(c => c.Acc_StoreBillDetails);
                                lo.LoadWith<Acc_StoreBill>(c => c.Acc_StoreBillFeeDetails);
                                data.LoadOptions = lo;
                                foreach (var itemBill in source1)
                                {
                                    // new TimeSpan(1, 1, 1) gives each bill a timeout of 1 hour, 1
                                    // minute and 1 second. The data context stays shared across
                                    // these per-bill scopes.
                                    using (TransactionScope transItem = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(1, 1, 1)))
                                    {
                                        CountProcess++;
                                        UpdateTransfer(data, itemBill.GeneralId, ref Outputs);
                                        data.SubmitChanges();
                                        transItem.Complete();
                                        // The pause runs inside the using block, after Complete
                                        // but before the scope is disposed, which is when a
                                        // completed scope commits. A secondDelay of 2 waits 2000
                                        // ms per bill; 0 means no pause.
                                        System.Threading.Thread.Sleep(secondDelay * 1000);
                                    }
                                }
                            }
                        }
                        if (sourceExport.Count > 0)
                        {
                            using (ERPSystemDataContext data = ERPSystemHelper.CreateInstance())
                            {
                                DataLoadOptions lo = new DataLoadOptions();
                                lo.LoadWith<Acc_StoreBill>(c => c.Acc_General);
                                lo.LoadWith<Acc_StoreBill>(c => c.Acc_StoreBillDetails);
                                lo.LoadWith<Acc_StoreBill>(c => c.Acc_StoreBillFeeDetails);
                                lo.LoadWith<Acc_General>(c => c.Acc_GeneralDetails);
                                data.LoadOptions = lo;
                                foreach (var export in sourceExport)
                                {
                                    // The export and its paired import share one scope, so the
                                    // pair commits or rolls back together.
                                    using (TransactionScope transItem = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(1, 1, 1)))
                                    {
                                        CountProcess++;
                                        UpdateExport(data, export.GeneralId, ref Outputs);
                                        data.SubmitChanges();
                                        // Uses the same pairing rule as UpdateOver. The same-day
                                        // test holds within a day group; GetChayLai puts
                                        // referencing bills into the referenced bill's day so that
                                        // they share a group.
                                        var importTemp = sourceImport.FirstOrDefault(c => string.Format("{0}", c.ReferenceExport).Trim().ToUpper() == export.AutoCode);
                                        if (importTemp != null && importTemp.CreateDate.Date == export.CreateDate.Date)
                                        {
                                            UpdateImport(data, importTemp.GeneralId, ref Outputs);
                                            data.SubmitChanges();
                                            sourceImport.Remove(importTemp);
                                        }
                                        transItem.Complete();
                                        System.Threading.Thread.Sleep(secondDelay * 1000);
                                    }
                                }
                            }
                        }
                        if (sourceSalePoint.Count > 0)
                        {
                            using (ERPSystemDataContext data = ERPSystemHelper.CreateInstance())
                            {
                                DataLoadOptions lo = new DataLoadOptions();
                                lo.LoadWith<Acc_StoreBill>(c => c.Acc_General);
                                lo.LoadWith<Acc_StoreBill>(c => c.Acc_StoreBillDetails);
                                lo.LoadWith<Acc_StoreBill>(c => c.Acc_StoreBillFeeDetails);
                                // Retail bills also need each detail's employee record and IMEI
                                // log for CloneStoreBillDetail.
                                lo.LoadWith<Acc_StoreBillDetail>(c => c.Acc_StoreBillEmployee);
                                lo.LoadWith<Acc_StoreBillDetail>(c => c.Store_LogImeis);
                                lo.LoadWith<Acc_General>(c => c.Acc_GeneralDetails);
                                data.LoadOptions = lo;
                                foreach (var salePoint in sourceSalePoint)
                                {
                                    using (TransactionScope transItem = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(1, 1, 1)))
                                    {
                                        CountProcess++;
                                        UpdateSalePont(data, salePoint.GeneralId, ref Outputs);
                                        data.SubmitChanges();
                                        var importTemp = sourceImport.FirstOrDefault(c => string.Format("{0}", c.ReferenceExport).Trim().ToUpper() == salePoint.AutoCode);
                                        if (importTemp != null && importTemp.CreateDate.Date == salePoint.CreateDate.Date)
                                        {
                                            UpdateImport(data, importTemp.GeneralId, ref Outputs);
                                            data.SubmitChanges();
                                            sourceImport.Remove(importTemp);
                                        }
                                        transItem.Complete();
                                        System.Threading.Thread.Sleep(secondDelay * 1000);
                                    }
                                }
                            }
                        }
                        // Imports left here have no export or sale point partner on that day and
                        // are each committed alone.
                        if (sourceImport.Count > 0)
                        {
                            using (ERPSystemDataContext data = ERPSystemHelper.CreateInstance())
                            {
                                DataLoadOptions lo = new DataLoadOptions();
                                lo.LoadWith<Acc_StoreBill>(c => c.Acc_General);
                                lo.LoadWith<Acc_StoreBill>(c => c.Acc_StoreBillDetails);
                                lo.LoadWith<Acc_StoreBill>(c => c.Acc_StoreBillFeeDetails);
                                lo.LoadWith<Acc_General>(c => c.Acc_GeneralDetails);
                                data.LoadOptions = lo;
                                foreach (var import in sourceImport)
                                {
                                    using (TransactionScope transItem = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(1, 1, 1)))
                                    {
                                        CountProcess++;
                                        UpdateImport(data, import.GeneralId, ref Outputs);
                                        data.SubmitChanges();
                                        transItem.Complete();
                                        System.Threading.Thread.Sleep(secondDelay * 1000);
                                    }
                                }
                            }
                        }
                    }
                    currentTime = new TimeSpan(DateTime.Now.Ticks);
                    MainBuilder.AppendLine(string.Format("UpdateFIFO: {0}", currentTime.Subtract(startTime).TotalSeconds));
                    Debug.WriteLine(string.Format("UpdateFIFO: {0}", currentTime.Subtract(startTime).TotalSeconds));
                }
                catch (Exception ex)
                {
                    // Rethrows as in UpdateFIFOOver: the log is still written, but the view is not
                    // notified.
                    throw ex;
                }
                finally
                {
                    if (MainBuilder != null && MainBuilder.Length > 0)
                    {
                        // Uses the same file naming as UpdateFIFOOver, with the prefix UpdateFIFO.
                        var PathFile = string.Format("UpdateFIFO{0}.txt", DateTime.Now.ToString("yyyy_MM_dd_hh_mm_ss"));
                        StreamWriter sw = new StreamWriter(PathFile);
                        sw.Write(MainBuilder.ToString());
                        sw.Close();
                        sw.Dispose();
                    }
                }
                ActionItem.UIThreadCall(() =>
                {
                    View.ShowUpdateFIFO(TotalProcess);
                });

            }).Run();
        }

        /// <summary>
        /// Re-saves one export bill. It builds an edit copy identical to the stored bill and passes
        /// the old and new objects to View_PhieuXuat_NewPresenter.GlobalUpdate under the 'Cập nhật
        /// FIFO' note; submitting is left to the caller. GeneralId is matched against
        /// Acc_StoreBills.Id, and First throws if no bill has that id.
        /// </summary>
        private string UpdateExport(ERPSystemDataContext data, int GeneralId, ref List<object> Outputs)
        {
            // oldTime and newTime start equal. newTime is taken again after GlobalUpdate, so the
            // status shows how many seconds this bill took.
            TimeSpan oldTime = new TimeSpan(DateTime.Now.Ticks);
            TimeSpan newTime = new TimeSpan(DateTime.Now.Ticks);
            var storeBillOld = data.Acc_StoreBills.First(c => c.Id == GeneralId);
            var generalOld = storeBillOld.Acc_General;
            // The code is logged before the update, so if GlobalUpdate throws, the last log line
            // names the failing bill.
            MainBuilder.AppendLine(generalOld.AutoCode);

            Acc_General generalUpdate = CloneAcc_General(generalOld);
            Acc_StoreBill storeBillUpdate = CloneAcc_StoreBill(storeBillOld);

            // General detail lines are copied into new, unattached entities that carry the same Id
            // and amounts, instead of passing the tracked originals.
            List<Acc_GeneralDetail> generalDetailUpdate = generalOld.Acc_GeneralDetails.Select(it => new Acc_GeneralDetail
            {
                Id = it.Id,
                GeneralId = it.GeneralId,
                AccountId = it.AccountId,
                ContactId = it.ContactId,
                Credit = it.Credit,
                Debit = it.Debit,
                ForeignCredit = it.ForeignCredit,
                ForeignDebit = it.ForeignDebit,
                DepartmentId = it.DepartmentId
            }).ToList();
            // Store bill details are passed as the tracked entities themselves, together with
            // StoreBillDetailInfo clones built without an employee record.
            List<Acc_StoreBillDetail> storeBillDetailUpdate = storeBillOld.Acc_StoreBillDetails.ToList();
            List<StoreBillDetailInfo> storeBillDetailUpdateInfo = storeBillDetailUpdate.Select(c => CloneStoreBillDetail(c, null, storeBillOld.VAT)).ToList();

            View_PhieuXuat_NewPresenter.GlobalUpdate(data, generalOld, generalUpdate, storeBillOld, storeBillUpdate, generalDetailUpdate, storeBillDetailUpdate, storeBillDetailUpdateInfo, "Cập nhật FIFO", null);
            newTime = new TimeSpan(DateTime.Now.Ticks);
            // Status format is label, CountProcess/TotalProcess, bill code, elapsed seconds. For
            // example, the 3rd of 10 bills taking 1.5 s shows 3/10 and 1.5. The same line goes
            // into MainBuilder.
            ShowStatus(string.Format("Xuất:  {0}/{1}: {2} {3}", CountProcess, TotalProcess, generalUpdate.AutoCode, newTime.Subtract(oldTime).TotalSeconds));
            MainBuilder.AppendLine(string.Format("Xuất:  {0}/{1}: {2} {3}", CountProcess, TotalProcess, generalUpdate.AutoCode, newTime.Subtract(oldTime).TotalSeconds));
            return  storeBillUpdate.Acc_General.AutoCode;
        }

        /// <summary>
        /// Applies the same clone-and-update pattern to transfer bills via
        /// View_INV03_DieuChuyenPresenter.GlobalUpdate. That call takes no general detail list,
        /// which is why the transfer blocks do not eager load Acc_GeneralDetails.
        /// </summary>
        private void UpdateTransfer(ERPSystemDataContext data, int GeneralId, ref List<object> Outputs)
        {
            TimeSpan oldTime = new TimeSpan(DateTime.Now.Ticks);
            TimeSpan newTime = new TimeSpan(DateTime.Now.Ticks);
            // Like the other helpers, this looks the bill up in the caller's data context, so it
            // uses that context's load options and change tracking.
            var storeBillOld = data.Acc_StoreBills.First(c => c.Id == GeneralId);
            var generalOld = storeBillOld.Acc_General;
            Acc_General generalUpdate = CloneAcc_General(generalOld);
            MainBuilder.AppendLine(generalOld.AutoCode);
            Acc_StoreBill storeBillUpdate = CloneAcc_StoreBill(storeBillOld);

            List<Acc_StoreBillDetail> storeBillDetailUpdate = storeBillOld.Acc_StoreBillDetails.ToList();
            List<StoreBillDetailInfo> storeBillDetailUpdateInfo = storeBillDetailUpdate.Select(c => CloneStoreBillDetail(c, null, storeBillOld.VAT)).ToList();

            // Submitting is left to the caller, which may batch several transfers into one
            // SubmitChanges.
            View_INV03_DieuChuyenPresenter.GlobalUpdate(data, generalOld, generalUpdate, storeBillOld, storeBillUpdate, storeBillDetailUpdate, storeBillDetailUpdateInfo, "Cập nhật FIFO");
            newTime = new TimeSpan(DateTime.Now.Ticks);
            ShowStatus(string.Format("Chuyển:  {0}/{1}: {2} {3}", CountProcess, TotalProcess, generalUpdate.AutoCode, newTime.Subtract(oldTime).TotalSeconds));
            MainBuilder.AppendLine(string.Format("Chuyển:  {0}/{1}: {2} {3}", CountProcess, TotalProcess, generalUpdate.AutoCode, newTime.Subtract(oldTime).TotalSeconds));
        }

        /// <summary>
        /// Import variant. Besides the general and detail copies, it passes the bill's fee lines to
        /// View_INV01_PhieuNhapPresenter.GlobalUpdateImport, mapped to StoreFeeDetailInfo with
        /// AccountBillCode as AutoCode.
        /// </summary>
        private void UpdateImport(ERPSystemDataContext data, int GeneralId, ref List<object> Outputs)
        {
            TimeSpan oldTime = new TimeSpan(DateTime.Now.Ticks);
            TimeSpan newTime = new TimeSpan(DateTime.Now.Ticks);
            // Imports are reached both as leftovers and as partners of an export or sale point,
            // always by store bill id.
            var storeBillOld = data.Acc_StoreBills.First(c => c.Id == GeneralId);
            var generalOld = storeBillOld.Acc_General;
            Acc_General generalUpdate = CloneAcc_General(generalOld);
            MainBuilder.AppendLine(generalOld.AutoCode);
            Acc_StoreBill storeBillUpdate = CloneAcc_StoreBill(storeBillOld);

            List<Acc_GeneralDetail> generalDetailUpdate = generalOld.Acc_GeneralDetails.Select(it => new Acc_GeneralDetail
            {
                Id = it.Id,
                GeneralId = it.GeneralId,
                AccountId = it.AccountId,
                ContactId = it.ContactId,
                Credit = it.Credit,
                Debit = it.Debit,
                ForeignCredit = it.ForeignCredit,
                ForeignDebit = it.ForeignDebit,
                DepartmentId = it.DepartmentId
            }).ToList();
            List<Acc_StoreBillDetail> storeBillDetailUpdate = storeBillOld.Acc_StoreBillDetails.ToList();
            List<StoreBillDetailInfo> storeBillDetailUpdateInfo = storeBillDetailUpdate.Select(c => CloneStoreBillDetail(c, null, storeBillOld.VAT)).ToList();
            // Danh sách chi phí 
            List<StoreFeeDetailInfo> LstStoreBillFee = storeBillOld.Acc_StoreBillFeeDetails.Select(c => new StoreFeeDetailInfo
            {
                AutoCode = c.AccountBillCode,
                Amount = c.Amount,
                StoreBillId = c.StoreBillId
            }).ToList();
            // The null argument sits in the same position as in the export call; fee lines follow
            // as the last argument.
            View_INV01_PhieuNhapPresenter.GlobalUpdateImport(data,generalOld,generalUpdate,storeBillOld,storeBillUpdate,generalDetailUpdate,storeBillDetailUpdate
                                                                ,storeBillDetailUpdateInfo,"Cập nhật FIFO",null,LstStoreBillFee);
            newTime = new TimeSpan(DateTime.Now.Ticks);
            ShowStatus(string.Format("Trả:  {0}/{1}: {2} {3}", CountProcess, TotalProcess, generalUpdate.AutoCode, newTime.Subtract(oldTime).TotalSeconds));
            MainBuilder.AppendLine(string.Format("Trả:  {0}/{1}: {2} {3}", CountProcess, TotalProcess, generalUpdate.AutoCode, newTime.Subtract(oldTime).TotalSeconds));
        }

        /// <summary>
        /// Retail variant. General details are passed as the tracked entities rather than copies,
        /// and each detail clone carries its employee record and first IMEI. An empty list fills
        /// the extra detail-list parameter of View_BanLePresenter.GlobalUpdateExport.
        /// </summary>
        private string UpdateSalePont(ERPSystemDataContext data, int GeneralId, ref List<object> Outputs)
        {
            TimeSpan oldTime = new TimeSpan(DateTime.Now.Ticks);
            TimeSpan newTime = new TimeSpan(DateTime.Now.Ticks);
            var storeBillOld = data.Acc_StoreBills.First(c => c.Id == GeneralId);
            var generalOld = storeBillOld.Acc_General;
            Acc_General generalUpdate = CloneAcc_General(generalOld);
            MainBuilder.AppendLine(generalOld.AutoCode);
            Acc_StoreBill storeBillUpdate = CloneAcc_StoreBill(storeBillOld);

            List<Acc_GeneralDetail> generalDetailUpdate = generalOld.Acc_GeneralDetails.ToList();
            List<Acc_StoreBillDetail> storeBillDetailUpdate = storeBillOld.Acc_StoreBillDetails.ToList();
            // Passing c.Acc_StoreBillEmployee is what makes CloneStoreBillDetail fill the staff,
            // reward and IMEI fields; this relies on the eager loading set up by the callers.
            List<StoreBillDetailInfo> storeBillDetailUpdateInfo = storeBillDetailUpdate.Select(c => CloneStoreBillDetail(c, c.Acc_StoreBillEmployee, storeBillOld.VAT)).ToList();

            View_BanLePresenter.GlobalUpdateExport(data, generalOld, generalUpdate, storeBillOld, storeBillUpdate, generalDetailUpdate, storeBillDetailUpdate,new List<StoreBillDetailInfo>(), storeBillDetailUpdateInfo, "Cập nhật FIFO");
            newTime = new TimeSpan(DateTime.Now.Ticks);
            ShowStatus(string.Format("Bán lẻ:  {0}/{1}: {2} {3}", CountProcess, TotalProcess, generalUpdate.AutoCode, newTime.Subtract(oldTime).TotalSeconds));
            MainBuilder.AppendLine(string.Format("Bán lẻ:  {0}/{1}: {2} {3}", CountProcess, TotalProcess, generalUpdate.AutoCode, newTime.Subtract(oldTime).TotalSeconds));
            return generalUpdate.AutoCode;
        }


        /// <summary>
        /// Makes a detached copy of the listed scalar columns of a general record, keeping Id and
        /// Timestamp. Associations such as Acc_GeneralDetails are not copied; the callers pass them
        /// separately.
        /// </summary>
        private Acc_General CloneAcc_General(Acc_General generalOld)
        {
            return new Acc_General
            {
                AttachDocument1 = generalOld.AttachDocument1,
                AttachDocument2 = generalOld.AttachDocument2,
                AttachDocument3 = generalOld.AttachDocument3,
                AutoCode = generalOld.AutoCode,
                BillTypeId = generalOld.BillTypeId,
                BranchId = generalOld.BranchId,
                ChangedCount = generalOld.ChangedCount,
                CreateDate = generalOld.CreateDate,
                CreatedById = generalOld.CreatedById,
                CurrencyId = generalOld.CurrencyId,
                DepartmentId = generalOld.DepartmentId,
                Description = generalOld.Description,
                ForeignRate = generalOld.ForeignRate,
                Id = generalOld.Id,
                InternalNote = generalOld.InternalNote,
                LockById = generalOld.LockById,
                PrintbyUser = generalOld.PrintbyUser,
                PrintDate = generalOld.PrintDate,
                ProjectId = generalOld.ProjectId,
                ReplaceById = generalOld.ReplaceById,
                ShiftId = generalOld.ShiftId,
                SystemDate = generalOld.SystemDate,
                TermId = generalOld.TermId,
                Timestamp = generalOld.Timestamp
            };
        }

        /// <summary>
        /// Makes a detached copy of the listed scalar columns of a store bill, keeping Id,
        /// Timestamp and VAT. Details and fee details are not copied and go to the GlobalUpdate
        /// calls as separate lists.
        /// </summary>
        private Acc_StoreBill CloneAcc_StoreBill(Acc_StoreBill storeBillOld)
        {
            return new Acc_StoreBill
            {
                BillDate = storeBillOld.BillDate,
                BillNo = storeBillOld.BillNo,
                ContactAddress = storeBillOld.ContactAddress,
                ContactBirthDay = storeBillOld.ContactBirthDay,
                ContactEmail = storeBillOld.ContactEmail,
                ContactId = storeBillOld.ContactId,
                SubContactId = storeBillOld.SubContactId,
                ContactJob = storeBillOld.ContactJob,
                ContactName = storeBillOld.ContactName,
                ContactPhone = storeBillOld.ContactPhone,
                ContactTaxCode = storeBillOld.ContactTaxCode,
                CustomerName = storeBillOld.CustomerName,
                DeliveryAddress = storeBillOld.DeliveryAddress,
                FinishDate = storeBillOld.FinishDate,
                FireCompleted = storeBillOld.FireCompleted,
                ForeignTotalAmount = storeBillOld.ForeignTotalAmount,
                ForeignUnpaidAmount = storeBillOld.ForeignUnpaidAmount,
                Id = storeBillOld.Id,
                IsDistribution = storeBillOld.IsDistribution,
                IsFinish = storeBillOld.IsFinish,
                MethodId = storeBillOld.MethodId,
                PayByCash = storeBillOld.PayByCash,
                ProjectId = storeBillOld.ProjectId,
                PromotionAmount = storeBillOld.PromotionAmount,
                PromotionCardNo = storeBillOld.PromotionCardNo,
                PromotionId = storeBillOld.PromotionId,
                SaleEmployeeId = storeBillOld.SaleEmployeeId,
                SaleTypeId = storeBillOld.SaleTypeId,
                SerriNo = storeBillOld.SerriNo,
                Timestamp = storeBillOld.Timestamp,
                TotalAmount = storeBillOld.TotalAmount,
                TotalForeignVATAmount = storeBillOld.TotalForeignVATAmount,
                TotalVATAmount = storeBillOld.TotalVATAmount,
                UnpaidAmount = storeBillOld.UnpaidAmount,
                VAT = storeBillOld.VAT,
                ReportTaxCode = storeBillOld.ReportTaxCode
            };
        }

        /// <summary>
        /// Maps a stored detail to StoreBillDetailInfo for the GlobalUpdate methods.
        /// storeBillEmployee is non-null only when UpdateSalePont passes the detail's own employee
        /// record. VAT is the bill-level rate, used to derive a missing after-tax price.
        /// </summary>
        private StoreBillDetailInfo CloneStoreBillDetail(Acc_StoreBillDetail c, Acc_StoreBillEmployee storeBillEmployee, decimal? VAT)
        {
            long? noImei = null ;
            // When ForeignPriceWithTax is null, the after-tax price is derived from ForeignPrice
            // and the bill VAT, with a null VAT counting as 0. For example, ForeignPrice 200 with
            // VAT 10 gives 200 × 1.10 = 220. A null ForeignCostAmount becomes 0, and _Sys_LastId
            // carries the detail Id as a decimal.
            StoreBillDetailInfo result = new StoreBillDetailInfo
            {
                AddBySystem = c.AddBySystem,
                Amount = c.Amount,
                CareServiceId = c.CareServiceId,
                Description = c.Description,
                ReferenceExport = c.ReferenceExport,
                DiscountAmount = c.DiscountAmount,
                FeeAmount = c.FeeAmount,
                FiredImei = c.FiredImei,
                ForeignAmount = c.ForeignAmount,
                ForeignDiscountAmount = c.ForeignDiscountAmount,
                ForeignFeeAmount = c.ForeignFeeAmount,
                ForeignImportTaxAmount = c.ForeignImportTaxAmount,
                ForeignPaidAmount = c.ForeignPaidAmount,
                ForeignPrice = c.ForeignPrice,
                ForeignPriceAfterTax = c.ForeignPriceWithTax == null ? c.ForeignPrice * (1 + VAT.GetValueOrDefault() / 100) : c.ForeignPriceWithTax.Value,
                ForeignProductAmount = c.ForeignProductAmount,
                ForeignUnpaidAmount = c.ForeignUnpaidAmount,
                ForeignCostAmount = c.ForeignCostAmount == null ? 0 : c.ForeignCostAmount.Value,
                ForeignVATAmount = c.ForeignVATAmount,
                GeneralId = c.StoreBillId,
                Id = c.Id,
                ImportCostPrice = c.ImportCostPrice,
                ImportTaxAmount = c.ImportTaxAmount,
                ImportTaxRate = c.ImportTaxRate,
                InputStoreId = c.InputStoreId,
                OutputStoreId = c.OutputStoreId,
                PaidAmount = c.PaidAmount,
                Price = c.Price,
                ProductAmount = c.ProductAmount,
                ProductId = c.ProductId,
                PromotionId = c.PromotionId,
                Quantity = c.Quantity,
                SOOrderDetailId = c.SOOrderDetailId,
                UnitId = c.UnitId,
                Timestamp = c.Timestamp,
                UnpaidAmount = c.UnpaidAmount,
                VAT = c.VAT,
                VATAmount = c.VATAmount,
                _Sys_LastId = (decimal)c.Id,
            };
            // Employee fields are filled only for retail clones. The other helpers pass null and
            // leave these fields at their defaults.
            if (storeBillEmployee != null)
            {
                result.CashStaffId = storeBillEmployee.CashStaffId;
                result.TechnicalStaffId = storeBillEmployee.TechnicalStaffId;
                result.SaleStaffId = storeBillEmployee.SaleStaffId;
                result.StoreStaffId = storeBillEmployee.StoreStaffId;
                result.SecondStoreStaffId = storeBillEmployee.SecondStoreStaffId;
                result.ManagerStaffId = storeBillEmployee.ManagerStaffId;
                // The Count check keeps First from throwing on a detail with no IMEI log, in which
                // case IMEI stays null. When there are several logs, only the first ImeiId is
                // kept.
                result.IMEI = c.Store_LogImeis.Count > 0 ? c.Store_LogImeis.Select(s => s.ImeiId).First() : noImei;
                result.RewardSale = storeBillEmployee.RewardSale;
                result.RewardCash = storeBillEmployee.RewardCash;
                result.RewardTech = storeBillEmployee.RewardTech;
                result.RewardStock = storeBillEmployee.RewardStock;
                result.RewardManager = storeBillEmployee.RewardManager;
            }

            return result;
        }

        /// <summary>
        /// Re-saves a bill list on the caller's thread, with no export and import pairing and no
        /// delay. For each day and bill type it opens one transaction and data context, runs every
        /// bill of that type through its helper, and submits once. A failure rolls back only that
        /// block, while earlier blocks stay committed. MainBuilder must already exist.
        /// </summary>
        internal void UpdateGenaralUpdateItem(List<StoreOverBill> Source)
        {
            List<object> Outputs = new List<object>();
            // The grouping and per-type split match UpdateFIFO; TotalProcess is overwritten with
            // this list's size.
            var sourceBillGroup = Source.GroupBy(c => c.CreateDate.Date).OrderBy(c => c.Key).ToList();
            TotalProcess = Source.Count;
            foreach (var item in sourceBillGroup)
            {
                List<StoreOverBill> source1 = item.Where(c => c.BillTypeId == 1).OrderBy(c => c.AutoCode).ToList();
                List<StoreOverBill> sourceExport = item.Where(c => c.BillTypeId == 2).OrderBy(c => c.AutoCode).ToList();
                List<StoreOverBill> sourceSalePoint = item.Where(c => c.BillTypeId == 18).OrderBy(c => c.AutoCode).ToList();
                List<StoreOverBill> sourceImport = item.Where(c => c.BillTypeId == 3).OrderBy(c => c.AutoCode).ToList();
                if (source1.Count > 0)
                {
                    // The 1 h 1 min 1 s timeout here covers a whole block of bills, not a single
                    // bill.
                    using (TransactionScope trans = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(1, 1, 1)))
                    {
                        using (ERPSystemDataContext data = ERPSystemHelper.CreateInstance())
                        {
                            DataLoadOptions lo = new DataLoadOptions();
                            lo.LoadWith<Acc_StoreBill>(c => c.Acc_General);
                            lo.LoadWith<Acc_StoreBill>(c => c.Acc_StoreBillDetails);
                            lo.LoadWith<Acc_StoreBill>(c => c.Acc_StoreBillFeeDetails);
                            data.LoadOptions = lo;
                            foreach (var itemBill in source1)
                            {
                                CountProcess++;
                                UpdateTransfer(data, itemBill.GeneralId, ref Outputs);
                            }
                            // One submit per block, so all bills of that type on that day are
                            // written in a single batch.
                            data.SubmitChanges();
                        }
                        trans.Complete();
                    }
                }
                if (sourceExport.Count > 0)
                {
                    using (TransactionScope trans = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(1, 1, 1)))
                    {
                        using (ERPSystemDataContext data = ERPSystemHelper.CreateInstance())
                        {
                            DataLoadOptions lo = new DataLoadOptions();
                            lo.LoadWith<Acc_StoreBill>(c => c.Acc_General);
                            lo.LoadWith<Acc_StoreBill>(c => c.Acc_StoreBillDetails);
                            lo.LoadWith<Acc_StoreBill>(c => c.Acc_StoreBillFeeDetails);
                            lo.LoadWith<Acc_General>(c => c.Acc_GeneralDetails);
                            data.LoadOptions = lo;
                            // Exports are re-saved without looking for a matching import; imports
                            // of the day are handled in their own block below.
                            foreach (var export in sourceExport)
                            {
                                    CountProcess++;
                                    UpdateExport(data, export.GeneralId, ref Outputs);
                            }
                            data.SubmitChanges();
                        }
                        trans.Complete();
                    }
                }
                if (sourceSalePoint.Count > 0)
                {
                    using (TransactionScope trans = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(1, 1, 1)))
                    {
                        using (ERPSystemDataContext data = ERPSystemHelper.CreateInstance())
                        {
                            DataLoadOptions lo = new DataLoadOptions();
                            lo.LoadWith<Acc_StoreBill>(c => c.Acc_General);
                            lo.LoadWith<Acc_StoreBill>(c => c.Acc_StoreBillDetails);
                            lo.LoadWith<Acc_StoreBill>(c => c.Acc_StoreBillFeeDetails);
                            lo.LoadWith<Acc_StoreBillDetail>(c => c.Acc_StoreBillEmployee);
                            lo.LoadWith<Acc_StoreBillDetail>(c => c.Store_LogImeis);
                            lo.LoadWith<Acc_General>(c => c.Acc_GeneralDetails);
                            data.LoadOptions = lo;
                            foreach (var salePoint in sourceSalePoint)
                            {
                                    CountProcess++;
                                    UpdateSalePont(data, salePoint.GeneralId, ref Outputs);
                            }
                            data.SubmitChanges();
                        }
                        trans.Complete();
                    }
                }
                if (sourceImport.Count > 0)
                {
                    using (TransactionScope trans = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(1, 1, 1)))
                    {
                        using (ERPSystemDataContext data = ERPSystemHelper.CreateInstance())
                        {
                            DataLoadOptions lo = new DataLoadOptions();
                            lo.LoadWith<Acc_StoreBill>(c => c.Acc_General);
                            lo.LoadWith<Acc_StoreBill>(c => c.Acc_StoreBillDetails);
                            lo.LoadWith<Acc_StoreBill>(c => c.Acc_StoreBillFeeDetails);
                            lo.LoadWith<Acc_General>(c => c.Acc_GeneralDetails);
                            data.LoadOptions = lo;
                            foreach (var import in sourceImport)
                            {
                                    CountProcess++;
                                    UpdateImport(data, import.GeneralId, ref Outputs);
                            }
                            data.SubmitChanges();
                        }
                        trans.Complete();
                    }
                }
            }
        }

        /// <summary>
        /// Selects, deletes and re-saves in a single transaction like UpdateOver. Bills of each
        /// type are processed independently, without pairing exports or sale points with same-day
        /// imports.
        /// </summary>
        private void UpdateSaiNgay(List<CostDetailChangeInfo> sourceDetail)
        {
            List<object> Outputs = new List<object>();
       
            using (TransactionScope trans = new TransactionScope(TransactionScopeOption.Required, TimeSpan.MaxValue))
            {
                using (ERPSystemDataContext data = ERPSystemHelper.CreateInstance())
                {
                    DataLoadOptions lo = new DataLoadOptions();
                    lo.LoadWith<Acc_StoreBill>(c => c.Acc_General);
                    lo.LoadWith<Acc_StoreBill>(c => c.Acc_StoreBillDetails);
                    lo.LoadWith<Acc_StoreBill>(c => c.Acc_StoreBillFeeDetails);
                    lo.LoadWith<Acc_General>(c => c.Acc_GeneralDetails);
                    lo.LoadWith<Acc_StoreBillDetail>(c => c.Acc_StoreBillEmployee);
                    lo.LoadWith<Acc_StoreBillDetail>(c => c.Store_LogImeis);
                    data.LoadOptions = lo;
                    List<StoreOverBill> sourceall =  new List<StoreOverBill>();

                    // Grouping and widening work as in UpdateOver. With the single row that
                    // UpdateLastDetailId passes, there is one pair and one start day.
                    var sourceOverGroup = sourceDetail.GroupBy(c => new { c.ProductId, c.InputStoreId, c.OutputStoreId }).Select(
                        c => new CostDetailChangeInfo
                        {
                            ProductId = c.Key.ProductId,
                            CreateDate = c.Min(s => s.CreateDate),
                            OutputStoreId = c.Key.OutputStoreId,
                            InputStoreId = c.Key.InputStoreId
                        }).OrderBy(c => c.CreateDate).ToList();
                    foreach (var itemProduct in sourceOverGroup)
                    {
                        var changeDetailIdQuery = data.Acc_CostDetails.Where(c => c.Acc_StoreBillDetail1.ProductId == itemProduct.ProductId && c.Acc_StoreBillDetail1.Acc_StoreBill.Acc_General.ReplaceById == null && (c.Acc_StoreBillDetail1.OutputStoreId == itemProduct.OutputStoreId || c.Acc_StoreBillDetail1.InputStoreId == itemProduct.OutputStoreId || c.Acc_StoreBillDetail1.InputStoreId == itemProduct.InputStoreId || c.Acc_StoreBillDetail1.OutputStoreId == itemProduct.InputStoreId) && c.Acc_StoreBillDetail1.Acc_StoreBill.Acc_General.ERP_SubBranch.CenterId == SystemConfig.CenterId && c.Acc_StoreBillDetail1.Acc_StoreBill.Acc_General.CreateDate.Date >= itemProduct.CreateDate.Date);
                        List<StoreOverBill> sourceTemp = (from c in changeDetailIdQuery
                                                          select new StoreOverBill
                                                          {
                                                              GeneralId = c.Acc_StoreBillDetail1.StoreBillId,
                                                              AutoCode = c.Acc_StoreBillDetail1.Acc_StoreBill.Acc_General.AutoCode,
                                                              ReferenceExport = c.Acc_StoreBillDetail1.ReferenceExport,
                                                              CreateDate = c.Acc_StoreBillDetail1.Acc_StoreBill.Acc_General.CreateDate.Date,
                                                              BillTypeId = c.Acc_StoreBillDetail1.Acc_StoreBill.Acc_General.BillTypeId
                                                          }).Distinct().ToList();
                        sourceall.AddRange(sourceTemp);
                    }
                    var ExportOrReturnIds = sourceDetail.Select(c => c.ExportOrReturnId).ToList();

                    var changeExportOrReturnDetailIdQuery = data.Acc_CostDetails.Where(c => ExportOrReturnIds.Contains(c.ExportOrReturnDetailId));
                    List<StoreOverBill> sourceTemp2 = (from c in changeExportOrReturnDetailIdQuery
                                                       select new StoreOverBill
                                                       {
                                                           GeneralId = c.Acc_StoreBillDetail1.StoreBillId,
                                                           AutoCode = c.Acc_StoreBillDetail1.Acc_StoreBill.Acc_General.AutoCode,
                                                           ReferenceExport = c.Acc_StoreBillDetail1.ReferenceExport,
                                                           CreateDate = c.Acc_StoreBillDetail1.Acc_StoreBill.Acc_General.CreateDate.Date,
                                                           BillTypeId = c.Acc_StoreBillDetail1.Acc_StoreBill.Acc_General.BillTypeId
                                                       }).Distinct().ToList();
                    sourceall.AddRange(sourceTemp2);
                    sourceall = sourceall.Select(c => new StoreOverBill
                    {
                        GeneralId = c.GeneralId,
                        AutoCode = c.AutoCode,
                        ReferenceExport = c.ReferenceExport,
                        CreateDate = c.CreateDate,
                        BillTypeId = c.BillTypeId
                    }).Distinct().ToList();

                    List<StoreOverBill> source = new List<StoreOverBill>();
                    List<int> GeneralIdList = sourceall.Select(c => c.GeneralId).Distinct().ToList();
                    foreach (var genid in GeneralIdList)
                    {
                        var removeItem = sourceall.First(c => c.GeneralId == genid);
                        source.Add(removeItem);
                    }
                    sourceall = source;
                    // Cost rows of all selected bills are deleted and submitted before any
                    // re-save, inside the transaction.
                    data.Acc_CostDetails.DeleteAllOnSubmit(data.Acc_CostDetails.Where(c => GeneralIdList.Contains(c.Acc_StoreBillDetail1.StoreBillId)));
                    data.SubmitChanges();
                    var sourceBillGroup = sourceall.GroupBy(c => c.CreateDate.Date).OrderBy(c => c.Key).ToList();
                    // Adds to the running total, so successive passes from UpdateLastDetailId
                    // accumulate.
                    TotalProcess += source.Count;
                    foreach (var item in sourceBillGroup)
                    {
                        List<StoreOverBill> source1 = item.Where(c => c.BillTypeId == 1).OrderBy(c => c.AutoCode).ToList();
                        List<StoreOverBill> sourceExport = item.Where(c => c.BillTypeId == 2).OrderBy(c => c.AutoCode).ToList();
                        List<StoreOverBill> sourceSalePoint = item.Where(c => c.BillTypeId == 18).OrderBy(c => c.AutoCode).ToList();
                        List<StoreOverBill> sourceImport = item.Where(c => c.BillTypeId == 3).OrderBy(c => c.AutoCode).ToList();
                        if (source1.Count > 0)
                        {
                            foreach (var itemBill in source1)
                            {
                                CountProcess++;
                                UpdateTransfer(data, itemBill.GeneralId, ref Outputs);
                            }
                            data.SubmitChanges();
                        }
                        if (sourceExport.Count > 0)
                        {
                            foreach (var export in sourceExport)
                            {
                                CountProcess++;
                                UpdateExport(data, export.GeneralId, ref Outputs);
                            }
                            data.SubmitChanges();
                        }
                        if (sourceSalePoint.Count > 0)
                        {
                            foreach (var salePoint in sourceSalePoint)
                            {
                                CountProcess++;
                                UpdateSalePont(data, salePoint.GeneralId, ref Outputs);
                            }
                            data.SubmitChanges();
                        }
                        if (sourceImport.Count > 0)
                        {
                            foreach (var import in sourceImport)
                            {
                                CountProcess++;
                                UpdateImport(data, import.GeneralId, ref Outputs);
                            }
                            data.SubmitChanges();
                        }
                        data.SubmitChanges();
                    }
                    // Commits only after every day has been re-saved; an exception earlier leaves
                    // this pass fully rolled back.
                    trans.Complete();
                }
            }
        }

        /// <summary>
        /// Runs a repair in two phases. First it repeatedly asks sp_FIFO_FailtDate for a row of the
        /// current center and repairs that product and store pair with UpdateSaiNgay, using a fresh
        /// data context on each pass, until the procedure returns nothing. It then re-saves every
        /// bill returned by sp_FIFO_LastDetailId through UpdateGenaralUpdateItem.
        /// </summary>
        internal void UpdateLastDetailId()
        {
            new ActionItem(View, () =>
            {
                MainBuilder = new StringBuilder();
                CountProcess = 0;
                TotalProcess = 0;
                try
                {
                    CostDetailChangeInfo returnItem;
                    // The loop ends only when sp_FIFO_FailtDate returns no row, so it relies on
                    // each UpdateSaiNgay pass changing what the procedure reports.
                    while (true)
                    {
                        using (ERPSystemDataContext data = ERPSystemHelper.CreateInstance())
                        {
                            // Only the first row is used. The procedure is called again after each
                            // repair, so each pass sees the state left by the previous one.
                            returnItem =( from c in data.sp_FIFO_FailtDate(SystemConfig.CenterId)
                                         select new CostDetailChangeInfo
                                         {
                                             // A null CreateDate falls back to DateTime.Now, which
                                             // limits the widening in UpdateSaiNgay to bills
                                             // created from today on.
                                             ProductId = c.ProductId,
                                             CreateDate = c.CreateDate.GetValueOrDefault(DateTime.Now),
                                             OutputStoreId = c.OutputStoreId,
                                             InputStoreId = c.InputStoreId
                                         }).FirstOrDefault();
                        }
                        if (returnItem != null)
                            UpdateSaiNgay(new List<CostDetailChangeInfo>() { returnItem });
                        else
                        {
                            break;
                        }
                    }
                    // This context stays open while UpdateGenaralUpdateItem creates its own
                    // contexts; the procedure result is materialized with ToList first.
                    using (ERPSystemDataContext data = ERPSystemHelper.CreateInstance())
                    {
                        var source = (from c in data.sp_FIFO_LastDetailId(SystemConfig.CenterId)
                                      select new StoreOverBill
                                     {
                                         CreateDate = c.CreateDate,
                                         AutoCode = c.AutoCode,
                                         ReferenceExport = c.ReferenceExport,
                                         BillTypeId = c.BillTypeId,
                                         GeneralId = c.Id
                                     }).ToList();
                        UpdateGenaralUpdateItem(source);
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    if (MainBuilder != null && MainBuilder.Length > 0)
                    {
                        var PathFile = string.Format("UpdateFIFO{0}.txt", DateTime.Now.ToString("yyyy_MM_dd_hh_mm_ss"));
                        StreamWriter sw = new StreamWriter(PathFile);
                        sw.Write(MainBuilder.ToString());
                        sw.Close();
                        sw.Dispose();
                    }
                }
                // Reports TotalProcess, which by now holds the size of the sp_FIFO_LastDetailId
                // list.
                ActionItem.UIThreadCall(() => View.ShowUpdateFIFO(TotalProcess));
            }).Run();


        }


        /// <summary>
        /// Lists the bills returned by sp_GetBillEmptyCostDetail for the current center, with both
        /// dates truncated to the day. ToList materializes the rows before they are handed to
        /// ShowXemBill.
        /// </summary>
        internal void GetXemBill(DateTime fromdate, DateTime todate)
        {
              new ActionItem(View, () =>
            {
                using (ERPSystemDataContext data = ERPSystemHelper.CreateInstance())
                {
                    var source = data.sp_GetBillEmptyCostDetail(SystemConfig.CenterId, fromdate.Date, todate.Date).ToList();
                    ActionItem.UIThreadCall(() => View.ShowXemBill(source));
                }
            }).Run();
        }

        /// <summary>
        /// Collects the bills reported by sp_GetBillEmptyCostDetail, moves any bill that references
        /// another bill into that bill's day, and passes the list to UpdateFIFO with the requested
        /// per-bill delay.
        /// </summary>
        internal void GetChayLai(DateTime fromdate, DateTime todate, int secondDelay)
        {
            new ActionItem(View, () =>
            {
                List<StoreOverBill> source;
                using (ERPSystemDataContext data = ERPSystemHelper.CreateInstance())
                {
                    source = (from c in data.sp_GetBillEmptyCostDetail(SystemConfig.CenterId, fromdate, todate)
                                 select new StoreOverBill
                                 {
                                     BillTypeId=c.BillTypeId,
                                     AutoCode = c.AutoCode,
                                     ReferenceExport = c.ReferenceExport,
                                     CreateDate = c.CreateDate,
                                     GeneralId = c.Id
                                 }).ToList();
                    // For bills with a non-blank ReferenceExport, the creation day of the bill
                    // whose AutoCode equals the trimmed, upper-cased reference replaces the bill's
                    // own CreateDate. An import that references an export therefore lands in the
                    // export's day group, where UpdateFIFO's same-day pairing can match it. If no
                    // such bill exists, the date is left unchanged.
                    var source1 = source.Where(c => !String.IsNullOrWhiteSpace(c.ReferenceExport)).ToList();
                    foreach (var returnitem in source1)
                    {
                        // This runs one query per referencing bill.
                        var generalTemp = data.Acc_Generals.FirstOrDefault(c => c.AutoCode == returnitem.ReferenceExport.Trim().ToUpper());
                        if (generalTemp != null)
                            returnitem.CreateDate = generalTemp.CreateDate.Date;
                    }
 
                }
                // UpdateFIFO starts its own ActionItem and opens its own data contexts, so the one
                // used here is already disposed.
                UpdateFIFO(source, fromdate, todate, secondDelay);
            }).Run();
        }

        /// <summary>
        /// Calls sp_DeleteCostDetail for the current center and the day-truncated range, then shows
        /// the bills that sp_GetBillEmptyCostDetail reports for the same range. These are the same
        /// bills GetChayLai would re-save.
        /// </summary>
        internal void GetDeleteAll(DateTime fromdate, DateTime todate)
        {
            new ActionItem(View, () =>
            {
                using (ERPSystemDataContext data = ERPSystemHelper.CreateInstance())
                {
                    data.sp_DeleteCostDetail(SystemConfig.CenterId, fromdate.Date, todate.Date);
                    var source = data.sp_GetBillEmptyCostDetail(SystemConfig.CenterId, fromdate, todate).ToList();
                    ActionItem.UIThreadCall(() => View.ShowXemBill(source));
                }
            }).Run();
        }
    }
}

/*
 * Lists scrap/assembly records for the current sub-branch and deletes one of them together with
 * its two linked store bills. GetData reads unreplaced Acc_ScrappBills and adds date and quantity
 * from matching store bill details. It then filters the records by store and date range and hands
 * them to the view. GetDelete marks a record replaced inside a TransactionScope, then voids its
 * export bill (Acc_StoreBill) and import bill (Acc_StoreBill1) through DeleteExportBill and
 * DeleteImportBill on the same data context. Both operations run inside ActionItem.Run and reach
 * the view through ActionItem.UIThreadCall.
 */
using System;
using ObdaVel.Accounting.Shared;
using System.Collections.Generic;
using ObdaVel.Infrastructure.Library;
using System.Windows.Controls;
using System.Windows;
using System.Linq;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Infrastructure.Interface;
using System.Transactions;
using System.Data.Linq;

namespace ObdaVel.Accounting.Client
{
    public class View_DanhSachLapRapPresenter : Presenter<IView_DanhSachLapRap>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }
        public override void OnCloseView()
        {
            this.CloseView();
        }
        #region ====== Get Data ======
        /// <summary>
        /// A storeId of zero or less skips the store filter; fromdate and todate are compared by
        /// calendar date only, and both ends are included.
        /// </summary>
        internal void GetData(short storeId, DateTime fromdate, DateTime todate)
        {
            new ActionItem(this.View, new Action(() =>
            {
                using (ERPSystemDataContext data = ERPSystemHelper.CreateInstance())
                {
                    // IsFireIMEI uses the first bill's FireCompleted when it is set, otherwise the
                    // second bill's, otherwise false.
                    List<ScnappInfo> result = (from c in data.Acc_ScrappBills
                                               where c.BranchId == SystemConfig.SubBranchId && !c.ReplaceBy.HasValue
                                               select new ScnappInfo
                                               {
                                                   Id = c.Id,
                                                   IsScnapp = c.IsScnapp,
                                                   MasterAutoCode = c.MasterAutoCode,
                                                   DetailAutoCode = c.DetailAutoCode,
                                                   MasterCreateDate = c.MasterCreateDate,
                                                   MasterDescription = c.MasterDescription,
                                                   MasterProductCode = c.ERP_Product.Shared_Product.Code,
                                                   MasterProductName = c.ERP_Product.Shared_Product.Name,
                                                   MasterQuantity_Test =(int) c.MasterQuantity,
                                                   MasterPrice = c.MasterPrice,
                                                   MasterAmount = c.MasterAmount,
                                                   MasterStoreName = c.ERP_Store.Name,
                                                   MasterStoreId = c.MasterStoreId,
                                                   IsFireIMEI = c.Acc_StoreBill.FireCompleted.GetValueOrDefault(c.Acc_StoreBill1.FireCompleted.GetValueOrDefault(false)),
                                               }).ToList();
                    // Each record is matched by its master code when IsScnapp is true and by its
                    // detail code otherwise; Distinct keeps each code once in the Contains list.
                    List<string> codeList = result.Select(c => c.IsScnapp ? c.MasterAutoCode : c.DetailAutoCode).Distinct().ToList();
                    var rows = from c in data.Acc_StoreBillDetails
                               where !c.Acc_StoreBill.Acc_General.ReplaceById.HasValue
                               && codeList.Contains(c.Acc_StoreBill.Acc_General.AutoCode)
                               && c.Acc_StoreBill.Acc_General.BranchId == SystemConfig.SubBranchId
                               select c;
                    // Groups are keyed by code and calendar day, so one code whose bills fall on
                    // two days yields two groups, each with its own summed Quantity.
                    var group = from c in rows
                                group c by new { AutoCode = c.Acc_StoreBill.Acc_General.AutoCode, Date = c.Acc_StoreBill.Acc_General.CreateDate.Date } into s
                                select new { AutoCode = s.Key.AutoCode, CreateDate = s.Key.Date, Quantity = s.Sum(c => c.Quantity) };
                    var counts = group.ToList();
                    foreach (var item in result)
                    {
                        // FirstOrDefault takes only the first group for a code, so with groups (A,
                        // day 1, 5) and (A, day 2, 3) only one of the sums is added to record A.
                        var match = counts.FirstOrDefault(c => c.AutoCode == (item.IsScnapp ? item.MasterAutoCode : item.DetailAutoCode));
                        if (match != null)
                        {
                            // The bill date replaces the record's own date, so the date filter
                            // below works on it; records with no matching bill keep their
                            // MasterCreateDate.
                            item.MasterCreateDate = match.CreateDate;
                            item.MasterQuantity += match.Quantity;
                        }
                    }
                    // Both filters run in memory after the merge, because the merge may have
                    // changed MasterCreateDate.
                    if (storeId > 0)
                        result = result.Where(c => c.MasterStoreId == storeId).ToList();
                    result = result.Where(c => c.MasterCreateDate.Date >= fromdate.Date && c.MasterCreateDate.Date <= todate.Date).ToList();
                    ActionItem.UIThreadCall(() => this.View.ShowData(result));
                }

            })).Run();
        }
        #endregion

        #region ====== Get Delete ======

        /// <summary>
        /// First throws when no record has ScnappId; an already replaced record skips every change
        /// but still completes the scope and calls ShowDelete.
        /// </summary>
        internal void GetDelete(int ScnappId, string reason)
        {
            new ActionItem(this.View, new Action(() =>
            {
                // Every SubmitChanges here and in the two delete helpers runs inside this scope,
                // so an exception at any step leaves scope.Complete unreached and none of the
                // changes is committed.
                using (var scope = new TransactionScope())
                {
                    using (ERPSystemDataContext data = ERPSystemHelper.CreateInstance())
                    {
                        // The eager loads let the helpers read the general header, its details and
                        // the bill details from the same context; LoadOptions must be set before
                        // the first query on the context.
                        DataLoadOptions loadOption = new DataLoadOptions();
                        loadOption.LoadWith<Acc_StoreBill>(c => c.Acc_General);
                        loadOption.LoadWith<Acc_General>(c => c.Acc_GeneralDetails);
                        loadOption.LoadWith<Acc_StoreBill>(c => c.Acc_StoreBillDetails);
                        data.LoadOptions = loadOption;
                        var scnapp = data.Acc_ScrappBills.First(c => c.Id == ScnappId);
                        if (!scnapp.ReplaceBy.HasValue)
                        {
                            // If either linked bill is fire-completed, the method throws before
                            // any change is made.
                            if (scnapp.Acc_StoreBill.FireCompleted.GetValueOrDefault())
                                throw new Exception(string.Format("Đã khóa phiếu {0}.\n Vui lòng liên hệ BP Kho để mở phiếu.", scnapp.Acc_StoreBill.Acc_General.AutoCode));
                            if (scnapp.Acc_StoreBill1.FireCompleted.GetValueOrDefault())
                                throw new Exception(string.Format("Đã khóa phiếu {0}.\n Vui lòng liên hệ BP Kho để mở phiếu.", scnapp.Acc_StoreBill1.Acc_General.AutoCode));
                            // The record is marked and submitted before the bills are voided.
                            scnapp.ReplaceBy = 1;
                            data.SubmitChanges();
                            // Each bill is voided only if it is not already replaced, and its
                            // freshly loaded Timestamp is passed in for the helper's concurrency
                            // check.
                            if (!scnapp.Acc_StoreBill.Acc_General.ReplaceById.HasValue)
                            {
                                this.DeleteExportBill(data, scnapp.Acc_StoreBill.Id, scnapp.Acc_StoreBill.Acc_General.Timestamp, reason);
                            }
                            if (!scnapp.Acc_StoreBill1.Acc_General.ReplaceById.HasValue)
                                this.DeleteImportBill(data, scnapp.Acc_StoreBill1.Id, scnapp.Acc_StoreBill1.Acc_General.Timestamp, reason);
                            scnapp.ReplaceBy = 1;
                            data.SubmitChanges();
                        }
                    }
                    scope.Complete();
                }
                // The view is told only after the scope has been disposed, and only if no
                // exception was thrown.
                ActionItem.UIThreadCall(() => this.View.ShowDelete());
            })).Run();
        }
        /// <summary>
        /// The checks run in this order: existence, unchanged timestamp, not deleted, not locked,
        /// not fire-completed and no detail with a positive FiredImei. After them the bill is
        /// marked, the mark is logged and submitted, and then its effects are reversed.
        /// </summary>
        private void DeleteImportBill(ERPSystemDataContext data, int id, Binary timestamp, string reason)
        {
            var storeBillUpdate = data.Acc_StoreBills.FirstOrDefault(c => c.Id == id);
            Acc_General generalUpdate = storeBillUpdate.Acc_General;
            if (generalUpdate == null || storeBillUpdate == null)
                throw new Exception("Phiếu này không tồn tại.");
            if (generalUpdate.Timestamp != timestamp)
                throw new Exception("Dữ liệu đã bị thay đổi bởi người khác.\nBạn nên nạp lại dữ liệu.");
            if (generalUpdate.ReplaceById.HasValue)
                throw new Exception("Phiếu này đã bị xóa.");
            if (generalUpdate.LockById.HasValue)
                throw new Exception("Phiếu này đã bị khóa.");
            if (storeBillUpdate.FireCompleted.GetValueOrDefault() || storeBillUpdate.Acc_StoreBillDetails.Any(c => c.FiredImei.HasValue && c.FiredImei.Value > 0))
            {
                throw new Exception("Không thể xóa phiếu này.\nPhiếu này đã bị khóa hoặc đã được bắn Imei.\nVui lòng liên hệ kho.");
            }
            //Danh dấu xóa
            generalUpdate.AutoCode = string.Format("{0}#{1}", generalUpdate.ChangedCount.GetValueOrDefault(1), generalUpdate.AutoCode);
            // With ReplaceById set, a later call for this bill fails the HasValue check above.
            generalUpdate.ReplaceById = 0; //Xóa
            // The log row is keyed by the store bill id and stores the current user, the time and
            // the reason.
            Acc_GeneralLog log = new Acc_GeneralLog();
            log.Id = id;
            log.ReplaceBy = SystemConfig.UserLoginId;
            log.ReplaceDate = DateTime.Now;
            log.Reasion = reason;
            data.Acc_GeneralLogs.InsertOnSubmit(log);
            // FailOnFirstConflict stops at the first concurrency conflict and throws, which aborts
            // the surrounding scope.
            data.SubmitChanges(ConflictMode.FailOnFirstConflict);
            //Batch
            var batchList = new List<object>();
            // The method's CreateBatch flag picks import batch removal or import-return removal;
            // First throws if the method row is missing, and .Value throws if the flag is null.
            var methodGrbill_TQ = data.Store_ImportExportMethods.First(c => c.Id == storeBillUpdate.MethodId).CreateBatch.Value;
            if (methodGrbill_TQ)
            {
                BatchHelper.Delete_Import(data, id, ref batchList);
            }
            else
            {
                BatchHelper.Delete_ImportReturn(data, storeBillUpdate.Id, ref batchList);

            }
            //Ledger
            LedgerHelper.RemoveLedgerBody(data, generalUpdate, generalUpdate.Acc_GeneralDetails.ToList(), ref batchList);
            //Inventory
            InventoryHelper.DecreaseInventory(data, generalUpdate, storeBillUpdate, storeBillUpdate.Acc_StoreBillDetails.ToList(), BillType.Nhập, ref batchList);
            // Debt is removed only for bills that have a contact.
            if (storeBillUpdate.ContactId != null)
                DebtManager.Remove(data, generalUpdate, ref batchList);
            // This second submit saves the reversal entries made by the helpers after the delete
            // mark.
            data.SubmitChanges(ConflictMode.FailOnFirstConflict);
        }

        /// <summary>
        /// Runs the same checks, marking and logging as DeleteImportBill, but always uses export
        /// batch removal and reduces inventory with BillType.Xuất.
        /// </summary>
        private void DeleteExportBill(ERPSystemDataContext data, int id, Binary timestamp, string reason)
        {
            var storeBillUpdate = data.Acc_StoreBills.FirstOrDefault(c => c.Id == id);
            Acc_General generalUpdate = storeBillUpdate.Acc_General;
            if (generalUpdate == null || storeBillUpdate == null)
                throw new Exception("Phiếu này không tồn tại.");
            if (generalUpdate.Timestamp != timestamp)
                throw new Exception("Dữ liệu đã bị thay đổi bởi người khác.\nBạn nên nạp lại dữ liệu.");
            if (generalUpdate.ReplaceById.HasValue)
                throw new Exception("Phiếu này đã bị xóa.");
            if (generalUpdate.LockById.HasValue)
                throw new Exception("Phiếu này đã bị khóa.");
            if (storeBillUpdate.FireCompleted.GetValueOrDefault() || storeBillUpdate.Acc_StoreBillDetails.Any(c => c.FiredImei.HasValue && c.FiredImei.Value > 0))
            {
                throw new Exception("Không thể xóa phiếu này.\nPhiếu này đã bị khóa hoặc đã được bắn Imei.\nVui lòng liên hệ kho.");
            }

            //Danh dấu xóa
            generalUpdate.AutoCode = string.Format("{0}#{1}", generalUpdate.ChangedCount.GetValueOrDefault(1), generalUpdate.AutoCode);
            generalUpdate.ReplaceById = 0; //Xóa
            Acc_GeneralLog log = new Acc_GeneralLog();
            log.Id = id;
            log.ReplaceBy = SystemConfig.UserLoginId;
            log.ReplaceDate = DateTime.Now;
            log.Reasion = reason;
            data.Acc_GeneralLogs.InsertOnSubmit(log);
            // The delete mark and log are saved before the batch, ledger, inventory and debt
            // reversals run.
            data.SubmitChanges(ConflictMode.FailOnFirstConflict);

            // The list is filled in turn by the helpers below, each taking it by ref.
            var batchList = new List<object>();
            //Batch
            BatchHelper.Delete_Export(data, storeBillUpdate.Id, ref batchList);
            //Ledger
            LedgerHelper.RemoveLedgerBody(data, generalUpdate, generalUpdate.Acc_GeneralDetails.ToList(), ref batchList);
            //Inventory
            InventoryHelper.DecreaseInventory(data, generalUpdate, storeBillUpdate, storeBillUpdate.Acc_StoreBillDetails.ToList(), BillType.Xuất, ref batchList);
            //Debt
            if (storeBillUpdate.ContactId != null)
                DebtManager.Remove(data, generalUpdate, ref batchList);
            // This final submit saves the reversal entries made by the helpers, which commit only
            // when GetDelete completes its scope.
            data.SubmitChanges(ConflictMode.FailOnFirstConflict);
        }
        #endregion
    }
}

/*
 * Loads a filtered list of service tickets (Care_Service rows) for a view and soft-deletes single
 * tickets. get_data builds one LINQ predicate from the filter arguments and runs it. It copies
 * each row into a DSDichVuInfo, fills display names from lookup dictionaries, sorts the list and
 * passes it to the view. delete marks one ticket with the current user name and writes a log row
 * in the same transaction. Both methods wrap their work in an ActionItem and reach the view only
 * through ActionItem.UIThreadCall.
 */
using System;
using System.Windows;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Library.InterLinq;
using ObdaVel.Accounting.Shared;
using Microsoft.Practices.CompositeUI;
using System.Windows.Controls;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using System.Transactions;
using System.Linq;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.BandedGrid;
using System.Data;
using System.Data.Linq;
using System.Data.OleDb;
using System.ServiceModel;
using System.Resources;
using DevExpress.XtraEditors;
namespace ObdaVel.BriroRix.Client {
    /// <summary>
    /// Presenter bound to IView_DanhSachDichVu; the view calls get_data and delete and receives
    /// results through show_result and show_message.
    /// </summary>
    public class View_DanhSachDichVuPresenter : Presenter<IView_DanhSachDichVu> {
        public override void OnViewReady() {
            base.OnViewReady();
            
        }
        public override void OnCloseView() {
            CloseView();

        }


        /// <summary>
        /// imei and madv must not be null because they are trimmed at once. stateIds and branchIds
        /// must not be null either. An empty branchIds matches no rows, while an empty stateIds
        /// applies no state filter.
        /// </summary>
        internal void get_data(string imei, DateTime? fromdate, DateTime? todate, CheckState cobaohanh,CheckState thanMay, string madv,int? contactid,
            List<int> stateIds, List<short> branchIds)
        {
            ActionItem action = new ActionItem(this.View,
                delegate
                {
                    // The employee, state and level lookups are fetched once, before the query,
                    // and are read by id for every row in the loop below.
                    var LookupCreatedBy = SharedData.LookupEmployee(null);
                    var LookupState = SharedData.LookupState(null);
                    var LookupLevel = SharedData.LookupLevel(null);
                    // Blank or whitespace-only input becomes "" and so adds no filter in the
                    // checks below; non-blank input is matched in upper case.
                    madv = madv.Trim().ToUpper();
                    imei = imei.Trim().ToUpper();
                    using (var db = ObdaVel.Accounting.Shared.ERPSystemHelper.CreateInstance())
                    {
                        // Errors and their Care_Error records are loaded together with each
                        // service, so reading ErrorCodes and ErrorNames later does not need a
                        // query per row. LoadOptions is set before the first query on db.
                        DataLoadOptions loadOptions = new DataLoadOptions();
                        loadOptions.LoadWith<Care_Service>(c => c.Care_ServiceErrors);
                        loadOptions.LoadWith<Care_ServiceError>(c => c.Care_Error);
                        db.LoadOptions = loadOptions;
                        // The predicate starts as always-true, and each And below narrows it.
                        var predicate = PredicateBuilder.True<Care_Service>();
                        // Rows with DeleteByName set are the ones delete has marked, so they never
                        // appear in the list.
                        predicate = predicate.And(c => branchIds.Contains(c.BranchId) && c.DeleteByName == null);

                        // Both date bounds compare only the date part, so a whole day counts. A
                        // ticket created at 23:59 on the todate day is still included.
                        if (fromdate.HasValue)
                            predicate = predicate.And(c => c.CreatedDate.Date >= fromdate.Value.Date);

                        if (todate.HasValue)
                            predicate = predicate.And(c => c.CreatedDate.Date <= todate.Value.Date);
                        // IMEI is numeric, so it is converted to text and matched as a substring.
                        // Rows with no IMEI are dropped whenever this filter is on.
                        if (imei != "")
                            predicate = predicate.And(c => c.IMEI.HasValue && c.IMEI.Value.ToString().Contains(imei));
                        if (madv != "")//Mã phiếu dịch vụ
                            predicate = predicate.And(c => c.AutoCode.Contains(madv));
                        // A contactid of zero or below is treated as no contact filter.
                        if (contactid.HasValue && contactid>0)
                            predicate = predicate.And(c => c.ContactId == contactid);

                        if (stateIds.Count > 0)
                            predicate = predicate.And(c => stateIds.Contains(c.LastStateId));
                        // Each CheckState acts as a three-way filter. Checked keeps only true,
                        // Unchecked keeps only false, and Indeterminate keeps both.
                        if (cobaohanh==CheckState.Checked)
                            predicate = predicate.And(c => c.IsCare);
                        else if (cobaohanh==CheckState.Unchecked)
                            predicate = predicate.And(c => !c.IsCare);

                        if (thanMay == CheckState.Checked)
                            predicate = predicate.And(c => c.IsMainboardCare);
                        else if (thanMay == CheckState.Unchecked)
                            predicate = predicate.And(c => !c.IsMainboardCare);
                        // The query is deferred and runs at the ToList on the next statement.
                        var q = db.Care_Services.Where(predicate);
                       
                        
                        // The rows are fetched first and then projected in memory. ErrorCodes and
                        // ErrorNames are read from the same error collection, so their entries
                        // line up by index.
                        var list_service = q.ToList().Select(c => new DSDichVuInfo() {
                            Id=c.Id,
                            AutoCode = c.AutoCode,
                            CreatedDate = c.CreatedDate,
                            ContactName = c.ContactName,
                            ContactPhone = c.Telepphone,
                            BranchId = c.BranchId,
                            IsCare = c.IsCare,
                            ReceptionCount = c.ReceptionCount,
                            Solution = c.Solution,
                            ErrorCodes = c.Care_ServiceErrors.Select(d => d.Care_Error.Code).ToList(),
                            ErrorNames = c.Care_ServiceErrors.Select(d => d.Care_Error.Name).ToList(),
                            SN=c.SN,
                            SoftwareVersion = c.SoftwareVersion,
                            FinishDate=c.FinishDate,
                            ContactPerson = c.ContactPerson,
                            LastUpdateName = c.LastUpdateName,
                            IMEI=c.IMEI,
                            ReceptionId=c.ReceptionId,

                            TechnicalId = c.TechnicalId,
                            LastStateId=c.LastStateId,
                            ReturnById = c.ReturnById,
                            CoordinatorId=c.CoordinatorId,
                                LevelId = c.LevelId,
                            ProductId = c.ProductId,
                                AmountWhenDone=c.AmountWhenDone
                        }).ToList();
                        list_service = list_service.OrderByDescending(c=>c.Id).ToList();

                        // Every sub-branch is loaded, and BranchName below uses the indexer
                        // directly. Each ticket's BranchId must therefore exist in
                        // ERP_SubBranches.
                        var LookupSubBranch = new Dictionary<int, ERP_SubBranch>();
                        var listSubBranch = db.ERP_SubBranches.ToList();
                        listSubBranch.ForEach(c => LookupSubBranch.Add(c.Id, c));
                        // The product list is cut down to the products that appear in the results
                        // before the dictionary is built.
                        var listProduct = SharedData.ProductList(null).ToList();
                        var productids = list_service.Select(c => c.ProductId).ToList();
                        listProduct = listProduct.Where(c => productids.Contains(c.Id)).ToList();
                        var LookupProduct = new Dictionary<int, Caches_ProductFull>();
                        listProduct.ForEach(c => LookupProduct.Add(c.Id, c));

                        foreach (var c in list_service)
                        {
                            // CreatedDate is cut to midnight here; the repair time below uses
                            // the full creation time kept first.
                            var createdAt = c.CreatedDate;
                            c.CreatedDate = c.CreatedDate.Date;
                            c.BranchName = LookupSubBranch[c.BranchId].Name;
                            // string.Format turns a null IMEI into an empty string.
                            c.Imei = string.Format("{0}", c.IMEI);
                            if (c.CoordinatorId.HasValue && LookupCreatedBy.ContainsKey(c.CoordinatorId.Value))
                                c.CoordinatorName = LookupCreatedBy[c.CoordinatorId.Value].FullName;

                            if (c.ReturnById.HasValue && LookupCreatedBy.ContainsKey(c.ReturnById.Value))
                                c.ReturnByName = LookupCreatedBy[c.ReturnById.Value].FullName;

                            if (LookupCreatedBy.ContainsKey(c.ReceptionId))
                                c.ReceptionName = LookupCreatedBy[c.ReceptionId].FullName;

                            if (c.TechnicalId.HasValue && LookupCreatedBy.ContainsKey(c.TechnicalId.Value))
                                c.TechnicalName = LookupCreatedBy[c.TechnicalId.Value].FullName;
                           
                            // State and level names default to "" when no match is found.
                            // Coordinator, return, reception and technician names stay unset when
                            // their id is missing from the lookup.
                            c.LastStateName = "";
                            if (LookupState.ContainsKey(c.LastStateId))
                                c.LastStateName = LookupState[c.LastStateId].Name;

                            c.LevelName = "";
                            if (c.LevelId.HasValue && LookupLevel.ContainsKey(c.LevelId.Value))
                                c.LevelName = LookupLevel[c.LevelId.Value].Name;
                                    
                            if (LookupProduct.ContainsKey(c.ProductId))
                            {
                                c.ProductName = LookupProduct[c.ProductId].Name;
                                c.ProductCode = LookupProduct[c.ProductId].Code;
                            }

                            if (c.FinishDate.HasValue)
                            {
                                // Subtract uses the full creation time. Days, Hours, Minutes and
                                // Seconds are TimeSpan components, not totals.
                                var thoigian = c.FinishDate.Value.Subtract(createdAt);
                                // Example: a finish 2 days, 3 hours, 4 minutes and 5 seconds after
                                // creation gives "2 ngày 3 giờ : 4 phút 5 giây".
                                c.ThoiGianSua = string.Format("{0} ngày {1} giờ : {2} phút {3} giây",
                                    thoigian.Days,
                                    thoigian.Hours,
                                    thoigian.Minutes, thoigian.Seconds);
                            }
                        }
                        // Each OrderBy re-sorts the whole list, and LINQ sorting is stable. The
                        // final order is by BranchName, then LastStateId, then date descending,
                        // and then Id descending, which comes from the earlier sort.
                        list_service = list_service.OrderByDescending(c => c.CreatedDate.Date).OrderBy(c=>c.LastStateId).OrderBy(c=>c.BranchName).ToList();
                        // The finished list is handed to the view through the UI-thread call.
                        ActionItem.UIThreadCall(delegate
                        {
                            this.View.show_result(list_service);
                        });
                    }
                });
            action.Run();
        }



        /// <summary>
        /// Only obj.Id is read. The ticket is found again in the database, so checks use the stored
        /// state rather than the grid copy.
        /// </summary>
        internal void delete(DSDichVuInfo obj)
        {
            ActionItem action = new ActionItem(this.View,
                delegate
                {
                    try
                    {
                        // scope.Complete runs only after SubmitChanges succeeds. If anything
                        // throws first, disposing the scope without Complete rolls the work back.
                        using (var scope = new TransactionScope())
                        {
                            using (var db = ObdaVel.Accounting.Shared.ERPSystemHelper.CreateInstance())
                            {
                                // A match also needs the ticket's sub-branch to belong to
                                // SystemConfig.CenterId and the ticket not to be deleted already.
                                // Otherwise item is null and the "changed" message is thrown.
                                var item = db.Care_Services.FirstOrDefault(c => c.Id == obj.Id
                                     && SystemConfig.CenterId == c.ERP_SubBranch.CenterId
                                     && c.DeleteByName == null);
                               
                                if (item == null)
                                    throw new Exception("Phiếu đã bị thay đổi");
                                // Only tickets whose LastStateId is 1 can be deleted.
                                if (item.LastStateId != 1)
                                    throw new Exception("Không thể xóa");
                               
                                    // This is a soft delete: the row stays, and get_data hides it
                                    // through the DeleteByName filter.
                                    item.DeleteByName = SystemConfig.UserName;
                                // The log row is inserted in the same SubmitChanges as the mark,
                                // so the two are saved together or not at all.
                                var log = new Care_ServiceLog();
                                log.ServiceId = item.Id;
                                log.ActionDate = DateTime.Now;
                                log.UserName = SystemConfig.UserName;
                                log.Description = "";
                                log.ActionCode = "";
                                db.Care_ServiceLogs.InsertOnSubmit(log);
                                db.SubmitChanges();
                            }
                            scope.Complete();
                        }
                        // The view is told of success only after the transaction has completed.
                        ActionItem.UIThreadCall(delegate
                        {
                            this.View.show_message();
                        });
                    }
                    catch (Exception ex)
                    {
                        // Failures, including the two messages thrown above, are written to
                        // the log and shown to the user. show_message runs only after a successful delete.
                        ExceptionHelper.WriteLog(ex);
                    }
                });
            action.Run();
        }
    }
}

/*
 * Loads service records that match a set of optional filters, fills in display names from shared
 * and database lookups, and hands the list to the view. It also soft-deletes one record and writes
 * a log entry for it. Both operations wrap their work in an ActionItem started with Run, then pass
 * results back through UIThreadCall so the view is touched only there.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Library.InterLinq;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.BriroRix.Client
{
    /// <summary>
    /// Presenter for the service-list view, driving it through the IView_DSDichVu methods
    /// show_result and show_message.
    /// </summary>
    public class View_DSDichVuPresenter : Presenter<IView_DSDichVu>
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
        /// Filters are ANDed together. An empty imei or madv, a contactid of zero or less, an empty
        /// stateIds list or a null date or cobaohanh skips that filter. The branchIds filter always
        /// applies, so an empty branchIds list returns no rows. imei, madv and stateIds must not be
        /// null, because they are trimmed or counted without a check.
        /// </summary>
        internal void get_data(string imei
            , DateTime? fromdate, DateTime? todate, bool? cobaohanh, string madv
            , int contactid, List<int>stateIds, List<short>branchIds)
        {
           
            new ObdaVel.Infrastructure.Library.ActionItem(this.View, () =>
            {
                var usersLookup = SharedData.LookupEmployee(null);
                var stateLookup = SharedData.LookupState(null);
                var levelLookup = SharedData.LookupLevel(null);
                // Normalised before the query lambdas below capture it, so " ab12 " is matched as
                // "AB12" anywhere inside AutoCode.
                madv = madv.Trim().ToUpper();
                imei = imei.Trim().ToUpper();
                List<DSDichVuInfo> list_service;
                Dictionary<int, ObdaVel.Infrastructure.Shared.ERP_SubBranch> LookupSubBranch;
                Dictionary<int, Caches_ProductFull> LookupProduct;
                using (var _db = ERPSystemHelper.CreateInstance())
                {
                    var q = PredicateBuilder.True<Care_Service>();
                    
                    // Rows with DeleteByName set are soft-deleted, so they are excluded here in
                    // the same way the delete method marks them.
                    q = q.And(c => branchIds.Contains((short)c.BranchId) && c.DeleteByName == null);
                    
                    // Only the date parts are compared, so a todate of some day still includes
                    // records created late on that day.
                    if (fromdate.HasValue)
                        q = q.And(c => c.CreatedDate.Date >= fromdate.Value.Date);
                    if (todate.HasValue)
                        q = q.And(c => c.CreatedDate.Date <= todate.Value.Date);
                    // IMEI is numeric, so it is matched as a substring of its decimal text; "123"
                    // matches 99123456.
                    if (imei != "")
                        q = q.And(c => c.IMEI.HasValue && c.IMEI.Value.ToString().Contains(imei));
                    if (madv != "")
                        q = q.And(c => c.AutoCode.Contains(madv));
                    if (contactid > 0)
                        q = q.And(c => c.ContactId == contactid);

                    if (stateIds.Count > 0)
                        q = q.And(c => stateIds.Contains(c.LastStateId));
                    if (cobaohanh.HasValue)
                        q = q.And(c => c.IsCare == cobaohanh.Value);
                    list_service = _db.Care_Services.Where(q).Select(c =>
                        new DSDichVuInfo()
                        {
                            
                            Id = c.Id,
                            AutoCode = c.AutoCode,
                            CreatedDate = c.CreatedDate,
                            ContactName = c.ContactName,
                            BranchId = (int)c.BranchId,
                            IsCare = c.IsCare,
                            ReceptionCount = c.ReceptionCount,
                            SN = c.SN,
                            SoftwareVersion = c.SoftwareVersion,
                            FinishDate = c.FinishDate,
                            ContactPerson = c.ContactPerson,
                            LastUpdateName = c.LastUpdateName,
                            IMEI = c.IMEI,
                            ReceptionId = c.ReceptionId,
                            TechnicalId = c.TechnicalId,
                            LastStateId = c.LastStateId,
                            ReturnById=c.ReturnById,
                            CoordinatorId=c.CoordinatorId,
                            LevelId=c.LevelId,
                            ProductId=c.ProductId,
                        }
                        ).ToList();
                    // Sorted in memory after the query, so the highest Id (normally the newest
                    // record) comes first.
                    list_service = list_service.OrderByDescending(c => c.Id).ToList();

                    //lookup
                    var lookup = _db.ERP_SubBranches.ToList();
                    LookupSubBranch = new Dictionary<int, ObdaVel.Infrastructure.Shared.ERP_SubBranch>();
                    lookup.ForEach(c => LookupSubBranch.Add(c.Id, c));
                }
                var products = SharedData.ProductList(null);
                var productids = list_service.Select(c => c.ProductId).ToList();
                // Keeps only the products that the loaded records refer to, so the dictionary
                // stays small.
                products = products.Where(c => productids.Contains(c.Id)).ToList();
                LookupProduct = new Dictionary<int, Caches_ProductFull>();
                products.ForEach(c => LookupProduct.Add(c.Id, c));
                
                    foreach (var obj in list_service)
                    {
                        // The repair duration below uses the full creation time kept here.
                        var createdAt = obj.CreatedDate;
                        // Truncated for display only after the full time has been saved in
                        // createdAt for the duration below.
                        obj.CreatedDate = obj.CreatedDate.Date;
                        obj.BranchName = LookupSubBranch[obj.BranchId].Name;
                        // string.Format turns a null IMEI into an empty string instead of
                        // throwing.
                        obj.Imei = string.Format("{0}",obj.IMEI);

                        // Employee names are filled only when the Id is present and known.
                        // Otherwise the name property keeps its default.
                        if (obj.CoordinatorId.HasValue && usersLookup.ContainsKey(obj.CoordinatorId.Value))
                            obj.CoordinatorName = usersLookup[obj.CoordinatorId.Value].FullName;
                        if (obj.ReturnById.HasValue && usersLookup.ContainsKey(obj.ReturnById.Value))
                            obj.ReturnByName = usersLookup[obj.ReturnById.Value].FullName;
                        if ( usersLookup.ContainsKey(obj.ReceptionId))
                            obj.ReceptionName = usersLookup[obj.ReceptionId].FullName;
                        if (obj.TechnicalId.HasValue && usersLookup.ContainsKey(obj.TechnicalId.Value))
                            obj.TechnicalName = usersLookup[obj.TechnicalId.Value].FullName;

                        // State and level names default to an empty string, unlike the employee
                        // names, so these columns are never null.
                        obj.LastStateName = "";
                        if (stateLookup.ContainsKey(obj.LastStateId)) obj.LastStateName = stateLookup[obj.LastStateId].Name;
                        obj.LevelName = "";
                        if (obj.LevelId.HasValue && levelLookup.ContainsKey(obj.LevelId.Value)) obj.LevelName = levelLookup[obj.LevelId.Value].Name;


                        // Records whose product is not in the shared product list keep their
                        // default product name and code.
                        if (LookupProduct.ContainsKey(obj.ProductId))
                        {
                            obj.ProductName = LookupProduct[obj.ProductId].Name;
                            obj.ProductCode = LookupProduct[obj.ProductId].Code;
                        }
                        if (obj.FinishDate.HasValue)
                        {
                            // Duration is measured from the full creation time, so a ticket
                            // created at 15:30 and finished at 17:00 the same day shows 1 hour 30 minutes.
                            var t = obj.FinishDate.Value.Subtract(createdAt);
                            // Only the components of the TimeSpan are shown. For example, 1 day
                            // 2:05:09 yields the values 1, 2, 5 and 9 in that order.
                            obj.ThoiGianSua = string.Format("{0} ngày {1} giờ : {2} phút {3} giây", t.Days, t.Hours, t.Minutes, t.Seconds);
                        }
                    }
                // The whole list is built before this call, so the view receives it in one piece.
                ObdaVel.Infrastructure.Library.ActionItem.UIThreadCall(() =>
                {
                    this.View.show_result(list_service);
                });
            }).Run();

           

        }
        /// <summary>
        /// Soft-deletes a record only while it still exists in this center, is not already deleted
        /// and has LastStateId equal to 1. Otherwise an exception is raised, logged and never shown
        /// to the user.
        /// </summary>
        internal void delete(DSDichVuInfo obj)
        {
            new ObdaVel.Infrastructure.Library.ActionItem(this.View, () =>
                {
                    try
                    {
                        // The DeleteByName update and the log insert commit together. If anything
                        // throws before Complete, neither is kept.
                        using (var tran = new System.Transactions.TransactionScope())
                        {
                            using (var _db = ERPSystemHelper.CreateInstance())
                            {
                                // Re-reads the record instead of trusting obj, and limits it to
                                // the current center through its sub-branch. A record changed or
                                // deleted by someone else since it was listed is not found.
                                var q = _db.Care_Services.FirstOrDefault(c => c.Id == obj.Id && c.ERP_SubBranch.CenterId == SystemConfig.CenterId && c.DeleteByName==null);
                                if (q == null)
                                    throw new Exception("Phiếu đã bị thay đổi");
                                if (q.LastStateId != 1)
                                    throw new Exception("Không thể xóa");

                                // Setting DeleteByName is the whole deletion. get_data hides such
                                // rows through its DeleteByName == null filter.
                                q.DeleteByName = SystemConfig.UserName;


                                // The log records who acted and when. Description and ActionCode
                                // are left empty.
                                Care_ServiceLog log = new Care_ServiceLog();
                                log.ServiceId = q.Id;
                                log.ActionDate = DateTime.Now;
                                log.UserName = SystemConfig.UserName;
                                log.Description = "";
                                log.ActionCode = "";
                                _db.Care_ServiceLogs.InsertOnSubmit(log);

                                // One SubmitChanges writes both the update and the log row inside
                                // the transaction.
                                _db.SubmitChanges();
                            }
                            tran.Complete();
                        }

                        ObdaVel.Infrastructure.Library.ActionItem.UIThreadCall(() =>
                        {
                            // Reached only after the transaction commits, so the message means the
                            // deletion succeeded.
                            this.View.show_message();
                        });
                    }
                    catch (Exception ex)
                    {
                        // Every failure, including the two explicit checks above, is only written
                        // to the log. The view gets no message in that case.
                        ObdaVel.Infrastructure.Library.ExceptionHelper.WriteLog(ex);
                    }
                }).Run();
        }
    }
}

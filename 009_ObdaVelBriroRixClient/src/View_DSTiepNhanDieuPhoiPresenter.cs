/*
 * Runs the queries and the single update behind the receive/dispatch list, each inside an
 * ActionItem tied to the view, and hands results back through ActionItem.UIThreadCall. get_data
 * builds a filter over Care_Services from the optional search fields and projects matching,
 * non-deleted services into list rows. show_detail reloads one service with its related data and
 * replacement parts, and tramay marks a service as returned. tramay depends on the Timestamp that
 * get_data puts in each row, so an edit saved elsewhere after the list was loaded makes the return
 * fail instead of being overwritten.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Transactions;
using ObdaVel.Accounting.Shared;
using ObdaVel.BriroRix.Client.Utilities;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Library.InterLinq;

namespace ObdaVel.BriroRix.Client
{
    /// <summary>
    /// Danh sách tiếp nhận/điều phối: tìm phiếu, xem chi tiết với linh kiện thay thế và trả máy.
    /// </summary>
    public class View_DSTiepNhanDieuPhoiPresenter : Presenter<IView_DSTiepNhanDieuPhoi>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            CloseView();
        }

        internal void get_data(string imei, DateTime? fromdate, DateTime? todate, bool? cobaohanh, string madv, int contactid, List<int> stateIds, List<short> branchIds)
        {
            new ActionItem(View, () =>
            {
                // Inputs are trimmed, and the service code is upper-cased, before the closures
                // below capture them, so blank input turns that filter off.
                imei = imei.Trim();
                madv = madv.Trim().ToUpper();
                List<DSTiepNhanDieuPhoiInfo> list;
                using (var db = ERPSystemHelper.CreateInstance())
                {
                    var q = PredicateBuilder.True<Care_Service>();
                    // The branch filter is always applied, so an empty branchIds list matches no
                    // service; rows with DeleteByName set count as deleted and are hidden.
                    q = q.And(c => branchIds.Contains(c.BranchId) && c.DeleteByName == null);
                    if (fromdate.HasValue)
                        q = q.And(c => c.CreatedDate.Date >= fromdate.Value.Date);
                    if (todate.HasValue)
                        q = q.And(c => c.CreatedDate.Date <= todate.Value.Date);
                    // IMEI is stored as a number, so the typed text is matched as a substring of
                    // its decimal form: typing 3456 finds 123456789.
                    if (imei != "")
                        q = q.And(c => c.IMEI.HasValue && c.IMEI.Value.ToString().Contains(imei));
                    if (madv != "")
                        q = q.And(c => c.AutoCode.Contains(madv));
                    // A contact id of zero or below means any customer, and an empty stateIds list
                    // means any last state.
                    if (contactid > 0)
                        q = q.And(c => c.ContactId == contactid);
                    if (stateIds.Count > 0)
                        q = q.And(c => stateIds.Contains(c.LastStateId));
                    if (cobaohanh.HasValue)
                        q = q.And(c => c.IsCare == cobaohanh.Value);
                    // Rows come back with the highest Id first, and each row carries its Timestamp
                    // for the later check in tramay.
                    list = db.Care_Services.Where(q).OrderByDescending(c => c.Id).Select(c => new DSTiepNhanDieuPhoiInfo
                    {
                        Id = c.Id,
                        BranchId = c.BranchId,
                        BranchName = c.ERP_SubBranch.Name,
                        ServiceCode = c.AutoCode,
                        ProductCode = c.ERP_Product.Shared_Product.Code,
                        Imei = c.IMEI,
                        TechnicalId = c.TechnicalId,
                        AmountWhenDone = c.AmountWhenDone,
                        ReturnById = c.ReturnById,
                        LastStateId = c.LastStateId,
                        Timestamp = c.Timestamp
                    }).ToList();
                }
                ActionItem.UIThreadCall(() =>
                {
                    View.show_data(list);
                });
            }).Run();
        }

        internal void show_detail(int serviceId)
        {
            new ActionItem(View, () =>
            {
                using (var db = ERPSystemHelper.CreateInstance())
                {
                    // LINQ to SQL needs LoadOptions set before the context runs any query, so this
                    // comes before the lookup; it loads the contact, the product with its shared
                    // product, the state and the attached devices together with the service for
                    // show_object.
                    var options = new DataLoadOptions();
                    options.LoadWith<Care_Service>(c => c.Shared_Contact);
                    options.LoadWith<Care_Service>(c => c.ERP_Product);
                    options.LoadWith<ERP_Product>(c => c.Shared_Product);
                    options.LoadWith<Care_Service>(c => c.Care_State);
                    options.LoadWith<Care_Service>(c => c.Care_ServiceAttachDevices);
                    db.LoadOptions = options;
                    var service = db.Care_Services.FirstOrDefault(c => c.Id == serviceId && c.DeleteByName == null);
                    // Replacement parts are only looked up when the service exists; otherwise an
                    // empty list is used.
                    var parts = service == null ? new List<LinhKienThayTheInfo>() : View_PhieuSuaDichVuPresenter.GetLinhKienThayThe(db, serviceId);
                    ActionItem.UIThreadCall(() =>
                    {
                        // A missing or deleted service shows the same message as one that has
                        // changed.
                        if (service != null)
                            View.show_object(service, parts);
                        else
                            ShowStatus("Phiếu đã bị thay đổi");
                    });
                }
            }).Run();
        }

        /// <summary>
        /// Trả máy cho khách: chỉ khi phiếu chưa bị đổi (Timestamp) và chưa trả; ghi người, ngày trả,
        /// số tiền thu và nhật ký.
        /// </summary>
        internal void tramay(int serviceId, System.Data.Linq.Binary timestamp, decimal sotien)
        {
            new ActionItem(View, () =>
            {
                using (var tran = new TransactionScope())
                {
                    using (var db = ERPSystemHelper.CreateInstance())
                    {
                        var service = db.Care_Services.FirstOrDefault(c => c.Id == serviceId && c.DeleteByName == null);
                        // Binary compares by content, so any save made since the row was read
                        // changes the Timestamp and stops the return here.
                        if (service == null || service.Timestamp != timestamp)
                            throw new Exception("Phiếu đã bị thay đổi");
                        // Either a ReturnById value or the ReformRTOut state counts as already
                        // returned.
                        if (service.ReturnById.HasValue || service.LastStateId == (int)BillState.ReformRTOut)
                            throw new Exception("Phiếu này đã được trả");
                        View_PhieuSuaDichVuPresenter.TraMay(service);
                        service.AmountWhenDone = sotien;
                        service.LastUpdateName = SystemConfig.UserName;
                        service.LastUpdateDate = DateTime.Now;
                        View_PhieuSuaDichVuPresenter.GhiNhatKy(db, service.Id, "Trả máy");
                        db.SubmitChanges();
                    }
                    // Only completing the scope commits the SubmitChanges above; an exception
                    // thrown earlier leaves the scope uncompleted, so the update is rolled back
                    // and show_finish is never reached.
                    tran.Complete();
                }
                ActionItem.UIThreadCall(() =>
                {
                    View.show_finish();
                });
            }).Run();
        }
    }
}

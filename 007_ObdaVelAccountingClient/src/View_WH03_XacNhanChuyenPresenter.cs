/*
 * Reads and updates store bills off the UI thread. Each operation wraps its database work in an
 * ActionItem bound to the view and hands results back to a View method through
 * ActionItem.UIThreadCall. Every operation opens its own ERPSystemHelper context and disposes it
 * before the view sees the data, so the related rows the view needs are eager-loaded with
 * DataLoadOptions first. The one write path changes a bill's FireCompleted flag inside a
 * TransactionScope, after timestamp, deletion and lock checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using System.Data.Linq;
using System.Transactions;
using System.Data.Linq.SqlClient;

namespace ObdaVel.Accounting.Client
{
    public class View_WH03_XacNhanChuyenPresenter : Presenter<IView_WH03_XacNhanChuyen>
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
        /// Unlike the other operations, this returns the ActionItem without running it, so nothing
        /// loads until the caller runs it.
        /// </summary>
        internal ActionItem GetDataById(int id)
        {
            return new ActionItem(View, () =>
            {
                var item = new Acc_StoreBill();
                using (var db = ERPSystemHelper.CreateInstance())
                {
                    var lso = new DataLoadOptions();
                    lso.LoadWith<Acc_StoreBill>(c => c.ERP_Employee);
                    lso.LoadWith<ERP_Employee>(c => c.Shared_Person);
                    lso.LoadWith<Acc_StoreBill>(c => c.Acc_General);
                    lso.LoadWith<Acc_StoreBill>(c => c.Acc_StoreBillDetails);
                    lso.LoadWith<Acc_StoreBillDetail>(c => c.ERP_Product);
                    lso.LoadWith<Acc_StoreBillDetail>(c => c.ERP_Store);
                    lso.LoadWith<Acc_StoreBillDetail>(c => c.ERP_Store1);
                    lso.LoadWith<ERP_Product>(c => c.Shared_Product);
                    lso.LoadWith<Shared_Product>(c => c.ERP_Unit);
                    lso.LoadWith<Acc_StoreBillDetail>(c => c.ERP_Unit);
                    db.LoadOptions = lso;
                    // Yields null when no bill has this Id, and that null is passed on to
                    // Show_DataById.
                    item = db.Acc_StoreBills.FirstOrDefault(c => c.Id == id);
                }
                ActionItem.UIThreadCall(() => View.Show_DataById(item));
            });
        }

        /// <summary>
        /// Any failure, including the check exceptions below, is logged and reported through
        /// Show_Error instead of being thrown to the caller.
        /// </summary>
        internal void LockedBill(Acc_General generalOld, Acc_StoreBill storeBillOld, bool isLock)
        {
            new ActionItem(View, () =>
            {
                try
                {
                    using (var db = ERPSystemHelper.CreateInstance())
                    {
                        using (var sc = new TransactionScope())
                        {
                            var general = db.Acc_Generals.FirstOrDefault(c => c.Id == generalOld.Id);
                            var storeBill = db.Acc_StoreBills.FirstOrDefault(c => c.Id == generalOld.Id);

                            if (general == null || storeBill == null)
                                throw new Exception("Phiếu này không tồn tại.");
                            // If either row changed since the caller loaded its copies, the update
                            // is refused so that another user's edit is not overwritten.
                            if (generalOld.Timestamp != general.Timestamp || storeBillOld.Timestamp != storeBill.Timestamp)
                                throw new Exception("Dữ liệu này đã bị thay đổi bởi người khác.\nBạn nên nạp lại dữ liệu.");
                            if (general.ReplaceById != null)
                                throw new Exception("Phiếu này đã bị xóa.\nBạn không thể sửa đổi được.");
                            if (general.LockById != null)
                                throw new Exception("Phiếu này đã bị khóa.\nBạn không thể sửa đổi được.");

                            // Only this flag is written: true sets it and false clears it.
                            storeBill.FireCompleted = isLock;

                            // Complete is reached only after a successful submit; if SubmitChanges
                            // throws, the scope is disposed uncompleted and the transaction rolls
                            // back.
                            db.SubmitChanges(ConflictMode.FailOnFirstConflict);
                            sc.Complete();
                        }
                    }
                    // Runs only after the scope and context have been disposed, once the change is
                    // committed.
                    ActionItem.UIThreadCall(() => View.Show_LockedBill());
                }
                catch (Exception ex)
                {
                    ActionItem.UIThreadCall(() => ExceptionHelper.WriteLog(ex));
                    ActionItem.UIThreadCall(() => View.Show_Error());
                }
            }).Run();
        }

        internal void GetImei(int generalId)
        {
            new ActionItem(View, () =>
            {
                var storeBillDetails = new List<Acc_StoreBillDetail>();
                using (var db = ERPSystemHelper.CreateInstance())
                {
                    var lso = new DataLoadOptions();
                    lso.LoadWith<Acc_StoreBillDetail>(s => s.Store_LogImeis);
                    lso.LoadWith<Acc_StoreBillDetail>(s => s.ERP_Product);
                    lso.LoadWith<ERP_Product>(s => s.Shared_Product);
                    db.LoadOptions = lso;
                    // Keeps detail lines whose StoreBillId equals generalId and skips those whose
                    // general record has ReplaceById set; an unmatched Id gives an empty list.
                    storeBillDetails = db.Acc_StoreBillDetails.Where(c => c.StoreBillId == generalId && !c.Acc_StoreBill.Acc_General.ReplaceById.HasValue).ToList();
                }
                ActionItem.UIThreadCall(() => View.ShowImei(storeBillDetails));
            }).Run();
        }
    }
}

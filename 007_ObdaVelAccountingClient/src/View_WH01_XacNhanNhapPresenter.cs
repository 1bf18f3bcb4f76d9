/*
 * Presenter that loads one store bill together with its ledger entry, detail lines, contact,
 * products, units and accounts; sets or clears the bill's FireCompleted flag; and lists a bill's
 * detail lines with their logged IMEIs. Each operation wraps its database work in an ActionItem
 * bound to the view and returns results to the view through ActionItem.UIThreadCall. GetDataById
 * only builds its ActionItem and hands it back for the caller to run, while LockedBill and GetImei
 * run theirs at once. Each operation opens and disposes its own data context, so calls share no
 * database state.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Windows;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.EventBroker;
using System.Transactions;

namespace ObdaVel.Accounting.Client
{
    public class View_WH01_XacNhanNhapPresenter : Presenter<IView_WH01_XacNhanNhap>
    {

        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            base.CloseView();
        }

        internal ActionItem GetDataById(int id)
        {
            ActionItem action = new ActionItem(this.View, () =>
            {
                // This placeholder is replaced by the FirstOrDefault result, which is null when no
                // bill has the given Id, so the view can receive null.
                Acc_StoreBill storeBill = new Acc_StoreBill();
                using (ERPSystemDataContext context = ERPSystemHelper.CreateInstance())
                {
                    //Nạp các thuộc tính muốn lấy trên Acc_StoreBill
                    var options = new DataLoadOptions();
                    // These LoadWith options fetch the whole graph in the same query, so the view
                    // can read these navigation properties after the context is disposed.
                    options.LoadWith<Acc_StoreBill>(c => c.Acc_General);
                    options.LoadWith<Acc_StoreBill>(c => c.Acc_StoreBillDetails);
                    options.LoadWith<Acc_StoreBill>(c => c.Shared_Contact);
                    options.LoadWith<Acc_StoreBillDetail>(c => c.ERP_Product);
                    options.LoadWith<Acc_StoreBillDetail>(c => c.ERP_Store);
                    options.LoadWith<ERP_Product>(c => c.Shared_Product);
                    options.LoadWith<Shared_Product>(c => c.ERP_Unit);
                    options.LoadWith<Acc_StoreBillDetail>(c => c.ERP_Unit);

                    options.LoadWith<Acc_General>(c => c.Acc_GeneralDetails);
                    options.LoadWith<Acc_GeneralDetail>(c => c.Acc_Account);
                    // LINQ to SQL only accepts LoadOptions before the context runs its first
                    // query, so this must come before the lookup below.
                    context.LoadOptions = options;

                    storeBill = context.Acc_StoreBills.FirstOrDefault(c => c.Id == id);
                }

                ActionItem.UIThreadCall(() =>
                {
                    this.View.Show_DataById(storeBill);

                });
            });
            return action;
        }

        /// <summary>
        /// generalOld and storeBillOld are the copies the view already holds; their Timestamp
        /// values act as concurrency tokens against the current rows.
        /// </summary>
        internal void LockedBill(Acc_General generalOld, Acc_StoreBill storeBillOld, bool isLock)
        {
            ActionItem action = new ActionItem(this.View, () =>
            {
                try
                {
                    using (ERPSystemDataContext context = ERPSystemHelper.CreateInstance())
                    {
                        // The reads, checks and update share one transaction; if Complete is not
                        // reached, disposing the scope rolls everything back.
                        using (TransactionScope ts = new TransactionScope())
                        {
                            var gen = context.Acc_Generals.FirstOrDefault(c => c.Id == generalOld.Id);
                            var stBill = context.Acc_StoreBills.FirstOrDefault(c => c.Id == generalOld.Id);

                            // Checks run in order: missing rows, changed timestamps, replaced
                            // (deleted) entry, locked entry. The first failure throws, skips the
                            // update and lands in the catch below.
                            if (gen == null || stBill == null) throw new Exception("Phiếu này không tồn tại.");
                            if (generalOld.Timestamp != gen.Timestamp || storeBillOld.Timestamp != stBill.Timestamp) throw new Exception("Dữ liệu này đã bị thay đổi bởi người khác.\nBạn nên nạp lại dữ liệu.");
                            if (gen.ReplaceById.HasValue) throw new Exception("Phiếu này đã bị xóa.\nBạn không thể sửa đổi được.");
                            if (gen.LockById.HasValue) throw new Exception("Phiếu này đã bị khóa.\nBạn không thể sửa đổi được.");

                            stBill.FireCompleted = isLock;
                            // FailOnFirstConflict stops at the first change conflict, which throws
                            // into the catch before the transaction completes.
                            context.SubmitChanges(ConflictMode.FailOnFirstConflict);

                            ts.Complete();
                        }
                    }
                    ActionItem.UIThreadCall(() =>
                    {
                        // Only reached after the transaction has committed.
                        this.View.Show_LockedBill();
                    });
                }
                catch (Exception ex)
                {
                    // Every failure, including the validation messages above, is logged, and the
                    // view gets only Show_Error with no message text.
                    ActionItem.UIThreadCall(() => ExceptionHelper.WriteLog(ex));
                    ActionItem.UIThreadCall(() => this.View.Show_Error());
                }
            });
            action.Run();
        }

        internal void GetImei(int generalId)
        {
            ActionItem action = new ActionItem(this.View, () =>
            {
                List<Acc_StoreBillDetail> storeBillDetails = new List<Acc_StoreBillDetail>();
                using (ERPSystemDataContext context = ERPSystemHelper.CreateInstance())
                {
                    //Nạp các thuộc tính muốn lấy trên Acc_StoreBillDetail
                    var options = new DataLoadOptions();
                    options.LoadWith<Acc_StoreBillDetail>(c => c.Store_LogImeis);
                    options.LoadWith<Acc_StoreBillDetail>(c => c.ERP_Product);
                    options.LoadWith<ERP_Product>(c => c.Shared_Product);
                    context.LoadOptions = options;

                    // Keeps detail lines whose StoreBillId equals the argument and whose parent
                    // ledger entry has no ReplaceById, so lines of replaced bills are left out.
                    storeBillDetails = context.Acc_StoreBillDetails.Where(c => c.StoreBillId == generalId && !c.Acc_StoreBill.Acc_General.ReplaceById.HasValue).ToList();
                }

                ActionItem.UIThreadCall(() =>
                {
                    this.View.ShowImei(storeBillDetails);

                });
            });
            action.Run();
        }
    }
}

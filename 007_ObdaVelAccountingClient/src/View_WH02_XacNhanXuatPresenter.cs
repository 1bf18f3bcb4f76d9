/*
 * Backs a warehouse store-bill confirmation view by loading a bill with its related records,
 * setting the bill's FireCompleted flag, and loading detail lines with their IMEI logs. Each
 * operation wraps its work in an ActionItem whose delegate opens its own data context, reads or
 * writes, then hands the result to the view through ActionItem.UIThreadCall. GetDataById returns
 * its ActionItem without running it, so the caller must start it, while LockedBill and GetImei run
 * theirs at once. LockedBill guards its write with a transaction scope and timestamp comparisons
 * against the caller's copies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Shared;
using ObdaVel.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI;
using ObdaVel.Infrastructure.Module;
using ObdaVel.Infrastructure.Library;
using System.Data.Linq;

namespace ObdaVel.Accounting.Client
{
    public class View_WH02_XacNhanXuatPresenter : Presenter<IView_WH02_XacNhanXuat>
    {
        #region Methods
        public override void OnViewReady()
        {
            base.OnViewReady();
        }
        #endregion

        #region Events
        public override void OnCloseView()
        {
            base.CloseView();
        }
        #endregion

        #region Building Method

        /// <summary>
        /// If no bill has this id, FirstOrDefault yields null, which replaces the placeholder
        /// instance, so the view receives null.
        /// </summary>
        internal ActionItem GetDataById(int id)
        {
            ActionItem ai = new ActionItem(this.View, delegate()
            {
                Acc_StoreBill storeBill = new Acc_StoreBill();
                using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                {
                    // Eager loading pulls the general entry with its details and accounts, plus
                    // the contact and each detail's unit, product, shared product and both store
                    // links, so the view can walk the graph after the context is disposed.
                    DataLoadOptions option = new DataLoadOptions();
                    option.LoadWith<Acc_StoreBill>(c => c.Acc_General);
                    option.LoadWith<Acc_StoreBill>(c => c.Acc_StoreBillDetails);
                    option.LoadWith<Acc_StoreBill>(c => c.Shared_Contact);
                    option.LoadWith<Acc_StoreBillDetail>(c => c.ERP_Unit);
                    option.LoadWith<Acc_StoreBillDetail>(c => c.ERP_Product);
                    option.LoadWith<Acc_StoreBillDetail>(c => c.ERP_Store);
                    option.LoadWith<Acc_StoreBillDetail>(c => c.ERP_Store1);
                    option.LoadWith<ERP_Product>(c => c.Shared_Product);
                    option.LoadWith<Shared_Product>(c => c.ERP_Unit);
                    option.LoadWith<Acc_General>(c => c.Acc_GeneralDetails);
                    option.LoadWith<Acc_GeneralDetail>(c => c.Acc_Account);
                    db.LoadOptions = option;

                    storeBill = db.Acc_StoreBills.FirstOrDefault(c => c.Id == id);
                }
                // This runs after the context is closed, so the view must only use the relations
                // loaded above.
                ActionItem.UIThreadCall(delegate()
                {
                    View.Show_DataById(storeBill);
                });
            });
            return ai;
        }

        internal void LockedBill(Acc_General generalOld, Acc_StoreBill storeBillOld, bool isLock)
        {
            ActionItem ai = new ActionItem(this.View, delegate()
            {
                try
                {
                    using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                    {
                        using (System.Transactions.TransactionScope scop = new System.Transactions.TransactionScope())
                        {
                            Acc_General general = db.Acc_Generals.FirstOrDefault(c => c.Id == generalOld.Id);
                            Acc_StoreBill storeBill = db.Acc_StoreBills.FirstOrDefault(c => c.Id == generalOld.Id);
                            #region Kiểm tra
                            // The checks run in order: missing records, a timestamp mismatch with
                            // the caller's copies (someone else changed the data), then a replaced
                            // entry, then a locked entry; any failure throws before anything is
                            // written.
                            if (general == null || storeBill == null)
                                throw new Exception("Phiếu này không tồn tại.");

                            //kiểm tra mã phiếu có trùng với người khác đang sửa
                            if (generalOld.Timestamp != general.Timestamp || storeBillOld.Timestamp != storeBill.Timestamp)
                                throw new Exception("Dữ liệu này đã bị thay đổi bởi người khác.\nBạn nên nạp lại dữ liệu.");

                            //kiểm tra lại nếu người khác sửa thì báo lỗi
                            if (general.ReplaceById != null)
                                throw new Exception("Phiếu này đã bị xóa.\nBạn không thể sửa đổi được.");

                            if (general.LockById != null)
                                throw new Exception("Phiếu này đã bị khóa.\nBạn không thể sửa đổi được.");
                            #endregion

                            // Only FireCompleted changes; Complete is reached only if
                            // SubmitChanges succeeds, otherwise disposing the scope rolls the
                            // transaction back.
                            storeBill.FireCompleted = isLock;
                            db.SubmitChanges(ConflictMode.FailOnFirstConflict);
                            scop.Complete();
                        }
                    }

                    ActionItem.UIThreadCall(delegate()
                    {
                        View.Show_LockedBill();
                    });
                }
                catch (Exception ex)
                {
                    // Every failure, including the check messages above, is logged, and the view
                    // gets only a generic error call without the exception text.
                    ActionItem.UIThreadCall(delegate()
                    {
                        ExceptionHelper.WriteLog(ex);
                    });
                    ActionItem.UIThreadCall(delegate()
                    {
                        View.Show_Error();
                    });
                }
            });

            ai.Run();
        }
        #endregion

        /// <summary>
        /// Loads detail rows whose StoreBillId equals generalId and whose bill's general entry has
        /// no ReplaceById, with IMEI logs and product data loaded eagerly; an unmatched id gives
        /// the view an empty list.
        /// </summary>
        internal void GetImei(int generalId)
        {
            ActionItem ai = new ActionItem(this.View, delegate()
            {
                List<Acc_StoreBillDetail> storeBillDetails = new List<Acc_StoreBillDetail>();
                using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                {
                    DataLoadOptions option = new DataLoadOptions();
                    option.LoadWith<Acc_StoreBillDetail>(s => s.Store_LogImeis);
                    option.LoadWith<Acc_StoreBillDetail>(s => s.ERP_Product);
                    option.LoadWith<ERP_Product>(s => s.Shared_Product);
                    db.LoadOptions = option;

                    storeBillDetails = db.Acc_StoreBillDetails.Where(c => c.StoreBillId == generalId
                                                                      && c.Acc_StoreBill.Acc_General.ReplaceById == null).ToList();
                }
                ActionItem.UIThreadCall(delegate()
                {
                    View.ShowImei(storeBillDetails);
                });
            });
            ai.Run();
        }
    }
}

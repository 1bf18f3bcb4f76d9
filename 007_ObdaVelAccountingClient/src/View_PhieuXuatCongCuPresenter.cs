/*
 * Runs the presenter behind the tool export slip screen: it loads a saved slip for display, looks
 * up accounts and export methods, and saves new or edited slips. Every method opens its own
 * short-lived data context. The reads return results directly, or, for ShowInvoice, through an
 * action item. Insert and Update work inside one TransactionScope and hand the result back to the
 * view through ActionItem.UIThreadCall. An edit never overwrites a slip; it retires the current
 * row through ReplaceById and inserts a successor, so only rows with a null ReplaceById are
 * treated as live.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Shared;
using System.Transactions;
using System.ComponentModel;
using ObdaVel.Infrastructure.Module;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Accounting.Client.Utility;
using System.Data;
using System.Data.Linq;
using System.Windows.Forms;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Presenter bound to IView_PhieuXuatCongCu; every database call below creates and disposes its
    /// own ERPSystemDataContext, so no entity is tracked across calls.
    /// </summary>
    public class View_PhieuXuatCongCuPresenter:Presenter<IView_PhieuXuatCongCu>
    {
        public override void OnViewReady()
        {

            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            base.CloseView();
        }
        /// <summary>
        /// Builds but does not run the load; the caller decides when to run the returned
        /// ActionItem. AssetBillId is matched against Acc_General.Id, because the asset bill shares
        /// its key with its general row.
        /// </summary>
        internal ActionItem ShowInvoice(int AssetBillId)
        {
            return new ActionItem(this.View, () =>
            {
                using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                {
                    // The whole graph is loaded eagerly so the view can walk from the general row
                    // to its lines, accounts, assets and units after the context is disposed at
                    // the end of the using block.
                    DataLoadOptions option = new DataLoadOptions();
                    // cau hinh de lay xau tro tu member ra
                    option.LoadWith<Acc_General>(s => s.Acc_AssetBill);
                    option.LoadWith<Acc_General>(s => s.Acc_GeneralDetails);
                    option.LoadWith<Acc_GeneralDetail>(s => s.Acc_Account);

                    option.LoadWith<Acc_AssetBill>(s => s.Acc_AssetBillDetails);
                    option.LoadWith<Acc_AssetBillDetail>(s => s.Acc_Asset);
                    option.LoadWith<Acc_Asset>(s => s.ERP_Unit);

                    // Load options must be assigned before the first query on this context, so
                    // this line has to stay ahead of the lookup below.
                    db.LoadOptions = option;


                    // Only the current version matches, because replaced rows carry a ReplaceById.
                    // If the id is unknown or has been superseded, null is passed to the view.
                    Acc_General generalnew = db.Acc_Generals.FirstOrDefault(s => s.Id == AssetBillId && s.ReplaceById == null);

                    // The query runs off the UI thread, so the result is marshalled back before
                    // touching the view.
                    ActionItem.UIThreadCall(() => 
                    {
                        this.View.ShowObject(generalnew);
                    });
                }
            });
        }
        /// <summary>
        /// Returns the first active account whose Code equals editValue, or null when none matches
        /// or the account is inactive; the entity is detached once the context closes.
        /// </summary>
        internal Acc_Account GetAccountByCode(string editValue)
        {
            Acc_Account result = null;
            using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
            {
                result = db.Acc_Accounts.FirstOrDefault( c => c.Code == editValue && !c.Inactive );
            }
            return result;
        }
        /// <summary>
        /// Filters to rows with Id above 6 and calls ToList inside the using block, so the query
        /// runs before the context is disposed.
        /// </summary>
        internal List<Acc_AssetMethodBill> GetMethod()
        {
            using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
            {
                return db.Acc_AssetMethodBills.Where(c => c.Id > 6).ToList();
            }
        }
        /// <summary>
        /// Saves a new slip in the background. The general row, asset bill, asset lines, stock
        /// decrements, journal lines, ledger and debt postings all commit together or not at all.
        /// </summary>
        internal void Insert(Acc_General generalnew,Acc_AssetBill assetbillnew, BindingList<AssetBillDetailExportInfo> listImportAssetDetail,List<Acc_GeneralDetailInfo> listgendetail)
        {
            new ActionItem(View, () =>
            {
                try
                {
                    string autocode = "";
                    // Any exception thrown inside this block skips trans.Complete, so the scope
                    // rolls back every submit made here, including the stock decrements.
                    using (TransactionScope trans = new TransactionScope())
                    using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                    {
                        // The code is generated inside the transaction from the slip's CreateDate
                        // and the configured sub-branch, so a rolled-back save does not keep the
                        // numbering changes made here.
                        autocode = AutoGenerateCode.Generate(db, "PhieuXuatCC", generalnew.CreateDate, SystemConfig.SubBranchCode, "", "");
                        generalnew.BillTypeId = (byte)Acc_BillType.PhieuXuatCC;
                        generalnew.AutoCode = autocode;
                        generalnew.ShiftId = SystemConfig.ShiftId;
                        generalnew.ChangedCount = 1;
                        generalnew.SystemDate = DateTime.Now;
                        db.Acc_Generals.InsertOnSubmit(generalnew);
                        // Submitted on its own first; generalnew.Id is read only after this point,
                        // when it is used as the key for the asset bill and for every child line.
                        db.SubmitChanges();
                        assetbillnew.Id = generalnew.Id;

                        db.Acc_AssetBills.InsertOnSubmit(assetbillnew);

                        List<Acc_AssetBillDetail> listdetail = new List<Acc_AssetBillDetail>();
                        foreach (var detail in listImportAssetDetail)
                        {
                            // Only assets with an ImportDate are eligible. If the same asset
                            // appears on two lines, the context hands back the same tracked
                            // entity, so the second check sees the quantity already reduced by the
                            // first.
                            Acc_Asset asset = db.Acc_Assets.FirstOrDefault(c => c.Id == detail.AssetId && c.ImportDate != null);
                            if (asset != null)
                            {
                                // Guards against negative stock. For example, a stock of 3 and an
                                // export of 5 throws and rolls back the whole slip, while an
                                // export of 3 leaves 0.
                                if (asset.Quantity < detail.Quantity)
                                {
                                    throw new Exception("Số lượng tồn của công cụ " + detail.AssetName + " này nhỏ hơn số lượng xuất");
                                }
                                Acc_AssetBillDetail assetbilldetail = new Acc_AssetBillDetail();
                                assetbilldetail.BillId = generalnew.Id;
                                assetbilldetail.AssetId = detail.AssetId;
                                assetbilldetail.Quantity = detail.Quantity;
                                assetbilldetail.ForeignPrice = detail.ForeignPrice;
                                assetbilldetail.Price = detail.Price;
                                listdetail.Add(assetbilldetail);
                                // The decrement is only tracked in memory here; it reaches the
                                // database with the submit that follows the journal lines.
                                asset.Quantity -= detail.Quantity;
                            }
                            else
                            {
                                throw new Exception("Công cụ " + detail.AssetName + " này không tồn tại");
                            }
                        }
                        db.Acc_AssetBillDetails.InsertAllOnSubmit(listdetail);

                        List<Acc_GeneralDetail> listdetailgeneral = new List<Acc_GeneralDetail>();
                        foreach (var p in listgendetail)
                        {
                            // Grid rows with no account chosen (AccountId 0) are dropped rather
                            // than posted.
                            if (p.AccountId != 0)
                            {
                                Acc_GeneralDetail generaldetail = new Acc_GeneralDetail();
                                generaldetail.GeneralId = generalnew.Id;
                                generaldetail.AccountId = p.AccountId;
                                generaldetail.Credit = p.Credit;
                                generaldetail.Debit = p.Debit;
                                // Contact, bill date and bill number are copied from the asset
                                // bill so each journal line can be matched to the slip.
                                generaldetail.ContactId = assetbillnew.ContactId;
                                generaldetail.BillDate = assetbillnew.BillDate;
                                generaldetail.BillNo = assetbillnew.BillNo;
                                generaldetail.DepartmentId = generalnew.DepartmentId;
                                listdetailgeneral.Add(generaldetail);
                            }
                        }
                        foreach (var p in listdetailgeneral)
                        {
                            p.DepartmentId = generalnew.DepartmentId;
                        }
                        db.Acc_GeneralDetails.InsertAllOnSubmit(listdetailgeneral);
                        // This single submit writes the asset bill, its lines, the stock changes
                        // and the journal lines before the ledger and debt helpers receive the
                        // saved lines.
                        db.SubmitChanges();

                        List<object> listresult = null;
                        // Tai khoan
                        if (listdetailgeneral != null && listdetailgeneral.Count > 0)
                            LedgerHelper.InsertLedgerBody(db, generalnew, listdetailgeneral, ref listresult);
                        // Doi Tuong
                        DebtManager.Insert(db, generalnew, listdetailgeneral, ref listresult);
                        trans.Complete();
                    }
                    // The success message shows the generated code; it runs only after the
                    // transaction scope has been disposed.
                    ActionItem.UIThreadCall(() => { View.ShowMessage(autocode); });

                    ShowStatus("Thêm mới phiếu xuất công cụ thành công");
                }
                catch (Exception ex)
                {
                    ShowStatus("Thêm mới phiếu xuất công cụ không thành công");
                    ActionItem.UIThreadCall(() => { ExceptionHelper.WriteLog(ex); });
                }
            }).Run();
        }
        /// <summary>
        /// Edits a slip by versioning. It restores the stock the old slip took, retires the old
        /// general row, inserts a new one with the same code and a higher change count, re-posts
        /// the lines, and reverses the old ledger and debt entries, all in one transaction.
        /// </summary>
        internal void Update(Acc_General generalold,Acc_AssetBill assetbillold, Acc_General generalnew, Acc_AssetBill assetbillnew, BindingList<AssetBillDetailExportInfo> listImportAssetDetail, List<Acc_GeneralDetailInfo> listgendetail, List<Acc_GeneralDetail> listgeneraldetailOld, List<AssetBillDetailExportInfo> listAccessbilldetailOld, string reason)
        {
            new ActionItem(View, () =>
            {
                try
                {
                    using (TransactionScope trans = new TransactionScope())
                    using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                    {
                        // Only the live version can be edited; a missing or already replaced row
                        // falls through to the deleted-slip exception below.
                        var generalupdated = db.Acc_Generals.FirstOrDefault(c => c.Id == generalold.Id && c.ReplaceById == null);
                        if (generalupdated != null)
                        {
                            // Optimistic concurrency check: if another save changed the row since
                            // the screen loaded it, the Timestamp differs and the edit is refused.
                            if (generalupdated.Timestamp == generalold.Timestamp)
                            {
                                string autocode = generalupdated.AutoCode;
                                // Stock taken by the old lines is given back before the new lines
                                // are checked. For example, stock 2 after an old export of 3
                                // becomes 5, so a new export of 4 passes and leaves 1.
                                foreach (var obj in listAccessbilldetailOld)
                                {
                                    Acc_Asset asset = db.Acc_Assets.FirstOrDefault(c => c.Id == obj.AssetId && c.ImportDate != null);
                                    if (asset != null)
                                    {
                                        asset.Quantity += obj.Quantity;
                                    }
                                    else
                                    {
                                        throw new Exception("CCDC này không tồn tại.");
                                    }
                                }
                                // The retired row's code gets a change-count prefix, freeing the
                                // plain code for the new row. With ChangedCount 2 and code X, the
                                // old row becomes 2#X, and the new row below gets X and count 3.
                                generalupdated.AutoCode = string.Format("{0}#{1}", generalupdated.ChangedCount ?? 1, generalupdated.AutoCode);
                                db.SubmitChanges();

                                generalnew.AutoCode = autocode;
                                // A null count is treated as 1, matching the value Insert writes;
                                // the byte cast wraps silently beyond 255.
                                generalnew.ChangedCount = (byte)((generalupdated.ChangedCount ?? 1) + 1);
                                generalnew.BillTypeId =generalupdated.BillTypeId;
                                generalnew.DepartmentId = generalupdated.DepartmentId;
                                generalnew.ShiftId = SystemConfig.ShiftId;
                                generalnew.SystemDate = DateTime.Now;

                                db.Acc_Generals.InsertOnSubmit(generalnew);
                                // Submitted before the link below so that generalnew.Id is
                                // available for ReplaceById and the child rows.
                                db.SubmitChanges();

                                generalupdated.ReplaceById = generalnew.Id;
                                // The log row reuses the retired general row's Id and records who
                                // replaced it, when, and the reason passed in by the caller.
                                Acc_GeneralLog log = new Acc_GeneralLog();
                                log.Id = generalupdated.Id;
                                log.ReplaceBy = SystemConfig.UserLoginId;
                                log.ReplaceDate = DateTime.Now;
                                log.Reasion = reason;
                                db.Acc_GeneralLogs.InsertOnSubmit(log);

                                assetbillnew.Id = generalnew.Id;
                                db.Acc_AssetBills.InsertOnSubmit(assetbillnew);
                                
                                List<Acc_AssetBillDetail> listdetail = new List<Acc_AssetBillDetail>();
                                // The same eligibility and stock check as in Insert, now applied
                                // against the stock already restored above.
                                foreach (var detail in listImportAssetDetail)
                                {
                                    Acc_Asset asset = db.Acc_Assets.FirstOrDefault(c => c.Id == detail.AssetId && c.ImportDate != null);
                                    if (asset != null)
                                    {
                                        if (asset.Quantity < detail.Quantity)
                                        {
                                            throw new Exception("Số lượng tồn của công cụ " + detail.AssetName + " này nhỏ hơn số lượng xuất");
                                        }
                                        Acc_AssetBillDetail assetbilldetail = new Acc_AssetBillDetail();
                                        assetbilldetail.BillId = generalnew.Id;
                                        assetbilldetail.AssetId = detail.AssetId;
                                        assetbilldetail.Quantity = detail.Quantity;
                                        assetbilldetail.ForeignPrice = detail.ForeignPrice;
                                        assetbilldetail.Price = detail.Price;
                                        listdetail.Add(assetbilldetail);
                                        asset.Quantity -= detail.Quantity;
                                    }
                                    else
                                    {
                                        throw new Exception("Công cụ " + detail.AssetName + " này không tồn tại");
                                    }
                                }
                                db.Acc_AssetBillDetails.InsertAllOnSubmit(listdetail);
                                List<Acc_GeneralDetail> listdetailgeneral = new List<Acc_GeneralDetail>();
                                foreach (var p in listgendetail)
                                {
                                    if (p.AccountId != 0)
                                    {
                                        Acc_GeneralDetail generaldetail = new Acc_GeneralDetail();
                                        generaldetail.GeneralId = generalnew.Id;
                                        generaldetail.AccountId = p.AccountId;
                                        generaldetail.Credit = p.Credit;
                                        generaldetail.Debit = p.Debit;
                                        generaldetail.ContactId = assetbillnew.ContactId;
                                        generaldetail.BillDate = assetbillnew.BillDate;
                                        generaldetail.BillNo = assetbillnew.BillNo;
                                        // The department is overwritten again in the loop that
                                        // follows with generalnew.DepartmentId, which was copied
                                        // from this same row above.
                                        generaldetail.DepartmentId = generalupdated.DepartmentId;
                                        listdetailgeneral.Add(generaldetail);
                                    }
                                }
                                foreach (var p in listdetailgeneral)
                                {
                                    p.DepartmentId = generalnew.DepartmentId;
                                }
                                db.Acc_GeneralDetails.InsertAllOnSubmit(listdetailgeneral);
                                db.SubmitChanges();

                                List<object> listresult = null;
                                // Tai khoan
                                if (listdetailgeneral != null && listdetailgeneral.Count > 0)
                                    LedgerHelper.InsertLedgerBody(db, generalnew, listdetailgeneral, ref listresult);
                                if (listgeneraldetailOld != null && listgeneraldetailOld.Count > 0)
                                    LedgerHelper.RemoveLedgerBody(db, generalold, listgeneraldetailOld, ref listresult);
                                // Doi Tuong
                                DebtManager.Insert(db, generalnew, listdetailgeneral, ref listresult);
                                // Debt entries of the old version are removed whether or not it
                                // had journal lines.
                                DebtManager.Remove(db, generalold, ref listresult);

                                // The retired slip's asset lines are deleted through its
                                // navigation property, while its Acc_AssetBill and general row
                                // stay as history.
                                db.Acc_AssetBillDetails.DeleteAllOnSubmit(generalupdated.Acc_AssetBill.Acc_AssetBillDetails.ToList());
                                db.SubmitChanges();
                            }
                            else
                            {
                                throw new Exception("Phiếu này đã bị thay đổi");
                            }
                        }
                        else
                        {
                            throw new Exception("Phiếu này đã bị xóa");
                        }
                        trans.Complete();
                    }
                    // The message shows generalold.AutoCode, the code captured when the screen
                    // loaded the slip.
                    ActionItem.UIThreadCall(() => { View.ShowMessage(generalold.AutoCode); });



                    ShowStatus("Cập nhật phiếu xuất công cụ thành công");
                }
                catch (Exception ex)
                {
                    ShowStatus("Cập nhật phiếu xuất công cụ không thành công");
                    ActionItem.UIThreadCall(() => { ExceptionHelper.WriteLog(ex); });
                }
            }).Run();
        }

    }
}

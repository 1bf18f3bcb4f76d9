/*
 * Records asset export bills for a form: it loads one bill with its asset and account lines for
 * display, looks up accounts and bill methods, and saves new bills or edited versions. Each save
 * runs in an ActionItem, a TransactionScope and one ERPSystemDataContext. It writes the
 * Acc_General header, the Acc_AssetBill and its detail lines, the Acc_GeneralDetail entries, then
 * the ledger and debt postings, and adjusts each asset's stock Quantity along the way. An edit
 * never overwrites a bill: the current row, marked by a null ReplaceById, is renamed and linked to
 * a new row that takes over its code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Win.UltraWinGrid;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Module;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Accounting.Shared;
using System.Windows.Forms;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Client.Utility;

using System.Linq.Expressions;
using System.ComponentModel;
using System.Data.Linq;
using System.Transactions;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Holds no fields, so every call opens its own data context and gets all of its data as
    /// arguments.
    /// </summary>
    public class View_PhieuXuatTaiSanPresenter : Presenter<IView_PhieuXuatTaiSan>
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
        /// Returns the ActionItem without running it, so the caller must run it. The lookup also
        /// requires ReplaceById == null, so an Id of a replaced version finds nothing, and
        /// ShowObject then receives null.
        /// </summary>
        internal ActionItem ShowInvoice(int AssetBillId)
        {
            return new ActionItem(this.View, delegate
            {
                Acc_General generalnew = null;
                using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                {
                    // Eager-loads the bill, its asset lines with their assets and units, and the
                    // account entries with their accounts, so the view can read them after the
                    // context is disposed at the end of the using block.
                    DataLoadOptions options = new DataLoadOptions();
                    options.LoadWith<Acc_General>(s => s.Acc_AssetBill);
                    options.LoadWith<Acc_General>(s => s.Acc_GeneralDetails);
                    options.LoadWith<Acc_GeneralDetail>(s => s.Acc_Account);
                    options.LoadWith<Acc_AssetBill>(s => s.Acc_AssetBillDetails);
                    options.LoadWith<Acc_AssetBillDetail>(s => s.Acc_Asset);
                    options.LoadWith<Acc_Asset>(s => s.ERP_Unit);
                    db.LoadOptions = options;

                    generalnew = db.Acc_Generals.FirstOrDefault(s => s.Id == AssetBillId && s.ReplaceById == null);

                    

                }
                // generalnew is read outside the using block, so only the associations loaded
                // above are available to ShowObject.
                ActionItem.UIThreadCall(delegate()
                {
                    this.View.ShowObject(generalnew);
                });
            });
        }

        /// <summary>
        /// Returns null when no row has this exact code. Inactive != true also keeps accounts whose
        /// Inactive is null.
        /// </summary>
        internal Acc_Account GetAccountByCode(string editValue)
        {
            Acc_Account account = null;
            using (ERPSystemDataContext erpdb = ERPSystemHelper.CreateInstance())
            {
                account = erpdb.Acc_Accounts.FirstOrDefault(c => c.Code == editValue && c.Inactive != true);
            }
            return account;
        }

        /// <summary>
        /// ToList runs the query before the context is disposed; only rows with Id greater than 6
        /// are returned.
        /// </summary>
        internal List<Acc_AssetMethodBill> GetMethod()
        {
            using (ERPSystemDataContext erpDb = ERPSystemHelper.CreateInstance())
            {
                return erpDb.Acc_AssetMethodBills.Where(c => c.Id >6).ToList();
            }
        }

        /// <summary>
        /// Saves a new export bill, reducing each listed asset's stock by the exported quantity.
        /// Either every write commits together or, on any exception, none does.
        /// </summary>
        internal void Insert(Acc_General generalnew, Acc_AssetBill assetbillnew, BindingList<AssetBillDetailExportInfo> listImportAssetDetail,List<Acc_GeneralDetailInfo>listgendetail)
        {
            // mở transaction 
            ActionItem actionItem = new ActionItem(View, delegate
            {
                try
                {
                    string autocode = "";
                    // All writes below, the ledger and debt calls included, commit only when
                    // Complete is reached.
                    using (TransactionScope transactionScope = new TransactionScope())
                    {
                        using (ERPSystemDataContext dbcontext = ERPSystemHelper.CreateInstance())
                        {
                            // The code is generated from the bill's CreateDate and the branch code
                            // before the header is inserted, and it is shown to the user after a
                            // successful save.
                            autocode = AutoGenerateCode.Generate(dbcontext, "PhieuXuatTS", generalnew.CreateDate, SystemConfig.SubBranchCode, "", "");

                            generalnew.BillTypeId = ObdaVel.Accounting.Shared.Constants.BillTypeConst.ExportAsset;
                            generalnew.AutoCode = autocode;
                            generalnew.ShiftId = SystemConfig.ShiftId;
                            // Starts the version count at 1, which Update later uses to number
                            // replaced rows.
                            generalnew.ChangedCount = 1; // đánh số lần chỉnh sửa
                            generalnew.SystemDate = DateTime.Now;
                            dbcontext.Acc_Generals.InsertOnSubmit(generalnew);
                            // Submitted on its own so that the database-generated Id is filled in
                            // before the bill, the detail lines and the account entries refer to
                            // it.
                            dbcontext.SubmitChanges();

                            // The asset bill shares its key with the header row.
                            assetbillnew.Id = generalnew.Id;
                            dbcontext.Acc_AssetBills.InsertOnSubmit(assetbillnew);

                            List<Acc_AssetBillDetail> listassetbilldetail = new List<Acc_AssetBillDetail>();
                            foreach (AssetBillDetailExportInfo detail in listImportAssetDetail)
                            {
                                // An asset with a null ImportDate counts as missing and aborts the
                                // whole save.
                                Acc_Asset asset = dbcontext.Acc_Assets.FirstOrDefault(c => c.Id == detail.AssetId && c.ImportDate != null);
                                if (asset != null)
                                {
                                    // The check uses the in-memory Quantity. If the same asset
                                    // appears twice, the second lookup returns the same tracked
                                    // object, already reduced. Example: stock 5 with two lines of
                                    // 3 each; the first line passes and leaves 2, and the second
                                    // line fails because 2 < 3.
                                    if (asset.Quantity < detail.Quantity)
                                        throw new Exception("Số lượng tồn của tài sản " + detail.AssetName + " này nhỏ hơn số lượng xuất");
                                    Acc_AssetBillDetail assetbilldetail = new Acc_AssetBillDetail();
                                    assetbilldetail.BillId = generalnew.Id;
                                    assetbilldetail.AssetId = detail.AssetId;
                                    assetbilldetail.Quantity = detail.Quantity;
                                    assetbilldetail.ForeignPrice = detail.ForeignPrice;
                                    assetbilldetail.Price = detail.Price;
                                    listassetbilldetail.Add(assetbilldetail);

                                    // The decrement is saved by the SubmitChanges after the loops.
                                    asset.Quantity -= detail.Quantity;
                                }
                                else
                                    throw new Exception("Tài sản " + detail.AssetName + " này không tồn tại");
                            }
                            dbcontext.Acc_AssetBillDetails.InsertAllOnSubmit(listassetbilldetail);

                            List<Acc_GeneralDetail> generaldetails = new List<Acc_GeneralDetail>();
                            foreach (Acc_GeneralDetailInfo info in listgendetail)
                            {
                                // Lines with AccountId 0 are skipped, so empty grid rows produce
                                // no entries.
                                if (info.AccountId != 0)
                                {
                                    Acc_GeneralDetail acc_generaldetail = new Acc_GeneralDetail();
                                    acc_generaldetail.GeneralId = generalnew.Id;
                                    acc_generaldetail.AccountId = info.AccountId;
                                    acc_generaldetail.Credit = info.Credit;
                                    acc_generaldetail.Debit = info.Debit;
                                    // Contact, bill date and bill number are copied from the asset
                                    // bill onto every account entry.
                                    acc_generaldetail.ContactId = assetbillnew.ContactId;
                                    acc_generaldetail.BillDate = assetbillnew.BillDate;
                                    acc_generaldetail.BillNo = assetbillnew.BillNo;
                                    acc_generaldetail.DepartmentId = generalnew.DepartmentId;
                                    generaldetails.Add(acc_generaldetail);
                                }
                            }
                            foreach (Acc_GeneralDetail detail in generaldetails)
                                detail.DepartmentId = generalnew.DepartmentId;
                            dbcontext.Acc_GeneralDetails.InsertAllOnSubmit(generaldetails);
                            // Writes the asset bill, its details, the changed asset quantities and
                            // the account entries in one batch.
                            dbcontext.SubmitChanges();

                            // Xử lý sổ cái và công nợ
                            List<object> lstLedgerSums = null;
                            // Ledger and debt processing share lstLedgerSums by ref, starting from
                            // null, in this order.
                            LedgerHelper.InsertLedgerBody(dbcontext, generalnew, generaldetails, ref lstLedgerSums);
                            DebtManager.Insert(dbcontext, generalnew, generaldetails, ref lstLedgerSums);
                        }
                        // Not reached when anything above throws, so the scope is disposed
                        // uncommitted and everything rolls back.
                        transactionScope.Complete();
                    }
                    // The generated code is reported only after the transaction has committed.
                    ActionItem.UIThreadCall(delegate()
                    {
                        View.ShowMessage(autocode);
                    });
                    ShowStatus("Thêm mới phiếu xuất tài sản thành công");
                }
                catch (Exception ex)
                {
                    // The exception is logged and not rethrown, so nothing above this ActionItem
                    // learns that the save failed.
                    ShowStatus("Thêm mới phiếu xuất tài sản không thành công");
                    ActionItem.UIThreadCall(delegate()
                    {
                        ExceptionHelper.WriteLog(ex);
                    });
                }
            });
            actionItem.Run();
        }

        /// <summary>
        /// Replaces an existing bill with a new version. It returns the old lines' quantities to
        /// stock, renames and links the old header, inserts the new header, bill, details and
        /// entries, reverses the old postings and deletes the old asset detail lines.
        /// </summary>
        internal void Update(Acc_General generalold, Acc_AssetBill assetbillold, Acc_General generalnew, Acc_AssetBill assetbillnew, BindingList<AssetBillDetailExportInfo> listImportAssetDetail, List<Acc_GeneralDetailInfo> listgendetail, List<Acc_GeneralDetail> listgeneraldetailOld, List<AssetBillDetailExportInfo> listAccessbilldetailOld, string reason)
        {
            //mở transaction 
            ActionItem actionItem = new ActionItem(View, delegate
            {
                try
                {

                    using (TransactionScope transactionScope = new TransactionScope())
                    {

                        using (ERPSystemDataContext dbcontext = ERPSystemHelper.CreateInstance())
                        {
                            // lấy ra đối tượng bản ghi cũ và cập nhật lại vào đối tượng
                            Acc_General asset = dbcontext.Acc_Generals.FirstOrDefault(c => c.Id == generalold.Id && c.ReplaceById == null);
                            // Two checks keep stale edits out: a missing current row means the
                            // bill was already replaced, and a different Timestamp means it
                            // changed after the form loaded it. Both throw and roll back.
                            if (asset != null)
                            {
                                if (asset.Timestamp == generalold.Timestamp)
                                {
                                    string oldAutoCode = asset.AutoCode;
                                    foreach (AssetBillDetailExportInfo obj in listAccessbilldetailOld)
                                    {
                                        Acc_Asset oldAsset = dbcontext.Acc_Assets.FirstOrDefault(c => c.Id == obj.AssetId && c.ImportDate != null);
                                        if (oldAsset != null)
                                        {
                                            oldAsset.Quantity += obj.Quantity;
                                        }
                                        else
                                            throw new Exception("Lưu thất bại");
                                    }
                                    // Prefixes the old row's code with its version. Example:
                                    // ChangedCount 1 and code X turns the old row into "1#X".
                                    asset.AutoCode = string.Format("{0}#{1}", asset.ChangedCount.GetValueOrDefault(1), asset.AutoCode);
                                    // Submitted before the new row is inserted, so the old row no
                                    // longer carries the plain code when the new row takes it.
                                    dbcontext.SubmitChanges();

                                    // update lại dòng mới vào
                                    generalnew.AutoCode = oldAutoCode;
                                    // The new row keeps the plain code and the next version
                                    // number; a null count counts as 1, so the new row gets 2.
                                    generalnew.ChangedCount = (byte)(asset.ChangedCount.GetValueOrDefault(1) + 1);
                                    // Bill type and department come from the stored row, not from
                                    // the caller's object.
                                    generalnew.BillTypeId = asset.BillTypeId;
                                    generalnew.DepartmentId = asset.DepartmentId;
                                    generalnew.ShiftId = SystemConfig.ShiftId;
                                    generalnew.SystemDate = DateTime.Now;
                                    dbcontext.Acc_Generals.InsertOnSubmit(generalnew);
                                    dbcontext.SubmitChanges();

                                    // Links the old row to its replacement; this and the log row
                                    // are saved by the next SubmitChanges.
                                    asset.ReplaceById = generalnew.Id;
                                    Acc_GeneralLog generallog = new Acc_GeneralLog();
                                    // The log row is keyed by the replaced row's Id and records
                                    // who replaced it, when and why.
                                    generallog.Id = asset.Id;
                                    generallog.ReplaceBy = SystemConfig.UserLoginId;
                                    generallog.ReplaceDate = DateTime.Now;
                                    generallog.Reasion = reason;
                                    dbcontext.Acc_GeneralLogs.InsertOnSubmit(generallog);

                                    assetbillnew.Id = generalnew.Id;
                                    dbcontext.Acc_AssetBills.InsertOnSubmit(assetbillnew);

                                    List<Acc_AssetBillDetail> listassetbilldetail = new List<Acc_AssetBillDetail>();
                                    foreach (AssetBillDetailExportInfo detail in listImportAssetDetail)
                                    {
                                        // The same existence and stock checks as Insert, now run
                                        // against the quantities restored above.
                                        Acc_Asset assetchange = dbcontext.Acc_Assets.FirstOrDefault(c => c.Id == detail.AssetId && c.ImportDate != null);
                                        if (assetchange != null)
                                        {
                                            if (assetchange.Quantity < detail.Quantity)
                                                throw new Exception("Số lượng tồn của tài sản " + detail.AssetCode + " này nhỏ hơn số lượng xuất");
                                            Acc_AssetBillDetail assetbilldetail = new Acc_AssetBillDetail();
                                            assetbilldetail.BillId = generalnew.Id;
                                            assetbilldetail.AssetId = detail.AssetId;
                                            assetbilldetail.Quantity = detail.Quantity;
                                            assetbilldetail.ForeignPrice = detail.ForeignPrice;
                                            assetbilldetail.Price = detail.Price;
                                            listassetbilldetail.Add(assetbilldetail);

                                            assetchange.Quantity -= detail.Quantity;
                                        }
                                        else
                                            throw new Exception("Mã công cụ " + detail.AssetCode + " này không tồn tại");
                                    }
                                    dbcontext.Acc_AssetBillDetails.InsertAllOnSubmit(listassetbilldetail);


                                    List<Acc_GeneralDetail> generaldetails = new List<Acc_GeneralDetail>();
                                    // Builds the new account entries exactly as Insert does,
                                    // skipping lines with AccountId 0.
                                    foreach (Acc_GeneralDetailInfo info in listgendetail)
                                    {
                                        if (info.AccountId != 0)
                                        {
                                            Acc_GeneralDetail acc_generaldetail = new Acc_GeneralDetail();
                                            acc_generaldetail.GeneralId = generalnew.Id;
                                            acc_generaldetail.AccountId = info.AccountId;
                                            acc_generaldetail.Credit = info.Credit;
                                            acc_generaldetail.Debit = info.Debit;
                                            acc_generaldetail.ContactId = assetbillnew.ContactId;
                                            acc_generaldetail.BillDate = assetbillnew.BillDate;
                                            acc_generaldetail.BillNo = assetbillnew.BillNo;
                                            acc_generaldetail.DepartmentId = generalnew.DepartmentId;
                                            generaldetails.Add(acc_generaldetail);
                                        }
                                    }
                                    foreach (Acc_GeneralDetail detail in generaldetails)
                                        detail.DepartmentId = generalnew.DepartmentId;
                                    dbcontext.Acc_GeneralDetails.InsertAllOnSubmit(generaldetails);
                                    dbcontext.SubmitChanges();

                                    // Xử lý sổ cái, công nợ
                                    List<object> lstLedgerSums = null;
                                    // Posts the new entries, then reverses the old ones from
                                    // listgeneraldetailOld, and does the same for debts, all
                                    // through one shared lstLedgerSums.
                                    LedgerHelper.InsertLedgerBody(dbcontext, generalnew, generaldetails, ref lstLedgerSums);
                                    LedgerHelper.RemoveLedgerBody(dbcontext, generalold, listgeneraldetailOld, ref lstLedgerSums);
                                    DebtManager.Insert(dbcontext, generalnew, generaldetails, ref lstLedgerSums);
                                    DebtManager.Remove(dbcontext, generalold, ref lstLedgerSums);


                                    // Xóa các bản ghi chi tiết
                                    dbcontext.Acc_AssetBillDetails.DeleteAllOnSubmit(asset.Acc_AssetBill.Acc_AssetBillDetails.ToList());
                                    // Saves the deletion of the old version's asset detail lines;
                                    // the old header and asset bill rows stay, marked as replaced.
                                    dbcontext.SubmitChanges();
                                }
                                else
                                    throw new Exception("Phiếu này đã bị thay đổi");
                            }
                            else
                                throw new Exception("Phiếu này đã bị xóa");
                        }
                        // Reached only when no check above has thrown; otherwise the restored
                        // quantities, the rename and all inserts roll back.
                        transactionScope.Complete();
                    }
                    ActionItem.UIThreadCall(delegate()
                    {
                        // generalold.AutoCode is the caller's object, which is left unchanged
                        // here, so it shows the plain code that the new row now carries.
                        View.ShowMessage(generalold.AutoCode);
                    });
                    ShowStatus("Cập nhật phiếu xuất tài sản thành công");

                }
                catch (Exception ex)
                {
                    // As in Insert, the failure is only reported and logged, and the transaction
                    // has already rolled back.
                    ShowStatus("Cập nhật phiếu xuất tài sản không thành công");
                    ActionItem.UIThreadCall(delegate()
                    {
                        ExceptionHelper.WriteLog(ex);
                    });
                }
            });
            // Runs the work through ActionItem right away, unlike ShowInvoice, which leaves the
            // run to its caller.
            actionItem.Run();
        }

    }
}

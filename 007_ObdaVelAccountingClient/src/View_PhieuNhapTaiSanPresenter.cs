/*
 * Loads, creates and revises asset import vouchers. Each voucher is an Acc_General header plus an
 * Acc_AssetBill that shares its Id, with asset bill detail lines and general detail lines hanging
 * off that Id. ShowInvoice, Insert and Update do their work inside ActionItem delegates and hand
 * results back to the view through ActionItem.UIThreadCall. Insert and Update write within one
 * TransactionScope. In each, the header is submitted first so its Id exists, then the child rows
 * are written, then ledger and debt entries are posted through LedgerHelper and DebtManager.
 * Update never edits a header in place: it inserts a new header and points the old row's
 * ReplaceById at it, which is why reads filter on ReplaceById == null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Linq;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Module.Utilities;
using System.Transactions;
using ObdaVel.Accounting.Client.Utility;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// View, CloseView and ShowStatus, used throughout without local definitions, come from the
    /// Presenter base typed on IView_PhieuNhapTaiSan.
    /// </summary>
    public class View_PhieuNhapTaiSanPresenter : ObdaVel.Infrastructure.Interface.Presenter<IView_PhieuNhapTaiSan>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        /// <summary>
        /// Closing is handed straight to CloseView with no check for unsaved edits.
        /// </summary>
        public override void OnCloseView()
        {
            CloseView();
        }
        /// <summary>
        /// Xem chi tiết phiếu nhap tai san
        /// </summary>
        internal ActionItem ShowInvoice(int AssetBillId)
        {
            return new ActionItem(View, delegate()
            {
                Acc_General generalnew = null;
                using (ERPSystemDataContext datacontext = ERPSystemHelper.CreateInstance())
                {
                    // The whole graph the view needs is eager-loaded: header, asset bill, bill
                    // lines with their assets and units, and general lines with accounts. The
                    // context is disposed when the using block ends, before the view touches the
                    // object. Load options must be assigned before the first query on the context.
                    DataLoadOptions loadOption = new DataLoadOptions();
                    loadOption.LoadWith<Acc_General>(s => s.Acc_AssetBill);
                    loadOption.LoadWith<Acc_General>(s => s.Acc_GeneralDetails);
                    loadOption.LoadWith<Acc_GeneralDetail>(s => s.Acc_Account);
                    loadOption.LoadWith<Acc_AssetBill>(s => s.Acc_AssetBillDetails);
                    loadOption.LoadWith<Acc_AssetBillDetail>(s => s.Acc_Asset);
                    loadOption.LoadWith<Acc_Asset>(s => s.ERP_Unit);
                    datacontext.LoadOptions = loadOption;
                    // ReplaceById == null limits the match to the current version, so the Id of a
                    // header replaced by Update finds nothing.
                    generalnew = (from s in datacontext.Acc_Generals
                                  where s.Id == AssetBillId && s.ReplaceById == null
                                  select s).FirstOrDefault();
                }
                // Display happens after the context is closed, so the view only reads what the
                // load options preloaded.
                ActionItem.UIThreadCall(delegate()
                {
                    View.ShowObject(generalnew);
                });
            });
        }

        /// <summary>
        /// Matches the code exactly and skips inactive accounts; returns null when no active
        /// account has that code. No load options are set, so associations of the returned account
        /// are not preloaded before disposal.
        /// </summary>
        internal Acc_Account GetAccountByCode(string editValue)
        {
            Acc_Account c = null;
            ERPSystemDataContext datacontext = ERPSystemHelper.CreateInstance();
            try
            {
                c = (from m in datacontext.Acc_Accounts where m.Code == editValue && m.Inactive == false select m).FirstOrDefault();
            }
            finally
            {
                if (datacontext != null)
                    datacontext.Dispose();
            }
            return c;
        }

        /// <summary>
        /// Returns the method rows whose Id is below 7, in whatever order the database yields,
        /// since no ordering is applied.
        /// </summary>
        internal List<Acc_AssetMethodBill> GetMethod()
        {
            ERPSystemDataContext datacontext = ERPSystemHelper.CreateInstance();
            try
            {
                // ToList runs the query before the finally block disposes the context, so the
                // caller gets a materialized list.
                return datacontext.Acc_AssetMethodBills.Where(c => c.Id < 7).ToList();
            }
            finally
            {
                if (datacontext != null)
                    datacontext.Dispose();
            }
        }
        /// <summary>
        /// thêm mới phiếu nhập tài sản
        /// </summary>
        internal void Insert(Acc_General generalnew, Acc_AssetBill assetbillnew, BindingList<AssetBillDetailInfo> listImportAssetDetail, List<Utility.Acc_GeneralDetailInfo> listgendetail)
        {
            ActionItem ax = new ActionItem(View, delegate()
            {
                try
                {
                    // Declared outside the transaction so the generated code is still available
                    // for the message after commit.
                    String autocode = "";
                    // Code generation, header, bill, asset changes, journal lines, ledger and debt
                    // all share this scope. If an exception prevents Complete, none of the writes
                    // survive.
                    using (TransactionScope tran = new TransactionScope())
                    {
                        using (ERPSystemDataContext datacontext = ERPSystemHelper.CreateInstance())
                        {
                            // The code is generated from the voucher's CreateDate and the
                            // configured sub-branch inside the transaction, so a rollback also
                            // discards it.
                            autocode = AutoGenerateCode.Generate(datacontext, "PhieuNhapTS", generalnew.CreateDate, SystemConfig.SubBranchCode, "", "");
                            generalnew.BillTypeId = ObdaVel.Accounting.Shared.Constants.BillTypeConst.ImportAsset;
                            generalnew.AutoCode = autocode;
                            generalnew.ShiftId = SystemConfig.ShiftId;
                            generalnew.SystemDate = DateTime.Now;
                            generalnew.ChangedCount = 1;
                            datacontext.Acc_Generals.InsertOnSubmit(generalnew);
                            // Submitting the header alone first gives generalnew.Id the stored
                            // key, which the bill and every detail row copy below.
                            datacontext.SubmitChanges();

                            // The asset bill uses the header's Id as its own key, a one-to-one
                            // pairing.
                            assetbillnew.Id = generalnew.Id;
                            datacontext.Acc_AssetBills.InsertOnSubmit(assetbillnew);

                            List<Acc_AssetBillDetail> detail = new List<Acc_AssetBillDetail>();
                            // Every line must name an existing asset with no ImportDate; otherwise
                            // the throw aborts the whole voucher. If the same AssetId appears
                            // twice, the second lookup gets the tracked asset whose ImportDate the
                            // first line just set, so it throws.
                            foreach (AssetBillDetailInfo obj in listImportAssetDetail)
                            {
                                //Cập nhật giá trị tài sản.
                                Acc_Asset asset = datacontext.Acc_Assets.FirstOrDefault(c => c.Id == obj.AssetId);
                                if (asset != null)
                                {
                                    if (asset.ImportDate != null)
                                        throw new Exception("Tài sản " + obj.AssetName + " này đã được nhập");
                                    Acc_AssetBillDetail m = new Acc_AssetBillDetail();
                                    m.BillId = generalnew.Id;
                                    m.AssetId = obj.AssetId;
                                    m.Quantity = obj.Quantity;
                                    m.ForeignPrice = obj.ForeignPrice;
                                    m.Price = obj.Price;
                                    detail.Add(m);
                                    // Marks the asset as imported with the voucher date, quantity
                                    // and price. These tracked changes are saved by the next
                                    // SubmitChanges.
                                    asset.ImportDate = generalnew.CreateDate;
                                    asset.Quantity = obj.Quantity;
                                    asset.Price = obj.Price;
                                }
                                else
                                    throw new Exception("Tài sản " + obj.AssetName + " này không tồn tại");
                            }
                            datacontext.Acc_AssetBillDetails.InsertAllOnSubmit(detail);
                            List<Acc_GeneralDetail> listgendetailnew = new List<Acc_GeneralDetail>();
                            foreach (Utility.Acc_GeneralDetailInfo g in listgendetail)
                            {
                                // Lines with AccountId 0 are dropped and never reach the journal,
                                // ledger or debt.
                                if (g.AccountId != 0)
                                {
                                    Acc_GeneralDetail gen = new Acc_GeneralDetail();
                                    gen.GeneralId = generalnew.Id;
                                    gen.AccountId = g.AccountId;
                                    gen.Credit = g.Credit;
                                    gen.Debit = g.Debit;
                                    // Counterpart, bill date, bill number and tax code come from
                                    // the asset bill, so every journal line carries the same
                                    // values.
                                    gen.ContactId = assetbillnew.ContactId;
                                    gen.BillDate = assetbillnew.BillDate;
                                    gen.BillNo = assetbillnew.BillNo;
                                    gen.ReportTaxCode = assetbillnew.ReportTaxCode;
                                    gen.DepartmentId = generalnew.DepartmentId;
                                    listgendetailnew.Add(gen);
                                }
                            }
                            foreach (Acc_GeneralDetail gn in listgendetailnew)
                            {
                                gn.DepartmentId = generalnew.DepartmentId;
                            }
                            datacontext.Acc_GeneralDetails.InsertAllOnSubmit(listgendetailnew);
                            // Writes the bill, bill lines, asset updates and journal lines
                            // together, after the header's Id is known.
                            datacontext.SubmitChanges();
                            List<object> listOfLedger1 = new List<object>();
                            generalnew.SystemDate = DateTime.Now;
                            // Ledger posting is skipped when no journal line survived, but
                            // DebtManager.Insert is still called. Both calls share listOfLedger1
                            // by reference.
                            if (listgendetailnew != null && listgendetailnew.Count > 0)
                                LedgerHelper.InsertLedgerBody(datacontext, generalnew, listgendetailnew, ref listOfLedger1);
                            DebtManager.Insert(datacontext, generalnew, listgendetailnew, ref listOfLedger1);
                        }
                        // Reached only when nothing above threw. Any exception jumps to the catch,
                        // and the scope is disposed without completing.
                        tran.Complete();
                    }
                    ActionItem.UIThreadCall(() => View.ShowMessage(autocode));
                    ShowStatus("Thêm mới phiếu nhập tài sản thành công");
                }
                catch (Exception ex)
                {
                    // Validation messages thrown above end up only in the exception log; the
                    // status text is the same for every failure.
                    ShowStatus("Thêm mới phiếu nhập tài sản không thành công");
                    ActionItem.UIThreadCall(delegate() { ExceptionHelper.WriteLog(ex); });
                }
            });
            ax.Run();
        }
        /// <summary>
        /// cập nhật phiếu nhập tài sản
        /// </summary>
        internal void Update(Acc_General generalold, Acc_AssetBill assetbillold, Acc_General generalnew, Acc_AssetBill assetbillnew, BindingList<AssetBillDetailInfo> listImportAssetDetail, List<Utility.Acc_GeneralDetailInfo> listgendetail, List<AssetBillDetailInfo> listDelete, List<Acc_GeneralDetail> listgeneraldetailOld, List<AssetBillDetailInfo> listAccessbilldetailOld, String reason)
        {
            ActionItem ax = new ActionItem(View, delegate()
            {
                try
                {
                    using (TransactionScope tran = new TransactionScope())
                    {
                        using (ERPSystemDataContext datacontext = ERPSystemHelper.CreateInstance())
                        {
                            // Looks up only the current version, so a voucher already replaced or
                            // missing raises the deleted-voucher exception below.
                            Acc_General general = datacontext.Acc_Generals.FirstOrDefault(c => c.Id == generalold.Id && c.ReplaceById == null);
                            if (general != null)
                            {
                                String autocode = general.AutoCode;
                                // Optimistic concurrency: the stored Timestamp must equal the one
                                // the form loaded, or the changed-voucher exception is thrown.
                                if (general.Timestamp == generalold.Timestamp)
                                {
                                    //Cập nhật giá trị tài sản, lấy tài sản trong Detail Old
                                    foreach (AssetBillDetailInfo obj in listAccessbilldetailOld)
                                    {
                                        // Each old line's asset must still carry an ImportDate.
                                        // Its Quantity is cleared, but its date stays set until it
                                        // is either re-imported below or released as deleted. For
                                        // example, an old line of 5 against a stored quantity of 3
                                        // throws, while a null stored quantity passes.
                                        Acc_Asset asset = datacontext.Acc_Assets.FirstOrDefault(c => c.Id == obj.AssetId && c.ImportDate != null);
                                        if (asset != null)
                                        {
                                            if (asset.Quantity < obj.Quantity && asset.Quantity != null)
                                                throw new Exception("Tài sản " + obj.AssetName + " này đã được xuất");
                                            asset.Quantity = null;
                                        }
                                        else
                                            throw new Exception("Lưu thất bại");
                                    }
                                    // Renames the stored code with its version, treating a null
                                    // count as 1. For example, count 2 and code X become "2#X".
                                    // This is submitted before the new header takes over the
                                    // original code.
                                    general.AutoCode = String.Format("{0}#{1}", general.ChangedCount ?? 1, general.AutoCode);
                                    datacontext.SubmitChanges();
                                    //2. Update
                                    generalnew.AutoCode = autocode;
                                    // Version count is old plus one, so 2 becomes 3. The byte cast
                                    // means 255 becomes 0 in the default unchecked context.
                                    generalnew.ChangedCount = (byte)((general.ChangedCount ?? 1) + 1);
                                    // Bill type and department are taken from the stored header,
                                    // overriding whatever generalnew carried.
                                    generalnew.BillTypeId = general.BillTypeId;
                                    generalnew.DepartmentId = general.DepartmentId;
                                    generalnew.ShiftId = SystemConfig.ShiftId;
                                    generalnew.SystemDate = DateTime.Now;
                                    datacontext.Acc_Generals.InsertOnSubmit(generalnew);
                                    // Submitting here assigns generalnew.Id, which the link, the
                                    // bill and all new lines need.
                                    datacontext.SubmitChanges();

                                    // Once saved, the old header no longer matches the ReplaceById
                                    // == null filters, here or in ShowInvoice.
                                    general.ReplaceById = generalnew.Id;

                                    // The log row reuses the old header's Id and records who
                                    // replaced it, when, and the given reason.
                                    Acc_GeneralLog genlog = new Acc_GeneralLog();
                                    genlog.Id = general.Id;
                                    genlog.ReplaceBy = SystemConfig.UserLoginId;
                                    genlog.ReplaceDate = DateTime.Now;
                                    genlog.Reasion = reason;
                                    datacontext.Acc_GeneralLogs.InsertOnSubmit(genlog);

                                    assetbillnew.Id = generalnew.Id;
                                    datacontext.Acc_AssetBills.InsertOnSubmit(assetbillnew);

                                    //  Xóa bớt những phiếu chi tiết đã bị xóa ở phía client
                                    if (listDelete != null && listDelete.Count > 0)
                                    {
                                        // Removed lines fully release their assets by clearing
                                        // quantity, price and import date, so another receipt can
                                        // import them. The same shortfall check as for old lines
                                        // applies.
                                        foreach (AssetBillDetailInfo obj in listDelete)
                                        {
                                            Acc_Asset asset = datacontext.Acc_Assets.FirstOrDefault(c => c.Id == obj.AssetId && c.ImportDate != null);
                                            if (asset != null)
                                            {
                                                if (asset.Quantity < obj.Quantity && asset.Quantity != null)
                                                    throw new Exception("Tài sản " + obj.AssetName + " này đã được xuất");
                                                asset.Quantity = null;
                                                asset.Price = null;
                                                asset.ImportDate = null;
                                            }
                                            else
                                                throw new Exception("Lưu thất bại");
                                        }
                                        datacontext.SubmitChanges();
                                    }
                                    //Update lại 
                                    List<Acc_AssetBillDetail> detail = new List<Acc_AssetBillDetail>();
                                    foreach (AssetBillDetailInfo obj in listImportAssetDetail)
                                    {
                                        // Re-imported assets get the new header's CreateDate,
                                        // quantity and price, overwriting what the old version
                                        // set.
                                        Acc_Asset asset = datacontext.Acc_Assets.FirstOrDefault(c => c.Id == obj.AssetId);
                                        if (asset != null)
                                        {
                                            // An asset not on this voucher's old lines that already
                                            // has an import date belongs to another receipt.
                                            if (asset.ImportDate != null && (listAccessbilldetailOld == null || !listAccessbilldetailOld.Any(o => o.AssetId == obj.AssetId)))
                                                throw new Exception("Tài sản " + obj.AssetName + " này đã được nhập");
                                            Acc_AssetBillDetail m = new Acc_AssetBillDetail();
                                            m.BillId = generalnew.Id;
                                            m.AssetId = obj.AssetId;
                                            m.Quantity = obj.Quantity;
                                            m.ForeignPrice = obj.ForeignPrice;
                                            m.Price = obj.Price;
                                            detail.Add(m);
                                            asset.ImportDate = generalnew.CreateDate;
                                            asset.Quantity = obj.Quantity;
                                            asset.Price = obj.Price;
                                        }
                                        else
                                            throw new Exception("Tài sản " + obj.AssetName + " này không tồn tại");
                                    }
                                    datacontext.Acc_AssetBillDetails.InsertAllOnSubmit(detail);
                                    List<Acc_GeneralDetail> listgendetailnew = new List<Acc_GeneralDetail>();
                                    foreach (Utility.Acc_GeneralDetailInfo g in listgendetail)
                                    {
                                        // Same filtering and copying as in Insert: AccountId 0
                                        // lines are dropped and bill fields are copied onto each
                                        // line.
                                        if (g.AccountId != 0)
                                        {
                                            Acc_GeneralDetail gen = new Acc_GeneralDetail();
                                            gen.GeneralId = generalnew.Id;
                                            gen.AccountId = g.AccountId;
                                            gen.Credit = g.Credit;
                                            gen.Debit = g.Debit;
                                            gen.ContactId = assetbillnew.ContactId;
                                            gen.BillDate = assetbillnew.BillDate;
                                            gen.BillNo = assetbillnew.BillNo;
                                            gen.ReportTaxCode = assetbillnew.ReportTaxCode;
                                            gen.DepartmentId = generalnew.DepartmentId;
                                            listgendetailnew.Add(gen);
                                        }
                                    }
                                    foreach (Acc_GeneralDetail gn in listgendetailnew)
                                    {
                                        gn.DepartmentId = generalnew.DepartmentId;
                                    }
                                    datacontext.Acc_GeneralDetails.InsertAllOnSubmit(listgendetailnew);
                                    datacontext.SubmitChanges();
                                    // Starts as null here, unlike Insert, and is passed by
                                    // reference through all four posting and removal calls.
                                    List<object> listOfLedger1 = null;
                                    generalnew.SystemDate = DateTime.Now;
                                    if (listgendetailnew != null && listgendetailnew.Count > 0)
                                        LedgerHelper.InsertLedgerBody(datacontext, generalnew, listgendetailnew, ref listOfLedger1);
                                    // Old ledger lines are reversed using the caller's generalold
                                    // and its old detail list, not the row reloaded in this
                                    // context.
                                    if (listgeneraldetailOld != null && listgeneraldetailOld.Count > 0)
                                        LedgerHelper.RemoveLedgerBody(datacontext, generalold, listgeneraldetailOld, ref listOfLedger1);
                                    DebtManager.Insert(datacontext, generalnew, listgendetailnew, ref listOfLedger1);
                                    DebtManager.Remove(datacontext, generalold, ref listOfLedger1);
                                    // The old version's bill lines are deleted through the stored
                                    // header's association while the context is still open; the
                                    // old header and bill rows themselves remain.
                                    datacontext.Acc_AssetBillDetails.DeleteAllOnSubmit(general.Acc_AssetBill.Acc_AssetBillDetails.ToList());
                                    datacontext.SubmitChanges();
                                }
                                else
                                {
                                    // This and the deleted-voucher exception go to the catch, so
                                    // the transaction rolls back and only the status and log show
                                    // the failure.
                                    throw new Exception("Phiếu này đã bị thay đổi");
                                }
                            }
                            else
                            {
                                throw new Exception("Phiếu này đã bị xóa");
                            }
                        }
                        tran.Complete();
                    }
                    // Shows AutoCode from the caller's generalold object. The "#" renaming was
                    // applied to the row reloaded in this context, not to that object.
                    ActionItem.UIThreadCall(() => View.ShowMessage(generalold.AutoCode));
                    ShowStatus("Cập nhật phiếu nhập tài sản thành công");
                }
                catch (Exception ex)
                {
                    ShowStatus("Cập nhật phiếu nhập tài sản không thành công");
                    ActionItem.UIThreadCall(delegate() { ExceptionHelper.WriteLog(ex); });
                }
            });
            ax.Run();
        }
    }
}

/*
 * Drives an accounting bill view: it loads contact and account lists for setup, fetches one bill
 * by its code, deletes a bill, and saves a new or edited bill. Each operation puts its data access
 * in a lambda inside an ActionItem tied to the view, and passes the view's Show call to
 * ActionItem.UIThreadCall. The lookup and the save both use getData as their query. An edit keeps
 * the old lines untouched: it writes a new general record with fresh details, ledger and debt
 * rows, links the old record to it through ReplaceById and removes the old record's ledger and
 * debt entries, all inside one TransactionScope.
 */
namespace ObdaVel.Accounting.Client
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Transactions;
    using System.Data.Linq;
    using ObdaVel.Accounting.Shared;
    using ObdaVel.Infrastructure.Library;
    using ObdaVel.Infrastructure.Module.Utilities;
    using ObdaVel.Accounting.Client.Utility;
    using ObdaVel.Infrastructure.Interface;

    public class View_PhieuKeToanPresenter : Presenter<IView_PhieuKeToan>
    {
        #region Over Ride

        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            this.CloseView();
        }

        #endregion

        #region Load data

        /// <summary>
        /// Load data cho cấu hình ban đầu
        /// </summary>
        /// <returns></returns>
        internal ActionItem GetDataConfig()
        {
            // Unlike the other operations, this action is returned without Run, so the caller
            // decides when it runs. Both lists are fetched inside it and are then handed to
            // ShowDataConfig together.
            ActionItem action = new ActionItem(base.View, () =>
            {
                var contactList = SharedData.ContactList(null, true);
                var accountList = SharedData.AccountEditingList(null);
                ActionItem.UIThreadCall(() =>
                {
                    base.View.ShowDataConfig(contactList, accountList);
                });

            });
            return action;
        }

        /// <summary>
        /// Finds the current version of a bill by its AutoCode within the active center. It loads
        /// the bill's details, general record, general details and department in the same query. A
        /// row counts only when its Acc_General has no ReplaceById, so a superseded record is not
        /// found again. Returns null when nothing matches.
        /// </summary>
        private Acc_AccountBill getData(ERPSystemDataContext data, string AutoCode)
        {
            DataLoadOptions opt = new DataLoadOptions();
            opt.LoadWith<Acc_AccountBill>(c => c.Acc_AccountBillDetails);
            opt.LoadWith<Acc_AccountBill>(c => c.Acc_General);
            opt.LoadWith<Acc_AccountBillDetail>(c => c.Acc_GeneralDetail);
            opt.LoadWith<Acc_General>(c => c.Shared_Department);
            
            // LINQ to SQL rejects load options that are set after a context has run a query. This
            // must therefore be the first query on the context passed in, and both callers pass a
            // freshly created one.
            data.LoadOptions = opt;
            // For example, after an edit of PKT1 the old row, renamed and with ReplaceById set, is
            // skipped, and the new row that now carries PKT1 is returned.
            return data.Acc_AccountBills.FirstOrDefault(c => c.Acc_General.AutoCode == AutoCode
                && c.Acc_General.ERP_SubBranch.CenterId == SystemConfig.CenterId
                && c.Acc_General.ReplaceById == null);
        }

        /// <summary>
        /// Lấy dữ liệu dựa vào AutoCode.
        /// </summary>
        /// <param name="AutoCode"></param>
        internal void GetData(string AutoCode)
        {
            // A missing bill is raised as an exception inside the action and names the requested
            // code, so ShowData is only reached with a found bill.
            ActionItem action = new ActionItem(base.View, () =>
            {
                // Uses a freshly created context, so setting load options in getData is allowed.
                var result = getData(ERPSystemHelper.CreateInstance(), AutoCode);
                if (result == null)
                    throw new Exception(string.Format("Số phiếu {0} không tồn tại", AutoCode));

                ActionItem.UIThreadCall(() =>
                {
                    base.View.ShowData(result);
                });

            });
            action.Run();
        }

        #endregion

        #region Delete
        /// <summary>
        /// Xoá dử liệu
        /// </summary>
        /// <param name="GeneralId"></param>
        /// <param name="timeSpan"></param>
        /// <param name="reason"></param>
        internal void Delete(int GeneralId, Binary timeSpan, string reason)
        {
            // AccountUtility.DeleteBill does all the removal work, given the record id, the bill
            // type, the timestamp and the reason. The view is told only after that call returns
            // without throwing.
            ActionItem action = new ActionItem(base.View, () =>
            {
                // Xoá nhật ký chung
                AccountUtility.DeleteBill(GeneralId, (byte)BillTypeName.PHIEU_KE_TOAN, timeSpan, reason);
                ActionItem.UIThreadCall(() =>
                {
                    base.View.ShowDelete();
                });
            });
            action.Run();
        }
        #endregion

        #region Save data
        /// <summary>
        /// Hàm lưu dữ liệu
        /// </summary>
        /// <param name="saveAccountBill"></param>
        /// <param name="saveGeneral"></param>
        /// <param name="sourceDetail"></param>
        /// <param name="reason"></param>
        internal void SaveData(Acc_AccountBill saveAccountBill, Acc_General saveGeneral, List<AccountDetailEx> sourceDetail, string reason)
        {
            // The whole save runs in one action. Any exception, from the concurrency check to the
            // last SubmitChanges, is caught below, and the view then gets ShowSave with an empty
            // string instead of the saved code.
            ActionItem action = new ActionItem(base.View, () =>
            {
                Action ExceptionCallback = null;
                try
                {
                    string currentAutoCode = saveGeneral.AutoCode;
                    // The term is looked up from the bill's CreateDate and the center through a
                    // separate CreateInstance call. This happens before the transaction scope
                    // opens.
                    short termId = AccSecurity.GetTermId(ERPSystemHelper.CreateInstance(), saveGeneral.CreateDate, SystemConfig.CenterId);
                    string result = "";
                    // No change below is kept unless tran.Complete is reached. A throw anywhere
                    // inside leaves the scope without Complete, and the context's submits are
                    // rolled back.
                    using (TransactionScope tran = new TransactionScope())
                    {
                        using (ERPSystemDataContext _context = ERPSystemHelper.CreateInstance())
                        {
                            #region Update
                            // A positive Id means an existing bill is being edited, while zero or
                            // less takes the insert path.
                            if (saveGeneral.Id > 0)
                            {
                                // Reloads the current version on this context. This also keeps
                                // getData as the first query here, which its load options require.
                                Acc_AccountBill updateAccountBill = getData(_context, currentAutoCode);
                                // Concurrency check: a missing record, or a Timestamp that differs
                                // from the one carried in saveGeneral, aborts the whole save.
                                if (updateAccountBill == null || updateAccountBill.Acc_General.Timestamp != saveGeneral.Timestamp)
                                {
                                    throw new Exception(MessageHelper.GetMess("0010"));//Bản ghi không tồn tại hoặc đã có người sửa.
                                }

                                #region update chung tu cu
                                // Renames the old record's code, with the change count as prefix,
                                // before the new record takes the original code. For example, PKT1
                                // with ChangedCount 2 becomes 2#PKT1, and a null count gives
                                // 1#PKT1.
                                updateAccountBill.Acc_General.AutoCode = string.Format("{0}#{1}", saveGeneral.ChangedCount.GetValueOrDefault(1), saveGeneral.AutoCode);
                                _context.SubmitChanges();
                                // Logs who replaced record saveGeneral.Id, when, and the reason
                                // given.
                                Acc_GeneralLog generalLog = new Acc_GeneralLog()
                                {
                                    Id = saveGeneral.Id,
                                    ReplaceBy = SystemConfig.UserLoginId,
                                    ReplaceDate = DateTime.Now,
                                    Reasion = reason
                                };
                                _context.Acc_GeneralLogs.InsertOnSubmit(generalLog);
                                _context.SubmitChanges();
                                #endregion

                                #region update chung tu moi
                                // The edit is written as a brand-new general record that keeps the
                                // original code. An old ChangedCount of 2 gives 3, and a null
                                // count is treated as 1 and gives 2. BranchId comes from the
                                // edited data here, whereas the insert path uses
                                // SystemConfig.SubBranchId.
                                Acc_General updateGeneral = new Acc_General()
                                {
                                    CreateDate = saveGeneral.CreateDate,
                                    BranchId = saveGeneral.BranchId,
                                    BillTypeId = (byte)BillTypeName.PHIEU_KE_TOAN,
                                    TermId = termId,
                                    CreatedById = SystemConfig.UserLoginId,
                                    ChangedCount = (byte)((updateAccountBill.Acc_General.ChangedCount ?? 1) + 1),
                                    AutoCode = currentAutoCode,
                                    Description = saveGeneral.Description,
                                    CurrencyId = saveGeneral.CurrencyId,
                                    ForeignRate = saveGeneral.ForeignRate,
                                    LockById = saveGeneral.LockById,
                                    AttachDocument1 = saveGeneral.AttachDocument1,
                                    AttachDocument2 = saveGeneral.AttachDocument2,
                                    AttachDocument3 = saveGeneral.AttachDocument3,
                                    ShiftId = SystemConfig.ShiftId,
                                    SystemDate = DateTime.Now
                                };
                                _context.Acc_Generals.InsertOnSubmit(updateGeneral);
                                _context.SubmitChanges(); //lưu để lấy mã
                                // Pointing the old record at the new one is what stops getData
                                // from returning the old record.
                                updateAccountBill.Acc_General.ReplaceById = updateGeneral.Id;
                                _context.SubmitChanges(); //làm cho bản ghi cũ bị thaysthees
                                // The bill shares its key with its general record, so its Id is
                                // the new general Id and is not generated separately.
                                Acc_AccountBill AccountBill = new Acc_AccountBill() { Id = updateGeneral.Id };
                                _context.Acc_AccountBills.InsertOnSubmit(AccountBill);
                                _context.SubmitChanges(); //lưu để lấy mã
                                #endregion

                                #region Chi tiết
                                // Details are rebuilt from sourceDetail and not copied from the
                                // old record. An empty list writes no details and passes empty
                                // lists to the ledger and debt steps.
                                List<Acc_AccountBillDetail> lstDetail = new List<Acc_AccountBillDetail>();
                                List<Acc_GeneralDetail> lstGDetail = new List<Acc_GeneralDetail>();
                                foreach (var item in sourceDetail)
                                {
                                    Acc_AccountBillDetail detail = new Acc_AccountBillDetail()
                                    {
                                        BillNo = item.BillNo,
                                        SerialNo = item.SerialNo,
                                        BillDate = item.BillDate,
                                        ContactId = item.ContactId,
                                        VAT = item.VAT,
                                        ProductAmount = item.ProductAmount,
                                        ForeignProductAmount = item.ForeignProductAmount,
                                        ProjectId = item.ProjectId,
                                        ContactName = item.ContactName,
                                        ContactAddress = item.ContactAddress,
                                        ContactTaxCode = item.ContactTaxCode
                                    };
                                    // Each general detail is a posting line with an account, a
                                    // department and amounts. The GeneralId copied from the item
                                    // is overwritten below, so the line belongs to the new record.
                                    Acc_GeneralDetail detail1 = new Acc_GeneralDetail()
                                    {
                                        Id = item.Id,
                                        AccountId = item.AccountId,
                                        ContactId = item.ContactId,
                                        DepartmentId = item.DepartmentId,
                                        Credit = item.Credit,
                                        Debit = item.Debit,
                                        ForeignCredit = item.ForeignCredit,
                                        ForeignDebit = item.ForeignDebit,
                                        GeneralId = item.GeneralId,
                                        BillNo = item.BillNo,
                                        BillDate = item.BillDate,
                                        ReportTaxCode = item.ReportTaxCode
                                    };
                                    // AccountBill.Id equals updateGeneral.Id, so both links point
                                    // at the new record.
                                    detail.AccountBillId = AccountBill.Id;
                                    
                                    detail1.GeneralId = AccountBill.Id;
                                    _context.Acc_GeneralDetails.InsertOnSubmit(detail1);
                                    _context.SubmitChanges();//lưu để lấy mã
                                    
                                    // Each bill detail reuses the Id just generated for its
                                    // general detail, which pairs the two rows by key. For this
                                    // reason, general details are submitted one at a time inside
                                    // the loop.
                                    detail.Id = detail1.Id;
                                    lstDetail.Add(detail);
                                    lstGDetail.Add(detail1);
                                }
                                // Bill details can be added in one batch because their keys are
                                // already set.
                                _context.Acc_AccountBillDetails.InsertAllOnSubmit(lstDetail);
                                _context.SubmitChanges();
                                List<object> lstObject = new List<object>();
                                // The same lstObject is passed by ref to the ledger and debt steps
                                // and later to the removal steps, so all of them share whatever
                                // those helpers collect in it.
                                LedgerHelper.InsertLedgerBody(_context, updateGeneral, lstGDetail, ref lstObject);
                                DebtManager.Insert(_context, updateGeneral, lstGDetail, ref lstObject);
                                #endregion

                                // The new ledger and debt entries are submitted before the old
                                // ones are removed, and both steps happen in the same transaction.
                                _context.SubmitChanges();
                                // Removes the superseded record's ledger and debt entries, found
                                // through its own general details, so only the new version stays
                                // posted.
                                LedgerHelper.RemoveLedgerBody(_context, updateAccountBill.Acc_General, updateAccountBill.Acc_General.Acc_GeneralDetails.ToList(), ref lstObject);
                                DebtManager.Remove(_context, updateAccountBill.Acc_General, ref lstObject);
                                _context.SubmitChanges();
                                // The returned code is the original one, because the new record
                                // kept it.
                                result = updateGeneral.AutoCode;
                            }
                            #endregion

                            #region Insert
                            else
                            {
                                // A new bill gets its code from AutoGenerateCode, using the
                                // PhieuHachToan key, its CreateDate and the sub-branch code.
                                saveGeneral.AutoCode = AutoGenerateCode.Generate(_context, "PhieuHachToan", saveGeneral.CreateDate, SystemConfig.SubBranchCode, String.Empty, String.Empty);
                                saveGeneral.BranchId = SystemConfig.SubBranchId;
                                saveGeneral.BillTypeId = (byte)BillTypeName.PHIEU_KE_TOAN;
                                saveGeneral.TermId = termId;
                                saveGeneral.CreatedById = SystemConfig.UserLoginId;
                                // A first version starts at 1, which matches the default the edit
                                // path uses when ChangedCount is null.
                                saveGeneral.ChangedCount = 1;
                                saveGeneral.ShiftId = SystemConfig.ShiftId;
                                saveGeneral.SystemDate = DateTime.Now;
                                _context.Acc_Generals.InsertOnSubmit(saveGeneral);
                                // This submit assigns saveGeneral.Id, which the bill and details
                                // below reuse as their key or link.
                                _context.SubmitChanges();


                                // As in the edit path, the bill's Id is the general record's Id.
                                saveAccountBill.Id = saveGeneral.Id;
                                _context.Acc_AccountBills.InsertOnSubmit(saveAccountBill);
                                _context.SubmitChanges();//lưu để lấy mã

                                #region Chi tiết
                                List<Acc_AccountBillDetail> lstDetail = new List<Acc_AccountBillDetail>();
                                List<Acc_GeneralDetail> lstGDetail = new List<Acc_GeneralDetail>();
                                foreach (var item in sourceDetail)
                                {
                                    Acc_AccountBillDetail detail = new Acc_AccountBillDetail()
                                    {
                                        BillNo = item.BillNo,
                                        SerialNo = item.SerialNo,
                                        BillDate = item.BillDate,
                                        ContactId = item.ContactId,
                                        VAT = item.VAT,
                                        ProductAmount = item.ProductAmount,
                                        ForeignProductAmount = item.ForeignProductAmount,
                                        ProjectId = item.ProjectId,
                                        ContactName = item.ContactName,
                                        ContactAddress = item.ContactAddress,
                                        ContactTaxCode = item.ContactTaxCode
                                    };
                                    Acc_GeneralDetail detail1 = new Acc_GeneralDetail()
                                    {
                                        Id = item.Id,
                                        AccountId = item.AccountId,
                                        ContactId = item.ContactId,
                                        DepartmentId = item.DepartmentId,
                                        Credit = item.Credit,
                                        Debit = item.Debit,
                                        ForeignCredit = item.ForeignCredit,
                                        ForeignDebit = item.ForeignDebit,
                                        GeneralId = item.GeneralId,
                                        BillNo = item.BillNo,
                                        BillDate = item.BillDate,
                                        ReportTaxCode = item.ReportTaxCode
                                    };
                                    // Both links point at the one new record, because
                                    // saveAccountBill.Id was set to saveGeneral.Id.
                                    detail.AccountBillId = saveAccountBill.Id;
                                    
                                    detail1.GeneralId = saveGeneral.Id;
                                    _context.Acc_GeneralDetails.InsertOnSubmit(detail1);
                                    _context.SubmitChanges();//lưu để lấy mã
                                    
                                    // Pairs each bill detail with its general detail by key, as in
                                    // the edit path.
                                    detail.Id = detail1.Id;
                                    lstDetail.Add(detail);
                                    lstGDetail.Add(detail1);
                                }
                                _context.Acc_AccountBillDetails.InsertAllOnSubmit(lstDetail);
                                _context.SubmitChanges();
                                List<object> lstObject = new List<object>();
                                // This path only inserts, because there is no earlier version
                                // whose ledger or debt entries need removing.
                                LedgerHelper.InsertLedgerBody(_context, saveGeneral, lstGDetail, ref lstObject);
                                DebtManager.Insert(_context, saveGeneral, lstGDetail, ref lstObject);
                                #endregion
                                _context.SubmitChanges();
                                // The generated code is what the view receives.
                                result = saveGeneral.AutoCode;
                            }
                            #endregion
                            _context.SubmitChanges();
                        }
                        // This is reached only when either path finishes without throwing, and it
                        // commits every submit made on _context.
                        tran.Complete();
                    }
                    // The view is updated after the transaction scope has been disposed, so on
                    // this path it sees a committed save.
                    ActionItem.UIThreadCall(() =>
                    {
                        base.View.ShowSave(result);
                    });
                }
                catch (Exception ex)
                {
                    // Failures are logged and then reported to the view as ShowSave with an empty
                    // code.
                    ExceptionHelper.WriteLog(ex);
                    if (ExceptionCallback == null)
                        ExceptionCallback = () =>
                        {
                            base.View.ShowSave("");
                        };
                    ActionItem.UIThreadCall(ExceptionCallback);
                }
            });
            action.Run();
        }
        #endregion
    }
}

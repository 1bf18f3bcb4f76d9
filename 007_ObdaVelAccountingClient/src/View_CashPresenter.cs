/*
 * Loads, deletes and saves cash and bank bills, each made of an Acc_General header, an
 * Acc_CashBill row sharing its Id, and detail rows for both. Reads and deletes run inside
 * ActionItem and hand their results to the view through ActionItem.UIThreadCall. SaveData first
 * picks the bill type and code in one data context. It then writes everything in a second context
 * under a TransactionScope. A new bill is inserted directly. An edited bill is never updated in
 * place: a new header, cash bill and details are inserted, the old header is renamed and linked to
 * the new one, and the ledger and debt entries move from old to new.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.CompositeUI;
using ObdaVel.Accounting.Shared;
using System.Linq.Expressions;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;
using System.Data.Linq;
using ObdaVel.Accounting.Client.Utility;
using System.Data.SqlTypes;
using System.Transactions;
using ObdaVel.Infrastructure.Shared;
namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Presenter for IView_Cash; every database access opens its own ERPSystemDataContext through
    /// ERPSystemHelper.CreateInstance and disposes it when the access ends.
    /// </summary>
    public class View_CashPresenter : Presenter<IView_Cash>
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
        /// Runs the lookup inside an ActionItem bound to the view, and only calls View.ShowData
        /// when a bill was found.
        /// </summary>
        internal void GetData(string AutoCode)
        {
            new ActionItem(View, () =>
            {
                Acc_CashBill result;
                // The context is disposed right after the query, so the view can only rely on the
                // associations that getData's load options fetched eagerly; lazy loads of other
                // associations would need the disposed context.
                using (var data = ERPSystemHelper.CreateInstance())
                
                    result = getData(data, AutoCode);


                // A missing code ends the action with an exception whose message includes
                // AutoCode, so ShowData never receives null.
                if (result == null) throw new Exception(String.Format("Số phiếu {0} không tồn tại", AutoCode));
                // The action body does not run on the UI thread, so the view update is marshalled
                // back through UIThreadCall.
                ActionItem.UIThreadCall(() => View.ShowData(result));
                
            }).Run();
        }

        /// <summary>
        /// Fetches one bill by its header code, limited to the sub-branches of the current center,
        /// together with its cash details, its header, the header's general details and the
        /// header's department.
        /// </summary>
        private Acc_CashBill getData(ERPSystemDataContext data,string AutoCode)
        {
            
            DataLoadOptions dataLoadOptions = new DataLoadOptions();
            dataLoadOptions.LoadWith<Acc_CashBill>(c => c.Acc_CashBillDetails);
            dataLoadOptions.LoadWith<Acc_CashBill>(c => c.Acc_General);
            dataLoadOptions.LoadWith<Acc_General>(c => c.Acc_GeneralDetails);
            dataLoadOptions.LoadWith<Acc_General>(c => c.Shared_Department);
            // LINQ to SQL requires LoadOptions to be set before the context runs its first query;
            // that is why this assignment comes before the FirstOrDefault below.
            data.LoadOptions = dataLoadOptions;

            // The match on AutoCode is exact and joins through ERP_SubBranch, so a code used in
            // another center returns null here.
            return data.Acc_CashBills.FirstOrDefault(c => c.Acc_General.AutoCode == AutoCode && c.Acc_General.ERP_SubBranch.CenterId == SystemConfig.CenterId);

        }

        /// <summary>
        /// Hands the header id, bill type, timestamp and reason to AccountUtility.DeleteBill inside
        /// an ActionItem; the view is told of the delete only if that call returns without
        /// throwing.
        /// </summary>
        internal void Delete(int GeneralId, Binary timeSpan, byte BillTypeId,String Reasion)
        {
            new ActionItem(View, () =>
            {
                AccountUtility.DeleteBill(GeneralId, BillTypeId, timeSpan, Reasion);
                // Reached only after DeleteBill completes, so ShowDelete is not called for a
                // failed delete.
                ActionItem.UIThreadCall(() => View.ShowDelete());
            }).Run();
        }

        /// <summary>
        /// Unlike GetData and Delete, this runs on the caller's thread without an ActionItem. Any
        /// exception is caught at the end, logged, and reported to the view as ShowSave with an
        /// empty string, while a success passes the saved code. The outcome for the caller is the
        /// ShowSave call, not a return value or an exception.
        /// </summary>
        internal void SaveData(byte BillTypeId, Acc_CashBill saveCashBill,
            Acc_General saveGeneral, List<CashBillDetailEx> saveCashBillDetail,List<Acc_GeneralDetail> saveGeneralDetail,String Reasion
        ,ViewAcc_CashBill Cashbill)
        {
            
            

            try
            {
                // The bill type is only remapped for bills without a typed code while IsMergerCash
                // is set. The check is done against the account's code prefix, so a type 9 or 10
                // on an account starting with "111" becomes 8 or 7, and a type 8 or 7 on an
                // account starting with "112" becomes 9 or 10.
                if (SharedData.IsMergerCash && string.IsNullOrWhiteSpace(saveGeneral.AutoCode))
                {
                    // An unknown AccountId leaves BillTypeId unchanged.
                    var item = SharedData.AccountList().FirstOrDefault(c => c.Id == saveCashBill.AccountId);
                    if (item != null)
                    {
                        // Example: an account coded "1111" with BillTypeId 9 leaves this block as
                        // type 8, so the code generator below takes the "PhieuChi" branch instead
                        // of the bank branch.
                        if (item.Code.StartsWith("111") && BillTypeId == 9)
                        {
                            BillTypeId = 8;
                        }
                        else if (item.Code.StartsWith("111") && BillTypeId == 10)
                        {
                            BillTypeId = 7;
                        }
                        else if (item.Code.StartsWith("112") && BillTypeId == 8)
                        {
                            BillTypeId = 9;
                        }
                        else if (item.Code.StartsWith("112") && BillTypeId == 7)
                        {
                            BillTypeId = 10;
                        }
                    }
                }
                // result carries the saved code to ShowSave, and code carries the generated or
                // typed code from the first context into the transaction.
                var result = "";
                var code = "";
                // This context is closed before the TransactionScope opens. Code generation and
                // the duplicate check below therefore run outside the transaction that writes the
                // bill.
                using (var data = ERPSystemHelper.CreateInstance())
                {
                    // Codes are only worked out for new bills (Id 0); for edits code stays as
                    // initialised and the header keeps the AutoCode it arrived with.
                    if (saveCashBill.Id == 0)
                    {
                        if (String.IsNullOrEmpty(saveGeneral.AutoCode))
                        {
                            // Types 7 and 8 generate codes with an empty prefix. Any other type is
                            // treated as a bank bill and uses the account's prefix.
                            if (BillTypeId == 7)
                            {
                                code = AutoGenerateCode.Generate(data, "PhieuThu", saveGeneral.CreateDate, SystemConfig.SubBranchCode, "", "");
                            }
                            else if (BillTypeId == 8)
                            {
                                code = AutoGenerateCode.Generate(data, "PhieuChi", saveGeneral.CreateDate, SystemConfig.SubBranchCode, "", "");
                            }
                            else
                            {
                                // First throws if the account id does not exist, and that
                                // exception goes to the outer catch like any other failure.
                                var acc = data.Acc_Accounts.First(c => c.Id == saveCashBill.AccountId);
                                var prefix = acc.Prefix;
                                // A blank prefix falls back to "NH". Type 9 then generates with
                                // "ChiNganHang", and every other type here with "ThuNganHang".
                                if (string.IsNullOrWhiteSpace(prefix)) prefix = "NH";
                                if (BillTypeId == 9)
                                    code = AutoGenerateCode.Generate(data, "ChiNganHang", saveGeneral.CreateDate, SystemConfig.SubBranchCode, prefix, "");
                                else
                                    code = AutoGenerateCode.Generate(data, "ThuNganHang", saveGeneral.CreateDate, SystemConfig.SubBranchCode, prefix, "");
  

                            }

                        }
                        else
                        {
                            // A code typed by the user is kept as is, but rejected if any header
                            // in the current sub-branch already carries it.
                            code = saveGeneral.AutoCode;
                            if (!string.IsNullOrEmpty(code))
                            {
                                // Both sides are lowercased, so "ab01" and "AB01" count as the
                                // same code in this check.
                                if (
                                      data.Acc_Generals.Any(
                                                        c =>
                                                       ( c.BranchId == SystemConfig.SubBranchId)
                                                        &&
                                                        c.AutoCode.ToLower() == code.ToLower()
                                                         )
                                                            )
                                    throw new Exception(
                                        String.Format("Số phiếu {0} đã tồn tại",
                                        code));
                            }

                        }
                    }

                }
                {
                    // All writes below share this scope. If anything throws before scope.Complete,
                    // disposing the scope rolls back every SubmitChanges made inside it.
                    using (var scope = new TransactionScope())
                    {

                        using (var data = ERPSystemHelper.CreateInstance())
                        {
                            // Editing: the old header and its entries stay in the database,
                            // renamed and linked to a newly inserted copy.
                            if (saveCashBill.Id > 0)
                            {
                                if (string.IsNullOrWhiteSpace(saveGeneral.AutoCode)) saveGeneral.AutoCode = code;
                                // First throws when no header has this id, so a missing header
                                // also ends in the catch block.
                                var oldGeneral = data.Acc_Generals.First(c => c.Id == saveGeneral.Id);
                                // The row's Timestamp must still equal the one the form loaded. If
                                // another save changed the header in between, the edit is refused
                                // with message "0010".
                                if (oldGeneral == null || oldGeneral.Timestamp != saveGeneral.Timestamp)
                                {
                                    throw new Exception(MessageHelper.GetMess("0010"));
                                }
                                // A changed code must not clash with any other header of the
                                // sub-branch; the header's own id is excluded so it does not match
                                // itself.
                                if (oldGeneral != null && oldGeneral.AutoCode != saveGeneral.AutoCode)
                                {
                                    if (
                                      data.Acc_Generals.Any(
                                                        c => (
                                                                c.BranchId == SystemConfig.SubBranchId)
                                                        && 
                                                        c.AutoCode == saveGeneral.AutoCode
                                                         &&
                                                        c.Id != saveGeneral.Id
                                                         )
                                                            )
                                        throw new Exception(
                                            String.Format("Số phiếu {0} đã tồn tại",
                                            saveGeneral.AutoCode));
                                }

                                // The incoming header's ChangedCount is overwritten with the old
                                // one, treating an unset count as 1.
                                saveGeneral.ChangedCount = (byte?)(oldGeneral.ChangedCount ?? 1);
                                string AutoCode = saveGeneral.AutoCode;
                                // The old header is renamed to "count#code" so the code becomes
                                // free for the new header. Example: ChangedCount null and code
                                // "X5" give "1#X5".
                                oldGeneral.AutoCode = string.Format("{0}#{1}", (byte?)(oldGeneral.ChangedCount ?? 1), saveGeneral.AutoCode);
                                // The log row takes the old header's id and records who replaced
                                // it, when, and the reason passed in.
                                var gl = new Acc_GeneralLog();
                                gl.Id = saveGeneral.Id;
                                gl.ReplaceBy = SystemConfig.UserLoginId;
                                gl.ReplaceDate = DateTime.Now;
                                gl.Reasion = Reasion;
                                data.Acc_GeneralLogs.InsertOnSubmit(gl);
                                // This submit writes the rename and the log before the new header
                                // with the same code is inserted.
                                data.SubmitChanges();
                                // The new header copies the editable fields from the form, but
                                // takes its type from the possibly remapped BillTypeId and its
                                // term from the create date.
                                var newGeneral = new Acc_General();
                                newGeneral.CreateDate = saveGeneral.CreateDate;
                                newGeneral.BranchId = saveGeneral.BranchId;
                                newGeneral.BillTypeId = BillTypeId;
                                // The term is looked up again from CreateDate, so moving the date
                                // can move the bill to another term.
                                newGeneral.TermId = AccSecurity.GetTermId(data, saveGeneral.CreateDate, SystemConfig.CenterId);
                                newGeneral.CreatedById = SystemConfig.UserLoginId;
                                newGeneral.AutoCode = AutoCode;
                                newGeneral.Description = saveGeneral.Description;
                                newGeneral.CurrencyId = saveGeneral.CurrencyId;
                                newGeneral.ForeignRate = saveGeneral.ForeignRate;
                                newGeneral.LockById = saveGeneral.LockById;
                                newGeneral.AttachDocument1 = saveGeneral.AttachDocument1;
                                newGeneral.AttachDocument2 = saveGeneral.AttachDocument2;
                                newGeneral.AttachDocument3 = saveGeneral.AttachDocument3;
                                // The version count goes up by one. Example: old count null counts
                                // as 1, so the new header gets 2.
                                newGeneral.ChangedCount = (byte?)((oldGeneral.ChangedCount ?? 1) + 1);
                                newGeneral.ShiftId = SystemConfig.ShiftId;
                                newGeneral.SystemDate = DateTime.Now;
                                data.Acc_Generals.InsertOnSubmit(newGeneral);
                                // The new header's Id is read right after this submit, so the
                                // insert must be flushed here before the link and the cash bill
                                // can use it.
                                data.SubmitChanges();

                                // The old header points at its replacement through ReplaceById.
                                oldGeneral.ReplaceById = newGeneral.Id;
                                data.SubmitChanges();
                                

                                // The cash bill row uses the header's Id as its own Id, the same
                                // one-to-one link as new bills get from saveCashBill.Id.
                                var cashBillNew = new Acc_CashBill();
                                cashBillNew.AccountId = saveCashBill.AccountId;
                                cashBillNew.BankAccountId = saveCashBill.BankAccountId;
                                cashBillNew.Id = newGeneral.Id;
                                cashBillNew.ContactId = saveCashBill.ContactId;
                                cashBillNew.ContactName = saveCashBill.ContactName;
                                cashBillNew.ContactAddress = saveCashBill.ContactAddress;
                                data.Acc_CashBills.InsertOnSubmit(cashBillNew);
                                data.SubmitChanges();

                                List<Acc_CashBillDetail> newList = new List<Acc_CashBillDetail>();
                                {
                                    foreach (var item in saveCashBillDetail)
                                    {
                                        var rItem = item;
                                        // Fresh detail objects are built rather than reusing the
                                        // incoming ones. Sale employee, project, store and
                                        // department ids that are not positive are stored as null.
                                        var o = new Acc_CashBillDetail()
                                           {
                                               AccountId = rItem.AccountId,
                                               Amount = rItem.Amount,
                                               BillDate = rItem.BillDate,
                                               BillNo = rItem.BillNo,
                                               CashBillId = cashBillNew.Id,
                                               ContactId = rItem.ContactId,
                                               CostItemId = rItem.CostItemId,
                                               ForeignAmount = rItem.ForeignAmount,
                                               ForeignVATAmount = rItem.ForeignVATAmount,
                                               SerialNo = rItem.SerialNo,
                                               ReportTaxCode = rItem.ReportTaxCode,
                                               VAT = rItem.VAT,
                                               VATAmount = rItem.VATAmount,
                                               Description = rItem.Description,
                                               SaleEmpId = rItem.SaleEmpId > 0 ? rItem.SaleEmpId : null,
                                               ProjectId = rItem.ProjectId > 0 ? rItem.ProjectId : null,
                                               StoreId = rItem.StoreId > 0 ? rItem.StoreId : null,
                                               DepartmentId = rItem.DepartmentId > 0 ? rItem.DepartmentId : null,
                                               ContactName = rItem.ContactName,
                                               ContactAddress = rItem.ContactAddress,
                                               ContactTaxCode = rItem.ContactTaxCode,
                                               
                                           };
                                        // Every detail points at the new cash bill, whatever id
                                        // the incoming row held.
                                        o.CashBillId = cashBillNew.Id;
                                        newList.Add(o);
                                    }
                                }

                                // General details are rebuilt the same way; the department id
                                // becomes null when it is not positive.
                                var newGeneralDetail = new List<Acc_GeneralDetail>();
                                {
                                    foreach (var item in saveGeneralDetail)
                                    {
                                        var rItem = item;
                                        var o = new Acc_GeneralDetail()
                                            {
                                                AccountId = rItem.AccountId,
                                                ContactId = rItem.ContactId,
                                                Credit = rItem.Credit,
                                                Debit = rItem.Debit,
                                                ForeignCredit = rItem.ForeignCredit,
                                                ForeignDebit = rItem.ForeignDebit,
                                                GeneralId = rItem.GeneralId,
                                                DepartmentId = rItem.DepartmentId > 0 ? rItem.DepartmentId : null,
                                            };
                                        // GeneralId copied from the form is replaced with the new
                                        // header's id.
                                        o.GeneralId = newGeneral.Id;
                                        newGeneralDetail.Add(o);
                                    }
                                }

                                // Both detail lists are inserted in one submit, after the header
                                // and cash bill exist.
                                data.Acc_GeneralDetails.InsertAllOnSubmit(newGeneralDetail);
                                data.Acc_CashBillDetails.InsertAllOnSubmit(newList);
                                data.SubmitChanges();

                                // LogList is passed by reference through every ledger and debt
                                // call below, so all of them add to the same list.
                                List<object> LogList = new List<object>();
                                // Ledger and debt entries for the new header are written first,
                                // from the rebuilt details.
                                LedgerHelper.InsertLedgerBody(data, newGeneral, newGeneralDetail, ref LogList);
                                DebtManager.Insert(data, newGeneral, newGeneralDetail, newList, ref LogList);
                                data.SubmitChanges();

                                // Then the old header's ledger and debt entries are removed, using
                                // the details still attached to the old header.
                                LedgerHelper.RemoveLedgerBody(data, oldGeneral, oldGeneral.Acc_GeneralDetails.ToList(), ref LogList);
                                DebtManager.Remove(data, oldGeneral, ref LogList);
                                data.SubmitChanges();
                                result = newGeneral.AutoCode;

                                // Each code in the view's AutoCodeList is logged against the saved
                                // code through TaxManager; nothing is logged when the view model
                                // or its header is null.
                                if (Cashbill != null && Cashbill.Acc_General != null)
                                {
                                    for (int i = 0; i < Cashbill.Acc_General.AutoCodeList.Count; i++)
                                        TaxManager.SaveLog(data, MappingBillType.CashBill, Cashbill.Acc_General.AutoCodeList[i], newGeneral.AutoCode);

                                }
                            }
                            else
                            {
                                // New bill: the header takes the generated or typed code, the
                                // current sub-branch, the remapped type, the term for its date,
                                // and version 1.
                                saveGeneral.AutoCode = code;
                                saveGeneral.BranchId = SystemConfig.SubBranchId;
                                saveGeneral.BillTypeId = BillTypeId;
                                saveGeneral.TermId = AccSecurity.GetTermId(data, saveGeneral.CreateDate, SystemConfig.CenterId);
                                saveGeneral.CreatedById = SystemConfig.UserLoginId;
                                saveGeneral.ChangedCount = 1;
                                saveGeneral.ShiftId = SystemConfig.ShiftId;
                                saveGeneral.SystemDate = DateTime.Now;
                                data.Acc_Generals.InsertOnSubmit(saveGeneral);
                                // The header is submitted first because its generated Id becomes
                                // the cash bill's Id.
                                data.SubmitChanges();
                                saveCashBill.Id = saveGeneral.Id;
                                data.Acc_CashBills.InsertOnSubmit(saveCashBill);
                                data.SubmitChanges();

                                // Details for a new bill copy every id field as given, with no
                                // conversion of zero to null.
                                List<Acc_CashBillDetail> newList = new List<Acc_CashBillDetail>();
                                {
                                    foreach (var item in saveCashBillDetail)
                                    {
                                        var rItem = item;
                                        var o = new Acc_CashBillDetail()
                                            {
                                                AccountId = rItem.AccountId,
                                                Amount = rItem.Amount,
                                                BillDate = rItem.BillDate,
                                                BillNo = rItem.BillNo,
                                                CashBillId = saveCashBill.Id,
                                                ContactId = rItem.ContactId,
                                                CostItemId = rItem.CostItemId,
                                                ForeignAmount = rItem.ForeignAmount,
                                                ForeignVATAmount = rItem.ForeignVATAmount,
                                                SerialNo = rItem.SerialNo,
                                                ReportTaxCode = rItem.ReportTaxCode,
                                                VAT = rItem.VAT,
                                                VATAmount = rItem.VATAmount,
                                                Description = rItem.Description,
                                                SaleEmpId = rItem.SaleEmpId,
                                                ProjectId = rItem.ProjectId,
                                                DepartmentId = rItem.DepartmentId,
                                                ContactName = rItem.ContactName,
                                                ContactAddress = rItem.ContactAddress,
                                                ContactTaxCode = rItem.ContactTaxCode,
                                                StoreId = rItem.StoreId
                                            };
                                        // Each row is tied to the cash bill just saved.
                                        o.CashBillId = saveCashBill.Id;
                                        o.CashBillId = saveCashBill.Id;
                                        newList.Add(o);
                                    }
                                }
                                var newGeneralDetail = new List<Acc_GeneralDetail>();
                                {
                                    foreach (var item in saveGeneralDetail)
                                    {
                                        var rItem = item;
                                        var o = new Acc_GeneralDetail()
                                            {
                                                AccountId = rItem.AccountId,
                                                ContactId = rItem.ContactId,
                                                Credit = rItem.Credit,
                                                Debit = rItem.Debit,
                                                ForeignCredit = rItem.ForeignCredit,
                                                ForeignDebit = rItem.ForeignDebit,
                                                GeneralId = rItem.GeneralId,
                                                DepartmentId = rItem.DepartmentId,
                                            };
                                        // Each general detail is tied to the header just saved.
                                        o.GeneralId = saveGeneral.Id;
                                        newGeneralDetail.Add(o);
                                    }
                                }
                                // Details are inserted only after header and cash bill exist, so
                                // their foreign keys resolve.
                                data.Acc_GeneralDetails.InsertAllOnSubmit(newGeneralDetail);
                                data.Acc_CashBillDetails.InsertAllOnSubmit(newList);
                                data.SubmitChanges();

                                // Only inserts are needed here, as a new bill has no earlier
                                // ledger or debt entries to remove.
                                List<object> LogList = new List<object>();
                                LedgerHelper.InsertLedgerBody(data, saveGeneral, newGeneralDetail, ref LogList);
                                DebtManager.Insert(data, saveGeneral, newGeneralDetail, newList, ref LogList);
                                data.SubmitChanges();
                                // The code reported to the view is the one actually stored on the
                                // header.
                                result = saveGeneral.AutoCode;
                                if (Cashbill != null && Cashbill.Acc_General != null)
                                {
                                    for (int i = 0; i < Cashbill.Acc_General.AutoCodeList.Count; i++)
                                        TaxManager.SaveLog(data, MappingBillType.CashBill, Cashbill.Acc_General.AutoCodeList[i], saveGeneral.AutoCode);
                                }


                            }
                            // A final submit flushes anything the TaxManager logging left pending.
                            data.SubmitChanges();
                        }

                        // Nothing is committed until this line; the earlier submits are only held
                        // inside the scope.
                        scope.Complete();
                        
                    }

                }
                // Reached only when the transaction finished, so ShowSave gets the saved code.
                ActionItem.UIThreadCall(() => View.ShowSave(result));

            }
            catch (Exception ex)
            {
                // Every failure, from a duplicate code to a concurrency clash, is logged and
                // reported to the view only as an empty ShowSave.
                ExceptionHelper.WriteLog(ex);
                ActionItem.UIThreadCall(() => View.ShowSave(""));
            }

        }

    }
}

/*
 * Loads and saves cash and bank vouchers, each an Acc_CashBill with its Acc_General header, for a
 * view. GetData looks a voucher up by its code within the configured center and hands it to the
 * view on the UI thread. SaveData first settles the voucher type and, for a new voucher, its
 * number in a separate data context. Then, inside one TransactionScope, it either inserts a new
 * voucher or replaces an edited one with a fresh record while the old one is renamed and its
 * ledger and debt entries are removed. The outcome goes to View.ShowSave, with an empty string on
 * any failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Infrastructure.Interface;
using System.Linq.Expressions;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module;
using System.Transactions;
using ObdaVel.Accounting.Client.Utility;
using Utilities = ObdaVel.Infrastructure.Module.Utilities;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Presenter for IView_PhieuThu; members reach the view through View and send results back
    /// through ActionItem.UIThreadCall.
    /// </summary>
    public class View_PhieuThuPresenter : Presenter<IView_PhieuThu>
    {
        #region Overrides

        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        /// <summary>
        /// Closing is handed to the base presenter's CloseView; nothing is saved here.
        /// </summary>
        public override void OnCloseView()
        {
            this.CloseView();
        }
        #endregion

        /// <summary>
        /// The view is updated only when a voucher is found; an unknown code ends the action with
        /// an exception instead of showing a null voucher.
        /// </summary>
        internal void GetData(string AutoCode)
        {
            new ActionItem(View, () =>
            {
                // Each lookup opens a fresh data context, separate from the contexts SaveData
                // creates.
                var result = getData(ERPSystemHelper.CreateInstance(), AutoCode);
                if (result == null)
                    throw new Exception(string.Format("Số phiếu {0} không tồn tại", AutoCode));
                // ShowData is routed through UIThreadCall so the view is touched from the UI
                // thread.
                ActionItem.UIThreadCall(() =>
                {
                    View.ShowData(result);
                });
            }).Run();
        }
        /// <summary> 
        /// get data from db.
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private Acc_CashBill getData(ERPSystemDataContext data, string AutoCode)
        {
            // Eager-loads the cash bill details, header, posting lines and department with the
            // voucher, so the view can read them without further lazy queries.
            var loadoptions = new System.Data.Linq.DataLoadOptions();
            loadoptions.LoadWith<Acc_CashBill>(c => c.Acc_CashBillDetails);
            loadoptions.LoadWith<Acc_CashBill>(c => c.Acc_General);
            loadoptions.LoadWith<Acc_General>(c => c.Acc_GeneralDetails);
            loadoptions.LoadWith<Acc_General>(c => c.Shared_Department);
            // LINQ to SQL only accepts LoadOptions before the context runs its first query, so
            // this must come before the lookup.
            data.LoadOptions = loadoptions;
            // Matches the header's AutoCode only within the configured center, reached through the
            // sub-branch; FirstOrDefault returns null when nothing matches, which GetData turns
            // into an error.
            var result = data.Acc_CashBills.FirstOrDefault(c => c.Acc_General.AutoCode == AutoCode && c.Acc_General.ERP_SubBranch.CenterId == SystemConfig.CenterId);
            return result;
        }


        /// <summary>
        /// A saveCashBill.Id of 0 means a new voucher; a positive Id means an edit of header
        /// saveGeneral.Id, which must still carry the timestamp read earlier. BillTypeId may be
        /// remapped before use, reason goes into the edit log, and Cashbill supplies codes for the
        /// tax logs.
        /// </summary>
        internal void SaveData(byte BillTypeId, Acc_CashBill saveCashBill, Acc_General saveGeneral, List<CashBillDetailEx> saveCashBillDetail, List<Acc_GeneralDetail> saveGeneralDetail, string reason, ViewAcc_CashBill Cashbill)
        {
            try
            {
                //Bug: Do cấu hinh bán lẻ hợp nhất khi tạo phiếu chi nó bị lỗi,lý do nếu chọn phiếu ngân hàng mà chạy dòng code dưới đó
                // nó chọn luôn tài khoán tiền mặt
                if (SharedData.IsMergerCash && string.IsNullOrWhiteSpace(saveGeneral.AutoCode))
                {
                    // With the merged-cash setting and no code entered, the type is aligned with
                    // the chosen account before a number is generated; if AccountId is not in the
                    // list, the type stays as passed.
                    List<Acc_Account> accounts = SharedData.AccountList(null);
                    var saveAcc = accounts.FirstOrDefault(c => c.Id == saveCashBill.AccountId);
                    if (saveAcc != null)
                    {
                        // Account codes starting 111 turn type 9 into 8 and type 10 into 7; codes
                        // starting 112 turn 8 into 9 and 7 into 10. For example, account 1111 with
                        // type 9 becomes type 8, so the number comes from the PhieuChi series
                        // instead of ChiNganHang. Any other pairing is left unchanged.
                        if (saveAcc.Code.StartsWith("111") && BillTypeId == 9)
                        {
                            BillTypeId = 8;
                        }
                        else if (saveAcc.Code.StartsWith("111") && BillTypeId == 10)
                        {
                            BillTypeId = 7;
                        }
                        else if (saveAcc.Code.StartsWith("112") && BillTypeId == 8)
                        {
                            BillTypeId = 9;
                        }
                        else if (saveAcc.Code.StartsWith("112") && BillTypeId == 7)
                        {
                            BillTypeId = 10;
                        }
                    }
                }
                // result carries the saved voucher code to the view; code holds the number chosen
                // for a new voucher.
                var result = "";
                var code = "";
                // This context only decides the number and is disposed before the transaction
                // below starts.
                using (var db = ERPSystemHelper.CreateInstance())
                {
                    // Numbering is done only for new vouchers; an edit keeps the code that comes
                    // in on saveGeneral.
                    if (saveCashBill.Id == 0)
                    {
                        // With no code entered, a number is generated from a series chosen by
                        // BillTypeId, using the voucher date and the sub-branch code.
                        if (string.IsNullOrEmpty(saveGeneral.AutoCode))
                        {
                            //code phiếu thu
                            if (BillTypeId == 7) //phiếu thu
                                code = Utilities.AutoGenerateCode.Generate(db, "PhieuThu", saveGeneral.CreateDate, SystemConfig.SubBranchCode);

                            else if (BillTypeId == 8) //phieu chi
                                code = Utilities.AutoGenerateCode.Generate(db, "PhieuChi", saveGeneral.CreateDate,  SystemConfig.SubBranchCode);
                            //code phiếu thu ngân hàng và phiếu chi ngân hàng
                            else
                            {
                                // Every type other than 7 and 8 lands here; First throws if the
                                // account is gone, and that exception ends up in the catch below.
                                Acc_Account account = db.Acc_Accounts.First(c => c.Id == saveCashBill.AccountId);
                                string prefix = account.Prefix;
                                // The account's Prefix feeds the bank series, with "NH" used when
                                // it is blank; type 9 takes ChiNganHang and every other value
                                // ThuNganHang.
                                if (string.IsNullOrWhiteSpace(prefix))
                                    prefix = "NH";
                                if (BillTypeId == 9)
                                    code = Utilities.AutoGenerateCode.Generate(db, "ChiNganHang", saveGeneral.CreateDate,  SystemConfig.SubBranchCode, prefix);
                                else
                                    code = Utilities.AutoGenerateCode.Generate(db, "ThuNganHang", saveGeneral.CreateDate, SystemConfig.SubBranchCode, prefix);
                            }
                        }
                        else
                        {
                            // A user-entered code is rejected if any header in this sub-branch
                            // already has it, compared case-insensitively, so "pt001" clashes with
                            // "PT001".
                            code = saveGeneral.AutoCode;
                            if (!string.IsNullOrEmpty(code))
                            {
                                if (db.Acc_Generals.Any(c => c.BranchId == SystemConfig.SubBranchId && c.AutoCode.ToLower() == code.ToLower()))
                                    throw new Exception(string.Format("Số phiếu {0} đã tồn tại", code));
                            }
                        }
                    }
                }

                // All writes below commit together only when scope.Complete runs; an exception
                // before that rolls back the inserts, the renamed old header and the ledger and
                // debt changes.
                using (TransactionScope scope = new TransactionScope())
                {
                    using (var db = ERPSystemHelper.CreateInstance())
                    {
                        // Edit path: the old header is not rewritten. A new header, cash bill and
                        // details are inserted, and the old header only gets a new code and a link
                        // to its successor.
                        if (saveCashBill.Id > 0)
                        {
                            //kiểm tra xem còn tồn tại không
                            if (string.IsNullOrWhiteSpace(saveGeneral.AutoCode))
                                saveGeneral.AutoCode = code;
                            // If the stored Timestamp differs from the one the caller loaded, the
                            // record was saved in between, and the edit is refused with message
                            // 0010.
                            var obj = db.Acc_Generals.First(c => c.Id == saveGeneral.Id);
                            if (obj == null || obj.Timestamp != saveGeneral.Timestamp)
                            {
                                throw new Exception(Utilities.MessageHelper.GetMess("0010"));
                            }

                            // A changed code must not belong to another header in the sub-branch;
                            // the header's own Id is excluded, so keeping the same code passes.
                            if (obj != null && obj.AutoCode != saveGeneral.AutoCode)
                            {
                                if (db.Acc_Generals.Any(c => c.BranchId == SystemConfig.SubBranchId && c.AutoCode == saveGeneral.AutoCode && c.Id != saveGeneral.Id))
                                {
                                    throw new Exception(string.Format("Số phiếu {0} đã tồn tại", saveGeneral.AutoCode));
                                }
                            }
                            // With ChangedCount 2 and code PT001, the old header becomes
                            // "2#PT001", which frees PT001 for the new header, whose ChangedCount
                            // is 3. A null count counts as 1, giving "1#PT001" and 2.
                            saveGeneral.ChangedCount = (byte)(obj.ChangedCount ?? 1);
                            string generalAutoCode = saveGeneral.AutoCode;
                            obj.AutoCode = string.Format("{0}#{1}", obj.ChangedCount ?? 1, saveGeneral.AutoCode);
                            //thêm log khi sửa
                            Acc_GeneralLog log = new Acc_GeneralLog
                            {
                                Id = saveGeneral.Id,
                                ReplaceBy = SystemConfig.UserLoginId,
                                ReplaceDate = DateTime.Now,
                                Reasion = reason
                            };
                            // The log row takes the old header's Id and records who replaced it,
                            // when, and the reason given.
                            db.Acc_GeneralLogs.InsertOnSubmit(log);
                            db.SubmitChanges();

                            // The new header copies the editable fields from saveGeneral but takes
                            // term, creator, shift and system date afresh; BranchId comes from
                            // saveGeneral rather than the current sub-branch.
                            var newGeneral = new Acc_General
                            {
                                CreateDate = saveGeneral.CreateDate,
                                BranchId = saveGeneral.BranchId,
                                BillTypeId = BillTypeId,
                                TermId = AccSecurity.GetTermId(db, saveGeneral.CreateDate, SystemConfig.CenterId),
                                CreatedById = SystemConfig.UserLoginId,
                                AutoCode = generalAutoCode,
                                Description = saveGeneral.Description,
                                CurrencyId = saveGeneral.CurrencyId,
                                ForeignRate = saveGeneral.ForeignRate,
                                LockById = saveGeneral.LockById,
                                AttachDocument1 = saveGeneral.AttachDocument1,
                                AttachDocument2 = saveGeneral.AttachDocument2,
                                AttachDocument3 = saveGeneral.AttachDocument3,
                                ChangedCount = (byte)((obj.ChangedCount ?? 1) + 1),
                                ShiftId = SystemConfig.ShiftId,
                                SystemDate = DateTime.Now//Ngày lấy từ máy tính
                            };
                            // Submitting here assigns newGeneral.Id, which the ReplaceById link
                            // and the new cash bill both need.
                            db.Acc_Generals.InsertOnSubmit(newGeneral);
                            db.SubmitChanges();
                            // ReplaceById links the old header forward to its replacement.
                            obj.ReplaceById = newGeneral.Id;
                            db.SubmitChanges();

                            // A cash bill shares its key with its header, so Id must equal
                            // newGeneral.Id.
                            var newCashBill = new Acc_CashBill
                            {
                                AccountId = saveCashBill.AccountId,
                                BankAccountId = saveCashBill.BankAccountId,
                                Id = newGeneral.Id,//Dòng này đặc biệt quan trọng vì đó chính là liên kết giữa phiếu thu và phiếu thu
                                ContactId = saveCashBill.ContactId,
                                ContactName = saveCashBill.ContactName,
                                ContactAddress = saveCashBill.ContactAddress
                            };
                            db.Acc_CashBills.InsertOnSubmit(newCashBill);
                            db.SubmitChanges();

                            //Cập nhật phiếu chi tiết cho phiếu thu
                            List<Acc_CashBillDetail> newCashBillDetail = new List<Acc_CashBillDetail>();
                            // Details are rebuilt as new rows under the new cash bill; optional
                            // ids of 0 or null are stored as null, so ProjectId 0 becomes null.
                            foreach (CashBillDetailEx item in saveCashBillDetail)
                            {
                                var detailEx = item;
                                var detail = new Acc_CashBillDetail
                                {
                                    AccountId = detailEx.AccountId,
                                    Amount = detailEx.Amount,
                                    BillDate = detailEx.BillDate,
                                    BillNo = detailEx.BillNo,
                                    CashBillId = newCashBill.Id,
                                    ContactId = detailEx.ContactId,
                                    CostItemId = detailEx.CostItemId,
                                    ForeignAmount = detailEx.ForeignAmount,
                                    ForeignVATAmount = detailEx.ForeignVATAmount,
                                    SerialNo = detailEx.SerialNo,
                                    ReportTaxCode = detailEx.ReportTaxCode,
                                    VAT = detailEx.VAT,
                                    VATAmount = detailEx.VATAmount,
                                    Description = detailEx.Description,
                                    SaleEmpId = (detailEx.SaleEmpId ?? 0) > 0 ? detailEx.SaleEmpId : null,
                                    ProjectId = (detailEx.ProjectId ?? 0) > 0 ? detailEx.ProjectId : null,
                                    StoreId = (detailEx.StoreId ?? 0) > 0 ? detailEx.StoreId : null,
                                    DepartmentId = (detailEx.DepartmentId ?? 0) > 0 ? detailEx.DepartmentId : null,
                                    ContactName = detailEx.ContactName,
                                    ContactAddress = detailEx.ContactAddress,
                                    ContactTaxCode = detailEx.ContactTaxCode
                                };
                                detail.CashBillId = newCashBill.Id;
                                newCashBillDetail.Add(detail);
                            }

                            //Cập nhật hạch toán cho phiếu thu
                            List<Acc_GeneralDetail> newGeneralDetail = new List<Acc_GeneralDetail>();
                            // Posting lines are copied the same way and reattached to the new
                            // header, whatever GeneralId the caller's line carried.
                            foreach (Acc_GeneralDetail item in saveGeneralDetail)
                            {
                                Acc_GeneralDetail detailEx = item;
                                Acc_GeneralDetail detail = new Acc_GeneralDetail
                                {
                                    AccountId = detailEx.AccountId,
                                    ContactId = detailEx.ContactId,
                                    Credit = detailEx.Credit,
                                    Debit = detailEx.Debit,
                                    ForeignCredit = detailEx.ForeignCredit,
                                    ForeignDebit = detailEx.ForeignDebit,
                                    GeneralId = detailEx.GeneralId,
                                    DepartmentId = (detailEx.DepartmentId ?? 0) > 0 ? detailEx.DepartmentId : null
                                };
                                detail.GeneralId = newGeneral.Id;
                                newGeneralDetail.Add(detail);
                            }

                            //insert lets roi submit
                            db.Acc_GeneralDetails.InsertAllOnSubmit(newGeneralDetail);
                            db.Acc_CashBillDetails.InsertAllOnSubmit(newCashBillDetail);
                            db.SubmitChanges();
                            List<object> ErrorList = new List<object>();

                            // Ledger and debt entries are written for the new header first. Those
                            // of the old header are then removed using its stored posting lines,
                            // so after commit the books hold only the replacement.
                            LedgerHelper.InsertLedgerBody(db, newGeneral, newGeneralDetail, ref ErrorList);
                            DebtManager.Insert(db, newGeneral, newGeneralDetail, newCashBillDetail, ref ErrorList);
                            db.SubmitChanges();
                            //Delete sổ cái và công nợ
                            LedgerHelper.RemoveLedgerBody(db, obj, obj.Acc_GeneralDetails.ToList(), ref ErrorList);
                            DebtManager.Remove(db, obj, ref ErrorList);
                            db.SubmitChanges();
                            // The new header keeps the clean code, so the view receives e.g.
                            // PT001, not the renamed old code.
                            result = newGeneral.AutoCode;

                            #region Thuế GTGT
                            // Each code in Cashbill.Acc_General.AutoCodeList gets a Receipt tax
                            // log pointing to the new voucher code; nothing is logged when
                            // Cashbill or its header is null.
                            if (Cashbill != null && Cashbill.Acc_General != null)
                            {
                                for (int i = 0; i < Cashbill.Acc_General.AutoCodeList.Count; i++)
                                {
                                    TaxManager.SaveLog(db, MappingBillType.Receipt, Cashbill.Acc_General.AutoCodeList[i], newGeneral.AutoCode);
                                }
                            }
                            #endregion
                        }
                        else //thêm phiếu thu
                        {
                            // New path: saveGeneral itself is inserted with the generated or
                            // checked code, the current sub-branch, the possibly remapped type and
                            // a change count of 1.
                            saveGeneral.AutoCode = code;
                            saveGeneral.BranchId = SystemConfig.SubBranchId;
                            saveGeneral.BillTypeId = BillTypeId;
                            saveGeneral.TermId = AccSecurity.GetTermId(db, saveGeneral.CreateDate, SystemConfig.CenterId);
                            saveGeneral.CreatedById = SystemConfig.UserLoginId;
                            saveGeneral.ChangedCount = 1;
                            saveGeneral.ShiftId = SystemConfig.ShiftId;
                            saveGeneral.SystemDate = DateTime.Now;//Ngày lấy từ máy tính
                            db.Acc_Generals.InsertOnSubmit(saveGeneral);
                            // Submitting assigns saveGeneral.Id, which becomes the cash bill's key
                            // and the parent id of both detail sets.
                            db.SubmitChanges();
                            saveCashBill.Id = saveGeneral.Id;
                            db.Acc_CashBills.InsertOnSubmit(saveCashBill);
                            db.SubmitChanges();

                            //update phiếu thu chi tiết
                            List<Acc_CashBillDetail> newCashBillDetail = new List<Acc_CashBillDetail>();
                            // Details are copied with optional ids as given, without the
                            // zero-to-null mapping used on the edit path.
                            foreach (var dd in saveCashBillDetail)
                            {
                                var detail = new Acc_CashBillDetail
                                {
                                    AccountId = dd.AccountId,
                                    Amount = dd.Amount,
                                    BillDate = dd.BillDate,
                                    BillNo = dd.BillNo,
                                    CashBillId = saveCashBill.Id,
                                    ContactId = dd.ContactId,
                                    CostItemId = dd.CostItemId,
                                    ForeignAmount = dd.ForeignAmount,
                                    ForeignVATAmount = dd.ForeignVATAmount,
                                    SerialNo = dd.SerialNo,
                                    ReportTaxCode = dd.ReportTaxCode,
                                    VAT = dd.VAT,
                                    VATAmount = dd.VATAmount,
                                    Description = dd.Description,
                                    SaleEmpId = dd.SaleEmpId,
                                    ProjectId = dd.ProjectId,
                                    DepartmentId = dd.DepartmentId,
                                    ContactName = dd.ContactName,
                                    ContactAddress = dd.ContactAddress,
                                    ContactTaxCode = dd.ContactTaxCode,
                                    StoreId = dd.StoreId
                                };
                                detail.CashBillId = saveCashBill.Id;
                                detail.CashBillId = saveCashBill.Id;
                                newCashBillDetail.Add(detail);
                            }

                            //Cập nhật hạch toán cho phiếu thu
                            List<Acc_GeneralDetail> newGeneralDetail = new List<Acc_GeneralDetail>();
                            // Posting lines are reattached to the new header regardless of the
                            // GeneralId they came with.
                            foreach (Acc_GeneralDetail item in saveGeneralDetail)
                            {
                                Acc_GeneralDetail detailEx = item;
                                Acc_GeneralDetail detail = new Acc_GeneralDetail
                                {
                                    AccountId = detailEx.AccountId,
                                    ContactId = detailEx.ContactId,
                                    Credit = detailEx.Credit,
                                    Debit = detailEx.Debit,
                                    ForeignCredit = detailEx.ForeignCredit,
                                    ForeignDebit = detailEx.ForeignDebit,
                                    GeneralId = detailEx.GeneralId,
                                    DepartmentId = detailEx.DepartmentId
                                };
                                detail.GeneralId = saveGeneral.Id;
                                newGeneralDetail.Add(detail);
                            }

                            //insert lets roi submit
                            db.Acc_GeneralDetails.InsertAllOnSubmit(newGeneralDetail);
                            db.Acc_CashBillDetails.InsertAllOnSubmit(newCashBillDetail);
                            db.SubmitChanges();
                            List<object> ErrorList = new List<object>();

                            // A new voucher has no earlier entries, so ledger and debt rows are
                            // only inserted here.
                            LedgerHelper.InsertLedgerBody(db, saveGeneral, newGeneralDetail, ref ErrorList);
                            DebtManager.Insert(db, saveGeneral, newGeneralDetail, newCashBillDetail, ref ErrorList);
                            db.SubmitChanges();
                            result = saveGeneral.AutoCode;

                            #region Thuế
                            // Tax logs map each listed code to the new voucher's code, as on the
                            // edit path.
                            if (Cashbill != null && Cashbill.Acc_General != null)
                            {
                                for (int i = 0; i < Cashbill.Acc_General.AutoCodeList.Count; i++)
                                {
                                    TaxManager.SaveLog(db, MappingBillType.Receipt, Cashbill.Acc_General.AutoCodeList[i], saveGeneral.AutoCode);
                                }
                            } 
                            #endregion
                        }
                        // Flushes whatever is still pending on the context before the scope is
                        // completed.
                        db.SubmitChanges();
                    }
                    // Without this call, disposing the scope rolls back every write made above.
                    scope.Complete();
                }
                // The view receives the saved code only after the transaction has committed.
                ActionItem.UIThreadCall(() =>
                {
                    View.ShowSave(result);
                });
            }
            catch (Exception exp)
            {
                // Any failure, such as a duplicate code, a missing account or a timestamp
                // mismatch, is logged and reported to the view as an empty code; the exception
                // message itself is not passed on.
                ObdaVel.Infrastructure.Library.ExceptionHelper.WriteLog(exp);
                ActionItem.UIThreadCall(() => View.ShowSave(""));
            }
        }
    }
}

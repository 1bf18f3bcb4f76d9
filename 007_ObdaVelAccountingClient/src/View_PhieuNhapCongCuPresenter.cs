/*
 * Backs the tool-import voucher screen. It loads a voucher for display, looks up accounts and
 * method rows, and saves new or edited vouchers. Each save runs inside a TransactionScope with its
 * own data context. The save writes, in order: the Acc_General header, the Acc_AssetBill row that
 * shares the header's Id, one detail row per tool, and the posting lines passed to the ledger and
 * debt helpers. An edit never overwrites the header; it inserts a new header and links the old one
 * to it through ReplaceById, so lookups filter on ReplaceById == null to find the current version.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Transactions;
using System.Data.Linq;
using System.Linq.Expressions;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Accounting.Client.Utility;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Works against IView_PhieuNhapCongCu; each database call opens and disposes its own
    /// ERPSystemDataContext, so no entity stays attached between calls.
    /// </summary>
    public class View_PhieuNhapCongCuPresenter : Presenter<IView_PhieuNhapCongCu>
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
        /// Returns the action without running it, so the caller decides when it runs; the delegate
        /// loads the current version of the voucher with the given Id and passes it to the view, or
        /// passes null if none matches.
        /// </summary>
        internal ActionItem ShowInvoice(int AssetBillId)
        {
            return new ActionItem(base.View, delegate
            {
                Acc_General generalnew = null;
                using (ERPSystemDataContext ins = ERPSystemHelper.CreateInstance())
                {
                    // The context is disposed before the view uses the object, so every relation
                    // the view reads must be eager-loaded here; deferred loading after disposal
                    // would throw.
                    var dataLoadOptions = new DataLoadOptions();
                    dataLoadOptions.LoadWith<Acc_General>(s => s.Acc_AssetBill);
                    dataLoadOptions.LoadWith<Acc_General>(s => s.Acc_GeneralDetails);
                    dataLoadOptions.LoadWith<Acc_GeneralDetail>(s => s.Acc_Account);
                    dataLoadOptions.LoadWith<Acc_AssetBill>(s => s.Acc_AssetBillDetails);
                    dataLoadOptions.LoadWith<Acc_AssetBillDetail>(s => s.Acc_Asset);
                    dataLoadOptions.LoadWith<Acc_Asset>(s => s.Acc_Account);
                    dataLoadOptions.LoadWith<Acc_Asset>(s => s.ERP_Unit);
                    ins.LoadOptions = dataLoadOptions;
                    // The ReplaceById == null filter skips headers that an edit has superseded, so
                    // an Id that has since been replaced yields null.
                    generalnew = ins.Acc_Generals.FirstOrDefault(s => s.Id == AssetBillId && s.ReplaceById == null);
                }
                // generalnew is captured by the lambda and handed to the view through UIThreadCall
                // after the context is closed.
                ActionItem.UIThreadCall(() => base.View.ShowObject(generalnew));
            });
        }
        internal Acc_Account GetAccountByCode(string editValue)
        {
            Acc_Account result;
            using (ERPSystemDataContext ins = ERPSystemHelper.CreateInstance())
            {
                // Returns null when no active account has that code; only scalar fields are usable
                // afterwards because the context is already disposed.
                result = ins.Acc_Accounts.FirstOrDefault(c => c.Code == editValue && !c.Inactive);
            }
            return result;
        }
        internal List<Acc_AssetMethodBill> GetMethod()
        {
            using (ERPSystemDataContext ins = ERPSystemHelper.CreateInstance())
            {
                // ToList runs the query while the context is still open; returning the bare
                // IQueryable would fail once the using block disposes the context.
                return ins.Acc_AssetMethodBills.Where(c => c.Id < 7).ToList();
            }
        }
        /// <summary>
        /// Saves a new voucher in one transaction; any thrown exception skips scope.Complete, so
        /// none of the inserts or asset changes are kept, and the catch block only reports and logs
        /// it.
        /// </summary>
        internal void Insert(Acc_General generalnew, Acc_AssetBill assetbillnew, BindingList<AssetBillDetailInfo> listImportAssetDetail, List<Acc_GeneralDetailInfo> listgendetail)
        {
            new ActionItem(base.View, delegate
            {
                try
                {
                    // Declared outside the scope so the success message can show the generated
                    // code after the transaction has completed.
                    string autocode = "";
                    using (TransactionScope scope = new TransactionScope())
                    {
                        using (ERPSystemDataContext context = ERPSystemHelper.CreateInstance())
                        {
                            // The code is generated from the header's CreateDate and the
                            // configured sub-branch, through the same context and therefore inside
                            // the transaction.
                            autocode = AutoGenerateCode.Generate(context, "PhieuNhapCC", generalnew.CreateDate, SystemConfig.SubBranchCode, "", "");
                            generalnew.BillTypeId = ObdaVel.Accounting.Shared.Constants.BillTypeConst.ImportTool;
                            generalnew.AutoCode = autocode;
                            generalnew.ShiftId = SystemConfig.ShiftId;
                            generalnew.SystemDate = DateTime.Now;
                            generalnew.ChangedCount = 1;
                            context.Acc_Generals.InsertOnSubmit(generalnew);
                            // Submitting the header first means generalnew.Id holds its stored
                            // value before the bill and detail rows copy it below.
                            context.SubmitChanges();

                            // The asset bill shares its primary key with the header rather than
                            // having its own.
                            assetbillnew.Id = generalnew.Id;
                            context.Acc_AssetBills.InsertOnSubmit(assetbillnew);

                            List<Acc_AssetBillDetail> list2 = new List<Acc_AssetBillDetail>();
                            foreach (AssetBillDetailInfo detail in listImportAssetDetail)
                            {
                                // Each detail must point to an existing asset that has no
                                // ImportDate yet; either failure aborts the whole save, so a tool
                                // can be imported only once.
                                Acc_Asset obj = context.Acc_Assets.FirstOrDefault(c => c.Id == detail.AssetId);
                                if (obj != null)
                                {
                                    if (obj.ImportDate.HasValue)
                                        throw new Exception("Công cụ " + detail.AssetName + " này đã được nhập");
                                    Acc_AssetBillDetail item = new Acc_AssetBillDetail
                                    {
                                        BillId = generalnew.Id,
                                        AssetId = detail.AssetId,
                                        Quantity = detail.Quantity,
                                        ForeignPrice = detail.ForeignPrice,
                                        Price = detail.Price,
                                        Amount = detail.Amount,
                                        ProductAmount = detail.ProductAmount,
                                        VATAmount = detail.VATAmount
                                    };
                                    list2.Add(item);
                                    // Stamping ImportDate marks the tool as imported; this is what
                                    // the check above and the Update checks look for, and it also
                                    // records the quantity and price taken in.
                                    obj.ImportDate = generalnew.CreateDate;
                                    obj.Quantity = detail.Quantity;
                                    obj.Price = detail.Price;
                                }
                                else throw new Exception("Công cụ " + detail.AssetName + " này không tồn tại");
                            }
                            context.Acc_AssetBillDetails.InsertAllOnSubmit(list2);

                            List<Acc_GeneralDetail> list3 = new List<Acc_GeneralDetail>();
                            foreach (Acc_GeneralDetailInfo info in listgendetail)
                            {
                                // Rows whose AccountId is 0 are dropped, so blank grid lines
                                // create no posting.
                                if (info.AccountId != 0)
                                {
                                    Acc_GeneralDetail item2 = new Acc_GeneralDetail
                                    {
                                        GeneralId = generalnew.Id,
                                        AccountId = info.AccountId,
                                        Credit = info.Credit,
                                        Debit = info.Debit,
                                        DepartmentId = generalnew.DepartmentId,
                                        ContactId = assetbillnew.ContactId,
                                        BillDate = assetbillnew.BillDate,
                                        BillNo = assetbillnew.BillNo,
                                        ReportTaxCode = assetbillnew.ReportTaxCode
                                    };
                                    list3.Add(item2);
                                }
                            }
                            foreach (Acc_GeneralDetail item3 in list3) item3.DepartmentId = generalnew.DepartmentId;
                            context.Acc_GeneralDetails.InsertAllOnSubmit(list3);
                            // One submit writes the bill, its details, the asset changes and the
                            // posting lines before the helpers read them.
                            context.SubmitChanges();

                            // list4 is passed by ref to both helpers so they share one collection.
                            List<object> list4 = null;
                            if (list3 != null && list3.Count > 0)
                            {
                                // Ledger and debt entries are created only when at least one
                                // posting line survived the AccountId filter.
                                LedgerHelper.InsertLedgerBody(context, generalnew, list3, ref list4);
                                DebtManager.Insert(context, generalnew, list3, ref list4);
                            }
                        }
                        scope.Complete();
                    }
                    ActionItem.UIThreadCall(() => base.View.ShowMessage(autocode));
                    ShowStatus("Thêm mới phiếu nhập công cụ thành công");
                }
                catch (Exception ex)
                {
                    // The exception is not rethrown; the caller sees only the status text and the
                    // log entry.
                    ShowStatus("Thêm mới phiếu nhập công cụ không thành công");
                    ActionItem.UIThreadCall(() => ExceptionHelper.WriteLog(ex));
                }
            }).Run();
        }
        /// <summary>
        /// Edits a voucher by versioning. It checks concurrency, releases the old assets, renames
        /// the old header, and inserts a new header, bill, details and postings. It then reverses
        /// the old ledger and debt entries and deletes the old bill's detail rows, all in one
        /// transaction.
        /// </summary>
        internal void Update(Acc_General generalold, Acc_AssetBill assetbillold, Acc_General generalnew, Acc_AssetBill assetbillnew, BindingList<AssetBillDetailInfo> listImportAssetDetail, List<Acc_GeneralDetailInfo> listgendetail, List<AssetBillDetailInfo> listDelete, List<Acc_GeneralDetail> listgeneraldetailOld, List<AssetBillDetailInfo> listAccessbilldetailOld, string reason)
        {
            new ActionItem(base.View, delegate
            {
                try
                {
                    using (TransactionScope scope = new TransactionScope())
                    {
                        using (ERPSystemDataContext context = ERPSystemHelper.CreateInstance())
                        {
                            // Only the current version is accepted; a missing or already replaced
                            // header means another edit or a delete got there first.
                            Acc_General obj = context.Acc_Generals.FirstOrDefault(c => c.Id == generalold.Id && c.ReplaceById == null);
                            if (obj != null)
                            {
                                // Optimistic concurrency: the stored Timestamp must still equal
                                // the one the caller loaded, otherwise the save aborts.
                                if (obj.Timestamp == generalold.Timestamp)
                                {
                                    // The original code is saved before obj.AutoCode is rewritten
                                    // below, so the new version keeps the unchanged code.
                                    string autocode = obj.AutoCode;
                                    // Each asset on the old bill must still be imported; if its
                                    // stored quantity is now below the old bill's quantity it is
                                    // treated as partly issued and the edit is refused. Example:
                                    // stored 3, old detail 5, so it throws. A null stored quantity
                                    // always passes.
                                    foreach (AssetBillDetailInfo obj2 in listAccessbilldetailOld)
                                    {
                                        Acc_Asset asset = context.Acc_Assets.FirstOrDefault(c => c.Id == obj2.AssetId && c.ImportDate != null);
                                        if (asset != null)
                                        {
                                            int? quantity = asset.Quantity;
                                            int num = obj2.Quantity;
                                            if (quantity < num && quantity != null)
                                                throw new Exception("Công cụ " + obj2.AssetName + " này đã được xuất");
                                            asset.Quantity = null;
                                        }
                                        else throw new Exception("CCDC này đã được nhập kho hoặc không tồn tại.");
                                    }

                                    // The superseded header gets a version prefix. Example:
                                    // ChangedCount null (taken as 1) and code X becomes 1#X, while
                                    // the new header below keeps X with ChangedCount 2.
                                    obj.AutoCode = string.Format("{0}#{1}", obj.ChangedCount.GetValueOrDefault(1), obj.AutoCode);
                                    context.SubmitChanges();

                                    generalnew.AutoCode = autocode;
                                    generalnew.ChangedCount = (byte)(obj.ChangedCount.GetValueOrDefault(1) + 1);
                                    generalnew.BillTypeId = obj.BillTypeId;
                                    generalnew.DepartmentId = obj.DepartmentId;
                                    generalnew.ShiftId = SystemConfig.ShiftId;
                                    generalnew.SystemDate = DateTime.Now;
                                    context.Acc_Generals.InsertOnSubmit(generalnew);
                                    // Submitted here so generalnew.Id exists before ReplaceById,
                                    // the bill and the detail rows refer to it.
                                    context.SubmitChanges();

                                    // Linking the old header to the new one hides it from every
                                    // ReplaceById == null lookup; the log row records who replaced
                                    // it, when and why, keyed by the old Id.
                                    obj.ReplaceById = generalnew.Id;
                                    Acc_GeneralLog log = new Acc_GeneralLog
                                    {
                                        Id = obj.Id,
                                        ReplaceBy = SystemConfig.UserLoginId,
                                        ReplaceDate = DateTime.Now,
                                        Reasion = reason
                                    };
                                    context.Acc_GeneralLogs.InsertOnSubmit(log);

                                    assetbillnew.Id = generalnew.Id;
                                    context.Acc_AssetBills.InsertOnSubmit(assetbillnew);

                                    // Assets removed from the voucher go through the same quantity
                                    // check, then have Quantity, Price and ImportDate cleared,
                                    // which lets Insert import them again.
                                    if (listDelete != null && listDelete.Count > 0)
                                    {
                                        foreach (AssetBillDetailInfo obj3 in listDelete)
                                        {
                                            Acc_Asset asset = context.Acc_Assets.FirstOrDefault(c => c.Id == obj3.AssetId && c.ImportDate != null);
                                            if (asset != null)
                                            {
                                                int? quantity = asset.Quantity;
                                                int num = obj3.Quantity;
                                                if (quantity < num && quantity != null)
                                                    throw new Exception("Công cụ " + obj3.AssetName + " này đã được xuất");
                                                asset.Quantity = null;
                                                asset.Price = null;
                                                asset.ImportDate = null;
                                            }
                                            else throw new Exception("Lưu thất bại");
                                        }
                                        context.SubmitChanges();
                                    }

                                    List<Acc_AssetBillDetail> list2 = new List<Acc_AssetBillDetail>();
                                    foreach (AssetBillDetailInfo detail in listImportAssetDetail)
                                    {
                                        // Unlike Insert there is no ImportDate check here, because
                                        // tools kept from the old bill are already marked imported
                                        // and are simply re-stamped with the new date, quantity
                                        // and price.
                                        Acc_Asset asset = context.Acc_Assets.FirstOrDefault(c => c.Id == detail.AssetId);
                                        if (asset != null)
                                        {
                                            Acc_AssetBillDetail item = new Acc_AssetBillDetail
                                            {
                                                BillId = generalnew.Id,
                                                AssetId = detail.AssetId,
                                                Quantity = detail.Quantity,
                                                ForeignPrice = detail.ForeignPrice,
                                                Price = detail.Price,
                                                Amount = detail.Amount,
                                                ProductAmount = detail.ProductAmount,
                                                VATAmount = detail.VATAmount
                                            };
                                            list2.Add(item);
                                            asset.ImportDate = generalnew.CreateDate;
                                            asset.Quantity = detail.Quantity;
                                            asset.Price = detail.Price;
                                        }
                                        else throw new Exception("Công cụ " + detail.AssetName + " này không tồn tại");
                                    }
                                    context.Acc_AssetBillDetails.InsertAllOnSubmit(list2);

                                    List<Acc_GeneralDetail> list3 = new List<Acc_GeneralDetail>();
                                    foreach (Acc_GeneralDetailInfo info in listgendetail)
                                    {
                                        // Same AccountId filter as Insert: lines with account 0
                                        // are not posted.
                                        if (info.AccountId != 0)
                                        {
                                            Acc_GeneralDetail item2 = new Acc_GeneralDetail
                                            {
                                                GeneralId = generalnew.Id,
                                                AccountId = info.AccountId,
                                                Credit = info.Credit,
                                                Debit = info.Debit,
                                                DepartmentId = generalnew.DepartmentId,
                                                ContactId = assetbillnew.ContactId,
                                                BillDate = assetbillnew.BillDate,
                                                BillNo = assetbillnew.BillNo,
                                                ReportTaxCode = assetbillnew.ReportTaxCode
                                            };
                                            list3.Add(item2);
                                        }
                                    }
                                    foreach (Acc_GeneralDetail item3 in list3) item3.DepartmentId = generalnew.DepartmentId;
                                    context.Acc_GeneralDetails.InsertAllOnSubmit(list3);
                                    context.SubmitChanges();

                                    // The list starts empty and is shared by ref across the four
                                    // helper calls below.
                                    var list4 = new List<object>();
                                    generalnew.SystemDate = DateTime.Now;
                                    // New ledger lines are added from the new header's postings,
                                    // and the old header's lines are removed only when the caller
                                    // supplied them.
                                    if (list3 != null && list3.Count > 0)
                                        LedgerHelper.InsertLedgerBody(context, generalnew, list3, ref list4);
                                    if (listgeneraldetailOld != null && listgeneraldetailOld.Count > 0)
                                        LedgerHelper.RemoveLedgerBody(context, generalold, listgeneraldetailOld, ref list4);
                                    // Both debt calls run even when list3 is empty, so old debt is
                                    // removed whether or not new posting lines exist.
                                    DebtManager.Insert(context, generalnew, list3, ref list4);
                                    DebtManager.Remove(context, generalold, ref list4);

                                    // The old bill's detail rows are reached through obj's
                                    // relations while the context is still open, and are deleted
                                    // in the same submit as the ledger and debt changes.
                                    context.Acc_AssetBillDetails.DeleteAllOnSubmit(obj.Acc_AssetBill.Acc_AssetBillDetails.ToList());
                                    context.SubmitChanges();
                                }
                                else throw new Exception("Phiếu này đã bị thay đổi");
                            }
                            else throw new Exception("Phiếu này đã bị xóa");
                        }
                        // Reached only if no check above threw; completing the scope commits every
                        // submit made inside it.
                        scope.Complete();
                    }
                    // Shows the code from the caller's copy of the old header.
                    ActionItem.UIThreadCall(() => base.View.ShowMessage(generalold.AutoCode));
                    ShowStatus("Cập nhật phiếu nhập công cụ thành công");
                }
                catch (Exception ex)
                {
                    // As in Insert, the failure is only reported and logged, and the transaction
                    // rolls back because Complete was never called.
                    ShowStatus("Cập nhật phiếu nhập công cụ không thành công");
                    ActionItem.UIThreadCall(() => ExceptionHelper.WriteLog(ex));
                }
            }).Run();
        }
    }
}

/*
 * Builds a cash book for one account over a date range from ledger entry details. Each query keeps
 * entries of one term that have no ReplaceById, optionally merges the rows of a voucher, orders
 * them by date and carries a running local and foreign balance. That balance starts from the
 * opening figures returned by View_SoCaiPresenter.LaySoChiTietTK, and the rows are framed by
 * opening and closing lines. GetAndShowData runs GetBookCashDetails in the background, adds totals
 * and closing rows, and hands the list to the view on the UI thread. GetBookCash is a standalone
 * variant that filters by center instead of branches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Shared;
using System.Data.Linq;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Infrastructure.Library.InterLinq;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Presenter for IView_SoQuyTienMat: GetDataConfig loads the pick lists, and GetAndShowData
    /// fills the grid.
    /// </summary>
    public class View_SoQuyTienMatPresenter : Presenter<IView_SoQuyTienMat>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }
        /// <summary>
        /// Closes the view directly, without calling the base implementation.
        /// </summary>
        public override void OnCloseView()
        {
            this.CloseView();
        }

        /// <summary>
        /// Returns an ActionItem that is not yet started, so the caller must run it. The database
        /// work runs in its body, and only the finished lists are passed to the view through
        /// UIThreadCall.
        /// </summary>
        internal ActionItem GetDataConfig()
        {
            return new ActionItem(View, () =>
            {
                using (var db = ERPSystemHelper.CreateInstance())
                {
                    var accountList = SharedData.AccountList(db);
                    var centerList = CenterHelper.GetChildList(SystemConfig.CenterId);
                    var ForeignCurrencies = db.ERP_ForeignCurrencies.ToList();
                    // The blank currency with Id 0 is added only to this list, at index 0, so the
                    // picker offers an empty choice ahead of the real currencies.
                    ForeignCurrencies.Insert(0, new ERP_ForeignCurrency() { Id = 0, Name = "" });
                    ActionItem.UIThreadCall(() => { View.ShowDataConfig(centerList, accountList, ForeignCurrencies); });
                }
            });
        }

        /// <summary>
        /// Rows for the given branches, one per ledger detail line (or per voucher when
        /// IsMergeAmount is set), with an opening row inserted at index 0. Every row gets the
        /// centerId passed in.
        /// </summary>
        internal static List<BookCashDetail> GetBookCashDetails(int centerId, List<short> BranchIdList, short termId, DateTime fromDate, DateTime toDate, short accountId, bool TongHop, bool IsMergeAmount)
        {
            // Term 0 is rejected before any server or database call is made.
            if (termId == 0) throw new Exception("Không tìm thấy kỳ");
            // The ledger for the term is recalculated first, so the opening figures and entries
            // read below come after that calculation.
            AccClient.Proxy.LedgerCalculate(SystemConfig.CustomerCode, Synchronization.SessionId, termId);
            List<BookCashDetail> bookCash = null;
            using (var db = ERPSystemHelper.CreateInstance())
            {
                List<int> branchListTmp;
                decimal Nogầu, Cókầu, ForeignNogầu, ForeignCókầu;
                // Only the out values are used here: Nogầu minus Cókầu seeds the local balance,
                // and ForeignNogầu minus ForeignCókầu seeds the foreign balance.
                View_SoCaiPresenter.LaySoChiTietTK(termId, BranchIdList, accountId, "", TongHop, fromDate, toDate,
                    out Nogầu, out Cókầu, out ForeignNogầu, out ForeignCókầu, out branchListTmp);
                // An accountId with no matching account makes FirstOrDefault return null, so the
                // .Code access throws.
                var AccountCode = db.Acc_Accounts.FirstOrDefault(c => c.Id == accountId).Code;
                var predicate = ObdaVel.Infrastructure.Library.InterLinq.PredicateBuilder.True<Acc_LedgerBodyDetail>();
                // Keeps only entries of the listed branches and the given term whose general
                // record has no ReplaceById.
                predicate = predicate.And(l =>
                                BranchIdList.Contains(l.Acc_LedgerBody.Acc_General.BranchId) &&
                                l.Acc_LedgerBody.Acc_General.TermId == termId
                                && l.Acc_LedgerBody.Acc_General.ReplaceById == null);

                // With TongHop, the filter matches the account and every account whose code starts
                // with its code. For example, code 111 also takes 1111 and 1112.
                if (TongHop)
                    predicate = predicate.And(l => l.Acc_LedgerBody.Acc_Ledger.Acc_Account.Code.StartsWith(AccountCode));
                else
                    predicate = predicate.And(l => l.Acc_LedgerBody.Acc_Ledger.AccountId == accountId);
                // Both bounds compare whole days and are inclusive, so a toDate carrying a time of
                // day still admits entries later that same day.
                predicate = predicate.And(l => l.Acc_LedgerBody.Acc_General.CreateDate.Date >= fromDate.Date);
                predicate = predicate.And(l => l.Acc_LedgerBody.Acc_General.CreateDate.Date <= toDate.Date);
                // Each detail line becomes one row. A null Credit or Debit becomes 0, so later
                // sums and balances never see null. The voucher's AutoCode goes into whichever
                // bill number matches a non-null side, and IsReceiptBill is true when Debit is
                // set.
                var map =
                db.Acc_LedgerBodyDetails
                    .Where(predicate)
                    .Select(c => new BookCashDetail()
                {
                    BranchId = c.Acc_LedgerBody.Acc_General.BranchId,
                    Timestamp = c.Acc_LedgerBody.Acc_General.Timestamp,
                    CenterId = centerId,
                    GeneralId = c.Acc_LedgerBody.Acc_General.Id,
                    BillDate = c.Acc_LedgerBody.Acc_General.CreateDate.Date,
                    CreatedDate = c.Acc_LedgerBody.Acc_General.CreateDate.Date,
                    PaymentBillNo = c.Credit != null ? c.Acc_LedgerBody.Acc_General.AutoCode : "",
                    ReceiptBillNo = c.Debit != null ? c.Acc_LedgerBody.Acc_General.AutoCode : "",
                    Description = c.Acc_LedgerBody.Acc_General.Description,
                    Payment = c.Credit != null ? c.Credit : 0,
                    Receipt = c.Debit != null ? c.Debit : 0,
                    ForeignRate = c.Acc_LedgerBody.Acc_General.ForeignRate,
                    ForeignPayment = c.ForeignCredit != null ? c.ForeignCredit : 0,
                    ForeignReceipt = c.ForeignDebit != null ? c.ForeignDebit : 0,
                    AccountCode = c.Acc_LedgerBody.Acc_Ledger.Acc_Account.Code,
                    ReciprocalAccount = c.Acc_Account.Code,
                    IsReceiptBill = c.Debit != null ? true : false,
                    ContactName = c.Acc_LedgerBody.Acc_General.Acc_CashBill.ContactName,
                    CreatedByName = c.Acc_LedgerBody.Acc_General.ERP_Employee.Shared_Person.FullName,
                });
                bookCash = map.ToList();

                // Lines sharing a GeneralId become one row whose amounts are summed. For example,
                // a receipt split over two reciprocal accounts as 300 and 200 becomes one row with
                // Receipt 500.
                if (IsMergeAmount)
                {
                    //Merger lại các ctu có nhiều Tk đx
                    var general = bookCash.GroupBy(c => c.GeneralId).ToList();
                    bookCash = new List<BookCashDetail>();
                    foreach (var g in general)
                    {
                        // The header fields come from the group's first line only. For a voucher
                        // with lines on both sides, that line decides IsReceiptBill and which bill
                        // number is filled.
                        var value = g.First();
                        BookCashDetail c = new BookCashDetail()
                        {
                            CenterId = value.CenterId,
                            ContactName = value.ContactName,
                            CreatedByName = value.CreatedByName,
                            GeneralId = value.GeneralId,
                            BillDate = value.BillDate,
                            CreatedDate = value.CreatedDate,
                            PaymentBillNo = value.PaymentBillNo,
                            ReceiptBillNo = value.ReceiptBillNo,
                            Description = value.Description,
                            IsReceiptBill = value.IsReceiptBill,
                            ForeignRate = value.ForeignRate,
                            Timestamp = value.Timestamp,
                            BranchId = value.BranchId,
                        };
                        // Summing nullable decimals skips nulls and returns 0 for an empty set, so
                        // merged amounts are never null.
                        c.Payment = g.Sum(d => d.Payment);
                        c.Receipt = g.Sum(d => d.Receipt);
                        c.ForeignPayment = g.Sum(d => d.ForeignPayment);
                        c.ForeignReceipt = g.Sum(d => d.ForeignReceipt);
                        bookCash.Add(c);
                    }
                }
                // Each OrderBy re-sorts the whole list, but the sort is stable. The final order is
                // therefore by CreatedDate, with ties broken by receipts first, then
                // PaymentBillNo, then ReceiptBillNo.
                bookCash = bookCash.OrderBy(c => c.ReceiptBillNo).OrderBy(c => c.PaymentBillNo)
                    .OrderByDescending(c => c.IsReceiptBill)
                     .OrderBy(e => e.CreatedDate).ToList();

                var tongdauky = Nogầu - Cókầu;
                var tongforeign = ForeignNogầu - ForeignCókầu;
                // Running balance. Each row moves the balance by both sides: Receipt is added and
                // Payment is subtracted, so a merged row holding both is counted in full. For
                // example, opening 1,000, then a receipt of 500 gives 1,500, then a payment of 200
                // gives 1,300. Local and foreign balances are carried separately.
                foreach (var c in bookCash)
                {
                    c.Save = tongdauky + c.Receipt - c.Payment;
                    c.ForeignSave = tongforeign + c.ForeignReceipt - c.ForeignPayment;
                    tongdauky = c.Save.GetValueOrDefault();
                    tongforeign = c.ForeignSave.GetValueOrDefault();
                }
                //Thêm Đầu kỳ ở đầu bảng
                bookCash.Insert(0, new BookCashDetail()
                {
                    CreatedDate = fromDate.AddDays(-1),
                    Description = "Đầu kỳ",
                    Save = Nogầu - Cókầu,
                    ForeignSave = ForeignNogầu - ForeignCókầu,
                    ForeignRate = ((ForeignNogầu - ForeignCókầu) > 0 ? (Nogầu - Cókầu) / (ForeignNogầu - ForeignCókầu) : 0),
                });
            }
            // The list always holds the opening row, so it is never empty. That row's ForeignRate
            // is local over foreign when the foreign opening is positive, otherwise 0. For
            // example, 1,000 over 40 gives 25.
            return bookCash;
        }


        /// <summary>
        /// Runs GetBookCashDetails off the UI thread, appends a totals row and a closing row,
        /// clears zero values, and then shows the list.
        /// </summary>
        internal void GetAndShowData(int centerId, List<short> BranchIdList, short termId, DateTime fromDate, DateTime toDate, short accountId, bool TongHop, bool IsMergeAmount)
        {
            // The cast through object is accepted by the compiler for any View. At run time, View
            // must implement IXSATORUserControl or the cast throws.
            new ActionItem((IXSATORUserControl)(object)View, () =>
            {
                var bookCash = GetBookCashDetails(centerId, BranchIdList, termId, fromDate, toDate, accountId, TongHop, IsMergeAmount);
                //Thêm tổng cộng ở cuối bảng
                var a = bookCash[bookCash.Count - 1];
                // The opening row has null amounts and counts as 0, so these totals cover only the
                // movements within the period.
                var b = bookCash.Sum(c => c.Receipt.GetValueOrDefault(0));
                var b1 = bookCash.Sum(c => c.Payment.GetValueOrDefault(0));
                var c1 = bookCash.Sum(c => c.ForeignReceipt.GetValueOrDefault(0));
                var c2 = bookCash.Sum(c => c.ForeignPayment.GetValueOrDefault(0));
                // The totals row and the closing row are dated one day after toDate, placing them
                // past every entry in the range.
                bookCash.Add(new BookCashDetail()
                {
                    CreatedDate = toDate.AddDays(1),
                    Description = "Tổng cộng",
                    Receipt = b,
                    Payment = b1,
                    ForeignReceipt = c1,
                    ForeignPayment = c2,
                });
                // The closing row copies the balances of the last row before the totals were
                // added. With no entries, that row is the opening row. ForeignRate is Save over
                // ForeignSave, for example 1,300 over 50 gives 26. A null or non-positive
                // ForeignSave gives 0.
                bookCash.Add(new BookCashDetail()
                {
                    CreatedDate = toDate.AddDays(1),
                    Description = "Cuối kỳ",
                    Save = a.Save,
                    ForeignSave = a.ForeignSave,
                    ForeignRate = (a.ForeignSave > 0 ? a.Save.GetValueOrDefault(0) / a.ForeignSave.GetValueOrDefault(0) : 0),
                });
                // Every zero amount or balance becomes null before display, so zero and missing
                // cannot be told apart afterwards.
                foreach (var c in bookCash)
                {
                    if (c.Payment.GetValueOrDefault() == 0) c.Payment = null;
                    if (c.Receipt.GetValueOrDefault() == 0) c.Receipt = null;
                    if (c.Save.GetValueOrDefault() == 0) c.Save = null;
                    if (c.ForeignPayment.GetValueOrDefault() == 0) c.ForeignPayment = null;
                    if (c.ForeignReceipt.GetValueOrDefault() == 0) c.ForeignReceipt = null;
                    if (c.ForeignSave.GetValueOrDefault() == 0) c.ForeignSave = null;
                }
                // The view is updated only on the UI thread, after the list is complete.
                ActionItem.UIThreadCall(() => { View.ShowData(bookCash); });
            }).Run();
        }

        /// <summary>
        /// Same cash book as GetBookCashDetails, with these differences: entries are filtered by
        /// the center of their sub-branch, fewer fields are filled, the balance moves by one side
        /// per row, and the closing row and zero clearing happen here. The opening and closing rows
        /// carry no dates.
        /// </summary>
        public static List<BookCashDetail> GetBookCash(int centerId, short termId, DateTime fromDate, DateTime toDate, short accountId, bool TongHop, bool IsMergeAmount)
        {
            // Term 0 is rejected before the ledger recalculation and the query.
            if (termId == 0) throw new Exception("Không tìm thấy kỳ");
            AccClient.Proxy.LedgerCalculate(SystemConfig.CustomerCode, Synchronization.SessionId, termId);
            List<BookCashDetail> bookCash = null;
            using (var db = ERPSystemHelper.CreateInstance())
            {
                List<int> branchListTmp;
                decimal Nogầu, Cókầu, ForeignNogầu, ForeignCókầu;
                // An empty branch list is passed, so the opening figures are computed without any
                // branch selection from this caller.
                View_SoCaiPresenter.LaySoChiTietTK(termId, new List<short>(), accountId, "", TongHop, fromDate, toDate,
                    out Nogầu, out Cókầu, out ForeignNogầu, out ForeignCókầu, out branchListTmp);
                var AccountCode = db.Acc_Accounts.FirstOrDefault(c => c.Id == accountId).Code;
                var predicate = ObdaVel.Infrastructure.Library.InterLinq.PredicateBuilder.True<Acc_LedgerBodyDetail>();
                // Entries are selected by their sub-branch's CenterId instead of a branch list.
                predicate = predicate.And(l =>
                                l.Acc_LedgerBody.Acc_General.ERP_SubBranch.CenterId == centerId &&
                                l.Acc_LedgerBody.Acc_General.TermId == termId
                                && l.Acc_LedgerBody.Acc_General.ReplaceById == null);

                if (TongHop)
                    predicate = predicate.And(l => l.Acc_LedgerBody.Acc_Ledger.Acc_Account.Code.StartsWith(AccountCode));
                else
                    predicate = predicate.And(l => l.Acc_LedgerBody.Acc_Ledger.AccountId == accountId);
                predicate = predicate.And(l => l.Acc_LedgerBody.Acc_General.CreateDate.Date >= fromDate.Date);
                predicate = predicate.And(l => l.Acc_LedgerBody.Acc_General.CreateDate.Date <= toDate.Date);
                var map =
                db.Acc_LedgerBodyDetails
                    .Where(predicate)
                    .Select(c => new BookCashDetail()
                {
                    GeneralId = c.Acc_LedgerBody.Acc_General.Id,
                    BillDate = c.Acc_LedgerBody.Acc_General.CreateDate.Date,
                    CreatedDate = c.Acc_LedgerBody.Acc_General.CreateDate.Date,
                    PaymentBillNo = c.Credit != null ? c.Acc_LedgerBody.Acc_General.AutoCode : "",
                    ReceiptBillNo = c.Debit != null ? c.Acc_LedgerBody.Acc_General.AutoCode : "",
                    Description = c.Acc_LedgerBody.Acc_General.Description,
                    Payment = c.Credit != null ? c.Credit : 0,
                    Receipt = c.Debit != null ? c.Debit : 0,
                    ForeignRate = c.Acc_LedgerBody.Acc_General.ForeignRate,
                    ForeignPayment = c.ForeignCredit != null ? c.ForeignCredit : 0,
                    ForeignReceipt = c.ForeignDebit != null ? c.ForeignDebit : 0,
                    AccountCode = c.Acc_LedgerBody.Acc_Ledger.Acc_Account.Code,
                    ReciprocalAccount = c.Acc_Account.Code,
                    IsReceiptBill = c.Debit != null ? true : false,
                });
                bookCash = map.ToList();

                // Grouping by GeneralId works as above. BranchId, Timestamp, CenterId and the
                // contact and creator names are not copied here.
                if (IsMergeAmount)
                {
                    //Merger lại các ctu có nhiều Tk đx
                    var general = bookCash.GroupBy(c => c.GeneralId).ToList();
                    bookCash = new List<BookCashDetail>();
                    foreach (var g in general)
                    {
                        var value = g.First();
                        BookCashDetail c = new BookCashDetail()
                        {
                            GeneralId = value.GeneralId,
                            BillDate = value.BillDate,
                            CreatedDate = value.CreatedDate,
                            PaymentBillNo = value.PaymentBillNo,
                            ReceiptBillNo = value.ReceiptBillNo,
                            Description = value.Description,
                            IsReceiptBill = value.IsReceiptBill,
                            ForeignRate = value.ForeignRate,
                        };
                        c.Payment = g.Sum(d => d.Payment);
                        c.Receipt = g.Sum(d => d.Receipt);
                        c.ForeignPayment = g.Sum(d => d.ForeignPayment);
                        c.ForeignReceipt = g.Sum(d => d.ForeignReceipt);
                        bookCash.Add(c);
                    }
                }
                // Same stable ordering: by date, with receipts first and bill numbers as tie
                // breakers.
                bookCash = bookCash.OrderBy(c => c.ReceiptBillNo).OrderBy(c => c.PaymentBillNo)
                    .OrderByDescending(c => c.IsReceiptBill)
                     .OrderBy(e => e.CreatedDate).ToList();

                var tongdauky = Nogầu - Cókầu;
                var tongforeign = ForeignNogầu - ForeignCókầu;
                foreach (var c in bookCash)
                {
                    // Only one side moves the balance, chosen by IsReceiptBill. For example, a
                    // balance of 1,000 and a receipt row of 500 gives 1,500, and a payment row of
                    // 200 after it gives 1,300. A merged row holding both sides counts only the
                    // side its flag names.
                    if (c.IsReceiptBill)
                    {
                        c.Save = tongdauky + c.Receipt;
                        c.ForeignSave = tongforeign + c.ForeignReceipt;
                    }
                    else
                    {
                        c.Save = tongdauky - c.Payment;
                        c.ForeignSave = tongforeign - c.ForeignPayment;
                    }
                    tongdauky = c.Save.GetValueOrDefault();
                    tongforeign = c.ForeignSave.GetValueOrDefault();
                }

                //Thêm Đầu kỳ ở đầu bảng
                bookCash.Insert(0, new BookCashDetail()
                {
                    Description = "Đầu kỳ",
                    Save = Nogầu - Cókầu,
                    ForeignSave = ForeignNogầu - ForeignCókầu,
                    ForeignRate = ((ForeignNogầu - ForeignCókầu) > 0 ? (Nogầu - Cókầu) / (ForeignNogầu - ForeignCókầu) : 0),
                });
                //Thêm cuối kỳ vào cuối bảng
                var cuoiKy = bookCash[bookCash.Count - 1];
                // cuoiKy is read after the opening row is inserted, so with no entries the closing
                // balance equals the opening one.
                bookCash.Add(new BookCashDetail()
                {
                    Description = "Cuối kỳ",
                    Save = cuoiKy.Save,
                    ForeignSave = cuoiKy.ForeignSave,
                    ForeignRate = (cuoiKy.ForeignSave.GetValueOrDefault() > 0 ? cuoiKy.Save.GetValueOrDefault(0) / cuoiKy.ForeignSave.GetValueOrDefault(0) : 0),
                });

                // Zero values are cleared to null here, inside the method, unlike
                // GetBookCashDetails, whose caller does it.
                foreach (var c in bookCash)
                {
                    if (c.Payment.GetValueOrDefault() == 0) c.Payment = null;
                    if (c.Receipt.GetValueOrDefault() == 0) c.Receipt = null;
                    if (c.Save.GetValueOrDefault() == 0) c.Save = null;
                    if (c.ForeignPayment.GetValueOrDefault() == 0) c.ForeignPayment = null;
                    if (c.ForeignReceipt.GetValueOrDefault() == 0) c.ForeignReceipt = null;
                    if (c.ForeignSave.GetValueOrDefault() == 0) c.ForeignSave = null;
                }
            }
            // The result always has at least two rows: the opening row first and the closing row
            // last.
            return bookCash;
        }
    }
}

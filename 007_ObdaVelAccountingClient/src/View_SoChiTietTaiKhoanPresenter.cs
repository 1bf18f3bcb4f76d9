/*
 * Builds a detailed ledger listing for one account code over a date range and hands it to an
 * IView_SoChiTietTaiKhoan view. GetData runs its work inside an ActionItem tied to the view. When
 * contactId is null, it resolves the accounting term for the start date, asks the server proxy to
 * recalculate ledgers for that term, reads ledger detail lines from the database and takes the
 * opening balance from View_SoCaiPresenter.LaySoChiTietTK. When contactId is set, it takes its
 * lines from View_ChiTietCongNoPresenter.GetDataSource instead. Both paths then compute a running
 * balance per row, wrap the rows in an opening and a closing summary row, and pass the list to
 * View.ShowData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Library.InterLinq;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Presenter for the account detail view; it keeps no state of its own, so each GetData call
    /// starts only from the arguments it is given.
    /// </summary>
    public class View_SoChiTietTaiKhoanPresenter : Presenter<IView_SoChiTietTaiKhoan>
    {
        /// <summary>
        /// Only defers to the base presenter; no data is loaded when the view becomes ready, so
        /// loading happens only when GetData is called.
        /// </summary>
        public override void OnViewReady()
        {
            base.OnViewReady();
            

        }

        /// <summary>
        /// Closes through the base class's CloseView rather than through its OnCloseView.
        /// </summary>
        public override void OnCloseView()
        {
            base.CloseView();
        }

        /// <summary>
        /// accountCode is matched as a prefix, so a short code takes in every account whose code
        /// starts with it. BillTypes and DepartmentIds narrow the result only when they are
        /// non-null and non-empty, and only on the path where contactId is null; a non-null
        /// contactId switches to the contact-based source.
        /// </summary>
        internal void GetData(int centerId, string accountCode, DateTime fromDate, DateTime toDate, List<byte> BillTypes,
                              List<int> DepartmentIds, int? contactId)
        {
            // All the work, including database access, runs inside this lambda, started by Run at
            // the end; the view is cast to IXSATORUserControl for it, so a view that does not
            // implement that interface fails the cast here.
            new ActionItem((IXSATORUserControl)View, () =>
                                                     {
                                                         if (contactId == null)
                                                         {
                                                             // The term is looked up from fromDate only, so the
                                                             // whole range is read against the term that holds
                                                             // its start date.
                                                             var termId = AccSecurity.GetTermId(fromDate, centerId);
                                                             // A zero term id means no term matched; the
                                                             // exception stops the action before any
                                                             // recalculation or query is run.
                                                             if (termId == 0)
                                                                 throw new Exception("Không tìm thấy kỳ");
                                                             // Ledger figures for the term are recalculated on
                                                             // the server before anything is read, so the opening
                                                             // balance and lines below are taken after that
                                                             // recalculation.
                                                             AccClient.Proxy.LedgerCalculate(SystemConfig.CustomerCode, Synchronization.SessionId, termId);
                                                             using (var db = ERPSystemHelper.CreateInstance())
                                                             {
                                                                 List<LegerDetailInfo> result;
                                                                 decimal oDebit, debit, credit, oCredit;
                                                                 List<int> accountIds;
                                                                 // Only the opening debit and opening credit from
                                                                 // this call are used below, as the starting point of
                                                                 // the running balance.
                                                                 View_SoCaiPresenter.LaySoChiTietTK(termId, null, 0, accountCode, true, fromDate,
                                                                                                    toDate, out oDebit, out debit, out credit, out oCredit, out accountIds);
                                                                 // Starting from PredicateBuilder.True lets each
                                                                 // condition be ANDed on in turn; the query sent to
                                                                 // the database is the conjunction of all four.
                                                                 var predicate = PredicateBuilder.True<Acc_LedgerBodyDetail>();
                                                                 // Keeps lines of the given center whose general
                                                                 // voucher has no ReplaceById set.
                                                                 Expression<Func<Acc_LedgerBodyDetail, bool>> bd = l => l.Acc_LedgerBody.Acc_General.ERP_SubBranch.CenterId == centerId && l.Acc_LedgerBody.Acc_General.ReplaceById == null;
                                                                 predicate = predicate.And(bd);
                                                                 // Prefix match on the ledger's account code, case as
                                                                 // given and untrimmed, unlike the contact path,
                                                                 // which trims and upper-cases.
                                                                 Expression<Func<Acc_LedgerBodyDetail, bool>> col = l => l.Acc_LedgerBody.Acc_Ledger.Acc_Account.Code.StartsWith(accountCode);
                                                                 predicate = predicate.And(col);
                                                                 // Both bounds compare whole dates, so the range
                                                                 // includes fromDate and toDate whatever their time
                                                                 // parts are.
                                                                 Expression<Func<Acc_LedgerBodyDetail, bool>> emp = l => l.Acc_LedgerBody.Acc_General.CreateDate.Date >= fromDate.Date;
                                                                 predicate = predicate.And(emp);
                                                                 Expression<Func<Acc_LedgerBodyDetail, bool>> exe = l => l.Acc_LedgerBody.Acc_General.CreateDate.Date <= toDate.Date;
                                                                 predicate = predicate.And(exe);
                                                                 // ToList runs the query here; the bill type and
                                                                 // department filters that follow work on the
                                                                 // materialised list in memory.
                                                                 result = db.Acc_LedgerBodyDetails.Where(predicate)
                                                                            .Select(
                                                                                c =>
                                                                                new LegerDetailInfo
                                                                                    {
                                                                                        GeneralId = c.Acc_LedgerBody.Acc_General.Id,
                                                                                        CreatedDate = c.Acc_LedgerBody.Acc_General.CreateDate.Date,
                                                                                        AutoCode = c.Acc_LedgerBody.Acc_General.AutoCode,
                                                                                        BillDate = c.BillDate,
                                                                                        BillNo = c.BillNo,
                                                                                        AccountCode = c.Acc_Account.Code,
                                                                                        BillTypeId = c.Acc_LedgerBody.Acc_General.BillTypeId,
                                                                                        Credit = c.Credit,
                                                                                        Debit = c.Debit,
                                                                                        DepartmentId = c.DepartmentId,
                                                                                        DepartmentName = c.Shared_Department.Name,
                                                                                        Description = c.Acc_LedgerBody.Acc_General.Description
                                                                                    }).ToList();
                                                                 // Applied only when at least one bill type is given;
                                                                 // a null or empty list means no bill type filter.
                                                                 if(BillTypes!=null && BillTypes.Count>0)
                                                                     result = result.Where(c => BillTypes.Contains(c.BillTypeId)).ToList();

                                                                 // A line with no department is compared as
                                                                 // department 0, so it passes only if 0 is in
                                                                 // DepartmentIds.
                                                                 if (DepartmentIds != null && DepartmentIds.Count > 0)
                                                                     result = result.Where(c => DepartmentIds.Contains(c.DepartmentId ?? 0)).ToList();

                                                                
                                                                 // Opening balance as debit minus credit: oDebit 150
                                                                 // and oCredit 50 give 100, a debit balance.
                                                                 var remain = oDebit - oCredit;

                                                                 // Kept apart because the loop below advances remain,
                                                                 // while the opening row needs the starting value.
                                                                 var remain1 = remain;

                                                                 // Each OrderBy replaces the previous ordering, and
                                                                 // because Enumerable.OrderBy is stable the earlier
                                                                 // keys only break ties. Rows end up sorted by
                                                                 // CreatedDate, then by Debit when the opening
                                                                 // balance is above zero or by Credit otherwise, then
                                                                 // by AutoCode, all ascending, with null amounts
                                                                 // before any value.
                                                                 if (remain > 0)
                                                                 {
                                                                     result =
                                                                         result.OrderBy(c => c.AutoCode).OrderBy(c => c.Debit).OrderBy(
                                                                             e => e.CreatedDate).ToList();
                                                                 }
                                                                 else
                                                                     result =
                                                                         result.OrderBy(c => c.AutoCode).OrderBy(c => c.Credit).OrderBy(
                                                                             e => e.CreatedDate).ToList();
                                                                 // Rows are walked in that sorted order, so each
                                                                 // running balance depends on it.
                                                                 foreach (var item in result )
                                                                 {
                                                                     var i = item;
                                                                     // Missing amounts count as zero. With remain at 100,
                                                                     // a row debiting 30 gives 130, and a following row
                                                                     // crediting 200 gives -70.
                                                                     remain = remain + i.Debit.GetValueOrDefault(0) - i.Credit.GetValueOrDefault(0);
                                                                     // A positive balance is shown on the debit side and
                                                                     // the other side is cleared, so 130 sets
                                                                     // DebitBalance to 130 and CreditBalance to null.
                                                                     if (remain > 0)
                                                                     {
                                                                         i.DebitBalance = remain;
                                                                         i.CreditBalance = null;
                                                                     }
                                                                     else
                                                                     {
                                                                         // Zero or a negative balance goes to the credit side
                                                                         // as a positive figure: -70 becomes CreditBalance
                                                                         // 70, and an exact zero becomes CreditBalance 0.
                                                                         i.CreditBalance = -remain;
                                                                         i.DebitBalance = null;
                                                                     }
                                                                 }
                                                                 // The opening row is put in front after the loop, so
                                                                 // it takes no part in the running balance. Unlike
                                                                 // data rows, it uses 0 rather than null for the
                                                                 // empty side, so a remain1 of -40 gives DebitBalance
                                                                 // 0 and CreditBalance 40.
                                                                 result.Insert(0,
                                                                               new LegerDetailInfo
                                                                                   {
                                                                                       Description = "Đầu kỳ",
                                                                                       DebitBalance = remain1 > 0 ? remain1 : 0,
                                                                                       CreditBalance = remain1 > 0 ? 0 : -remain1
                                                                                   });
                                                                 // The list holds at least the opening row here, so
                                                                 // this index is valid; with no data rows the closing
                                                                 // row repeats the opening balance.
                                                                 var last = result[result.Count - 1];
                                                                 // The closing row carries the balances of the last
                                                                 // data row, which is the balance at the end of the
                                                                 // range.
                                                                 result.Add(new LegerDetailInfo
                                                                                {
                                                                                    Description = "Cuối kỳ",
                                                                                    DebitBalance = last.DebitBalance,
                                                                                    CreditBalance = last.CreditBalance,
                                                                                });
                                                                 // The finished list reaches the view only through
                                                                 // ActionItem.UIThreadCall, not through a direct call
                                                                 // from inside the action.
                                                                 ActionItem.UIThreadCall(() => View.ShowData(result));
                                                             }
                                                         }
                                                         else
                                                         {
                                                             // On this path the accounts are resolved to ids
                                                             // first, because the contact source takes a list of
                                                             // account ids rather than a code.
                                                             List<short> accountIds;
                                                             using (var db = ERPSystemHelper.CreateInstance())
                                                             {
                                                                 // Case-insensitive prefix match on the trimmed code;
                                                                 // the context is disposed once the ids are read.
                                                                 accountIds =
                                                                     db.Acc_Accounts.Where(
                                                                         c => c.Code.ToUpper().StartsWith(accountCode.Trim().ToUpper())).Select(
                                                                             c => c.Id).ToList();
                                                             }
                                                             // This path does no term lookup or ledger
                                                             // recalculation and does not apply BillTypes or
                                                             // DepartmentIds; the rows come already built from
                                                             // the contact source.
                                                             var clist = View_ChiTietCongNoPresenter.GetDataSource(centerId, null,
                                                                                                                   contactId.Value,
                                                                                                                   accountIds, fromDate, toDate,
                                                                                                                   true, true, false);
                                                             // The source's Remain value is put in DebitBalance
                                                             // for now; for the first row it serves as the
                                                             // starting balance below, and the loop then
                                                             // overwrites the balances of every row.
                                                             var result = clist.Select(c =>
                                                                                       new LegerDetailInfo
                                                                                           {
                                                                                               AutoCode = c.AutoCode,
                                                                                               BillDate = c.BillDate,
                                                                                               BillNo = c.BillNo,
                                                                                               BillTypeId = c.BillTypeId,
                                                                                               CreatedDate = c.CreateDate,
                                                                                               Credit = c.Credit,
                                                                                               Debit = c.Debit,
                                                                                               DepartmentId = c.DepartmentId,
                                                                                               DepartmentName = c.DepartmentName,
                                                                                               Description = c.Description,
                                                                                               GeneralId = c.GeneralId,
                                                                                               DebitBalance = c.Remain
                                                                                           }).ToList();
                                                             // Both values stay zero when the source returns no
                                                             // rows, which gives an opening row of 0 and 0 and a
                                                             // matching closing row.
                                                             decimal firstRemain = 0;
                                                             decimal firstDebit = 0;
                                                             if (result.Count > 0)
                                                             {
                                                                 // The starting balance is the first row's Remain,
                                                                 // read before the loop replaces it; firstDebit keeps
                                                                 // that value for the opening row.
                                                                 firstRemain = result.First().DebitBalance.GetValueOrDefault(0);
                                                                 firstDebit = firstRemain;
                                                                 foreach (var item in result)
                                                                 {
                                                                     var i = item;
                                                                     // Same running rule as on the term path, starting
                                                                     // from the first row's Remain and including that
                                                                     // row's own amounts: a Remain of 100 with a
                                                                     // first-row debit of 20 gives 120.
                                                                     firstRemain = firstRemain + i.Debit.GetValueOrDefault(0) - i.Credit.GetValueOrDefault(0);
                                                                     if (firstRemain > 0)
                                                                     {
                                                                         i.DebitBalance = firstRemain;
                                                                         i.CreditBalance = null;
                                                                     }
                                                                     else
                                                                     {
                                                                         i.CreditBalance = -firstRemain;
                                                                         i.DebitBalance = null;
                                                                     }
                                                                 }
                                                             }
                                                            
                                                             // The opening row is built from firstDebit and again
                                                             // uses 0 on the empty side; a firstDebit of -25
                                                             // gives CreditBalance 25.
                                                             result.Insert(0,
                                                                           new LegerDetailInfo
                                                                               {
                                                                                   Description = "Đầu kỳ",
                                                                                   DebitBalance = firstDebit > 0 ? firstDebit : 0,
                                                                                   CreditBalance = firstDebit > 0 ? 0 : -firstDebit
                                                                               });
                                                             // The opening row is always present, so the closing
                                                             // row can copy the last row's balances even when the
                                                             // source returned nothing.
                                                             var last = result[result.Count - 1];
                                                             result.Add(new LegerDetailInfo
                                                                            {
                                                                                Description = "Cuối kỳ",
                                                                                DebitBalance = last.DebitBalance,
                                                                                CreditBalance = last.CreditBalance,
                                                                            });
                                                             // Same hand-off to the view as on the term path.
                                                             ActionItem.UIThreadCall(() => View.ShowData(result));
                                                         }
                                                     }).Run();
        }
    }
}

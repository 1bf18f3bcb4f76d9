/*
 * Builds a balance-of-accounts report for one term and date range, and hands the rows to the view.
 * Get_BaoCao wraps the whole job in an ActionItem. It asks the server proxy to run LedgerCalculate
 * for the term and reads per-month ledger summaries, plus the individual changes in the two edge
 * months. It then trims the monthly sums to the exact dates. Next it rolls each account's figures
 * up into its parents, drops rows deeper than the chosen level, and adds a total row. Finally it
 * passes the list to Show_BaoCao on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using System.Diagnostics;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Module.Utilities;
using System.Data.Linq;
using System.Linq.Expressions;


namespace ObdaVel.Accounting.Client
{
    public class View_BanCanDoiSoPhatSinhPresenter : Presenter<IView_BanCanDoiSoPhatSinh>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }
        #region Xử lý sự kiện của View
        #region Đóng View
        public override void OnCloseView()
        {
            base.CloseView();
        }
        #endregion
        #endregion
        #region Báo cáo bảng cân đối số phát sinh
        /// <summary>
        /// TermId selects the ledgers and changes, and accLevel sets how many account levels stay
        /// in the report (codes of up to accLevel + 2 characters). Nothing is returned; the rows
        /// reach the view through Show_BaoCao.
        /// </summary>
        internal void Get_BaoCao(short TermId, DateTime fromdate, DateTime todate,decimal accLevel)
        {
            var actItem = new ActionItem((IXSATORUserControl)this.View, () =>
            {
                // This is called before any data is read, so the queries below see the ledgers
                // after this calculation for the term.
                AccClient.Proxy.LedgerCalculate(SystemConfig.CustomerCode, Synchronization.SessionId, TermId);
                fromdate = DateTimeHelper.FromDate(fromdate);
                todate = DateTimeHelper.ToDate(todate);

                var _start = new TimeSpan(DateTime.Now.Ticks);
                
                List<BalaceAccountInfo> changeDebitAfter, changeCreditAfter;
                List<Acc_Account> listAccount;
                List<AccountBalanceInfo> result;
                using (var db = ERPSystemHelper.CreateInstance())
                {
                    // beginFrom is the first day of fromdate's month and endTo is the last second
                    // of todate's month. For example, from day 10 of month 3 to day 20 of month 4
                    // gives day 1 of month 3 at 00:00:00 and day 30 of month 4 at 23:59:59.
                    DateTime beginFrom = new DateTime(fromdate.Year, fromdate.Month, 1), endTo = new DateTime(todate.Year, todate.Month, DateTime.DaysInMonth(todate.Year, todate.Month), 23, 59, 59);
                    listAccount = db.Acc_Accounts.ToList();
                    var balanceAccountInfoes = db.sp_GetLedgerChanged(beginFrom, fromdate, todate, endTo, TermId)
                        .Select(c => new BalaceAccountInfo()
                        {
                            CreatedDate = c.CreateDate,
                            LedgerId = c.LedgerId,
                            TotalCredit = c.TotalCredit,
                            TotalDebit = c.TotalDebit
                        })
                        .ToList();
                    // These changes fall in fromdate's month but before fromdate. They sit in a
                    // monthly summary that is counted as in-period, so they are moved into the
                    // opening balance below.
                    changeDebitAfter = balanceAccountInfoes.Where(c => beginFrom <= c.CreatedDate && c.CreatedDate < fromdate).ToList();
                    // These changes fall after todate in todate's month, up to but not including
                    // endTo. They are later removed from the in-period totals.
                    changeCreditAfter = balanceAccountInfoes.Where(c => todate < c.CreatedDate && c.CreatedDate < endTo).ToList();
                }
                using (var dbxs = ERPSystemHelper.CreateInstance())
                {
                    var l = new DataLoadOptions();
                    // Loading the account and the monthly summaries with each ledger lets the loop
                    // below read them without a further query per ledger.
                    l.LoadWith<Acc_Ledger>(c => c.Acc_Account);
                    l.LoadWith<Acc_Ledger>(c => c.Acc_LedgerSummaries);
                    dbxs.LoadOptions = l;
                    var changeSummary =
                        (from c in dbxs.Acc_Ledgers where c.TermId == TermId orderby c.Acc_Account.Code select c).ToList();

                    // Both timings are measured from _start, which is taken before the first
                    // query.
                    var _end = new TimeSpan(DateTime.Now.Ticks);
                    Debug.WriteLine(string.Format("Get TH =  {0}", _end.Subtract(_start).TotalSeconds));
                    _end = new TimeSpan(DateTime.Now.Ticks);
                    Debug.WriteLine(string.Format("GET Detail =  {0}", _end.Subtract(_start).TotalSeconds));
                    result = new List<AccountBalanceInfo>();
                    foreach (var ledger in changeSummary)
                    {
                        // Opening is the ledger's opening balance plus the summaries for months
                        // before fromdate's month. In-period is the summaries from fromdate's
                        // month through todate's month inclusive. Only month numbers are compared,
                        // not years. For example, from month 3 to month 4, months 1 and 2 go to
                        // opening and months 3 and 4 go to in-period.
                        var temp = new AccountBalanceInfo()
                        {
                            LegderId = ledger.Id,
                            ParentId = ledger.Acc_Account.ParentId,
                            AccountId = ledger.AccountId,
                            AccountCode = ledger.Acc_Account.Code,
                            AccountName = ledger.Acc_Account.Name,
                            Inactive = ledger.Acc_Account.Inactive,
                            BeginDebit = ledger.DebitBalance + ledger.Acc_LedgerSummaries.Where(s => s.Month < fromdate.Month).Sum(c => c.DebitInMonth),
                            BeginCredit = ledger.CreditBalance + ledger.Acc_LedgerSummaries.Where(s => s.Month < fromdate.Month).Sum(c => c.CreditInMonth),
                            DebitInMonth = ledger.Acc_LedgerSummaries.Where(c => fromdate.Month <= c.Month && !(c.Month > todate.Month)).Sum(s => s.DebitInMonth),
                            CreditInMonth = ledger.Acc_LedgerSummaries.Where(c => fromdate.Month <= c.Month && !(c.Month > todate.Month)).Sum(s => s.CreditInMonth)
                        };
                        result.Add(temp);
                    }
                }
                foreach (var change in changeDebitAfter)
                {
                    // First throws if a change refers to a ledger that has no row in result, since
                    // result holds only the ledgers of this term.
                    var t = result.First(c => c.LegderId == change.LedgerId);
                    // Worked example: a 100 debit on day 5, with fromdate on day 10, was counted
                    // in month 3's summary, so it leaves DebitInMonth and joins BeginDebit.
                    t.BeginDebit += change.TotalDebit.GetValueOrDefault();
                    t.BeginCredit += change.TotalCredit.GetValueOrDefault();

                    t.DebitInMonth -= change.TotalDebit.GetValueOrDefault();
                    t.CreditInMonth -= change.TotalCredit.GetValueOrDefault();
                }
                foreach (var change in changeCreditAfter)
                {
                    var t = result.First(c => c.LegderId == change.LedgerId);

                    // Only the in-period totals shrink here. Opening figures stay as they are
                    // because these changes come after todate.
                    t.DebitInMonth -= change.TotalDebit.GetValueOrDefault();
                    t.CreditInMonth -= change.TotalCredit.GetValueOrDefault();
                }

                //Bo sung them các dòng không có phát sinh
                foreach (var acc in listAccount)
                {
                    // Accounts with no ledger row are added with zeros, matched by code, so each
                    // such account gets a row and can be found as a parent below.
                    if (!result.Any(s => s.AccountCode == acc.Code))
                    {
                        result.Add(new AccountBalanceInfo() { AccountCode = acc.Code, AccountId = acc.Id, AccountName = acc.Name, ParentId = acc.ParentId, BeginDebit = 0, BeginCredit = 0, DebitInMonth = 0, CreditInMonth = 0 });
                    }
                }

                // Longer codes come first, so a child is added into its parent before that parent
                // is added into its own parent, which carries the sums up the chain.
                result = result.OrderByDescending(s => s.AccountCode.Length).ToList();
                int length = (int)accLevel + 2;
                //Cap nhat lai cac tai khoan cha
                for (int indexChild = 0; indexChild < result.Count; indexChild++)
                {
                    if (result[indexChild].ParentId != null)
                    {
                        var parent = result.FirstOrDefault(s => s.AccountId == result[indexChild].ParentId);
                        if (parent != null)
                        {
                            parent.BeginDebit += result[indexChild].BeginDebit;
                            parent.BeginCredit += result[indexChild].BeginCredit;
                            parent.DebitInMonth += result[indexChild].DebitInMonth;
                            parent.CreditInMonth += result[indexChild].CreditInMonth;
                            // IsCheck marks a row whose figures were added into a parent.
                            result[indexChild].IsCheck = true;
                        }
                        else
                        {
                            parent = new AccountBalanceInfo();
                            var accP = listAccount.FirstOrDefault(c => c.Id == result[indexChild].ParentId);
                            if (accP != null)
                            {
                                parent.AccountCode = accP.Code;
                                parent.AccountId = accP.Id;
                                parent.AccountName = accP.Name;
                                parent.ParentId = accP.ParentId;
                                parent.BeginDebit += result[indexChild].BeginDebit;
                                parent.BeginCredit += result[indexChild].BeginCredit;
                                parent.DebitInMonth += result[indexChild].DebitInMonth;
                                parent.CreditInMonth += result[indexChild].CreditInMonth;
                                result.Add(parent);
                            }
                            else
                            {
                                // A ParentId that matches no account stops the whole report with
                                // this message.
                                throw new Exception(string.Format("Không tìm thấy tài khoản cấp trên của {0}.", result[indexChild].AccountCode));
                            }
                        }
                    }
                }
                foreach (var acc in result)
                {
                    // The name gets one tab per character beyond three: code 1111 gets one tab and
                    // 11111 gets two, which indents the name.
                    if (acc.AccountCode.Length > 3) acc.AccountName = "".PadLeft(acc.AccountCode.Length - 3, '\t') + acc.AccountName;
                }

                // This drops rows deeper than the chosen level; for example, accLevel 2 keeps
                // codes of up to 4 characters. It also drops inactive accounts whose four figures
                // are all zero. The removed rows' amounts are already in their parents.
                result.RemoveAll(c => c.AccountCode.Length > length || (c.Inactive && c.BeginDebit == 0 && c.BeginCredit == 0 && c.DebitInMonth == 0 && c.CreditInMonth == 0));

                result = result.OrderBy(c => c.AccountCode).ToList();

                // Calculate runs on each row before the total below sums EndDebit and EndCredit.
                foreach (var acc in result) acc.Calculate();
                // Tính số dư
                var total = new AccountBalanceInfo()
                {
                    AccountName = "Cộng",
                    BeginDebit = result.Where(c => c.AccountCode.Length <= 3).Sum(c => c.BeginDebit),
                    BeginCredit = result.Where(c => c.AccountCode.Length <= 3).Sum(c => c.BeginCredit),
                    CreditInMonth = result.Where(c => c.AccountCode.Length <= 3).Sum(c => c.CreditInMonth),
                    DebitInMonth = result.Where(c => c.AccountCode.Length <= 3).Sum(c => c.DebitInMonth),
                    EndCredit = result.Where(c => c.AccountCode.Length <= 3).Sum(c => c.EndCredit),
                    EndDebit = result.Where(c => c.AccountCode.Length <= 3).Sum(c => c.EndDebit)
                };
                // The total sums only codes of three characters or fewer, since deeper rows are
                // already included in them. It is added after sorting so it stays last.
                result.Add(total);
                var _endT = new TimeSpan(DateTime.Now.Ticks);
                Debug.WriteLine(string.Format("TH Phat sinh =  {0}", _endT.Subtract(_start).TotalSeconds));
                // The finished list is handed to the view through UIThreadCall rather than
                // directly from inside the action.
                ActionItem.UIThreadCall(() =>
                {
                    //ket thuc tính toan
                    this.View.Show_BaoCao(result);
                });
            });
            // None of the work above runs until Run is called on the ActionItem.
            actItem.Run();
        }
        #endregion
    }
}

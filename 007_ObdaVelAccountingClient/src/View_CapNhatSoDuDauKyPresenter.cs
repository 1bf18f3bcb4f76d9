/*
 * Loads and saves per-account opening balances for one term and branch. GetLedgerByTermId reads
 * the stored ledger rows, adds a zero row for each active account that has none, sorts the list by
 * account code and passes it to the view on the UI thread. UpdateLedger takes the edited list back
 * and compares it with the stored rows inside one TransactionScope. It writes only the balances
 * that changed, and it creates missing rows through CreatedLedger. Each call opens its own data
 * context and disposes it, and the background work runs through an ActionItem bound to the view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using ObdaVel.Infrastructure.Interface;
using ObdaVel.Accounting.Client;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Shared;
using System.Data.Linq;
using System.Transactions;

namespace ObdaVel.Accounting.Client
{
    public class View_CapNhatSoDuDauKyPresenter : Presenter<IView_CapNhatSoDuDauKy>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            CloseView();
        }
        /// <summary>
        /// Returns the ledger rows of a term across every branch. ToList loads them before the
        /// using block disposes the context, so the caller gets loaded entities rather than a
        /// deferred query.
        /// </summary>
        internal List<Acc_Ledger> GetLedger(Int16 termId)
        {
            using (var data = ERPSystemHelper.CreateInstance())
            {
                var query = data.Acc_Ledgers.Where(c => c.TermId == termId);
                return query.ToList();
            }
        }
        internal void GetLedgerByTermId(Int16 TermId, Int16 BranchId)
        {

            // The lambda runs as an ActionItem tied to the view, so the result goes back to the
            // view only through UIThreadCall.
            ActionItem action = new ActionItem(View as IXSATORUserControl, () =>
            {
                List<LedgerInfo> result = new List<LedgerInfo>();
                using (var data = ERPSystemHelper.CreateInstance())
                {

                    // ToList runs the database query once, so the FirstOrDefault lookups in the
                    // loop below search this in-memory list. This projection leaves CurrencyId
                    // unset.
                    var query = data.Acc_Ledgers.Where(c => c.TermId == TermId && c.BranchId == BranchId).Select(c => new LedgerInfo()
                    {
                        Id = c.Id,
                        AccountId = c.AccountId,
                        AccountCode = c.Acc_Account.Code,
                        AccountName = c.Acc_Account.Name,
                        TermId = c.TermId,
                        BranchId = c.BranchId,
                        DebitBalance = c.DebitBalance,
                        CreditBalance = c.CreditBalance,
                        ForeignDebitBalance = c.ForeignDebitBalance,
                        ForeignCreditBalance = c.ForeignCreditBalance
                    }).ToList();
                    List<Acc_Account> accs = data.Acc_Accounts.Where(c => c.Inactive == false).ToList();
                    // The result is built from active accounts only. Example: stored rows exist
                    // for accounts 5 and 9, and accounts 5 and 7 are active; the result holds the
                    // stored row for 5 and a zero row for 7, and account 9 is dropped.
                    foreach (Acc_Account acc in accs)
                    {
                        LedgerInfo resultItem = query.FirstOrDefault(c => c.AccountId == acc.Id);
                        if (resultItem == null)
                        {
                            // Id = 0 marks a row that has no stored ledger. UpdateLedger relies on
                            // this marker to notice a row that another save inserted after this
                            // list was loaded.
                            resultItem = new LedgerInfo()
                            {
                                AccountCode = acc.Code,
                                AccountId = acc.Id,
                                AccountName = acc.Name,
                                CreditBalance = 0,
                                DebitBalance = 0,
                                ForeignDebitBalance = 0,
                                ForeignCreditBalance = 0,
                                TermId = TermId,
                                BranchId = BranchId,
                                CurrencyId = 1,
                                Id = 0
                            };
                        }
                        result.Add(resultItem);
                    }
                    // The codes are compared as strings, so "111" sorts before "1111" and "1111"
                    // sorts before "112".
                    result = result.OrderBy(c => c.AccountCode).ToList();
                }
                ActionItem.UIThreadCall(() =>
                        {
                            View.ShowLedgerByTermId(result);
                        });
            });
            action.Run();
        }
        internal void UpdateLedger(BindingList<LedgerInfo> _bdlLedger, string Reason)
        {
            ActionItem action = new ActionItem(View as IXSATORUserControl, () =>
            {
                // An empty list does nothing, and no message is shown.
                if (_bdlLedger.Count > 0)
                {
                    List<object> output = new List<object>();
                    // The scope also covers the intermediate SubmitChanges calls in CreatedLedger.
                    // If anything throws before Complete, those inserts roll back with everything
                    // else.
                    using (var trans = new TransactionScope())
                    {
                        using (var data = ERPSystemHelper.CreateInstance())
                        {
                            List<Acc_Account> AccountsList = data.Acc_Accounts.Where(c => c.Inactive == false).ToList();
                            //Run Query
                            Int16 termId = (short)_bdlLedger[0].TermId;
                            Int16 BranchId = (short)_bdlLedger[0].BranchId;
                            List<Int16> LedgerAccountIds = _bdlLedger.Select(c => c.AccountId).ToList();
                            // This list is passed by ref to CreatedLedger, which appends new rows.
                            // Later loop iterations can then find parent rows inserted earlier in
                            // the same save.
                            var ledgers = data.Acc_Ledgers.Where(c => c.TermId == termId && c.BranchId == BranchId).ToList();
                            foreach (var ledOld in _bdlLedger)
                            {

                                Acc_Ledger led = ledgers.FirstOrDefault(c => c.AccountId == ledOld.AccountId);
                                if (led != null)
                                {
                                    // A stored row exists while the edited row still has Id 0, so
                                    // the row was created after the view loaded. The throw aborts
                                    // the whole save and the transaction rolls back.
                                    if (ledOld.Id == 0) throw new Exception("Dữ liệu đã bị thay đổi. Lưu thất bại.");
                                    // Values are assigned only when one differs, so unchanged
                                    // entities stay unmodified and no UPDATE is sent for them.
                                    if (led.DebitBalance != ledOld.DebitBalance
                                        || led.CreditBalance != ledOld.CreditBalance
                                        || led.ForeignDebitBalance != ledOld.ForeignDebitBalance
                                        || led.ForeignCreditBalance != ledOld.ForeignCreditBalance)
                                    {
                                        led.DebitBalance = ledOld.DebitBalance;
                                        led.CreditBalance = ledOld.CreditBalance;
                                        led.ForeignDebitBalance = ledOld.ForeignDebitBalance;
                                        led.ForeignCreditBalance = ledOld.ForeignCreditBalance;
                                    }
                                }
                                else
                                {
                                    // A missing row is created only if some balance is positive.
                                    // Example: Debit 0 and Credit 0 is skipped, and Debit 500
                                    // creates the row.
                                    if (ledOld.DebitBalance > 0 || ledOld.CreditBalance > 0 || ledOld.ForeignCreditBalance > 0 || ledOld.ForeignDebitBalance > 0)
                                    {
                                        // không có sổ để chỉnh sửa, insert mới và tiếp tục.
                                        CreatedLedger(data, termId, BranchId, AccountsList, ledOld, ref ledgers, ref output);
                                        // First is expected to succeed because the account's own
                                        // code passes the StartsWith test, so CreatedLedger adds
                                        // that account's row to ledgers.
                                        led = ledgers.First(c => c.AccountId == ledOld.AccountId);
                                        led.DebitBalance = ledOld.DebitBalance;
                                        led.CreditBalance = ledOld.CreditBalance;
                                        led.ForeignDebitBalance = ledOld.ForeignDebitBalance;
                                        led.ForeignCreditBalance = ledOld.ForeignCreditBalance;
                                    }
                                }
                            }
                            // The first optimistic-concurrency conflict throws. Complete is then
                            // skipped and the whole transaction rolls back.
                            data.SubmitChanges(ConflictMode.FailOnFirstConflict);
                        }

                        // The view shows its message only after the commit has been marked.
                        trans.Complete();
                        ActionItem.UIThreadCall(() =>
                         {
                             View.ShowMessage();
                         });
                    }
                }
            });
            action.Run();

        }
        /// <summary>
        /// Creates a zero ledger row for the account and for every active account whose code is a
        /// prefix of its code. Example: for code "1121" it covers accounts "1", "11", "112" and
        /// "1121", where those exist. Each new row also gets twelve zero monthly summaries, and the
        /// Any check skips accounts that already have a row for this term and branch.
        /// </summary>
        void CreatedLedger(ERPSystemDataContext data, Int16 TermId, Int16 BranchId, List<Acc_Account> AccountsList, LedgerInfo ledOld, ref List<Acc_Ledger> ledgers, ref List<object> output)
        {
            string code = AccountsList.First(c => c.Id == ledOld.AccountId).Code;
            List<Acc_Account> accs = AccountsList.Where(c => code.StartsWith(c.Code)).ToList();
            foreach (Acc_Account account in accs)
            {
                if (!data.Acc_Ledgers.Any(c => c.TermId == TermId
                                                 && c.BranchId == BranchId && c.AccountId == account.Id))
                {
                    List<Acc_LedgerSummary> sums = new List<Acc_LedgerSummary>();
                    Acc_Ledger newLedger = new Acc_Ledger
                    {
                        TermId = TermId,
                        BranchId = BranchId,
                        AccountId = account.Id,
                        CreditBalance = 0,
                        DebitBalance = 0,
                        ForeignDebitBalance = 0,
                        ForeignCreditBalance = 0,
                        CurrencyId = 1
                    };
                    data.Acc_Ledgers.InsertOnSubmit(newLedger);
                    // Submitting here, before the summaries are built, lets the new row's Id be
                    // filled in before it is copied into each summary's LedgerId.
                    data.SubmitChanges();
                    ledgers.Add(newLedger);
                    output.Add(newLedger);
                    // Adds one summary per month, Month 1 through 12, each with zero debit and
                    // credit.
                    for (int i = 1; i <= 12; i++)
                        sums.Add(new Acc_LedgerSummary()
                        {
                            LedgerId = newLedger.Id,
                            CreditInMonth = 0,
                            DebitInMonth = 0,
                            Month = i
                        });
                    data.Acc_LedgerSummaries.InsertAllOnSubmit(sums);
                    data.SubmitChanges();
                    output.Add(sums);
                }
            }
        }
    }
}

/*
 * Presenter for editing per-contact debit and credit balances in the debt book for one branch,
 * term and account. GetDataConfig fills the View's selectors. GetData merges every active contact
 * with that key's existing debt book rows into DebtBookItem lists, using Id 0 for contacts without
 * a row. SaveData writes the edited list back: rows with an Id are updated, and new rows with a
 * positive balance are inserted with their monthly summaries. ActionItem runs each job and passes
 * its result to the View through ActionItem.UIThreadCall.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Infrastructure.Shared;
using System.Transactions;

namespace ObdaVel.Accounting.Client
{
    public class View_CapNhatSoDuCongNoPresenter : Presenter<IView_CapNhatSoDuCongNo>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        /// <summary>
        /// Calls base.CloseView, not base.OnCloseView.
        /// </summary>
        public override void OnCloseView()
        {
            base.CloseView();
        }

        #region Event Subscribes

        /// <summary>
        /// Loads three lists for the current center and hands them to View.ShowDataConfig together:
        /// branches with View permission, that center's terms, and accounts whose first three code
        /// characters appear in DebtManager.NeedContactAccount.
        /// </summary>
        internal void GetDataConfig()
        {
            new ActionItem(View, () =>
            {
                var BranchByList = CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.View);
                var termList = SharedData.AccountTermList();
                termList = termList.Where(c => c.CenterId == SystemConfig.CenterId).ToList();
                var accountList = SharedData.AccountList();
                // For example, code "1311" is tested as "131". A code shorter than three
                // characters makes Substring throw.
                accountList = accountList.Where(c => DebtManager.NeedContactAccount.Contains(c.Code.Substring(0, 3))).ToList();
                ActionItem.UIThreadCall(() =>
                {
                    View.ShowDataConfig(BranchByList, termList, accountList);
                });
            }).Run();
        }

        #region GetDebtBook() : Get debt book.
        /// <summary>
        /// Runs synchronously, not through ActionItem. ToList materializes the rows before the
        /// context is disposed, so the returned list stays usable.
        /// </summary>
        internal List<Acc_DebtBook> GetDebtBook(Int16 branchId, Int16 termId, Int16 accountId)
        {
            using (var db = ERPSystemHelper.CreateInstance())
            {
                var result = db.Acc_DebtBooks.Where(c => c.BranchId == branchId && c.TermId == termId && c.AccountId == accountId).ToList();
                return result;
            }
        }
        #endregion

        internal void SaveData(Int16 BranchId, Int16 TermId, Int16 AccountId, List<DebtBookItem> source)
        {
            new ActionItem(View, () =>
            {
                // Several SubmitChanges calls happen inside this scope. They commit together only
                // if ts.Complete is reached, so an exception anywhere rolls back updates and
                // inserts alike.
                using (TransactionScope ts = new TransactionScope())
                {
                    using (var db = ERPSystemHelper.CreateInstance())
                    {
                        var DebtBook = db.Acc_DebtBooks;
                        // Despite its name, this list holds the existing tracked rows for the key.
                        // It is used to look up updates by Id, so edits to these rows are saved by
                        // SubmitChanges.
                        List<Acc_DebtBook> Add = DebtBook.Where(c => c.BranchId == BranchId && c.TermId == TermId
                            && c.AccountId == AccountId).ToList();

                        // Only placeholders with a balance above zero are inserted. For example,
                        // Id 0 with Debit 0 and Credit 500 is inserted, while Id 0 with both
                        // balances at 0 is skipped.
                        List<DebtBookItem> Insert = source.Where(c => c.Id == 0 && (c.CreditBalance > 0 || c.DebitBalance > 0)).ToList();
                        // Existing rows stay even when both balances are set back to zero.
                        List<DebtBookItem> Updates = source.Where(c => c.Id > 0).ToList();
                        foreach (var update in Updates)
                        {
                            // Every positive Id in source must belong to this branch, term and
                            // account. Otherwise item is null, the next line throws, and the
                            // transaction is not completed.
                            var item = Add.FirstOrDefault(c => c.Id == update.Id);
                            // LastUpdateBy and LastUpdate are stamped only when a balance actually
                            // changes. The balances are assigned either way.
                            if (item.DebitBalance != update.DebitBalance ||
                                item.CreditBalance != update.CreditBalance)
                            {
                                item.LastUpdateBy = SystemConfig.UserName;
                                item.LastUpdate = DateTime.Now;
                            }
                            item.DebitBalance = update.DebitBalance;
                            item.CreditBalance = update.CreditBalance;
                        }
                        db.SubmitChanges();
                        //Insert
                        foreach (var item in Insert)
                        {
                            var debtBook = new Acc_DebtBook()
                            {
                                TermId = TermId,
                                BranchId = BranchId,
                                ContactId = item.ContactId,
                                AccountId = AccountId,
                                DebitBalance = item.DebitBalance,
                                CreditBalance = item.CreditBalance,
                                LastUpdateBy = SystemConfig.UserName,
                                LastUpdate = DateTime.Now
                            };
                            db.Acc_DebtBooks.InsertOnSubmit(debtBook);
                            // Submitting here gives debtBook its database Id, which the summary
                            // rows below use as DebtBookId.
                            db.SubmitChanges();
                            List<Acc_DebtSummary> debtSummary = new List<Acc_DebtSummary>();
                            // Each new debt book row gets twelve summary rows, for months 1
                            // through 12, with zero monthly debit and credit.
                            for (int i = 1; i <= 12; i++)
                            {
                                debtSummary.Add(new Acc_DebtSummary()
                                {
                                    DebtBookId = debtBook.Id,
                                    Month = i,
                                    CreditInMonth = 0,
                                    DebitInMonth = 0,
                                });
                            }
                            db.Acc_DebtSummaries.InsertAllOnSubmit(debtSummary);
                            db.SubmitChanges();
                        }
                        db.SubmitChanges();
                    }
                    // Reached only if every submit succeeded. View.ShowSave therefore runs only
                    // after a commit.
                    ts.Complete();
                }
                ActionItem.UIThreadCall(() =>
                {
                    View.ShowSave();
                });
            }).Run();
        }

        internal void GetData(Int16 BranchId, Int16 TermId, Int16 AccountId)
        {
            new ActionItem(View, () =>
            {
                List<DebtBookItem> result = new List<DebtBookItem>();
                List<Acc_DebtBook> DebtBook;
                List<Shared_Contact> ListContact;
                using (var db = ERPSystemHelper.CreateInstance())
                {
                    // Contacts' Shared_ContactGroup is read below, after the context is disposed.
                    // Eager loading keeps that access from needing the closed context.
                    var loadOptions = new System.Data.Linq.DataLoadOptions();
                    loadOptions.LoadWith<Acc_DebtBook>(c => c.Acc_Account);
                    loadOptions.LoadWith<Acc_DebtBook>(c => c.ERP_AccountTerm);
                    loadOptions.LoadWith<Shared_Contact>(c => c.Shared_ContactGroup);
                    db.LoadOptions = loadOptions;

                    var DebtBooks = db.Acc_DebtBooks;
                    DebtBook = DebtBooks.Where(c => c.BranchId == BranchId && c.TermId == TermId && c.AccountId == AccountId).ToList();
                    // Keeps contacts with no center or the current center, excluding inactive
                    // ones.
                    ListContact = db.Shared_Contacts.Where(c => (c.CenterId == null || c.CenterId == SystemConfig.CenterId)
                        && c.Inactive == false).ToList();
                }

                // The result has one item per listed contact. Debt book rows whose contact is not
                // in the list are left out.
                foreach (var contact in ListContact)
                {
                    var sub = DebtBook.FirstOrDefault(c => c.ContactId == contact.Id);
                    if (sub == null)
                    {
                        // Placeholder with Id 0 and zero balances. SaveData inserts it only if a
                        // positive balance is entered.
                        sub = new Acc_DebtBook()
                        {
                            Id = 0,
                            ContactId = contact.Id,
                            BranchId = BranchId,
                            TermId = TermId,
                            AccountId = AccountId,
                            DebitBalance = 0,
                            CreditBalance = 0,
                        };
                    }
                    var item = new DebtBookItem()
                    {
                        Id = sub.Id,
                        ContactId = sub.ContactId,
                        BranchId = sub.BranchId,
                        TermId = sub.TermId,
                        AccountId = sub.AccountId,
                        DebitBalance = sub.DebitBalance,
                        CreditBalance = sub.CreditBalance,
                        Code = contact.Code,
                        Name = contact.Name,
                        GroupCode = contact.Shared_ContactGroup.Code
                    };
                    result.Add(item);
                }
                // OrderBy is stable, so the second sort decides the main order and Code orders
                // items within a group. For example, (G2,A), (G1,B), (G1,A) becomes (G1,A),
                // (G1,B), (G2,A).
                result = result.OrderBy(c => c.Code).OrderBy(c => c.GroupCode).ToList();
                ActionItem.UIThreadCall(() =>
                {
                    View.ShowData(result);
                });
            }).Run();
        }

        #endregion
    }
}

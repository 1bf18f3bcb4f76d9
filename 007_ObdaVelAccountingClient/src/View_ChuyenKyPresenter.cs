/*
 * Closes the current accounting term by opening a new yearly term for the configured center and
 * carrying forward the closing balances of ledgers, debt books and inventory books. GetChuyenKy
 * rejects a year that already has a term, then calls GetBalance to build new-term rows that are
 * not yet saved. Inside one TransactionScope it then clears IsCurrent on the center's terms,
 * inserts the new term, stamps the rows with its Id, inserts them and adds twelve zeroed monthly
 * summary rows per book. GetBalance asks the server proxy to recalculate the old term, values
 * inventory per store, loads the old term's books with their monthly summaries and nets each
 * balance.
 */
using System;
using System.Data.Linq;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Transactions;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.Accounting.Client
{
    public class View_ChuyenKyPresenter : Presenter<IView_ChuyenKy>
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
        /// newYear is the calendar year of the term to create, and the new term spans 1 January to
        /// 31 December of that year. The whole job runs as the body of an ActionItem, and Show_Save
        /// is reached only when no earlier step throws.
        /// </summary>
        internal void GetChuyenKy(int newYear)
        {
            ActionItem action = new ActionItem(this.View, () =>
            {
                using (ERPSystemDataContext dbc = ERPSystemHelper.CreateInstance())
                {
                    // The duplicate check uses its own short-lived context outside the transaction
                    // and matches on CenterId and BeginDate.Year, so asking again for an existing
                    // year N throws before any server recalculation starts.
                    if (dbc.ERP_AccountTerms.Any(c => c.CenterId == SystemConfig.CenterId && c.BeginDate.Year == newYear))
                        throw new Exception(String.Format("Kỳ năm {0} đã được tạo.", newYear));
                }

                var Balances = new List<Acc_LedgerSummary>();

                var balanceInventory = new List<Store_InventoryBookSummary>();

                var balanceDebt = new List<Acc_DebtSummary>();
                var Ledgers_NewTerm = new List<Acc_Ledger>();
                var InventoryBooks_NewTerm = new List<Store_InventoryBook>();
                var DebtBooks_NewTerm = new List<Acc_DebtBook>();

                // GetBalance fills the three empty lists in place with rows whose TermId is a
                // placeholder 0. It runs before the TransactionScope, so its proxy calls and reads
                // are not part of the transaction.
                GetBalance(SharedData.CurrentTermId, Ledgers_NewTerm, InventoryBooks_NewTerm, DebtBooks_NewTerm);

                // Every SubmitChanges below commits only if Complete is reached. An exception
                // disposes the scope and rolls back the IsCurrent changes, the new term and all
                // carried rows together.
                using (var tscope = new TransactionScope())
                {
                    using (var dbc = ERPSystemHelper.CreateInstance())
                    {
                        var Terms = dbc.ERP_AccountTerms.Where(c => c.CenterId == SystemConfig.CenterId).ToList();
                        var acc_Terms_New = new ERP_AccountTerm();
                        acc_Terms_New.BeginDate = new DateTime(newYear, 1, 1);
                        acc_Terms_New.EndDate = new DateTime(newYear, 12, 31);
                        acc_Terms_New.CenterId = SystemConfig.CenterId;
                        acc_Terms_New.Name = string.Format("Kỳ năm {0} ({1})", newYear, SystemConfig.CenterName);
                        acc_Terms_New.IsCurrent = true;
                        acc_Terms_New.CostMethodId = (short)CostMethod.Average;
                        // The cost method defaults to Average but is copied from this center's
                        // term beginning in year N-1 when one exists. For example, creating year N
                        // copies the method of the year N-1 term.
                        if (Terms.Count > 0 && Terms.Any(c => c.BeginDate.Year == newYear - 1))
                            acc_Terms_New.CostMethodId = Terms.First(c => c.BeginDate.Year == newYear - 1).CostMethodId;

                        foreach (ERP_AccountTerm item in Terms)
                            item.IsCurrent = false;

                        // Existing terms are un-flagged and saved before the insert, so the new
                        // term is the only one of this center left with IsCurrent set.
                        dbc.SubmitChanges();
                        dbc.ERP_AccountTerms.InsertOnSubmit(acc_Terms_New);
                        // After this submit the generated key is available in acc_Terms_New.Id,
                        // and the three loops below copy it over the placeholder TermId of each
                        // carried row.
                        dbc.SubmitChanges();



                        foreach (var Ledger_NewTerm in Ledgers_NewTerm)
                        {
                            Ledger_NewTerm.TermId = acc_Terms_New.Id;
                        }
                        foreach (var InventoryBook_NewTerm in InventoryBooks_NewTerm)
                        {
                            InventoryBook_NewTerm.TermId = acc_Terms_New.Id;
                        }
                        foreach (var DebtBook_NewTerm in DebtBooks_NewTerm)
                        {
                            DebtBook_NewTerm.TermId = acc_Terms_New.Id;
                        }

                        dbc.Acc_Ledgers.InsertAllOnSubmit(Ledgers_NewTerm);
                        dbc.Store_InventoryBooks.InsertAllOnSubmit(InventoryBooks_NewTerm);
                        dbc.Acc_DebtBooks.InsertAllOnSubmit(DebtBooks_NewTerm);
                        // This submit gives the new ledger, inventory and debt rows their Ids. The
                        // summary rows built next reference those Ids, so this submit must come
                        // first.
                        dbc.SubmitChanges();
                        // Each carried ledger gets one all-zero summary per month, so 30 carried
                        // ledgers produce 360 rows.
                        for (int i = 1; i <= 12; i++)
                        {
                            foreach (Acc_Ledger ledger in Ledgers_NewTerm)
                            {
                                Balances.Add(new Acc_LedgerSummary { LedgerId = ledger.Id, Month = i, CreditInMonth = 0, DebitInMonth = 0 });
                            }
                        }
                        // Each carried inventory book gets twelve monthly summaries, with every
                        // import and export quantity and amount set to zero.
                        for (short i = 1; i <= 12; i++)
                        {
                            foreach (Store_InventoryBook in_t in InventoryBooks_NewTerm)
                            {
                                balanceInventory.Add(new Store_InventoryBookSummary()
                                {
                                    InventoryBookId = in_t.Id,
                                    Month = i,
                                    Import_Amount = 0,
                                    Import_Inside = 0,
                                    Import_Scnap = 0,
                                    Import_ScnapAmount = 0,
                                    Import_Return = 0,
                                    Import_ReturnAmount = 0,
                                    Export_Amount = 0,
                                    Export_Buy = 0,
                                    Export_Goods4Sale = 0,
                                    Export_Return = 0,
                                    ExportReturn_Amount = 0,
                                    Export_Scnap = 0,
                                    Export_ScnapAmount = 0,
                                    Import_Goods4Sale = 0
                                });
                            }
                        }
                        // Each carried debt book gets twelve zeroed monthly debit/credit
                        // summaries, following the same pattern as ledgers.
                        for (int i = 1; i <= 12; i++)
                        {
                            foreach (Acc_DebtBook debt_n in DebtBooks_NewTerm)
                            {
                                balanceDebt.Add(new Acc_DebtSummary { DebtBookId = debt_n.Id, Month = i, DebitInMonth = 0, CreditInMonth = 0 });
                            }
                        }
                        dbc.Acc_LedgerSummaries.InsertAllOnSubmit(Balances);
                        dbc.Store_InventoryBookSummaries.InsertAllOnSubmit(balanceInventory);
                        dbc.Acc_DebtSummaries.InsertAllOnSubmit(balanceDebt);
                        dbc.SubmitChanges();
                    }

                    // Complete is the only point that commits. Anything thrown above skips it.
                    tscope.Complete();
                }

                // The view update goes through ActionItem.UIThreadCall rather than being called
                // directly from the action body.
                ActionItem.UIThreadCall(() =>
                    {
                        this.View.Show_Save();
                    }
                );
            }
            );
            action.Run();
        }

        /// <summary>
        /// lastTermId is the term being closed. The three lists are outputs: ledger and debt rows
        /// are appended, and Ledgers_NewTerm is finally cleared and refilled with the filtered
        /// ledgers. Every produced row has TermId 0, and the caller must replace it before
        /// inserting.
        /// </summary>
        internal static void GetBalance(short lastTermId, List<Acc_Ledger> Ledgers_NewTerm, List<Store_InventoryBook> InventoryBooks_NewTerm, List<Acc_DebtBook> DebtBooks_NewTerm)
        {
            // t1 and t2 are used only to write elapsed load time to debug output.
            var t1 = new TimeSpan(DateTime.Now.Ticks);
            // Kiểm tra lại số dư
            AccClient.Proxy.LedgerCalculate(SystemConfig.CustomerCode, ObdaVel.Infrastructure.Library.Synchronization.SessionId, lastTermId);
            // All three server recalculations target lastTermId and finish before any balance is
            // read below.
            AccClient.Proxy.InventoryCalculate(SystemConfig.CustomerCode, ObdaVel.Infrastructure.Library.Synchronization.SessionId, lastTermId);
            AccClient.Proxy.DebtCalculate(SystemConfig.CustomerCode, ObdaVel.Infrastructure.Library.Synchronization.SessionId, lastTermId);


            ERP_AccountTerm lastTerm;
            int CenterId;
            List<Acc_Account> accounts;
            List<Acc_Ledger> ledgers;
            List<short> storeIdList;
            List<Store_InventoryBook> inventorys;
            List<PriceInfoExStoreId> prices = new List<PriceInfoExStoreId>();
            List<Acc_DebtBook> debts;



            using (var dbc = ERPSystemHelper.CreateInstance())
            {
                // First throws if lastTermId has no term row, which ends the whole job.
                lastTerm = dbc.ERP_AccountTerms.First(c => c.Id == lastTermId);
                CenterId = lastTerm.CenterId;
                // Stores are selected through their sub-branch's CenterId, taken from the old term
                // rather than from SystemConfig.
                storeIdList = dbc.ERP_Stores.Where(c => c.ERP_SubBranch.CenterId == CenterId).Select(c => c.Id).ToList();
            }
            foreach (var item in storeIdList)
            {
                // One valuation call per store, with the old term's EndDate passed for both date
                // arguments. Each result is tagged with its StoreId so it can later be matched by
                // product and store.
                var pu = AccClient.Proxy.InventoryAmountList(SystemConfig.CustomerCode, Synchronization.SessionId, CenterId, new List<short> { item }, lastTermId, lastTerm.EndDate, lastTerm.EndDate, true);
                prices.AddRange(pu.Select(c => new PriceInfoExStoreId(c) { StoreId = item }));
            }

            using (var dbc = ERPSystemHelper.CreateInstance())
            {
                // Load thông tin chớp 1 lần
                var dlo = new DataLoadOptions();
                // The monthly summaries are eager-loaded with their parents because the Sum calls
                // below run after this context is disposed.
                dlo.LoadWith<Acc_Ledger>(c => c.Acc_LedgerSummaries);
                dlo.LoadWith<Store_InventoryBook>(c => c.Store_InventoryBookSummaries);
                dlo.LoadWith<Acc_DebtBook>(c => c.Acc_DebtSummaries);
                dbc.LoadOptions = dlo;
                // All accounts are loaded without a center filter. They are used only for the
                // code-prefix lookup.
                accounts = dbc.Acc_Accounts.ToList();
                ledgers = dbc.Acc_Ledgers.Where(c => c.TermId == lastTermId).ToList();
                inventorys = dbc.Store_InventoryBooks.Where(c => c.TermId == lastTermId).ToList();
                debts = dbc.Acc_DebtBooks.Where(c => c.TermId == lastTermId).ToList();
            }

            var t2 = new TimeSpan(DateTime.Now.Ticks);
            Debug.WriteLine("LoadData " + t2.Subtract(t1).TotalSeconds);
            t1 = t2;

            // Opening balance plus all monthly movements, netted so the smaller side is cancelled.
            // For example, debit 100+50=150 and credit 0+40=40 give min 40, leaving debit 110 and
            // credit 0.
            foreach (Acc_Ledger item in ledgers)
            {
                var debitBalance = item.DebitBalance + item.Acc_LedgerSummaries.Sum(c => c.DebitInMonth);
                var creditBalance = item.CreditBalance + item.Acc_LedgerSummaries.Sum(c => c.CreditInMonth);
                var min = Math.Min(debitBalance, creditBalance);
                debitBalance -= min;
                creditBalance -= min;

                var ledger = new Acc_Ledger()
                {
                    TermId = 0,
                    BranchId = item.BranchId,
                    AccountId = item.AccountId,
                    CurrencyId = item.CurrencyId,
                    DebitBalance = debitBalance,
                    CreditBalance = creditBalance
                };
                Ledgers_NewTerm.Add(ledger);

            }
            // Ledgers with a non-zero carried balance are kept. A zero ledger is kept only if some
            // old-term ledger whose account Code starts with this account's Code (itself included)
            // had a positive opening balance. For example, a zero ledger on 111 stays when an old
            // ledger on 1111 opened with debit 5.
            var ledgers_new = new List<Acc_Ledger>();
            foreach (var item in Ledgers_NewTerm)
            {
                if (item.CreditBalance > 0 || item.DebitBalance > 0)
                    ledgers_new.Add(item);
                else
                {
                    // First throws if a ledger's AccountId has no matching account.
                    var code = accounts.First(c => c.Id == item.AccountId).Code;
                    var accountIdList = accounts.Where(c => c.Code.StartsWith(code)).Select(c => c.Id).ToList();
                    if (ledgers.Any(c => accountIdList.Contains(c.AccountId) && (c.CreditBalance > 0 || c.DebitBalance > 0)))
                        ledgers_new.Add(item);
                }
            }
            // The list is cleared and refilled rather than reassigned, so the caller's list
            // reference receives the filtered result.
            Ledgers_NewTerm.Clear();
            Ledgers_NewTerm.AddRange(ledgers_new);

            foreach (var item in debts)
            {
                // Debt balances are netted the same way as ledgers: opening balance plus monthly
                // movements, minus the smaller side.
                var creditBalance = item.CreditBalance + item.Acc_DebtSummaries.Sum(c => c.CreditInMonth);
                var debitBalance = item.DebitBalance + item.Acc_DebtSummaries.Sum(c => c.DebitInMonth);
                var min = Math.Min(creditBalance, debitBalance);
                creditBalance -= min;
                debitBalance -= min;
                var debt = new Acc_DebtBook()
                {
                    TermId = 0,
                    BranchId = item.BranchId,
                    ContactId = item.ContactId,
                    AccountId = item.AccountId,
                    CreditBalance = creditBalance,
                    DebitBalance = debitBalance
                };
                DebtBooks_NewTerm.Add(debt);
            }
            // Debt books whose netted sides are both zero are not carried. The removed count is
            // only written to debug output.
            var del = DebtBooks_NewTerm.RemoveAll(c => c.CreditBalance == 0 && c.DebitBalance == 0);
            Debug.WriteLine("DebtBooks del " + del);

            foreach (var inventory in inventorys)
            {
                int totalQuantity = inventory.TotalQuantity + inventory.Store_InventoryBookSummaries.Sum(c => c.Import_Goods4Sale + c.Import_Inside + c.Import_Scnap + c.Import_Return - c.Export_Buy - c.Export_Scnap - c.Export_Goods4Sale - c.Export_Return);
                var inventory_n = new Store_InventoryBook()
                {
                    TermId = 0,
                    StoreId = inventory.StoreId,
                    ProductId = inventory.ProductId,
                    TotalQuantity = totalQuantity
                };
                // The carried quantity and amount come from the server valuation matched on both
                // ProductId and StoreId. With no match, both become 0.
                var price = prices.FirstOrDefault(c => c.Id == inventory.ProductId && c.StoreId == inventory.StoreId);
                if (price != null)
                {
                    inventory_n.TotalQuantity = price.EQ;
                    inventory_n.TotalAmount = price.EA;
                }
                else
                {
                    inventory_n.TotalQuantity = 0;
                    inventory_n.TotalAmount = 0;
                }

                InventoryBooks_NewTerm.Add(inventory_n);
            }
            // Only rows where quantity and amount are both zero are dropped. A row with quantity 0
            // but a non-zero amount is still carried.
            var del2 = InventoryBooks_NewTerm.RemoveAll(c => c.TotalQuantity == 0 && c.TotalAmount == 0);
        }
    }
}

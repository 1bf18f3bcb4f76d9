/*
 * Compares the opening balances carried from a previous term against the balances already stored
 * for the current term, across ledger, debt book and inventory book rows, and can write the
 * carried values into the current term. GetCompareBalaces does the shared work: it takes the
 * carried side from View_ChuyenKyPresenter.GetBalance and the stored side from the database, pairs
 * rows by their keys, drops pairs that agree within tolerance, and fills in display codes and
 * names. Get_CompareBalace runs that comparison inside an ActionItem and sends the three lists to
 * the view through ActionItem.UIThreadCall. Get_Save reruns the same comparison and then updates
 * or inserts rows for the chosen books inside one TransactionScope.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Module.Utilities;
using System.Transactions;
using System.Data.Linq;
using System.Data.Linq.SqlClient;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// The view is reached only through Show_Compare. The view is closed after a successful save.
    /// </summary>
    public class View_ChuyenSoDuPresenter : Presenter<IView_ChuyenSoDu>
    {
        /// <summary>
        /// Ledger rows count as equal when both the credit and the debit differ by less than 1 in
        /// absolute value, for example 100.40 against 100.90 credit with equal debits. RemoveAll
        /// uses this predicate to drop such rows from the comparison.
        /// </summary>
        static Predicate<LedgerComparingTerm> lt = c => Math.Abs(c.CreditBalance_Current - c.CreditBalance_New) < 1 && Math.Abs(c.DebitBalance_Current - c.DebitBalance_New) < 1;
        /// <summary>
        /// This is the same tolerance rule as the ledger rule, applied to debt book rows: both
        /// sides must differ by less than 1 to be dropped.
        /// </summary>
        static Predicate<DebtBookComparingTerm> dt = c => Math.Abs(c.CreditBalance_Current - c.CreditBalance_New) < 1 && Math.Abs(c.DebitBalance_Current - c.DebitBalance_New) < 1;
        /// <summary>
        /// Inventory rows count as equal only when the amount differs by less than 1 and the
        /// quantities match exactly. The int quantity is widened to decimal for the comparison, so
        /// 5 and 5.0 are equal, but 5 and 5.5 are not.
        /// </summary>
        static Predicate<InventoryBookComparingTerm> it = c => Math.Abs(c.TotalAmount_Current - c.TotalAmount_New) < 1 && c.TotalQuantity_Current == c.TotalQuantity_New;

        /// <summary>
        /// One row of the inventory comparison, keyed by store and product. The _New values come
        /// from the carried balance and the _Current values come from the stored current-term row.
        /// The code, name and store name are filled only after the equal rows are removed.
        /// </summary>
        public class InventoryBookComparingTerm
        {
            public short StoreId { get; set; }
            public int ProductId { get; set; }
            public string ProductCode { get; set; }
            public string ProductName { get; set; }
            public string StoreName { get; set; }
            /// <summary>
            /// The new quantity is an int while the current quantity is a decimal. Get_Save writes
            /// this int value into the stored TotalQuantity.
            /// </summary>
            public Int32 TotalQuantity_New { get; set; }
            public Decimal TotalAmount_New { get; set; }
            public Decimal TotalQuantity_Current { get; set; }
            public Decimal TotalAmount_Current { get; set; }

            public DateTime? FirstImportDate { get; set; }
            public decimal? FirstImportQuantityLeft { get; set; }

            /// <summary>
            /// This is true only when a carried row has no stored current-term row. A row that
            /// exists only in the current term keeps false, with its _New values set to zero.
            /// </summary>
            public Boolean IsMissing { get; set; }
        }

        /// <summary>
        /// One row of the ledger comparison, keyed by branch and account. It follows the same
        /// New/Current/IsMissing rules as the inventory row.
        /// </summary>
        public class LedgerComparingTerm
        {
            public short BranchId { get; set; }            
            public string BranchName { get; set; }
            public short AccountId { get; set; }
            public string AccountCode { get; set; }
            public Decimal DebitBalance_New { get; set; }
            public Decimal CreditBalance_New { get; set; }
            public Decimal DebitBalance_Current { get; set; }
            public Decimal CreditBalance_Current { get; set; }
            /// <summary>
            /// This is set to true only in the branch where the stored ledger row was not found.
            /// </summary>
            public Boolean IsMissing { get; set; }
        }

        /// <summary>
        /// One row of the debt book comparison, keyed by branch, account and contact together.
        /// </summary>
        public class DebtBookComparingTerm
        {
            public short BranchId { get; set; }
            public Int32 ContactId { get; set; }
            public short AccountId { get; set; }
            public string ContactCode { get; set; }
            public string ContactName { get; set; }
            public string FactoryName { get; set; }
            public string AccountCode { get; set; }
            public Decimal DebitBalance_New { get; set; }
            public Decimal CreditBalance_New { get; set; }
            public Decimal DebitBalance_Current { get; set; }
            public Decimal CreditBalance_Current { get; set; }
            public Boolean IsMissing { get; set; }
        }

        public override void OnViewReady()
        {            
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            CloseView();
        }

        /// <summary>
        /// Takes the carried balances from LastTermId and compares them with the rows stored under
        /// CurrentTermId. It does not change the database; it only shows the differing rows in the
        /// view.
        /// </summary>
        public void Get_CompareBalace(Int16 LastTermId,Int16 CurrentTermId)
        {
            // The comparison runs in the body of the ActionItem. Only the view call at the end is
            // passed to the UI thread.
            ActionItem action = new ActionItem(this.View, () =>
                    {
                        var LedgerCompare = new List<LedgerComparingTerm>();
                        var InventoryBookCompare = new List<InventoryBookComparingTerm>();
                        var DebtBookCompare = new List<DebtBookComparingTerm>();

                        // The lists start empty and are filled in place by GetCompareBalaces.
                        GetCompareBalaces(LastTermId, CurrentTermId, LedgerCompare, InventoryBookCompare, DebtBookCompare);

                        ActionItem.UIThreadCall(() =>
                            {
                                // All three lists are passed together, and each holds only the
                                // rows whose values differ.
                                this.View.Show_Compare(LedgerCompare, InventoryBookCompare, DebtBookCompare);
                            }
                            );
                    });
            action.Run();
        }

        /// <summary>
        /// Appends to the three lists the caller supplies and returns nothing. The carried balances
        /// are computed first, then the current-term rows and the lookup tables are loaded, then
        /// the rows are paired, the equal ones are filtered out, and finally the display fields are
        /// filled in. Any row that survives the filter must have matching account, contact, product
        /// and store ids in the lookup tables, or the indexer throws KeyNotFoundException.
        /// </summary>
        internal void GetCompareBalaces(Int16 LastTermId, Int16 CurrentTermId,
            List<LedgerComparingTerm> LedgerCompare, 
            List<InventoryBookComparingTerm> InventoryBookCompare,
            List<DebtBookComparingTerm> DebtBookCompare)
        {
            var Ledgers_New = new List<Acc_Ledger>();
            var InventoryBooks_New = new List<Store_InventoryBook>();
            var DebtBooks_New = new List<Acc_DebtBook>();

            List<Acc_Ledger> Ledgers_Current;
            List<Store_InventoryBook> InventoryBooks_Current;
            List<Acc_DebtBook> DebtBooks_Current;

            Acc_Ledger ledger_temp;
            Store_InventoryBook inventoryBook_temp;
            Acc_DebtBook debtBook_temp;
            // These lookups are keyed by int Id. The short AccountId and StoreId values widen
            // implicitly when they are used as keys.
            Dictionary<int, Acc_Account> accounts = new Dictionary<int, Acc_Account>();
            Dictionary<int, Shared_Product> products = new Dictionary<int, Shared_Product>();
            Dictionary<int, Shared_Contact> contacts = new Dictionary<int, Shared_Contact>();
            Dictionary<int, ERP_Store> stores = new Dictionary<int, ERP_Store>();

            // GetBalance fills the three _New lists with the balances derived from LastTermId.
            // Everything after this line treats them as the carried side.
            View_ChuyenKyPresenter.GetBalance(LastTermId, Ledgers_New, InventoryBooks_New, DebtBooks_New);

            // The context is disposed when this block ends. All pairing below works on the
            // in-memory lists loaded here.
            using (var ctx = ERPSystemHelper.CreateInstance())
            {

                // Only rows whose TermId equals CurrentTermId form the current side of the
                // comparison.
                Ledgers_Current = ctx.Acc_Ledgers.Where(c => c.TermId == CurrentTermId).ToList();
                InventoryBooks_Current = ctx.Store_InventoryBooks.Where(c => c.TermId == CurrentTermId).ToList();
                DebtBooks_Current = ctx.Acc_DebtBooks.Where(c => c.TermId == CurrentTermId).ToList();
                var allAccounts = ctx.Acc_Accounts.ToList();
                var allProducts = ctx.Shared_Products.ToList();
                var allContact = ctx.Shared_Contacts.ToList();
                var allStore = ctx.ERP_Stores.ToList();

                // Dictionary.Add throws ArgumentException if two loaded rows share an Id.
                foreach (var item in allAccounts)
                    accounts.Add(item.Id, item);

                foreach (var item in allProducts)
                    products.Add(item.Id, item);

                foreach (var item in allContact)
                    contacts.Add(item.Id, item);

                foreach (var item in allStore)
                    stores.Add(item.Id, item);
                
            }
            /*--------------------Ledger--------------*/
            foreach (var ledgerNew in Ledgers_New)
            {
                // This is a linear search through the current rows for each carried row, keyed by
                // account and branch. If the current term holds duplicate keys, only the first
                // match is used.
                ledger_temp = Ledgers_Current.FirstOrDefault(c => c.AccountId == ledgerNew.AccountId && c.BranchId == ledgerNew.BranchId);
                // When no current row is found, the current side is set to zero and IsMissing is
                // set. A carried credit of 50 would then show against a current credit of 0.
                if (ledger_temp != null)
                    LedgerCompare.Add(new LedgerComparingTerm()
                    {
                        AccountId = ledgerNew.AccountId,
                        BranchId = ledgerNew.BranchId,
                        CreditBalance_New = ledgerNew.CreditBalance,
                        DebitBalance_New = ledgerNew.DebitBalance,
                        CreditBalance_Current = ledger_temp.CreditBalance,
                        DebitBalance_Current = ledger_temp.DebitBalance,
                        IsMissing = false
                    });
                else
                    LedgerCompare.Add(new LedgerComparingTerm()
                    {
                        AccountId = ledgerNew.AccountId,
                        BranchId = ledgerNew.BranchId,
                        CreditBalance_New = ledgerNew.CreditBalance,
                        DebitBalance_New = ledgerNew.DebitBalance,
                        CreditBalance_Current = 0,
                        DebitBalance_Current = 0,
                        IsMissing = true
                    });

            }

            //Những cái có trong ledger_cu nhưng ko có trong ledgerNew
            var missingNew = Ledgers_Current.Where(c => !Ledgers_New.Any(k => k.AccountId == c.AccountId && k.BranchId == c.BranchId)).ToList();
            // These rows exist only in the current term, so their carried side is zero. The filter
            // removes one only if both of its stored values are under 1 in magnitude; for example,
            // credit 0.5 with debit 0 is dropped.
            foreach (var item in missingNew)
            {
                LedgerCompare.Add(new LedgerComparingTerm()
                {
                    AccountId = item.AccountId,
                    BranchId = item.BranchId,
                    CreditBalance_New = 0,
                    DebitBalance_New = 0,
                    CreditBalance_Current = item.CreditBalance,
                    DebitBalance_Current = item.DebitBalance,
                    IsMissing = false
                });
            }

            /*--------------------Inventory--------------*/

            foreach (var inventoryNew in InventoryBooks_New)
            {

                // Inventory rows are paired on store and product, and the first match is taken.
                inventoryBook_temp = InventoryBooks_Current.FirstOrDefault(c => c.StoreId == inventoryNew.StoreId && c.ProductId == inventoryNew.ProductId);
                if (inventoryBook_temp != null)
                {
                    InventoryBookCompare.Add(new InventoryBookComparingTerm()
                    {
                        ProductId = inventoryNew.ProductId,
                        StoreId = inventoryNew.StoreId,
                        TotalAmount_New = inventoryNew.TotalAmount,
                        TotalQuantity_New = inventoryNew.TotalQuantity,
                        TotalAmount_Current = inventoryBook_temp.TotalAmount,
                        TotalQuantity_Current = inventoryBook_temp.TotalQuantity,
                        IsMissing = false
                    });
                }
                else
                {
                    InventoryBookCompare.Add(new InventoryBookComparingTerm()
                    {
                        ProductId = inventoryNew.ProductId,
                        StoreId = inventoryNew.StoreId,
                        TotalAmount_New = inventoryNew.TotalAmount,
                        TotalQuantity_New = inventoryNew.TotalQuantity,
                        TotalAmount_Current = 0,
                        TotalQuantity_Current = 0,
                        IsMissing = true
                    });
                }

            }

            // These are stored inventory rows with no carried counterpart. They are added with
            // zero new amount and zero new quantity, so any nonzero stored quantity keeps them in
            // the list.
            var missingInventoryBook = InventoryBooks_Current.Where(c => !InventoryBooks_New.Any(k => k.ProductId == c.ProductId && k.StoreId == c.StoreId)).ToList();
            foreach (var add in missingInventoryBook)
            {
                InventoryBookCompare.Add(new InventoryBookComparingTerm()
                {
                    ProductId = add.ProductId,
                    StoreId = add.StoreId,
                    TotalAmount_New = 0,
                    TotalQuantity_New = 0,
                    TotalAmount_Current = add.TotalAmount,
                    TotalQuantity_Current = add.TotalQuantity,
                    IsMissing = false
                });
            }

            /*--------------------Debt--------------*/

            foreach (var debtBookNew in DebtBooks_New)
            {
                // Debt rows must match on branch, account and contact together. A difference in
                // any one of these makes the row count as absent.
                debtBook_temp = DebtBooks_Current.FirstOrDefault(c => c.BranchId == debtBookNew.BranchId && c.AccountId == debtBookNew.AccountId && c.ContactId == debtBookNew.ContactId);

                if (debtBook_temp != null)
                {
                    DebtBookCompare.Add(new DebtBookComparingTerm()
                    {
                        BranchId = debtBookNew.BranchId,
                        AccountId = debtBookNew.AccountId,
                        ContactId = debtBookNew.ContactId,
                        CreditBalance_New = debtBookNew.CreditBalance,
                        DebitBalance_New = debtBookNew.DebitBalance,
                        CreditBalance_Current = debtBook_temp.CreditBalance,
                        DebitBalance_Current = debtBook_temp.DebitBalance,
                        IsMissing = false
                    });
                }
                else
                {
                    DebtBookCompare.Add(new DebtBookComparingTerm()
                    {
                        BranchId = debtBookNew.BranchId,
                        AccountId = debtBookNew.AccountId,
                        ContactId = debtBookNew.ContactId,
                        CreditBalance_New = debtBookNew.CreditBalance,
                        DebitBalance_New = debtBookNew.DebitBalance,
                        CreditBalance_Current = 0,
                        DebitBalance_Current = 0,
                        IsMissing = true
                    });
                }

            }

            // These are stored debt rows whose three-part key does not appear among the carried
            // rows.
            var missingDebtBooks = DebtBooks_Current.Where(c => !DebtBooks_New.Any(k => k.BranchId == c.BranchId && k.AccountId == c.AccountId && k.ContactId == c.ContactId)).ToList();
            foreach (var debt in missingDebtBooks)
                DebtBookCompare.Add(new DebtBookComparingTerm()
                {
                    BranchId = debt.BranchId,
                    AccountId = debt.AccountId,
                    ContactId = debt.ContactId,
                    CreditBalance_New = 0,
                    DebitBalance_New = 0,
                    CreditBalance_Current = debt.CreditBalance,
                    DebitBalance_Current = debt.DebitBalance,
                    IsMissing = false
                });

            // The filtering runs before the lookups below, so only rows that differ need their ids
            // resolved.
            LedgerCompare.RemoveAll(lt);
            DebtBookCompare.RemoveAll(dt);
            InventoryBookCompare.RemoveAll(it);

            foreach (var lg in LedgerCompare)
            {
                // This fills the account code for each ledger row that remains after filtering.
                lg.AccountCode = accounts[lg.AccountId].Code;
            }

            foreach (var debt in DebtBookCompare)
            {
                debt.AccountCode = accounts[debt.AccountId].Code;
                // The contact code and name come from the same contact entry, and both require
                // ContactId to be present in the contact lookup.
                debt.ContactCode = contacts[debt.ContactId].Code;
                debt.ContactName = contacts[debt.ContactId].Name;
            }

            foreach (var inven in InventoryBookCompare)
            {
                inven.ProductCode = products[inven.ProductId].Code;
                inven.ProductName = products[inven.ProductId].Name;
                // The store name is looked up by the short StoreId, which is widened to int for
                // the key.
                inven.StoreName = stores[inven.StoreId].Name;
            }

        }

        /// <summary>
        /// The type argument chooses which books are written: 0 writes all three, 1 writes
        /// inventory, 2 writes debt and 3 writes the ledger. Any other value writes nothing, but
        /// the success message still shows and the view still closes.
        /// </summary>
        internal void Get_Save(Int16 LastTermId, Int16 CurrentTermId, Int32 type)
        {
            ActionItem action = new ActionItem(this.View, () =>
                    {
                        var LedgerCompare = new List<LedgerComparingTerm>();
                        var InventoryBookCompare = new List<InventoryBookComparingTerm>();
                        var DebtBookCompare = new List<DebtBookComparingTerm>();

                        // The save reruns the comparison, so only differing rows are written. Rows
                        // that agree within tolerance are left as stored.
                        GetCompareBalaces(LastTermId, CurrentTermId, LedgerCompare, InventoryBookCompare, DebtBookCompare);

                        // These lists collect only the rows to insert. Rows that already exist are
                        // changed in place on the loaded entities.
                        var Ledgers_New = new List<Acc_Ledger>();
                        var InventoryBooks_New = new List<Store_InventoryBook>();
                        var DebtBooks_New = new List<Acc_DebtBook>();

                        var LedgerSummaries_New = new List<Acc_LedgerSummary>();
                        var InventoryBookSummaries_New = new List<Store_InventoryBookSummary>();
                        var DebtSummaries_New = new List<Acc_DebtSummary>();

                        // All the SubmitChanges calls inside this scope commit together only when
                        // Complete is reached. An exception before that point rolls back every
                        // book that was already submitted.
                        using (TransactionScope transactionScope = new TransactionScope())
                        {
                            using (ERPSystemDataContext ctx = ERPSystemHelper.CreateInstance())
                            {
                                // The current-term rows are reloaded through this context so that
                                // setting their properties below is saved by SubmitChanges.
                                List<Acc_Ledger> ledgerOnCurrent = ctx.Acc_Ledgers.Where(c => c.TermId == CurrentTermId).ToList();
                                List<Acc_DebtBook> debtOnCurrent = ctx.Acc_DebtBooks.Where(c => c.TermId == CurrentTermId).ToList();
                                List<Store_InventoryBook> inventoryOnCurrent = ctx.Store_InventoryBooks.Where(c => c.TermId == CurrentTermId).ToList();
                                if (type == 0 || type == 1)
                                {
                                    Store_InventoryBook inventoryOnCurrent_Temp;
                                    foreach (var inven in InventoryBookCompare)
                                    {
                                        // The matching stored row takes the carried amount and
                                        // quantity.
                                        inventoryOnCurrent_Temp = inventoryOnCurrent.FirstOrDefault(c => c.ProductId == inven.ProductId && c.StoreId == inven.StoreId);
                                        if (inventoryOnCurrent_Temp != null)
                                        {
                                            inventoryOnCurrent_Temp.TotalAmount = inven.TotalAmount_New;
                                            inventoryOnCurrent_Temp.TotalQuantity = inven.TotalQuantity_New;
                                        }
                                        else
                                        {
                                            // When no stored row exists, a new current-term row is
                                            // created from the carried values.
                                            InventoryBooks_New.Add(new Store_InventoryBook()
                                            {
                                                TermId = CurrentTermId,
                                                StoreId = inven.StoreId,
                                                ProductId = inven.ProductId,
                                                TotalAmount = inven.TotalAmount_New,
                                                TotalQuantity = inven.TotalQuantity_New
                                            });
                                        }
                                    }

                                    if (InventoryBooks_New.Count > 0)
                                    {
                                        ctx.Store_InventoryBooks.InsertAllOnSubmit(InventoryBooks_New);
                                        // The new rows are submitted first so that each item.Id is
                                        // read after its insert and can be used as InventoryBookId
                                        // on the summaries.
                                        ctx.SubmitChanges();
                                        foreach (var item in InventoryBooks_New)
                                        {
                                            // Each new inventory row gets twelve monthly
                                            // summaries, for months 1 through 12, with every
                                            // counter set to zero.
                                            for (short i = 1; i <= 12; i++)
                                            {
                                                InventoryBookSummaries_New.Add(new Store_InventoryBookSummary()
                                                {
                                                    InventoryBookId = item.Id,
                                                    Month = i,
                                                    Import_Amount = 0,
                                                    Import_Goods4Sale = 0,
                                                    Import_Inside = 0,
                                                    Export_Scnap = 0,
                                                    Import_Scnap = 0,
                                                    Export_ScnapAmount = 0,
                                                    Import_Return = 0,
                                                    Import_ReturnAmount = 0,
                                                    Export_Amount = 0,
                                                    Export_Buy=0,
                                                    Export_Goods4Sale=0,
                                                    Export_Return=0,
                                                    ExportReturn_Amount=0
                                                });
                                            }
                                        }
                                        ctx.Store_InventoryBookSummaries.InsertAllOnSubmit(InventoryBookSummaries_New);
                                    }
                                   
                                    // This submit saves the in-place updates and the pending
                                    // summaries, and it runs even when no new rows were inserted.
                                    ctx.SubmitChanges();
                                }

                                // The debt book is handled the same way: the matching stored row
                                // is updated, and otherwise a new row is queued for insertion.
                                if (type == 0 || type == 2)
                                {
                                    Acc_DebtBook debtBookOnCurrent_Temp;
                                    foreach (var debt in DebtBookCompare)
                                    {
                                        debtBookOnCurrent_Temp = debtOnCurrent.FirstOrDefault(c => c.BranchId == debt.BranchId && c.AccountId == debt.AccountId && c.ContactId == debt.ContactId);
                                        if (debtBookOnCurrent_Temp != null)
                                        {
                                            debtBookOnCurrent_Temp.CreditBalance = debt.CreditBalance_New;
                                            debtBookOnCurrent_Temp.DebitBalance = debt.DebitBalance_New;
                                        }
                                        else
                                        {
                                            DebtBooks_New.Add(new Acc_DebtBook()
                                            {
                                                BranchId = debt.BranchId,
                                                TermId = CurrentTermId,
                                                AccountId = debt.AccountId,
                                                ContactId = debt.ContactId,
                                                CreditBalance = debt.CreditBalance_New,
                                                DebitBalance = debt.DebitBalance_New
                                            });
                                        }
                                    }

                                    if (DebtBooks_New.Count > 0)
                                    {
                                        ctx.Acc_DebtBooks.InsertAllOnSubmit(DebtBooks_New);
                                        // The debt rows are inserted before their summaries so
                                        // that item.Id is available for DebtBookId.
                                        ctx.SubmitChanges();
                                        foreach (var item in DebtBooks_New)
                                        {
                                            // Each new debt row gets twelve monthly summaries with
                                            // zero credit and zero debit.
                                            for (short i = 1; i <= 12; i++)
                                                DebtSummaries_New.Add(new Acc_DebtSummary()
                                                {
                                                    DebtBookId = item.Id,
                                                    Month = i,
                                                    CreditInMonth = 0,
                                                    DebitInMonth = 0
                                                });
                                        }
                                        ctx.Acc_DebtSummaries.InsertAllOnSubmit(DebtSummaries_New);
                                    }
                                    
                                    // This submit saves the debt updates and the queued summaries
                                    // within the same transaction.
                                    ctx.SubmitChanges();
                                }

                                // The ledger rows are written last, using the same
                                // update-or-insert pattern.
                                if (type == 0 || type == 3)
                                {
                                    Acc_Ledger ledgerOnCurrent_Temp;
                                    foreach (var ledger in LedgerCompare)
                                    {
                                        ledgerOnCurrent_Temp = ledgerOnCurrent.FirstOrDefault(c => c.AccountId == ledger.AccountId && c.BranchId == ledger.BranchId);
                                        if (ledgerOnCurrent_Temp != null)
                                        {
                                            ledgerOnCurrent_Temp.CreditBalance = ledger.CreditBalance_New;
                                            ledgerOnCurrent_Temp.DebitBalance = ledger.DebitBalance_New;
                                        }
                                        else
                                        {
                                            // A new ledger row takes CurrencyId 1 and the carried
                                            // credit and debit.
                                            Ledgers_New.Add(new Acc_Ledger()
                                            {
                                                BranchId = ledger.BranchId,
                                                TermId = CurrentTermId,
                                                CurrencyId = 1,
                                                AccountId = ledger.AccountId,
                                                CreditBalance = ledger.CreditBalance_New,
                                                DebitBalance = ledger.DebitBalance_New
                                            });
                                        }
                                    }


                                    if (Ledgers_New.Count > 0)
                                    {
                                        ctx.Acc_Ledgers.InsertAllOnSubmit(Ledgers_New);
                                        // The ledger rows are inserted first so that item.Id can
                                        // be used as LedgerId on the summaries.
                                        ctx.SubmitChanges();
                                        foreach (var item in Ledgers_New)
                                        {
                                            // Each new ledger row gets twelve zeroed monthly
                                            // summaries.
                                            for (short i = 1; i <= 12; i++)
                                                LedgerSummaries_New.Add(new Acc_LedgerSummary()
                                                {
                                                    LedgerId = item.Id,
                                                    Month = i,
                                                    CreditInMonth = 0,
                                                    DebitInMonth = 0
                                                });
                                        }
                                        ctx.Acc_LedgerSummaries.InsertAllOnSubmit(LedgerSummaries_New);
                                    }

                                    ctx.SubmitChanges();
                                }

                            }
                            // The transaction commits only here, after every selected book has
                            // been submitted.
                            transactionScope.Complete();

                        }

                        // The success message and the closing of the view run only after the
                        // commit. An exception earlier in the body stops them from running.
                        ActionItem.UIThreadCall(() =>
                        {
                            MessageHelper.ShowMessage("Đã chuyển số dư đầu kỳ thành công.");
                            this.OnCloseView();
                        });
                    });

            action.Run();

        }

        /// <summary>
        /// TermId is not used. The action only shows a fixed message on the UI thread.
        /// </summary>
        internal void Get_TinhSoDu(Int32 TermId)
        {
            ActionItem action = new ActionItem(this.View, () =>
                    {
                        ActionItem.UIThreadCall(() =>
                            {
                                MessageHelper.ShowMessage("Tính xong.");
                            });
                         
                    });

            action.Run();

        }
    }
}

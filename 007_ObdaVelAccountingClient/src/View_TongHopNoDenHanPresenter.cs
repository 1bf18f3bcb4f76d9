/*
 * Builds an aged receivables summary per contact and hands it to the view. GetCongNo reads ledger
 * lines on accounts whose code starts with "131" for the report date's term, up to the report
 * date. It adds the term's opening balances from the debt book and groups everything by contact.
 * Each voucher is netted to one debit or credit amount. DebtManager.DefineOverday then splits the
 * open debit into overdue, due and not-yet-due totals. GetData runs that query through an
 * ActionItem and passes the list to the view on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Transactions;
using DevExpress.XtraEditors;
using ObdaVel.Accounting.Client.Entities;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.Accounting.Client
{
    public class View_TongHopNoDenHanPresenter : Presenter<IView_TongHopNoDenHan>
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
        /// Returns one DebtDueItem for each contact that has ledger or opening-balance rows and
        /// appears both in the shared contact list and in the center's Acc_Contacts.
        /// </summary>
        public static List<DebtDueItem> GetCongNo(int centerId, DateTime reportDate,bool IsAdmin)
        {
            List<DebtDueItem> result = new List<DebtDueItem>();
            // All later queries are limited to this term, so rows from other terms are ignored
            // even if they fall before reportDate.
            int termId = AccSecurity.GetTermId(reportDate, centerId);

            Dictionary<int, Acc_Contact> lookupContact = new Dictionary<int, Acc_Contact>();;
           
            List<Shared_Contact> contactList = SharedData.ContactList(null, IsAdmin);
            contactList = contactList.Where(c => c.CenterId == null || c.CenterId == SystemConfig.CenterId).ToList();
            List<DebtDetailItem> data;
            List<Acc_DebtBook> dbNumber;
            using (ERPSystemDataContext context = ERPSystemHelper.CreateInstance())
            {
                // Shared_Contact and its group are loaded eagerly because they are read after the
                // context is disposed.
                var dls = new DataLoadOptions();
                dls.LoadWith<Acc_Contact>(p => p.Shared_Contact);
                dls.LoadWith<Shared_Contact>(p => p.Shared_ContactGroup);
                context.LoadOptions = dls;

                var qry1 = from c in context.Acc_GeneralDetails
                           where c.Acc_General.CreateDate.Date <= reportDate.Date && c.Acc_General.TermId == termId && c.Acc_General.ReplaceById == null && c.Acc_Account.Code.StartsWith("131")
                           select new DebtDetailItem
                                      {
                                          ContactId = c.ContactId ?? 0,
                                          Credit = c.Credit,
                                          Debit = c.Debit,
                                          CreateDate = c.Acc_General.CreateDate.Date,
                                          GeneralId = c.GeneralId
                                      };
                data = qry1.ToList();
                // This filter uses Contains("131"), while the ledger query above uses
                // StartsWith("131").
                dbNumber = context.Acc_DebtBooks.Where(c => c.TermId == termId && c.Acc_Account.Code.Contains("131")).ToList();

                // LINQ sorting is stable, so the later sort on Debit becomes the primary key and
                // CreateDate only breaks ties.
                data = data.OrderBy(c => c.CreateDate).OrderByDescending(c => c.Debit).ToList();
                // A contact is kept only if it belongs to centerId or has no center, and its Id is
                // also in contactList; contacts missing here are dropped at the lookup check
                // below.
                context.Acc_Contacts.Where(c => c.Shared_Contact.CenterId == null || c.Shared_Contact.CenterId == centerId).ToList().Where(c => contactList.Any(s => s.Id == c.Id)).ToList().ForEach(c => lookupContact.Add(c.Id, c));
            }

            foreach (var item in dbNumber)
            {
                // Opening balances go in as pseudo-vouchers dated 31 December of the year before
                // reportDate, so they sort ahead of the term's entries. Because they all use
                // GeneralId 0, several debt-book rows for one contact merge into one line.
                data.Insert(0, new DebtDetailItem { AutoCode = "DK", Description = "Đầu kỳ", Debit = item.DebitBalance, Credit = item.CreditBalance, GeneralId = 0, ContactId = item.ContactId, CreateDate = new DateTime(reportDate.Year - 1, 12, 31) });
            }

            var group = data.GroupBy(c => c.ContactId).ToList();
            result = new List<DebtDueItem>();
            DebtDueItem debts = new DebtDueItem();

            foreach (var g in group)
            {
                // Groups with no known contact are skipped, including lines whose null ContactId
                // became 0.
                if (lookupContact.ContainsKey(g.Key))
                {
                    int? maxDueday = null;
                    Acc_Contact contact = lookupContact[g.Key];
                    debts = new DebtDueItem();
                    debts.ContactId = contact.Id;
                    // After this line maxDueday is never null; a contact without a deadline gets
                    // 0, and MaxDeadline stays unset unless it is positive.
                    maxDueday = contact.MaxDeadline ?? 0;
                    debts.Code = contact.Shared_Contact.Code;
                    debts.Name = contact.Shared_Contact.Name;
                    debts.GroupName = contact.Shared_Contact.Shared_ContactGroup.Name;
                    debts.Phone = contact.Shared_Contact.Phone;
                    debts.Address = contact.Shared_Contact.Address;
                    debts.Fax = contact.Shared_Contact.Fax;
                    if (maxDueday > 0) debts.MaxDeadline = maxDueday;

                    var byGeneralId = g.GroupBy(c => c.GeneralId).ToList();
                    var newg = new List<DebtDetailItem>();
                    foreach (var detail in byGeneralId)
                    {
                        DebtDetailItem first = detail.First();
                        DebtDetailItem gitem = new DebtDetailItem();
                        gitem.GeneralId = detail.Key;
                        gitem.AutoCode = first.AutoCode;
                        gitem.Description = first.Description;
                        gitem.CreateDate = first.CreateDate;
                        gitem.BillTypeCode = first.BillTypeCode;

                        // Each voucher is netted to one side. For example, debit 100 and credit 30
                        // give Debit 70 and a Credit of -70, which becomes null.
                        gitem.Debit = detail.Sum(c => (c.Debit ?? 0) - (c.Credit ?? 0));
                        if (gitem.Debit <= 0) gitem.Debit = null;

                        gitem.Credit = detail.Sum(c => (c.Credit ?? 0) - (c.Debit ?? 0));
                        if (gitem.Credit <= 0) gitem.Credit = null;

                        newg.Add(gitem);
                    }

                    // The final order is by CreateDate, with AutoCode breaking ties between
                    // entries on the same date.
                    newg = newg.OrderBy(c => c.AutoCode).OrderBy(c => c.CreateDate).ToList();

                    var debit = newg.Where(c => c.Debit != null).ToList();
                    var credit = newg.Where(c => c.Credit != null).ToList();

                    // maxDueday and reportDate are passed with the debit and credit lists, and the
                    // returned debit items carry Remain, Overday and Dueday.
                    debit = DebtManager.DefineOverday(debit, credit, maxDueday ?? 0, reportDate);

                    if (debit.Count > 0)
                    {
                        debts.OverDueAmount = debit.Where(c => c.Overday > 0).Sum(c => c.Remain);
                        debts.UnDueAmount = debit.Where(c => c.Dueday > 0).Sum(c => c.Remain);
                        // The due amount is what is left after overdue and not-yet-due are
                        // removed. For example, remaining 500 with overdue 200 and undue 100
                        // leaves 200 due.
                        debts.DueAmount = debit.Sum(c => c.Remain) - (debts.OverDueAmount ?? 0) - (debts.UnDueAmount ?? 0);
                        // Zero totals become null, so the view shows them as empty.
                        if (debts.OverDueAmount == 0) debts.OverDueAmount = null;
                        if (debts.UnDueAmount == 0) debts.UnDueAmount = null;
                        if (debts.DueAmount == 0) debts.DueAmount = null;
                    }
                    result.Add(debts);
                }

            }
            return result;
        }

        internal void GetData(int centerId, DateTime reportDate,bool IsAdmin)
        {
            
            // The work inside this delegate is run by ActionItem, and the view is only updated
            // through UIThreadCall.
            new ActionItem(View, () =>
            {
                var result = GetCongNo(centerId, reportDate,IsAdmin);

                ActionItem.UIThreadCall(() => View.ShowData(result));
            }).Run();
        }
    }
}

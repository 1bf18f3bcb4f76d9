/*
 * Builds a per-customer receivables aging list and hands it to the view. GetData runs GetDebtAge
 * inside an ActionItem tied to the view and passes the list to View.ShowData through
 * ActionItem.UIThreadCall. GetDebtAge reads the term's ledger lines on accounts starting with 131
 * and the term's opening debt balances, and nets them per accounting voucher for each allowed
 * customer. It then asks DebtManager.DefineOverday to age the remaining debits against the credits
 * and sums what remains into the Month0 to Month6 buckets. GetDebtAge is static and the presenter
 * keeps no state between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Accounting.Shared;
using System.Data.Linq;
using ObdaVel.Accounting.Client.Entities;
using System.Windows.Forms;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Client.Utility;

namespace ObdaVel.Accounting.Client
{
    public class View_TuoiNoPresenter : Presenter<IView_TuoiNo>
    {
        /// <summary>
        /// These are bucket limits compared against DebtAge in GetDebtAge. Month1 is tested as both
        /// at least and at most 1, so only an age of exactly 1 lands in that bucket.
        /// </summary>
        private const Int32 Month1 = 1;
        private const Int32 Month2 = 2;
        private const Int32 Month3 = 3;
        private const Int32 Month4 = 4;
        private const Int32 Month5 = 5;

        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            base.CloseView();
        }

        internal void GetData(Int32 centerId, DateTime reportDate, bool IsAdmin)
        {
            ActionItem action = new ActionItem(View, () =>
            {
                List<DebtAgeItem> result = GetDebtAge(centerId, reportDate, IsAdmin);
                // The finished list is captured by the closure and handed to View.ShowData through
                // ActionItem.UIThreadCall.
                ActionItem.UIThreadCall(() => View.ShowData(result));
            });
            action.Run();
        }

        public static List<DebtAgeItem> GetDebtAge(Int32 centerId, DateTime reportDate, bool IsAdmin)
        {
            List<DebtAgeItem> result = new List<DebtAgeItem>();
            // Every ledger and debt-book query below is limited to this single term, resolved from
            // the report date and center.
            Int32 termId = AccSecurity.GetTermId(reportDate, centerId);
            var lookupContact = new Dictionary<Int32, Acc_Contact>();
            var contactList = SharedData.ContactList(null, IsAdmin);
            // Contacts with no center or with SystemConfig.CenterId are kept; this list later acts
            // as a whitelist for the customers loaded for the requested center.
            contactList = contactList.Where(c => c.CenterId == null || c.CenterId == SystemConfig.CenterId).ToList();
            List<DebtDetailItem> transactionList;
            List<Acc_DebtBook> oldDebtList;

            using (ERPSystemDataContext sysData = ERPSystemHelper.CreateInstance()) //Công nợ kỳ trước
            {
                // The contact, its shared contact and its group are loaded eagerly, because their
                // names and phone numbers are read after the data context is disposed.
                DataLoadOptions dlo = new DataLoadOptions();
                dlo.LoadWith<Acc_Contact>(c => c.Shared_Contact);
                dlo.LoadWith<Shared_Contact>(c => c.Shared_ContactGroup);
                sysData.LoadOptions = dlo;

                // Ledger lines replaced by another entry are skipped, and a line with no contact
                // gets ContactId 0.
                transactionList = sysData.Acc_GeneralDetails.Where(c => c.Acc_General.CreateDate.Date <= reportDate.Date && c.Acc_General.TermId == termId
                && c.Acc_General.ReplaceById == null && c.Acc_Account.Code.StartsWith("131")).Select(c => new DebtDetailItem()
                {
                    ContactId = c.ContactId ?? 0,
                    Credit = c.Credit,
                    Debit = c.Debit,
                    CreateDate = c.Acc_General.CreateDate.Date,
                    GeneralId = c.GeneralId
                }).ToList();

                oldDebtList = sysData.Acc_DebtBooks.Where(c => c.TermId == termId && c.Acc_Account.Code.Contains("131")).ToList(); //Công nợ đầu kỳ
                // OrderByDescending re-sorts the whole list by Debit, and because LINQ sorting is
                // stable, CreateDate only breaks ties.
                transactionList = transactionList.OrderBy(c => c.CreateDate).OrderByDescending(c => c.Debit).ToList();

                // Customers without a center or with the requested center are loaded, then
                // intersected with the whitelist by Id to build the lookup.
                var listCus = sysData.Acc_Contacts.Where(c => !c.Shared_Contact.CenterId.HasValue || (c.Shared_Contact.CenterId == centerId)).ToList();
                listCus = listCus.Where(c => contactList.Any(s => s.Id == c.Id)).ToList();
                listCus.ForEach(c => lookupContact.Add(c.Id, c));
            }

            foreach (var debt in oldDebtList) //Công nợ đầu kỳ
            {
                // Each opening balance becomes a pseudo-entry with GeneralId 0, dated 31 December
                // of the year before the report date. Several debt-book rows for one contact
                // therefore merge into a single voucher group below.
                transactionList.Insert(0, new DebtDetailItem()
                { AutoCode = "DK", Description = "Đầu kỳ", Debit = debt.DebitBalance, Credit = debt.CreditBalance, GeneralId = 0, ContactId = debt.ContactId, CreateDate = new DateTime(reportDate.Year - 1, 12, 31) });
            }

            var groupByContactList = transactionList.GroupBy(c => c.ContactId).ToList(); //Nhóm các giao dịch theo từng khách hàng
            result = new List<DebtAgeItem>();
            DebtAgeItem item = new DebtAgeItem();
            foreach (var customerTransactionList in groupByContactList) //Duyệt từng khách
            {
                // Groups whose contact is not in the lookup produce no row, and this includes
                // lines whose contact was mapped to 0.
                if (lookupContact.ContainsKey(customerTransactionList.Key))
                {
                    Int32? maxDeadLine = null;
                    var contact = lookupContact[customerTransactionList.Key]; //Thông tin về định mức tín dụng
                    // A missing deadline becomes 0. The item's MaxDeadline is only filled when the
                    // deadline is positive, but 0 is still passed to DefineOverday.
                    maxDeadLine = contact.MaxDeadline.GetValueOrDefault(0);
                    item = new DebtAgeItem();
                    item.ContactId = contact.Id;
                    item.Code = contact.Shared_Contact.Code;
                    item.Name = contact.Shared_Contact.Name;
                    item.GroupName = contact.Shared_Contact.Shared_ContactGroup.Name;
                    item.Phone = contact.Shared_Contact.Phone;
                    item.Address = contact.Shared_Contact.Address;
                    if (maxDeadLine > 0)
                    {
                        item.MaxDeadline = maxDeadLine;
                    }
                    var groupLookup = customerTransactionList.GroupBy(c => c.GeneralId).ToList(); //Nhóm các giao dịch theo phiếu kế toán
                    List<DebtDetailItem> lookupDebtList = new List<DebtDetailItem>();
                    foreach (var group in groupLookup) //Duyệt từng phiếu kế toán
                    {
                        DebtDetailItem fromItem = group.First(); //Lấy đại 1 phiếu trong danh sách các phiếu cần gộp lại
                        DebtDetailItem toItem = new DebtDetailItem();
                        toItem.GeneralId = group.Key;
                        toItem.AutoCode = fromItem.AutoCode;
                        toItem.Description = fromItem.Description;
                        toItem.CreateDate = fromItem.CreateDate;
                        toItem.BillTypeCode = fromItem.BillTypeCode;
                        // Each voucher nets to a single side. For example, debits of 500 and a
                        // credit of 200 give Debit 300 and Credit -300, which becomes null. A
                        // fully balanced voucher ends with both sides null and enters neither
                        // list.
                        toItem.Debit = group.Sum(c => c.Debit.GetValueOrDefault(0) - c.Credit.GetValueOrDefault(0));
                        if (toItem.Debit <= 0)
                            toItem.Debit = null;
                        toItem.Credit = group.Sum(c => c.Credit.GetValueOrDefault(0) - c.Debit.GetValueOrDefault(0));
                        if (toItem.Credit <= 0)
                            toItem.Credit = null;
                        lookupDebtList.Add(toItem);
                    }
                    // The second OrderBy makes CreateDate the main key, and AutoCode only orders
                    // entries that share a date.
                    lookupDebtList = lookupDebtList.OrderBy(c => c.AutoCode).OrderBy(c => c.CreateDate).ToList();
                    var debitList = lookupDebtList.Where(c => c.Debit.HasValue).ToList();
                    var creditList = lookupDebtList.Where(c => c.Credit.HasValue).ToList();
                    // DefineOverday receives the customer's net debit vouchers, net credit
                    // vouchers, deadline and report date. Its returned items supply the DebtAge
                    // and Remain values summed below.
                    debitList = DebtManager.DefineOverday(debitList, creditList, maxDeadLine.GetValueOrDefault(0), reportDate) ;
                    if (debitList.Count > 0)
                    {
                        // For example, remaining amounts of 100, 200, 300 and 400 with DebtAge 0,
                        // 1, 3 and 7 fill Month0 = 100, Month1 = 200, Month3 = 300 and Month6 =
                        // 400. The other buckets sum to 0.
                        item.Month0 = debitList.Where(c => c.DebtAge < Month1).Sum(c => c.Remain); //Trong hạn mức
                        item.Month1 = debitList.Where(c => c.DebtAge >= Month1 && c.DebtAge <= Month1).Sum(c => c.Remain); //Quá hạn mức từ dưới 1-2 tháng
                        item.Month2 = debitList.Where(c => c.DebtAge > Month1 && c.DebtAge <= Month2).Sum(c => c.Remain); //Quá hạn mức từ 2 - 3 tháng
                        item.Month3 = debitList.Where(c => c.DebtAge > Month2 && c.DebtAge <= Month3).Sum(c => c.Remain); //Quá hạn mức từ 3 - 4 tháng
                        item.Month4 = debitList.Where(c => c.DebtAge > Month3 && c.DebtAge <= Month4).Sum(c => c.Remain); //Quá hạn mức từ 4 - 5 tháng
                        item.Month5 = debitList.Where(c => c.DebtAge > Month4 && c.DebtAge <= Month5).Sum(c => c.Remain); //Quá hạn mức từ 5 - 6 tháng
                        item.Month6 = debitList.Where(c => c.DebtAge > Month5).Sum(c => c.Remain); //Quá hạn mức trên 6 tháng
                        // Zero buckets become null so the view shows them empty. When debitList is
                        // empty, the buckets are never assigned, yet the customer row is still
                        // added.
                        if (item.Month0 == 0)
                            item.Month0 = null;
                        if (item.Month1 == 0)
                            item.Month1 = null;
                        if (item.Month2 == 0)
                            item.Month2 = null;
                        if (item.Month3 == 0)
                            item.Month3 = null;
                        if (item.Month4 == 0)
                            item.Month4 = null;
                        if (item.Month5 == 0)
                            item.Month5 = null;
                        if (item.Month6 == 0)
                            item.Month6 = null;
                    }
                    result.Add(item);
                }
            }

            return result;
        }
    }
}

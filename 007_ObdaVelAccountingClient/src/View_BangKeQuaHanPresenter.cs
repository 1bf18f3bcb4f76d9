/*
 * Builds a list of overdue customer debts for a view. GetData first gathers the contacts allowed
 * for the current center, then reads debt detail lines for a date range and sorts them into
 * overdue-day buckets. Each bucket runs its own search and filters lines by CreateDate and by
 * DebtAge minus MaxDeadline. It then groups the lines per contact and GeneralId and adds one
 * DebtOverItem per group to a shared result list. The contact dictionary built first supplies
 * every group's contact fields, and the finished list goes to View.ShowData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Accounting.Client.Entities;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Presenter for IView_BangKeQuaHan whose only data path is GetData; the constants below set
    /// the day bounds of the buckets.
    /// </summary>
    public class View_BangKeQuaHanPresenter : Presenter<IView_BangKeQuaHan>
    {
        // So Ngay
        private const int Range0 = 1;
        /// <summary>
        /// Bounds are compared with DebtAge - MaxDeadline: Range0 to Range1 inclusive is the first
        /// bucket, above Range1 the second, Range2 and up the third; age 10 with deadline 8 gives
        /// 2, which falls only in the first.
        /// </summary>
        private const int Range1 = 3;
        private const int Range2 = 7;

        /// <summary>
        /// Adds nothing to the base behavior.
        /// </summary>
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        /// <summary>
        /// Closing is handed to the base CloseView.
        /// </summary>
        public override void OnCloseView()
        {
            base.CloseView();
        }

        /// <summary>
        /// centerId selects both the customer contacts and the debt lines; fromdate and reportDate
        /// bound each line's CreateDate by calendar day, both ends inclusive, so times of day are
        /// ignored.
        /// </summary>
        internal void GetData(int centerId, DateTime fromdate, DateTime reportDate)
        {
            // All loading and grouping happens inside the lambda given to ActionItem; Run starts
            // it, and the lambda's last step hands the list to the view.
            new ActionItem(View, () =>
            {
                int termId = centerId;
                // Collects the items of all three passes in order, so one contact and GeneralId
                // pair can appear once per pass it qualifies for.
                List<DebtOverItem> result = new List<DebtOverItem>();
                // Khac chi nhanh khong tinh
                var contactList = Shared_BusinessProcess.SearchContacts(string.Empty, string.Empty, null, null, null, null, null, 0, Acc_BusinessProcess.CountRecordResult).OfType<Shared_Contact>().Where(c => { return !c.CenterId.HasValue || c.CenterId == SystemConfig.CenterId; }).ToList();

                var lookupContact = new Dictionary<int, Acc_Contact>();
                // The customer contacts for termId are all read, and only those also
                // present in contactList become lookup keys. Add throws if the search returns the
                // same Id twice.
                Acc_BusinessProcess.SearchContacts("", "", "", false, "", "Customer", true, true, true, false, true, termId, 0, Acc_BusinessProcess.CountRecordResult).OfType<Acc_Contact>()
                    .Where(c => contactList.Any(s => s.Id == c.Id)).ToList().ForEach(c => lookupContact.Add(c.Id, c));

                // termId goes in as the center id and is overwritten by the out value, so the
                // later searches pass centerId directly.
                DebtDetailItem[] debtdetailList = Acc_BusinessProcess.SearchDebtDetailItem(string.Empty, out termId,
                "Customer", termId, -1, fromdate, reportDate, "", true, 0, Acc_BusinessProcess.CountRecordResult).OfType<DebtDetailItem>().Where(c =>
                {
                    // Keeps lines whose CreateDate date lies from fromdate through reportDate.
                    return (c.CreateDate.Date >= fromdate.Date && c.CreateDate.Date <= reportDate.Date);
                }).ToArray();

                debtdetailList = debtdetailList.Where(c =>
                {
                    // First bucket keeps a line when DebtAge - MaxDeadline is 1, 2 or 3, and only
                    // if its contact is a lookup key; age 12 with deadline 10 gives 2 and is kept,
                    // while age 14 gives 4 and is not.
                    return (c.CreateDate.Date >= fromdate.Date && c.CreateDate.Date <= reportDate.Date && c.DebtAge - c.MaxDeadline >= Range0 && (c.DebtAge - c.MaxDeadline <= Range1));
                }).ToArray().Where(c => lookupContact.Keys.Contains(c.ContactId)).ToArray();
                // One item per ContactId and GeneralId pair; lines with ContactId 0 or less are
                // left out. Range1 counts a missing Debit or Credit as 0, so a line with Debit 500
                // plus one with Credit 200 sums to 300.
                var q1 = from c in debtdetailList
                         where c.ContactId > 0
                         group c by new {c.ContactId, c.GeneralId}
                             into gcs
                             select new DebtOverItem
                                        {
                                            // The dictionary indexer needs every grouped ContactId
                                            // to be a key in lookupContact.
                                            Code = lookupContact[gcs.Key.ContactId].ContactCode,
                                            Name = lookupContact[gcs.Key.ContactId].ContactName,
                                            ContactId = gcs.Key.ContactId,
                                            GeneralId = gcs.Key.GeneralId,
                                            Mobile = lookupContact[gcs.Key.ContactId].Mobile,
                                            ContactEmail = lookupContact[gcs.Key.ContactId].ContactEmail,
                                            Phone = lookupContact[gcs.Key.ContactId].Phone,
                                            Address = lookupContact[gcs.Key.ContactId].Address,
                                            Range1 = gcs.Sum(c => (c.Debit.GetValueOrDefault(0) - c.Credit.GetValueOrDefault(0))),
                                            Detail = from p in gcs orderby p.AutoCode ascending, p.CreateDate ascending select p,
                                            PaymentDetail = from p in debtdetailList where p.Debit.HasValue orderby p.AutoCode ascending, p.CreateDate ascending select p,
                                            IncurredDetail = from p in debtdetailList where p.Credit.HasValue orderby p.AutoCode ascending, p.CreateDate ascending select p,
                                            Staffname = gcs.Select(c => c.StaffName).LastOrDefault()
                                        };

                // AddRange runs the select now, while debtdetailList still holds this pass's
                // lines, so PaymentDetail and IncurredDetail capture this array before it is
                // replaced; they read the whole array, not the group, so every item lists all
                // contacts' lines in the pass.
                result.AddRange(q1);
                
                // Same search as above with the boolean argument false and centerId passed
                // directly; the date and contact filters repeat.
                debtdetailList = Acc_BusinessProcess.SearchDebtDetailItem(string.Empty, out termId,
                 "Customer", centerId, -1, fromdate, reportDate, "", false, 0, Acc_BusinessProcess.CountRecordResult).OfType<DebtDetailItem>()
                .Where(c =>
                {
                    // This is the over-range bucket: more than Range1 days past, so 4 or more.
                    // Lines whose contact is not in lookupContact are dropped before grouping, so
                    // the indexer below finds every key.
                    return (c.CreateDate.Date >= fromdate.Date && c.CreateDate.Date <= reportDate.Date && c.DebtAge - c.MaxDeadline > Range1);
                }).ToArray().Where(c => lookupContact.Keys.Contains(c.ContactId)).ToArray();

                var q2 = from c in debtdetailList
                         where c.ContactId > 0
                         group c by new {c.ContactId, c.GeneralId}
                             into gcs
                             select new DebtOverItem
                             {
                                 // Unlike the first pass, this bucket sums Remain into RangeOver
                                 // rather than Debit minus Credit.
                                 Code = lookupContact[gcs.Key.ContactId].ContactCode,
                                 Name = lookupContact[gcs.Key.ContactId].ContactName,
                                 ContactId = gcs.Key.ContactId,
                                 GeneralId = gcs.Key.GeneralId,
                                 Mobile = lookupContact[gcs.Key.ContactId].Mobile,
                                 ContactEmail = lookupContact[gcs.Key.ContactId].ContactEmail,
                                 Phone = lookupContact[gcs.Key.ContactId].Phone,
                                 Address = lookupContact[gcs.Key.ContactId].Address,
                                 RangeOver = gcs.Sum(c => (c.Remain)),
                                 Detail = from p in gcs orderby p.AutoCode ascending, p.CreateDate ascending select p,
                                 PaymentDetail = from p in debtdetailList where p.Debit.HasValue orderby p.AutoCode ascending, p.CreateDate ascending select p,
                                 IncurredDetail = from p in debtdetailList where p.Credit.HasValue orderby p.AutoCode ascending, p.CreateDate ascending select p,
                                 Staffname = gcs.Select(c => c.StaffName).LastOrDefault()
                             };

                result.AddRange(q2);

                debtdetailList = Acc_BusinessProcess.SearchDebtDetailItem(string.Empty, out termId,
                 "Customer", centerId, -1, fromdate, reportDate, "", false, 0, Acc_BusinessProcess.CountRecordResult).OfType<DebtDetailItem>()
                .Where(c =>
                {
                    return (c.CreateDate.Date >= fromdate.Date && c.CreateDate.Date <= reportDate.Date && c.DebtAge - c.MaxDeadline >= Range2);
                }).ToArray().Where(c=> lookupContact.Keys.Contains(c.ContactId)).ToArray();

                var q3 = from c in debtdetailList
                         where c.ContactId > 0
                         group c by new {c.ContactId, c.GeneralId}
                             into gcs
                             select new DebtOverItem
                             {
                                 // Only Range2 carries an amount here; Range1 and RangeOver keep
                                 // whatever a new DebtOverItem starts with.
                                 Code = lookupContact[gcs.Key.ContactId].ContactCode,
                                 Name = lookupContact[gcs.Key.ContactId].ContactName,
                                 ContactId = gcs.Key.ContactId,
                                 GeneralId = gcs.Key.GeneralId,
                                 Mobile = lookupContact[gcs.Key.ContactId].Mobile,
                                 ContactEmail = lookupContact[gcs.Key.ContactId].ContactEmail,
                                 Phone = lookupContact[gcs.Key.ContactId].Phone,
                                 Address = lookupContact[gcs.Key.ContactId].Address,
                                 Range2 = gcs.Sum(c => (c.Remain)),
                                 Detail = from p in gcs orderby p.AutoCode ascending, p.CreateDate ascending select p,
                                 PaymentDetail = from p in debtdetailList where p.Debit.HasValue orderby p.AutoCode ascending, p.CreateDate ascending select p,
                                 IncurredDetail = from p in debtdetailList where p.Credit.HasValue orderby p.AutoCode ascending, p.CreateDate ascending select p,
                                 Staffname = gcs.Select(c => c.StaffName).LastOrDefault()
                             };

                result.AddRange(q3);

                // An item is removed only when all three tests hold at once; Range2 is not among
                // them.
                result.RemoveAll(c => c.TotalAmount == null && c.Range1 == 0 && c.RangeOver == null);
                
                // The view receives items in pass order: the 1 to 3 day bucket, then above Range1,
                // then Range2 and up.
                View.ShowData(result);
            }).Run();
        }
    }
}

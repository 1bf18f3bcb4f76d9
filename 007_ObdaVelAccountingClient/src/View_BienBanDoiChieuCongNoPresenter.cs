/*
 * Loads a contact's receivable postings (accounts whose code starts with 131) for a date range,
 * nets them per voucher, and splits the netted rows into debit and payment lists.
 * DebtManager.DefineOverday works out the overdue result from these lists, and the view displays
 * it. GetData wraps the query, grouping, sorting and analysis in an ActionItem and passes the
 * result to View.ShowData inside UIThreadCall.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Accounting.Client.Entities;

namespace ObdaVel.Accounting.Client
{
    public class View_BienBanDoiChieuCongNoPresenter : Presenter<IView_BienBanDoiChieuCongNo>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            base.CloseView();
        }

        internal void GetData(int contactid, DateTime fromdate, DateTime todate)
        {
            new ObdaVel.Infrastructure.Library.ActionItem(this.View, () =>
            {
                List<DebtDetailItem> list;
                int hanMucNo = 0;
                using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                {
                    // hanMucNo is the contact's MaxDeadline, or 0 when it is null; contactid must
                    // match an existing contact, since FirstOrDefault returns null otherwise.
                    hanMucNo = db.Acc_Contacts.FirstOrDefault(c => c.Id == contactid).MaxDeadline.GetValueOrDefault();
                    // Filters detail lines by voucher date (date part only, both ends inclusive),
                    // the configured center, the contact, vouchers with no ReplaceById, and
                    // receivable accounts.
                    list = (from c in db.Acc_GeneralDetails
                            where c.Acc_General.CreateDate.Date >= fromdate.Date
                            && c.Acc_General.CreateDate.Date <= todate.Date
                            && c.Acc_General.ERP_SubBranch.CenterId == SystemConfig.CenterId
                            && c.ContactId == contactid
                            && !c.Acc_General.ReplaceById.HasValue
                            && c.Acc_Account.Code.StartsWith("131")
                            select new
                                DebtDetailItem
                                {
                                    GeneralId = c.GeneralId,
                                    AutoCode = c.Acc_General.AutoCode,
                                    Description = c.Acc_General.Description,
                                    Credit = c.Credit,
                                    Debit = c.Debit,
                                    CreateDate = c.Acc_General.CreateDate.Date,
                                }).ToList();

                    var listGen = list.GroupBy(c => c.GeneralId).ToList();
                    list = new List<DebtDetailItem>();
                    foreach (var group in listGen)
                    {
                        var first = group.First();
                        DebtDetailItem item = new DebtDetailItem();
                        item.GeneralId = group.Key;
                        item.AutoCode = first.AutoCode;
                        item.Description = first.Description;
                        item.CreateDate = first.CreateDate;
                        item.BillTypeCode = first.BillTypeCode;
                        // Nets each voucher to one side, e.g. lines of debit 500 and credit 200
                        // give Debit 300 and Credit -200, which becomes null; a voucher netting to
                        // zero keeps neither.
                        item.Debit = group.Sum(c => (c.Debit.GetValueOrDefault() - c.Credit.GetValueOrDefault()));
                        if (item.Debit <= 0)
                            item.Debit = null;
                        item.Credit = group.Sum(c => (c.Credit.GetValueOrDefault() - c.Debit.GetValueOrDefault()));
                        if (item.Credit <= 0)
                            item.Credit = null;
                        list.Add(item);
                    }

                    // Orders vouchers by date, with AutoCode breaking ties within a day.
                    list = list.OrderBy(c => c.CreateDate).ThenBy(c => c.AutoCode).ToList();
                }
                // After netting, each voucher has at most one non-null side, so it falls into at
                // most one of these two lists.
                var debitData = list.Where(c => c.Debit.HasValue).ToList();
                var payData = list.Where(c => c.Credit.HasValue).ToList();
                var result = DebtManager.DefineOverday(debitData, payData, hanMucNo, todate);
                ObdaVel.Infrastructure.Library.ActionItem.UIThreadCall(new Action(() =>
                {
                    this.View.ShowData(result);
                }));
            }).Run();
        }
    }
}

/*
 * Builds the due-debt list of one contact on accounts whose code starts with 131, within the
 * accounting term that holds the report date. GetData runs GetCongNo inside an ActionItem bound to
 * the view, then hands the list to View.ShowData through ActionItem.UIThreadCall. GetCongNo is
 * static and opens and closes its own data context, so it uses no presenter state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Accounting.Client.Entities;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Chi tiết công nợ đến hạn của một khách hàng (TK 131) tại ngày báo cáo.
    /// </summary>
    public class View_CongNoDenHanPresenter : Presenter<IView_CongNoDenHan>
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
        /// Số dư đầu kỳ và các chứng từ trong kỳ đến ngày báo cáo, gộp theo chứng từ, rồi phân bổ
        /// phần đã thu vào các khoản nợ cũ nhất trước (DebtManager.DefineOverday).
        /// </summary>
        public static List<DebtDetailItem> GetCongNo(int centerId, int contactId, DateTime reportDate)
        {
            // The term comes from the report date and branch, and every voucher line and opening
            // balance below is limited to it. centerId is used only here, not as a row filter.
            short termId = AccSecurity.GetTermId(reportDate, centerId);
            List<DebtDetailItem> data;
            int maxDeadline;
            using (ERPSystemDataContext context = ERPSystemHelper.CreateInstance())
            {
                // Voucher lines dated on or before the report day are included. The comparison
                // uses the date part only, so entries later that same day still count. Lines
                // belonging to a replaced voucher are left out.
                data = (from c in context.Acc_GeneralDetails
                        where c.Acc_General.CreateDate.Date <= reportDate.Date && c.Acc_General.TermId == termId && c.Acc_General.ReplaceById == null
                        && c.ContactId == contactId && c.Acc_Account.Code.StartsWith("131")
                        select new DebtDetailItem
                        {
                            ContactId = contactId,
                            GeneralId = c.GeneralId,
                            AutoCode = c.Acc_General.AutoCode,
                            Description = c.Acc_General.Description,
                            CreateDate = c.Acc_General.CreateDate.Date,
                            Debit = c.Debit,
                            Credit = c.Credit
                        }).ToList();
                // Each opening balance row of the term becomes a pseudo-voucher with code DK,
                // GeneralId 0 and the date 31/12 of the year before; for a report in year Y it is
                // dated 31/12 of Y-1, older than any voucher dated in year Y.
                foreach (var book in context.Acc_DebtBooks.Where(c => c.TermId == termId && c.ContactId == contactId && c.Acc_Account.Code.StartsWith("131")).ToList())
                    data.Add(new DebtDetailItem { AutoCode = "DK", Description = "Đầu kỳ", Debit = book.DebitBalance, Credit = book.CreditBalance, GeneralId = 0, ContactId = contactId, CreateDate = new DateTime(reportDate.Year - 1, 12, 31) });
                var contact = context.Acc_Contacts.FirstOrDefault(c => c.Id == contactId);
                // A missing contact or a null MaxDeadline both give 0 days.
                maxDeadline = contact == null ? 0 : contact.MaxDeadline ?? 0;
            }
            return DebtManager.DefineOverdayByVoucher(data, maxDeadline, reportDate);
        }

        internal void GetData(int centerId, int contactId, DateTime reportDate)
        {
            // The query runs through ActionItem, and the view is updated only after GetCongNo
            // returns, through UIThreadCall.
            new ActionItem(View, () =>
            {
                var result = GetCongNo(centerId, contactId, reportDate);
                ActionItem.UIThreadCall(() => View.ShowData(result));
            }).Run();
        }
    }
}

/*
 * Loads the account list for the filter box and the cash and bank bill lines for the grid, then
 * hands each result to the view. Both loads wrap a lambda in an ActionItem that opens a database
 * instance from ERPSystemHelper.CreateInstance, queries it, and passes the result back through
 * ActionItem.UIThreadCall. GetCashBills is static, so it needs no view. It filters and orders the
 * lines in the query, then fills in bank account codes in memory after the database instance is
 * disposed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Danh sách phiếu thu, chi tiền mặt (loại 7, 8) và tiền gửi (loại 10, 9) theo khoảng ngày.
    /// </summary>
    public class View_BaoCaoThuChiPresenter : Presenter<IView_BaoCaoThuChi>
    {
        /// <summary>
        /// Một dòng chi tiết của phiếu thu, chi.
        /// </summary>
        public class CashBillDetailInfo
        {
            public int GeneralId { get; set; }
            public string AutoCode { get; set; }
            public DateTime CreateDate { get; set; }
            public int CreatedById { get; set; }
            public string CreatedByName { get; set; }
            public string ContactName { get; set; }
            public string Description { get; set; }
            public string AccountCode { get; set; }
            public string OtherAccountCode { get; set; }
            public decimal Amount { get; set; }
            public decimal ForeignAmount { get; set; }
            public short? BankAccountId { get; set; }
            /// <summary>
            /// Not set by the query; GetCashBills fills it afterwards from SharedData.BankAccount.
            /// It stays null when BankAccountId is null or no bank account matches.
            /// </summary>
            public string BankAccountCode { get; set; }
        }

        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        /// <summary>
        /// Closing only calls CloseView; no loaded data is kept.
        /// </summary>
        public override void OnCloseView()
        {
            CloseView();
        }

        /// <summary>
        /// Danh sách tài khoản cho ô lọc; màn hình chỉ dùng danh sách này nên các danh sách khác
        /// của giao diện được truyền null.
        /// </summary>
        internal ActionItem GetDataConfig()
        {
            // Returns the action without running it, so the caller must call Run, as the view's
            // OnLoad does.
            return new ActionItem(View, () =>
            {
                using (var db = ERPSystemHelper.CreateInstance())
                {
                    var accountList = SharedData.AccountList(db);
                    ActionItem.UIThreadCall(() => View.ShowDataConfig(accountList, null, null, null, null));
                }
            });
        }

        /// <summary>
        /// Các phiếu còn hiệu lực của trung tâm đang làm việc; không phải quản trị thì chỉ thấy
        /// phiếu do mình lập.
        /// </summary>
        public static List<CashBillDetailInfo> GetCashBills(byte billTypeId, DateTime fromDate, DateTime toDate, short? accountId, bool IsAdmin)
        {
            List<CashBillDetailInfo> result;
            using (var db = ERPSystemHelper.CreateInstance())
            {
                // Keeps only lines whose general record has no ReplaceById and belongs to the
                // working center. Dates are compared by day, so both ends are inclusive whatever
                // the time: from 1 March 00:00 to 31 March 08:00 still takes a bill created 31
                // March at 17:00. A null accountId keeps every account. Rows are ordered by
                // creation time, then AutoCode.
                result = (from c in db.Acc_CashBillDetails
                          let g = c.Acc_CashBill.Acc_General
                          where g.BillTypeId == billTypeId && g.ReplaceById == null && g.ERP_SubBranch.CenterId == SystemConfig.CenterId
                          && g.CreateDate.Date >= fromDate.Date && g.CreateDate.Date <= toDate.Date
                          && (accountId == null || c.Acc_CashBill.AccountId == accountId)
                          && (IsAdmin || g.CreatedById == SystemConfig.UserLoginId)
                          orderby g.CreateDate, g.AutoCode
                          select new CashBillDetailInfo
                          {
                              // ContactName and Description take the detail line's value and fall
                              // back to the bill header or general record when it is null.
                              // AccountCode is the bill's account; OtherAccountCode is the detail
                              // line's own account.
                              GeneralId = g.Id,
                              AutoCode = g.AutoCode,
                              CreateDate = g.CreateDate,
                              CreatedById = g.CreatedById,
                              CreatedByName = g.ERP_Employee.Shared_Person.FullName,
                              ContactName = c.ContactName ?? c.Acc_CashBill.ContactName,
                              Description = c.Description ?? g.Description,
                              AccountCode = c.Acc_CashBill.Acc_Account.Code,
                              OtherAccountCode = c.AccountCode,
                              Amount = c.Amount,
                              ForeignAmount = c.ForeignAmount,
                              BankAccountId = c.Acc_CashBill.BankAccountId
                          }).ToList();
            }
            // The lookup runs per row as a linear search and takes the first match, so duplicate
            // Ids resolve to the earliest entry.
            var banks = SharedData.BankAccount();
            foreach (var item in result.Where(c => c.BankAccountId != null))
                item.BankAccountCode = banks.Where(b => b.Id == item.BankAccountId).Select(b => b.BankAccountCode).FirstOrDefault();
            return result;
        }

        /// <summary>
        /// Unlike GetDataConfig, this runs at once. The view passes IsAdmin as its own flag or the
        /// system admin flag.
        /// </summary>
        internal void GetData(byte billTypeId, DateTime fromDate, DateTime toDate, short? accountId, bool IsAdmin)
        {
            new ActionItem(View, () =>
            {
                var result = GetCashBills(billTypeId, fromDate, toDate, accountId, IsAdmin);
                ActionItem.UIThreadCall(() => View.ShowData(result));
            }).Run();
        }
    }
}

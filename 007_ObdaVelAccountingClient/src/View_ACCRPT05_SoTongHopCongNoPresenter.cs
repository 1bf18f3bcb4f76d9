/*
 * Builds a debt summary report per contact and supplies the setup lists for it. GetDataConfig
 * loads centers, contact-linked accounts and contact groups in the background and passes them to
 * the view on the UI thread. GetData and the static GetDebtGeneral share one pipeline: widen the
 * chosen account ids to their sub-accounts, fetch rows from AccClient.Proxy.GetTongHopCongNo, fill
 * in contact addresses, filter by staff-to-contact links, and drop rows with no positive amount.
 * GetData shows the result in the view, while GetDebtGeneral returns it and takes the login id as
 * a parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Library;
using System.Windows.Forms;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Infrastructure.Module.Utilities;
using System.Transactions;

namespace ObdaVel.Accounting.Client
{
    public class View_ACCRPT05_SoTongHopCongNoPresenter : Presenter<IView_ACCRPT05_SoTongHopCongNo>
    {

        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            CloseView();
        }

        internal ActionItem GetDataConfig()
        {
            ActionItem action = new ActionItem(View, () =>
                {
                    var centerList = CenterHelper.GetChildList(SystemConfig.CenterId);
                    var accountList = SharedData.AccountList().ToList();

                    // Keeps an account only when the first three characters of its code are in
                    // DebtManager.NeedContactAccount.
                    accountList = accountList.Where(c => DebtManager.NeedContactAccount.Contains(c.Code.Substring(0, 3))).ToList();
                    var contactGroup = SharedData.ContactGroupList(null);

                    // The lists are loaded off the UI thread, so the view is updated through
                    // UIThreadCall.
                    ActionItem.UIThreadCall(() => View.ShowDataConfig(centerList, accountList, contactGroup));
                });
            // The action is returned without being run, so the caller must start it; GetData, by
            // contrast, runs its own action.
            return action;
        }

        internal void GetData(DateTime fromDate, DateTime toDate, int CenterId, List<short> ContactGroupIds, List<short> AccountIds, List<short> BranchIds, List<int> StaffIds, bool IsAdmin)
        {
            ActionItem action = new ActionItem(View, () =>
            {
                // Each chosen id is replaced by the ids of every account whose code starts with
                // the chosen account's code, ignoring case. For example, choosing "AB" yields
                // "AB", "AB1" and "AB2". Ids with no matching account pass through unchanged.
                // Choosing both a parent and its child adds the child id twice.
                if (AccountIds != null && AccountIds.Count > 0)
                {
                    List<short> newAccIds = new List<short>();
                    //lấy tất cả account cha được chọn
                    List<Acc_Account> accList = SharedData.AccountList();
                    foreach (var accId in AccountIds)
                    {
                        var accItem = accList.FirstOrDefault(c => c.Id == accId);
                        if (accItem != null)
                        {

                            newAccIds.AddRange(accList.Where(c => c.Code.ToLower().StartsWith(accItem.Code.ToLower())).Select(c => c.Id).ToList());
                        }
                        else
                            newAccIds.Add(accId);
                    }

                    AccountIds = newAccIds;
                }


                // The term id comes from fromDate and the center, so a range crossing terms uses
                // the term of its start date.
                var result = AccClient.Proxy.GetTongHopCongNo(SystemConfig.CustomerCode, Synchronization.SessionId, fromDate, toDate, CenterId, AccSecurity.GetTermId(fromDate, CenterId), BranchIds, null, ContactGroupIds, 0, AccountIds, IsAdmin);

                //bổ sung địa chỉ
                List<Shared_Contact> contactList = SharedData.ContactList(null, true);
                // Rows whose contact is not in the shared list keep the address the proxy
                // returned.
                foreach (var c in result)
                {
                    var item = contactList.FirstOrDefault(s => s.Id == c.ContactId);
                    if (item != null)
                    {
                        c.ContactAddress = item.Address;
                    }
                }

                List<Acc_SaleStaffContact> ssc;
                // Both queries call ToList, so the links are in memory before the data context is
                // disposed.
                using (ERPSystemDataContext dao = ERPSystemHelper.CreateInstance())
                {
                    //hai dòng sau cho tính năng nâng cao người thu chi phụ trách
                    if (StaffIds != null && StaffIds.Count > 0)
                        ssc = dao.Acc_SaleStaffContacts.Where(c => StaffIds.Contains(c.StaffId)).ToList();
                    else
                        ssc = dao.Acc_SaleStaffContacts.ToList();
                }

                // A non-admin sees only contacts linked to the current login. When StaffIds is
                // given and does not include that login, ssc holds no such links and the result is
                // empty.
                if (!IsAdmin)
                {
                    List<int> ContactIdList = ssc.Where(c => c.StaffId == SystemConfig.UserLoginId).Select(c => c.ContactId).ToList();
                    result = result.Where(c => ContactIdList.Contains(c.ContactId)).ToList();
                }

                // Keeps only contacts linked to at least one of the chosen staff.
                if (StaffIds != null && StaffIds.Count > 0)
                {
                    List<int> ContactIdList = ssc.Select(c => c.ContactId).ToList();
                    result = result.Where(c => ContactIdList.Contains(c.ContactId)).ToList();
                }

                //bỏ phần không có số tiền nào
                result = result.Where(c => c.CreditBalance > 0 || c.DebitBalance > 0 || c.CreditInMonth > 0 || c.DebitInMonth > 0 || c.TotalCredit > 0 || c.TotalDebit > 0).ToList();

                ActionItem.UIThreadCall(() => View.ShowData(result));
            });
            // The action starts at once, and the view is filled when it finishes.
            action.Run();
        }

        /// <summary>
        /// Runs synchronously with no view, so it suits callers that need the list directly. The
        /// login id is passed in rather than read from SystemConfig.
        /// </summary>
        public static List<SoTongHopCongNoInfo> GetDebtGeneral(DateTime fromDate, DateTime toDate, int CenterId, List<short> ContactGroupIds, List<short> AccountIds, List<short> BranchIds, List<int> StaffIds, bool IsAdmin, int userLoginId)
        {
            if (AccountIds != null && AccountIds.Count > 0)
            {
                List<short> newAccIds = new List<short>();
                //lấy tất cả account cha được chọn
                List<Acc_Account> accList = SharedData.AccountList();
                foreach (var accId in AccountIds)
                {
                    var accItem = accList.FirstOrDefault(c => c.Id == accId);
                    if (accItem != null)
                    {

                        newAccIds.AddRange(accList.Where(c => c.Code.ToLower().StartsWith(accItem.Code.ToLower())).Select(c => c.Id).ToList());
                    }
                    else
                        newAccIds.Add(accId);
                }

                AccountIds = newAccIds;
            }


            var result = AccClient.Proxy.GetTongHopCongNo(SystemConfig.CustomerCode, Synchronization.SessionId, fromDate, toDate, CenterId, AccSecurity.GetTermId(fromDate, CenterId), BranchIds, null, ContactGroupIds, 0, AccountIds, IsAdmin);

            List<Acc_SaleStaffContact> ssc;
            using (ERPSystemDataContext dao = ERPSystemHelper.CreateInstance())
            {
                //bổ sung địa chỉ                    

                foreach (var c in result)
                {
                    // Addresses are read from the data context with one query per result row,
                    // unlike GetData, which reads a single cached contact list.
                    var item = dao.Shared_Contacts.FirstOrDefault(s => s.Id == c.ContactId);
                    if (item != null)
                    {
                        c.ContactAddress = item.Address;
                    }
                }

                //hai dòng sau cho tính năng nâng cao người thu chi phụ trách
                if (StaffIds != null && StaffIds.Count > 0)
                    ssc = dao.Acc_SaleStaffContacts.Where(c => StaffIds.Contains(c.StaffId)).ToList();
                else
                    ssc = dao.Acc_SaleStaffContacts.ToList();
            }

            // The filters match GetData, but the staff check uses the userLoginId argument.
            if (!IsAdmin)
            {
                List<int> ContactIdList = ssc.Where(c => c.StaffId == userLoginId).Select(c => c.ContactId).ToList();
                result = result.Where(c => ContactIdList.Contains(c.ContactId)).ToList();
            }

            if (StaffIds != null && StaffIds.Count > 0)
            {
                List<int> ContactIdList = ssc.Select(c => c.ContactId).ToList();
                result = result.Where(c => ContactIdList.Contains(c.ContactId)).ToList();
            }

            //bỏ phần không có số tiền nào
            result = result.Where(c => c.CreditBalance > 0 || c.DebitBalance > 0 || c.CreditInMonth > 0 || c.DebitInMonth > 0 || c.TotalCredit > 0 || c.TotalDebit > 0).ToList();

            // The returned list is already filtered by access, staff and non-zero amounts.
            return result;
        }
    }
}

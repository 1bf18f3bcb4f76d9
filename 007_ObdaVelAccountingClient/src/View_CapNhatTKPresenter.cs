/*
 * Presenter for IView_CapNhatTK that loads all accounts for display and saves a single account.
 * Each action runs inside an ActionItem and reports back to the view through
 * ActionItem.UIThreadCall. Saving either inserts or updates the account and rejects a code already
 * used by another account. It then rebuilds ParentId links for every account from their codes, all
 * inside one TransactionScope.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;
using System.Transactions;
using ObdaVel.Infrastructure.Shared;

namespace ObdaVel.Accounting.Client
{
    public class View_CapNhatTKPresenter : Presenter<IView_CapNhatTK>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            base.CloseView();
        }
        internal void Get_AccountList(int AccountId) {
            new ActionItem(View, () =>
            {
                List<Acc_Account> account;
                using (var aData = ERPSystemHelper.CreateInstance())
                {
                    // Reads every account in a short-lived data context; the list is handed to the
                    // view together with a new, empty BranchByAccount list.
                    account = aData.Acc_Accounts.ToList();
                }
                var BranchByAccounts = new List<BranchByAccount>();
                ActionItem.UIThreadCall(() =>
                {
                    View.Show_AccountList(account, BranchByAccounts);
                });

            }).Run() ;
        }
        internal void Get_Save(Acc_Account item, List<BranchByAccount> source)
        {
            new ActionItem(View, () =>
            {
                List<short> lstBranch = (from b in CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.AccountBookDisplay)
                                         select b.Id).ToList();
                // If any step below throws, scope.Complete is skipped and everything already
                // submitted is rolled back.
                using (var scope = new TransactionScope())
                {
                    using (ERPSystemDataContext aData = ERPSystemHelper.CreateInstance())
                    {
                        // Thông tin chung
                        if (item.Id == 0)
                        {
                            // Id 0 marks a new account, which is rejected if any account already
                            // has the same Code and inserted otherwise.
                            if (aData.Acc_Accounts.Any(c => c.Code == item.Code))
                                throw new System.Exception("Tài khoản này đã tồn tại");
                            aData.Acc_Accounts.InsertOnSubmit(item);
                            aData.SubmitChanges();
                        }
                        else
                        {
                            // For an existing account the duplicate check excludes the account
                            // itself, so it may keep its own code.
                            if (aData.Acc_Accounts.Any(c => c.Id != item.Id && c.Code == item.Code))
                                throw new System.Exception("Tài khoản này đã tồn tại");

                            Acc_Account accItem = aData.Acc_Accounts.ToList().First(c => c.Id == item.Id);

                            // Copies the editable fields onto the entity tracked by this context;
                            // item itself is never attached.
                            accItem.Code = item.Code;
                            accItem.Name = item.Name;
                            accItem.Description = item.Description;
                            accItem.Inactive = item.Inactive;
                            accItem.ParentId = item.ParentId;
                            accItem.Prefix = item.Prefix;
                            // Sorting by code length visits shorter codes first. Each code longer
                            // than three characters takes as its parent the account whose code
                            // equals it minus the last character, e.g. 1561 gets 156. The edited
                            // account is among these rows, so the ParentId just copied from item
                            // can be overwritten here. Where no such parent code exists, the
                            // current ParentId is kept.
                            List<Acc_Account> details=aData.Acc_Accounts.ToList().OrderBy(c=>c.Code.Length).ToList();
                            foreach (Acc_Account accItem2 in details)
                            {
                                if (accItem2.Code.Length > 3)
                                {
                                    Acc_Account parent;
                                    parent = details.FirstOrDefault(s => s.Code == accItem2.Code.Substring(0, accItem2.Code.Length - 1));
                                    if (parent != null)
                                        accItem2.ParentId = parent.Id;
                                }
                            }
                            aData.SubmitChanges();
                        }
                        aData.SubmitChanges();
                    }
                    scope.Complete();
                }
                // The view receives item.Id only after the transaction has completed.
                ActionItem.UIThreadCall(() => { View.Show_Save(item.Id); });
            }).Run();
        }
    }
}

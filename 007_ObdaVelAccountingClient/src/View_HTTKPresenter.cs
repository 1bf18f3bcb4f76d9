/*
 * Loads accounts for a view and deletes them, with each database job run inside an ActionItem and
 * results handed to the view through ActionItem.UIThreadCall. The list is sorted by code, accounts
 * whose code starts with "0" are moved to the end, and then it is filtered on the Inactive flag. A
 * delete is refused while any other account's code starts with the chosen code, and it runs inside
 * a transaction scope.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Infrastructure.Interface;
using System.Windows.Forms;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.Accounting.Client
{
    public class View_HTTKPresenter : Presenter<IView_HTTK>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }
        public override void OnCloseView()
        {
            this.CloseView();
        }
        /// <summary>
        /// Checked keeps only active accounts, Unchecked keeps only inactive ones, and
        /// Indeterminate keeps all of them.
        /// </summary>
        internal void Get_AccountList(CheckState checkState)
        {
            new ActionItem(this.View, () =>
            {
                List<Acc_Account> list;
                using (var _db = ERPSystemHelper.CreateInstance())
                {
                    list = _db.Acc_Accounts.ToList();
                }

                var result = new List<AccountItem>();
                foreach (var item in list)
                    result.Add(new AccountItem(item));
                // For example, the codes "211", "0011" and "111" sort to "0011", "111", "211", and
                // then "0011" is moved last, giving "111", "211", "0011".
                result = result.OrderBy(c => c.Code).ToList();
                //accounts starts with number 0 are at the end of list
                var number0accounts = result.Where(c => c.Code.StartsWith("0")).ToList();
                result.RemoveAll(c => c.Code.StartsWith("0"));
                if (number0accounts.Count > 0)
                    result.AddRange(number0accounts);
                if (checkState == CheckState.Checked)
                {
                    result.RemoveAll(c => c.Inactive);
                }
                else if (checkState == CheckState.Unchecked)
                    result.RemoveAll(c => !c.Inactive);
                ActionItem.UIThreadCall(() =>
                {
                    this.View.Show_AccountList(result);

                });
            }).Run();
        }

        internal void Get_Delete(AccountItem item)
        {
            new ActionItem(this.View, () =>
            {
                using (var ts = new System.Transactions.TransactionScope())
                {
                    using (var _db = ERPSystemHelper.CreateInstance())
                    {
                        // A child account is any account whose code extends this one, so deleting
                        // "111" is blocked while "1111" exists.
                        if (_db.Acc_Accounts.Any(c => c.Code != item.Code && c.Code.StartsWith(item.Code)))
                            throw new Exception("Xóa thất bại. Cần xóa các tài khoản con trước.");
                        _db.SubmitChanges();
                        _db.Acc_Accounts.DeleteOnSubmit(_db.Acc_Accounts.First(c => c.Id == item.Id));
                        _db.SubmitChanges();
                    }
                    // Without Complete, disposing the scope rolls the delete back.
                    ts.Complete();
                    ActionItem.UIThreadCall(() =>
                    {
                        this.View.Show_Delete();
                    });
                }
            }).Run();
        }
    }
}

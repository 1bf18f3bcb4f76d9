/*
 * Loads user groups with their members and related records, and deletes a group together with its
 * linked rows. Both methods pass their work to an ActionItem and send results back to the view
 * through ActionItem.UIThreadCall. Get_Delete removes rows child-first inside one transaction:
 * memberships, group-ALC links, the ALC rows, then the group itself.
 */
using System.Linq;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Shared;
using System.Transactions;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.Infrastructure.Module
{
    public class View_TaoNhomTaiKhoanPresenter : Presenter<IView_TaoNhomTaiKhoan>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }
        public override void OnCloseView()
        {
            this.CloseView();
        }
        #region Method
        internal void Get_UserGroup()
        {
            ActionItem action = new ActionItem(this.View, delegate() {
                using (var context = ERPSystem.CreateInstance())
                {
                    // These LoadWith options make one query fetch the whole chain of related
                    // records: group, membership, login, employee, department and person,
                    // sub-branch, center. The view can then read them after the context is
                    // disposed.
                    var loadOptions = new System.Data.Linq.DataLoadOptions();
                    loadOptions.LoadWith<ERP_UserGroup>(c => c.ERP_UserInGroups);
                    loadOptions.LoadWith<ERP_UserInGroup>(c => c.ERP_UserLogin);
                    loadOptions.LoadWith<ERP_UserLogin>(c => c.ERP_Employee);
                    loadOptions.LoadWith<ERP_Employee>(c => c.Shared_Department);
                    loadOptions.LoadWith<ERP_Employee>(c => c.Shared_Person);
                    loadOptions.LoadWith<Shared_Person>(c => c.ERP_SubBranch);
                    loadOptions.LoadWith<ERP_SubBranch>(c => c.ERP_Center);
                    context.LoadOptions = loadOptions;
                    // ToList runs the query while the context is still open, before the using
                    // block ends.
                    var userInGroups = context.ERP_UserGroups.ToList();
                    ActionItem.UIThreadCall(() => this.View.Show_UserGroup(userInGroups));                  
                }
            }
            );

            action.Run();

        }
        internal void Get_Delete(int GroupId)
        {
            ActionItem action = new ActionItem(this.View, delegate()
            {
                using (TransactionScope scope = new TransactionScope())
                {
                    using (var context = ERPSystem.CreateInstance())
                    {

                        context.ERP_UserInGroups.DeleteAllOnSubmit(context.ERP_UserInGroups.Where(c => c.GroupId == GroupId));
                        context.SubmitChanges();

                        // The ALC rows are captured first because they are reached through
                        // ERP_GroupALCs, whose rows are deleted next.
                        var alcgroup = context.ERP_GroupALCs.Where(c => c.GroupId == GroupId).Select(c => c.ERP_ALC).ToList();
                        context.ERP_GroupALCs.DeleteAllOnSubmit(context.ERP_GroupALCs.Where(c => c.GroupId == GroupId));
                        context.SubmitChanges();
                        context.ERP_ALCs.DeleteAllOnSubmit(alcgroup);
                        context.SubmitChanges();

                        // First throws if no group has this Id, so Complete is skipped and every
                        // earlier deletion rolls back.
                        context.ERP_UserGroups.DeleteOnSubmit(context.ERP_UserGroups.First(c => c.Id == GroupId));
                        context.SubmitChanges();

                    }
                    // Without Complete, disposing the scope rolls back all of the SubmitChanges
                    // calls above.
                    scope.Complete();
                }
                ActionItem.UIThreadCall(() => this.View.Show_Delete());

            }
            );

            action.Run();

        }
        #endregion
    }
}

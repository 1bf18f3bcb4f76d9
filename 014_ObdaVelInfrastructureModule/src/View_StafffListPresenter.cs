/*
 * Loads a filtered staff list for the view and deletes either a user account or a whole employee,
 * along with their dependent rows. GetData builds a database filter on center and inactive state,
 * projects employees, and attaches login names in memory. It then filters on whether an account
 * exists, sorts, and passes the list to the view. Get_DeleteUser and Get_Delete clear related
 * tables in one TransactionScope, with dependent rows ahead of the rows they point to. All work
 * runs in ActionItem delegates, and the view is only called back through ActionItem.UIThreadCall.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Infrastructure.Interface;
using System.Data;
using System.Windows.Forms;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Infrastructure.Shared;
using ObdaVel.Infrastructure.Library;
using System.Linq.Expressions;
using ObdaVel.Infrastructure.Library.InterLinq;
using System.Transactions;



namespace ObdaVel.Infrastructure.Module
{
    /// <summary>
    /// Presenter for IView_StafffList; the view triggers the internal methods below and gets its
    /// results through Show_Search and Show_Delete.
    /// </summary>
    public class View_StafffListPresenter : Presenter<IView_StafffList>
    {
        public override void OnViewReady()
        {

            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            CloseView();
        }



        #region can thiet
        /// <summary>
        /// Both CheckState arguments are three-way: Checked keeps only matching rows, Unchecked
        /// keeps only non-matching rows, and Indeterminate applies no filter for that condition.
        /// </summary>
        internal void GetData(List<int> centerIds , CheckState chkIsExitUser, CheckState chkInactive)
        {
            new ActionItem(this.View,  delegate()
            {
                #region body
                // The filter starts from an always-true predicate so conditions can be chained
                // with And; an empty centerIds list matches no employee, because Contains on an
                // empty list is false.
                var predicate = PredicateBuilder.True<ERP_Employee>();
                predicate = predicate.And(c => centerIds.Contains(c.Shared_Person.ERP_SubBranch.CenterId));

                if (chkInactive == CheckState.Checked)
                    predicate = predicate.And(c => c.Shared_Person.Inactive);
                else if (chkInactive == CheckState.Unchecked)
                    predicate = predicate.And(c => !c.Shared_Person.Inactive);

                List<EmployeeFullInfo> sources;
                using (var context = ERPSystem.CreateInstance())
                {
                    IQueryable<ERP_Employee> iqueryable = context.ERP_Employees.Where(predicate);
                    // The projection runs against the database, and ToList materializes it before
                    // the context is disposed at the end of the using block.
                    sources = (from c in iqueryable
                               select new EmployeeFullInfo
                               {
                                   BranchName = c.Shared_Person.ERP_SubBranch.Name,
                                   CenterName = c.Shared_Person.ERP_SubBranch.ERP_Center.Name,
                                   Code = c.Shared_Person.Code,
                                   dDateOfBirth = c.DateOfBirth,
                                   DepartmentName = c.Shared_Department.Name,
                                   FirstName = c.Shared_Person.FirstName,
                                   Id = c.Id,
                                   Inactive = c.Shared_Person.Inactive,
                                   LastName = c.Shared_Person.LastName,
                                   Fullname = c.Shared_Person.FullName,
                                   ReligionName = c.ERP_Religion.Name,
                                   TitleName = c.ERP_EmployeeTitle.Name,
                                   CurrentAddress = c.CurrentAddress,
                                   WorkingEmail = c.WorkingEmail,
                                   WorkingPhone = c.WorkingPhone,
                                   Gender = c.Shared_Person.Gender
                               }).ToList();

                    //Lấy account từ ERP_UserLogon
                    List<EmployeeInfo> data = context.ERP_UserLogins.Select(c => new EmployeeInfo
                    {
                        Id = c.Id,
                        UserName = c.UserName,
                        LastLogon = c.LastLogon
                    }).ToList();

                    // Logins are matched to employees by equal Id; Get_Delete relies on the same
                    // shared Id. Each employee does a linear scan of every login row loaded above.
                    // Employees without a login keep a null UserName and LastLogon.
                    foreach (var item in sources)
                    {
                        var f = data.FirstOrDefault(c => c.Id == item.Id);
                        if (f != null)
                        {
                            item.UserName = f.UserName;
                            item.LastLogon = f.LastLogon;
                        }
                    }
                }

                // This filter runs in memory after the join because UserName is only known here.
                // For example, Checked drops employees whose UserName is null or empty, leaving
                // only those with an account.
                if (chkIsExitUser == CheckState.Checked)
                    sources.RemoveAll(c => string.IsNullOrEmpty(c.UserName));
                else if (chkIsExitUser == CheckState.Unchecked)
                    sources.RemoveAll(c => !string.IsNullOrEmpty(c.UserName));

                // The second OrderBy becomes the primary key, and because LINQ ordering is stable,
                // names stay sorted within a branch. For example, (B, An), (A, Binh), (A, An)
                // becomes (A, An), (A, Binh), (B, An).
                sources = sources.OrderBy(c => c.FirstName).OrderBy(c => c.BranchName).ToList();
                // string.Format turns a null UserName into an empty string, so ToUpper cannot
                // throw. The comparison ignores case, so "admin" is removed whatever the filters
                // above chose.
                sources.RemoveAll(c => string.Format("{0}", c.UserName).ToUpper() == "ADMIN");

                // The list is handed to the view only through UIThreadCall.
                ActionItem.UIThreadCall(delegate
                {
                    this.View.Show_Search(sources);
                });
                #endregion

            }).Run();
        }

        /// <summary>
        /// Removes the login and every per-user record keyed by UserId, but keeps the ERP_Employee
        /// and Shared_Person rows.
        /// </summary>
        internal void Get_DeleteUser(int UserId)
        {
            new ActionItem(this.View, delegate()
            {

                // The scope makes the many SubmitChanges calls one unit: if any delete throws,
                // Complete is never reached and disposing the scope rolls everything back.
                using (TransactionScope scope = new TransactionScope())
                {
                    using (var context = ERPSystem.CreateInstance())
                    {

                        context.ERP_UserALCs.DeleteAllOnSubmit(context.ERP_UserALCs.Where(c => c.UserId == UserId));
                        context.SubmitChanges();
                        context.ERP_ALCStores.DeleteAllOnSubmit(context.ERP_ALCStores.Where(c => c.UserId == UserId));
                        context.SubmitChanges();
                        context.ERP_ProductTypeALCs.DeleteAllOnSubmit(context.ERP_ProductTypeALCs.Where(c => c.UserId == UserId));
                        context.SubmitChanges();
                        context.ERP_MacLists.DeleteAllOnSubmit(context.ERP_MacLists.Where(c => c.UserId == UserId));
                        context.SubmitChanges();
                        // Session details are selected through their parent session's UserId, so
                        // they must be deleted while the sessions still exist, before the next
                        // batch.
                        context.ERP_SessionDetails.DeleteAllOnSubmit(context.ERP_SessionDetails.Where(c => c.ERP_Session.UserId == UserId));
                        context.SubmitChanges();
                        // Sessions, configurations and startups are queued together and written by
                        // the single SubmitChanges below.
                        context.ERP_Sessions.DeleteAllOnSubmit(context.ERP_Sessions.Where(c => c.UserId == UserId));
                        // UserId is compared as int? here, so configuration rows with a null
                        // UserId are never matched or deleted.
                        context.ERP_Configurations.DeleteAllOnSubmit(context.ERP_Configurations.Where(c => c.UserId == (int?)UserId));
                        context.ERP_Startups.DeleteAllOnSubmit(context.ERP_Startups.Where(c => c.UserId == UserId));
                        context.SubmitChanges();
                        context.ERP_UserInGroups.DeleteAllOnSubmit(context.ERP_UserInGroups.Where(c => c.UserId == UserId));
                        context.SubmitChanges();
                        context.ERP_ALCCenters.DeleteAllOnSubmit(context.ERP_ALCCenters.Where(c => c.UserId == UserId));
                        context.SubmitChanges();
                        context.ERP_ALCBranches.DeleteAllOnSubmit(context.ERP_ALCBranches.Where(c => c.UserId == UserId));
                        context.SubmitChanges();
                        // The login row itself goes last, matched on its own Id, after all rows
                        // that carry its UserId.
                        context.ERP_UserLogins.DeleteAllOnSubmit(context.ERP_UserLogins.Where(c => c.Id == UserId));
                        context.SubmitChanges();
                    }
                    // Reached only when every submit succeeded; without it the whole deletion is
                    // rolled back.
                    scope.Complete();
                }

                ActionItem.UIThreadCall(delegate
                {
                    // Show_Delete is only called when no exception escaped the transaction.
                    View.Show_Delete();
                });
            }).Run();
        }

        /// <summary>
        /// Does the same account cleanup as Get_DeleteUser, then also deletes the employee and
        /// person rows. The one id is used as UserId, login Id, employee Id and person Id.
        /// </summary>
        internal void Get_Delete(int empId)
        {
            new ActionItem(this.View, delegate()
            {

                using (TransactionScope scope = new TransactionScope())
                {
                    using (var context = ERPSystem.CreateInstance())
                    {

                        context.ERP_ALCStores.DeleteAllOnSubmit(context.ERP_ALCStores.Where(c => c.UserId == empId));
                        context.SubmitChanges();
                        context.ERP_UserALCs.DeleteAllOnSubmit(context.ERP_UserALCs.Where(c => c.UserId == empId));
                        context.SubmitChanges();
                        context.ERP_ProductTypeALCs.DeleteAllOnSubmit(context.ERP_ProductTypeALCs.Where(c => c.UserId == empId));
                        context.SubmitChanges();
                        context.ERP_MacLists.DeleteAllOnSubmit(context.ERP_MacLists.Where(c => c.UserId == empId));
                        context.SubmitChanges();
                        context.ERP_SessionDetails.DeleteAllOnSubmit(context.ERP_SessionDetails.Where(c => c.ERP_Session.UserId == empId));
                        context.SubmitChanges();
                        context.ERP_Sessions.DeleteAllOnSubmit(context.ERP_Sessions.Where(c => c.UserId == empId));
                        context.ERP_Configurations.DeleteAllOnSubmit(context.ERP_Configurations.Where(c => c.UserId == (int?)empId));
                        context.ERP_Startups.DeleteAllOnSubmit(context.ERP_Startups.Where(c => c.UserId == empId));
                        context.SubmitChanges();
                        context.ERP_UserInGroups.DeleteAllOnSubmit(context.ERP_UserInGroups.Where(c => c.UserId == empId));
                        context.SubmitChanges();
                        context.ERP_ALCCenters.DeleteAllOnSubmit(context.ERP_ALCCenters.Where(c => c.UserId == empId));
                        context.SubmitChanges();
                        context.ERP_ALCBranches.DeleteAllOnSubmit(context.ERP_ALCBranches.Where(c => c.UserId == empId));
                        context.SubmitChanges();

                        // Login, then employee, then person are deleted in that order, each in its
                        // own submit, so rows referring to the next one are gone first.
                        context.ERP_UserLogins.DeleteAllOnSubmit(context.ERP_UserLogins.Where(c => c.Id == empId));
                        context.SubmitChanges();

                        context.ERP_Employees.DeleteAllOnSubmit(context.ERP_Employees.Where(c => c.Id == empId));
                        context.SubmitChanges();

                        // The Shared_Person row is matched on the employee's id, because the two
                        // share the same key.
                        context.Shared_Persons.DeleteAllOnSubmit(context.Shared_Persons.Where(c => c.Id == empId));
                        context.SubmitChanges();
                    }
                    // Commits every delete above as one transaction; an exception before this line
                    // undoes them all.
                    scope.Complete();
                }

                ActionItem.UIThreadCall(delegate
                {
                    // The view is told about the deletion on the UI thread only after the commit.
                    View.Show_Delete();
                });
            }).Run();
        }
        #endregion
    }
}

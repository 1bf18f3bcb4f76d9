/*
 * Loads and saves one employee's login account, permissions and recent session history for an
 * account-details view. Get_Data reads the employee with its login relations, the last 30 days of
 * sessions and two permission lists, then hands them to View.Show_Data through
 * ActionItem.UIThreadCall. Get_ALC and Get_CurrentALC build one ALCInfo per access entry from the
 * same data context. Get_Save writes the login row and then replaces each set of per-user rows
 * (MACs, centers, branches, stores, groups, ALCs) inside one transaction. It reports the outcome
 * through View.Show_Save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Shared;
using System.Linq.Expressions;
using System.Data.Linq;

namespace ObdaVel.Infrastructure.Module
{
    public class View_ThongTinTaiKhoanPresenter : Presenter<IView_ThongTinTaiKhoan>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            base.CloseView();
        }

        #region datalistloader

        /// <summary>
        /// Returns the session detail rows of one user whose access date falls within the date
        /// range, newest Id first, as a flat list with the parent session's fields copied onto each
        /// row.
        /// </summary>
        internal List<SessionItem> Load_Session(int userId, DateTime fromdate, DateTime todate)
        {
            List<SessionItem> lst = null;
            using (ERPSystemDataContext data = ERPSystem.CreateInstance())
            {
                // Only the date parts are compared, and both ends count: from 10th 15:00 to 12th
                // 09:00 keeps every row dated the 10th, 11th or 12th. The branch name comes from
                // the session's ERP_Center.
                lst = data.ERP_SessionDetails.Where(c => c.ERP_Session.UserId == userId && c.AccessDate.Date >= fromdate.Date && c.AccessDate.Date <= todate.Date)
                           .Select(c => new SessionItem { Id = c.Id, UserId = c.ERP_Session.UserId, MacNumber = c.ERP_Session.MacNumber, BeginDate = c.ERP_Session.BeginDate, LastUpdate = c.ERP_Session.LastUpdate, SubBranchName = c.ERP_Session.ERP_Center.Name, AccessDateDetail = c.AccessDate, Command = c.Command, AccessText = c.AccessText })
                           .ToList();
            }
            // The Id ordering is done in memory after the context is disposed. With no matching
            // rows this returns an empty list.
            return lst.OrderByDescending(c => c.Id).ToList();
        }

        /// <summary>
        /// Builds the permission list shown for the edited user. UserPermision comes from that
        /// user's own ALC rows. LoginPermision comes from what the logged-in user may grant.
        /// </summary>
        internal List<ALCInfo> Get_ALC(ERPSystemDataContext data, int userId)
        {
            // Only the user's direct ALC rows are read here, not those from groups.
            List<ERP_ALC> aclDic = (from c in data.ERP_UserALCs
                                    where c.UserId == userId
                                    select c.ERP_ALC).ToList();
            List<ERP_Access> accessList = data.ERP_Accesses.ToList();
            List<ERP_ALC> aclDic_All;
            // An admin login is treated as holding permission value 127 on every access entry, so
            // the group lookups below are skipped.
            if (SystemConfig.IsAdmin)
            {
                aclDic_All = accessList.Select(c => new ERP_ALC { AccessId = c.Id, Permission = 127 }).ToList();
            }
            else
            {
                // For a non-admin, the logged-in user's direct rows are merged with the rows of
                // every group it belongs to. The same access can then appear more than once.
                aclDic_All = (from c in data.ERP_UserALCs
                              where c.UserId == SystemConfig.UserLoginId
                              select c.ERP_ALC).ToList();
                List<short> groups = (from c in data.ERP_UserInGroups
                                      where c.UserId == SystemConfig.UserLoginId
                                      select c.GroupId).Distinct().ToList();
                List<ERP_ALC> arrPer = (from c in data.ERP_GroupALCs
                                        where groups.Contains(c.GroupId)
                                        select c.ERP_ALC).ToList();
                if (arrPer.Count > 0) aclDic_All.AddRange(arrPer);
            }
            List<ALCInfo> aclList = new List<ALCInfo>();
            // Access entries flagged NotPermission get no ALCInfo at all.
            foreach (ERP_Access acc in accessList)
            {
                if (!acc.NotPermission)
                {
                    ALCInfo item = new ALCInfo();
                    item.AccessId = acc.Id;
                    item.CommandName = acc.Name;
                    item.Text = acc.Text;
                    item.Path = acc.Path;
                    item.ParentName = acc.ParentName;
                    item.ParentText = acc.ParentText;
                    item.Description = acc.Description;
                    item.UserPermision = Permission.None;
                    // When the user has several direct rows for one access, the first one found is
                    // used, without ordering.
                    var per = aclDic.FirstOrDefault(c => c.AccessId == item.AccessId);
                    if (per != null)
                        item.Setup(per.Permission);
                    item.LoginPermision = Permission.None;
                    // LoginPermision stays None when the edited user is the logged-in user.
                    if (userId != SystemConfig.UserLoginId)
                    {
                        // The highest value wins among duplicates: a group row with 3 and a direct
                        // row with 7 for the same access give 7.
                        var lg = aclDic_All.OrderByDescending(c => c.Permission).FirstOrDefault(c => c.AccessId == item.AccessId);
                        if (lg != null)
                            item.LoginPermision = (Permission)lg.Permission;
                    }
                    aclList.Add(item);
                }
            }
            return aclList;
        }

        /// <summary>
        /// Computes the edited user's effective permissions by merging its direct ALC rows with
        /// those of its groups. For each access it keeps the highest value. LoginPermision is
        /// always left at None.
        /// </summary>
        internal List<ALCInfo> Get_CurrentALC(ERPSystemDataContext data, int userId)
        {
            List<ERP_ALC> aclDic = (from c in data.ERP_UserALCs
                                    where c.UserId == userId
                                    select c.ERP_ALC).ToList();

            // Group ids are not de-duplicated here. A repeated group only adds duplicate rows, and
            // the highest-value pick below is unaffected.
            List<short> GroupIds = (from c in data.ERP_UserInGroups
                                    where c.UserId == userId
                                    select c.GroupId).ToList();
            aclDic.AddRange((from c in data.ERP_GroupALCs
                             where GroupIds.Contains(c.GroupId)
                             select c.ERP_ALC).ToList());

            List<ERP_Access> accessList = data.ERP_Accesses.ToList();

            List<ALCInfo> aclList = new List<ALCInfo>();
            foreach (ERP_Access acc in accessList)
            {
                if (!acc.NotPermission)
                {
                    ALCInfo item = new ALCInfo();
                    item.AccessId = acc.Id;
                    item.CommandName = acc.Name;
                    item.Text = acc.Text;
                    item.Path = acc.Path;
                    item.ParentName = acc.ParentName;
                    item.ParentText = acc.ParentText;
                    item.Description = acc.Description;
                    item.UserPermision = Permission.None;
                    // Direct rows and group rows compete equally: direct 1 and group 5 for one
                    // access yield 5.
                    var per = aclDic.OrderByDescending(c => c.Permission).FirstOrDefault(c => c.AccessId == item.AccessId);
                    if (per != null)
                        item.Setup(per.Permission);
                    item.LoginPermision = Permission.None;
                    aclList.Add(item);
                }
            }
            return aclList;
        }

        /// <summary>
        /// Loads everything the view needs for one employee and passes it to the view. First throws
        /// if no employee has this Id.
        /// </summary>
        internal void Get_Data(int EmployeeId)
        {
            using (ERPSystemDataContext data = ERPSystem.CreateInstance())
            {
                // The load options are assigned before the first query on this context, as LINQ to
                // SQL requires. They bring the person, the login and the login's MAC, center,
                // branch, store, ALC and group rows back with the employee instead of loading them
                // lazily.
                DataLoadOptions options = new DataLoadOptions();

                options.LoadWith<ERP_Employee>(c => c.Shared_Person);
                options.LoadWith<ERP_Employee>(c => c.ERP_UserLogin);
                options.LoadWith<ERP_UserLogin>(c => c.ERP_MacLists);
                options.LoadWith<ERP_UserLogin>(c => c.ERP_ALCCenters);
                options.LoadWith<ERP_UserLogin>(c => c.ERP_ALCBranches);
                options.LoadWith<ERP_UserLogin>(c => c.ERP_ALCStores);
                options.LoadWith<ERP_UserLogin>(c => c.ERP_UserALCs);
                options.LoadWith<ERP_UserALC>(c => c.ERP_ALC);
                options.LoadWith<ERP_UserLogin>(c => c.ERP_UserInGroups);
                data.LoadOptions = options;
                var result = data.ERP_Employees.First(c => c.Id == EmployeeId);

                // The employee Id is used as the session user id. The window covers the last 30
                // days up to today.
                List<SessionItem> SessionList = Load_Session(EmployeeId, DateTime.Now.AddDays(-30), DateTime.Now);
                ActionItem.UIThreadCall(delegate
                {
                    // Both permission lists are computed inside this delegate and use the same
                    // data context as the employee query.
                    View.Show_Data(result, Get_ALC(data, EmployeeId), Get_CurrentALC(data, EmployeeId), SessionList);
                });
            }
        }

        /// <summary>
        /// Creates (NEW_MODE) or updates the login of EmployeeId and rewrites all of its per-user
        /// permission rows. The work runs inside an ActionItem built around the view.
        /// </summary>
        internal void Get_Save(bool NEW_MODE, int EmployeeId, string userName, string password, List<ERP_MacList> MACS, int? timeoutForEditBill,
            bool AllowInternet, List<ALCBranchDisplay> aclBranchs, List<StoreInfo> aclStore, List<short> GroupIds, List<ALCInfo> ACLs)
        {
            new ActionItem(View, delegate
            {
                // A timeout of 0 becomes 30. A null timeout stays null, because null == 0 is
                // false.
                if (timeoutForEditBill == 0)
                    timeoutForEditBill = 30;

                bool IsExitUser = false, IsExitMAC = false;
                try
                {
                    // Every SubmitChanges below enlists in this scope. If any step throws,
                    // Complete is never reached and all the writes are rolled back. The exception
                    // is then logged, and Show_Save is not called.
                    using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope())
                    {
                        using (ERPSystemDataContext data = ERPSystem.CreateInstance())
                        {
                            short ownerBranchId = data.Shared_Persons.First(c => c.Id == EmployeeId).BranchId;
                            // The caller's entry for the person's own branch is marked UpdateAll.
                            // This mutates the list passed in.
                            var bdi = aclBranchs.FirstOrDefault(c => c.BranchId == ownerBranchId);
                            if (bdi != null)
                                bdi.UpdateAll = true;

                            List<string> macs = MACS.Select(c => c.Name).ToList();
                            // Only a new login is checked for a taken user name. If the name
                            // exists, nothing is written and Show_Save receives IsExitUser true.
                            if (NEW_MODE)
                                IsExitUser = data.ERP_UserLogins.Any(c => c.UserName == userName);
                            if (!IsExitUser)
                            {
                                DateTime aDate = DateTime.Now;
                                ERP_UserLogin item;
                                if (NEW_MODE)
                                {
                                    // The login shares its Id with the employee. The password is
                                    // stored only after passing through
                                    // IXSATORSecurity.EnCryptPassword.
                                    item = new ERP_UserLogin { UserName = userName, Password = IXSATORSecurity.EnCryptPassword(password), Id = EmployeeId, ChangePassDeman = aDate, ChangedPass = null, CreatedBy = SystemConfig.UserLoginId, CreatedDate = aDate, CommandMode = 2, TimeoutForEditBill = timeoutForEditBill, AllowInternet = AllowInternet };
                                    data.ERP_UserLogins.InsertOnSubmit(item);
                                    data.SubmitChanges();
                                }
                                else
                                {
                                    item = data.ERP_UserLogins.First(c => c.Id == EmployeeId);
                                    item.UserName = userName;
                                    item.TimeoutForEditBill = timeoutForEditBill;
                                    item.AllowInternet = AllowInternet;
                                    // An empty password keeps the stored one. A new password
                                    // resets ChangePassDeman to now and clears ChangedPass.
                                    if (!string.IsNullOrEmpty(password))
                                    {
                                        item.Password = IXSATORSecurity.EnCryptPassword(password);
                                        item.ChangePassDeman = aDate;
                                        item.ChangedPass = null;
                                    }
                                }
                                // For an edit this writes the changed fields. A new login was
                                // already inserted by the submit above.
                                data.SubmitChanges();

                                // For a new login these values are set after the last submit that
                                // includes the login row; later submits in this method may still
                                // write them since the context tracks the item.
                                if (NEW_MODE)
                                {
                                    item.CreatedBy = SystemConfig.UserLoginId;
                                    item.CreatedDate = DateTime.Now;
                                }

                                // Each permission set below follows the same pattern: delete every
                                // existing row for the user, submit, then insert rows built from
                                // the arguments. The stored set therefore matches the inputs
                                // exactly.
                                data.ERP_MacLists.DeleteAllOnSubmit(data.ERP_MacLists.Where(c => c.UserId == EmployeeId));
                                data.SubmitChanges();
                                var macs_ok = MACS.Select(c => new ERP_MacList { UserId = EmployeeId, Name = c.Name, Description = c.Description }).ToList();
                                data.ERP_MacLists.InsertAllOnSubmit(macs_ok);
                                data.SubmitChanges();

                                data.ERP_ALCCenters.DeleteAllOnSubmit(data.ERP_ALCCenters.Where(c => c.UserId == EmployeeId));
                                data.SubmitChanges();

                                // Only centers with a positive CenterPermission are stored, so a
                                // value of 0 removes the center.
                                var lstCenter = aclBranchs.Where(c => c.CenterPermission > 0).Select(c => new ERP_ALCCenter { UserId = EmployeeId, CenterId = c.CenterId, Permission = c.CenterPermission }).ToList();
                                data.ERP_ALCCenters.InsertAllOnSubmit(lstCenter);
                                data.SubmitChanges();

                                data.ERP_ALCBranches.DeleteAllOnSubmit(data.ERP_ALCBranches.Where(c => c.UserId == EmployeeId));
                                data.SubmitChanges();

                                // Branches are filtered separately on their own Permission. One
                                // ALCBranchDisplay can yield a center row, a branch row, both or
                                // neither.
                                var lstBranch = aclBranchs.Where(c => c.Permission > 0).Select(c => new ERP_ALCBranch { UserId = EmployeeId, BranchId = c.BranchId, Permission = c.Permission }).ToList();
                                data.ERP_ALCBranches.InsertAllOnSubmit(lstBranch);
                                data.SubmitChanges();

                                data.ERP_ALCStores.DeleteAllOnSubmit(data.ERP_ALCStores.Where(c => c.UserId == EmployeeId));
                                data.SubmitChanges();

                                // Selected stores are stored with permission 1. Unselected ones
                                // simply have no row.
                                var lststr = aclStore.Where(c => c.Selected).Select(c => new ERP_ALCStore { UserId = EmployeeId, StoreId = c.StoreId, Permission = 1 }).ToList();
                                data.ERP_ALCStores.InsertAllOnSubmit(lststr);
                                data.SubmitChanges();

                                data.ERP_UserInGroups.DeleteAllOnSubmit(data.ERP_UserInGroups.Where(c => c.UserId == EmployeeId));
                                data.SubmitChanges();
                                var group_save = GroupIds.Select(c => new ERP_UserInGroup { UserId = EmployeeId, GroupId = c }).ToList();
                                data.ERP_UserInGroups.InsertAllOnSubmit(group_save);
                                data.SubmitChanges();

                                // ERP_UserALC rows share their Id with the ERP_ALC row they link
                                // to, as the insert at the end shows. These Ids therefore identify
                                // the ALC rows to remove.
                                int[] deleteids = data.ERP_UserALCs.Where(c => c.UserId == EmployeeId).Select(c => c.Id).ToList().ToArray();
                                if (deleteids.Count()>0)
                                {
                                    // The link rows are deleted and submitted before the ALC rows
                                    // they point to.
                                    data.ERP_UserALCs.DeleteAllOnSubmit(data.ERP_UserALCs.Where(c => c.UserId == EmployeeId));
                                    data.SubmitChanges();
                                    data.ERP_ALCs.DeleteAllOnSubmit(data.ERP_ALCs.Where(c => deleteids.Contains(c.Id)));
                                    data.SubmitChanges();
                                }
                                    
                                // Every ALCInfo passed in becomes a new ERP_ALC row, including any
                                // with a zero permission.
                                var result = ACLs.Select(c => new ERP_ALC { Permission = c.iPermission, AccessId = c.AccessId }).ToList();
                                data.ERP_ALCs.InsertAllOnSubmit(result);
                                // After this submit, each ERP_ALC's Id is read below to key the
                                // matching ERP_UserALC row.
                                data.SubmitChanges();

                                var itemUser = result.Select(c => new ERP_UserALC { Id = c.Id, UserId = EmployeeId }).ToList();
                                data.ERP_UserALCs.InsertAllOnSubmit(itemUser);
                                data.SubmitChanges();
                            }
                        }
                        // Reached only when every submit succeeded, or when the user name was
                        // already taken and nothing was written.
                        scope.Complete();
                    }
                    ActionItem.UIThreadCall(delegate
                    {
                        View.Show_Save(IsExitUser, IsExitMAC);
                    });
                }
                catch (Exception x)
                {
                    ExceptionHelper.WriteLog(x);
                }
            }).Run();
        }

        #endregion
    }
}

/*
 * Loads and saves a user group together with its member users and its per-access permission
 * entries. Get_Config fills the center, department and selectable-employee lists and records the
 * allowed center ids in CenterAllowIds. Get_UserGroupItems loads the group's current members,
 * filtered by those ids, together with the access list built by Get_ALC. Get_Save writes the
 * group, its members and its permissions in one transaction, and depends on CenterAllowIds having
 * been filled by one of the other two calls. Each action runs its work through an ActionItem and
 * hands results to the view through ActionItem.UIThreadCall.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Infrastructure.Interface;
using System.Data.Linq.SqlClient;
using ObdaVel.Infrastructure.Shared;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;

namespace ObdaVel.Infrastructure.Module
{
    public class View_CapNhatNhomTaiKhoanPresenter : Presenter<IView_CapNhatNhomTaiKhoan>
    {
        /// <summary>
        /// Ids of the centers the current user may see and manage. All three actions share it: it
        /// filters the members that are shown and limits which memberships Get_Save removes. It
        /// stays empty until Get_Config or Get_UserGroupItems fills it.
        /// </summary>
        List<int> CenterAllowIds = new List<int>();
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            this.CloseView();
        }

        /// <summary>
        /// Builds one ALCInfo per access that is not flagged NotPermission. Each item carries the
        /// group's assigned permission in UserPermision, set through Setup, and the logged-in
        /// user's own permission in LoginPermision. Both start as Disable when no matching entry
        /// exists.
        /// </summary>
        internal List<ALCInfo> Get_ALC(int groupId)
        {
            List<ERP_Access> Accesses;
            List<ERP_ALC> ownerALC, assignLists, ownerBLockUnitLists;
            using (ERPSystemDataContext ERP = ERPSystem.CreateInstance())
            {
                assignLists = ERP.ERP_GroupALCs.Where(c => c.GroupId == groupId)
                    .Select(c => c.ERP_ALC).ToList();
                Accesses = ERP.ERP_Accesses.ToList();

                // Admins do not use stored rows; they get a generated entry with value 127 for
                // every access.
                if (SystemConfig.IsAdmin)
                    ownerALC = Accesses.Select(c => new ERP_ALC
                    {
                        AccessId = c.Id,
                        Permission = 127
                    }).ToList();
                else
                {
                    // For other users the owner list holds the user's direct entries first,
                    // followed by the entries of every group the user belongs to. This order
                    // matters below, because FirstOrDefault picks the first match.
                    ownerALC = ERP.ERP_UserALCs.Where(c => c.UserId == SystemConfig.UserLoginId)
                        .Select(c => c.ERP_ALC)
                        .ToList();

                    var groups = ERP.ERP_UserInGroups
                        .Where(c => c.UserId == SystemConfig.UserLoginId)
                        .Select(c => c.GroupId)
                        .Distinct()
                        .ToList();
                    ownerBLockUnitLists = ERP.ERP_GroupALCs.Where(c => groups.Contains(c.GroupId))
                    .Select(c => c.ERP_ALC).ToList();
                    if (ownerBLockUnitLists.Count > 0)
                        ownerALC.AddRange(ownerBLockUnitLists);
                }
            }

            var result = new List<ALCInfo>();

            foreach (var acc in Accesses)
            {
                if (acc.NotPermission == true) continue;
                ALCInfo item = new ALCInfo
                {
                    AccessId = acc.Id,
                    CommandName = acc.Name,
                    Text = acc.Text,
                    Path = acc.Path,
                    ParentName = acc.ParentName,
                    ParentText = acc.ParentText,
                    Description = acc.Description,
                    UserPermision = Permission.Disable
                };
                ERP_ALC de = assignLists.FirstOrDefault(c => c.AccessId == item.AccessId);
                if (de != null)
                    item.Setup(de.Permission);

                item.LoginPermision = Permission.Disable;
                // When an access has duplicates, the user's direct entry wins. For example, if
                // access 5 has a direct value of 3 and a group value of 7, LoginPermision becomes
                // 3.
                de = ownerALC.FirstOrDefault(c => c.AccessId == item.AccessId);
                if (de != null)
                    item.LoginPermision = (Permission) de.Permission;

            result.Add(item);
            }
            return result;
        }

        /// <summary>
        /// Loads the group's members, keeps only those in allowed centers, and shows them together
        /// with the access list.
        /// </summary>
        internal void Get_UserGroupItems(int groupId)
        {
            ActionItem acc = new ActionItem(this.View, delegate
            {
                // The list is filled lazily here, so this works even when Get_Config has not run
                // yet.
                if (this.CenterAllowIds.Count == 0)
                    this.CenterAllowIds = CenterHelper.GetChildList(SystemConfig.CenterId)
                        .Select(c => c.Id).ToList();

                List<UserGroupItem> users;
                using (ERPSystemDataContext ERP = ERPSystem.CreateInstance())
                {
                    users = ERP.ERP_UserInGroups
                        .Where(c => c.GroupId == groupId)
                        .Select(c => new UserGroupItem
                        {
                            CenterId = c.ERP_UserLogin.ERP_Employee.Shared_Person.ERP_SubBranch.CenterId,
                            DepartmentId = c.ERP_UserLogin.ERP_Employee.DepartmentId,
                            UserId = c.ERP_UserLogin.Id,
                            SubBranchName = c.ERP_UserLogin.ERP_Employee.Shared_Person.ERP_SubBranch.Name
                        }).ToList();
                }
                ActionItem.UIThreadCall(delegate
                {
                    // Get_ALC is called inside this UI-thread delegate, so its queries run at the
                    // moment the view is updated.
                    this.View.Show_UserGroupItems(users
                        .Where(c => this.CenterAllowIds.Contains(c.CenterId))
                        .ToList(), Get_ALC(groupId));
                });
            });
            acc.Run();

        }

        /// <summary>
        /// Loads the lookup data for the form and resets CenterAllowIds from the current center's
        /// child list.
        /// </summary>
        internal void Get_Config()
        {
            ActionItem acc = new ActionItem(this.View, delegate
            {
                List<ERP_Center> Centers = CenterHelper.GetChildList(SystemConfig.CenterId);
                this.CenterAllowIds = Centers
                .Select(c => c.Id).Distinct().ToList();
                List<DepartmentInfo> Departments;
                List<UserInGroupSelectItem> Employees;
                using (ERPSystemDataContext ERP = ERPSystem.CreateInstance())
                {
                    Departments = ERP.ERP_Departments
                            .Where(c => c.Shared_Department.Inactive == false)
                            .Select(c => new DepartmentInfo
                            {
                                Id = c.Id,
                                Name = c.Shared_Department.Name
                            }).ToList();
                    

                    Employees = ERP.ERP_Employees.Where(c => c.Shared_Person.Inactive == false)
                        .Select(c => new UserInGroupSelectItem
                        {
                            SubBranchName = c.Shared_Person.ERP_SubBranch.Name,
                            CenterId = c.Shared_Person.ERP_SubBranch.CenterId,
                            CenterName = c.Shared_Person.ERP_SubBranch.ERP_Center.Name,
                            Department = c.Shared_Department.Name,
                            DepartmentId = c.DepartmentId,
                            FullName = c.Shared_Person.FullName,
                            Selected = false,
                            UserId = c.Id,
                            UserName = c.ERP_UserLogin.UserName
                        }).ToList();
                }
                // Employees without a login user name cannot be group members, so they are
                // dropped.
                Employees.RemoveAll(c => string.IsNullOrEmpty(c.UserName));
                // An entry with an empty name and no Id is placed first in both the department
                // list and the center list.
                Departments.Insert(0, new DepartmentInfo
                {
                    Name = "",
                });
                Centers.Insert(0, new ERP_Center
                {
                    Name = ""
                });
                // LINQ ordering is stable and the last OrderBy becomes the primary key. The result
                // is therefore sorted by CenterId, then by Department, then by FullName.
                Employees = Employees.Where(c => CenterAllowIds.Contains(c.CenterId)).OrderBy(c => c.FullName).OrderBy(c => c.Department).OrderBy(c => c.CenterId)
                    .ToList();
                ActionItem.UIThreadCall(delegate
                {
                    this.View.Show_Config(Centers, Departments, Employees);
                });

            });
            acc.Run();
        }

        /// <summary>
        /// Saves the group, replaces its memberships and its permission entries, then notifies the
        /// view.
        /// </summary>
        internal void Get_Save(ERP_UserGroup userGroup, List<UserInGroupSelectItem> userList, List<ALCInfo> list)
        {
            ActionItem acc = new ActionItem(this.View, delegate
            {
                List<ERP_UserInGroup> user = new List<ERP_UserInGroup>();
                var dt = DateTime.Now;
                // All SubmitChanges calls below commit together only when Complete is reached. Any
                // exception, including the duplicate-name check, rolls everything back, and
                // ShowSave is not called.
                using (var trans = new System.Transactions.TransactionScope())
                {
                    using (ERPSystemDataContext ERP = ERPSystem.CreateInstance())
                    {
                        // Rejects a name already used by any other group. For a new group the Id
                        // is 0, so every existing group counts.
                        if (ERP.ERP_UserGroups.Any(c => c.Name == userGroup.Name && c.Id != userGroup.Id))
                            throw new Exception("Tên nhóm quyền đã tồn tại");

                        if (userGroup.Id > 0)
                        {
                            var update = ERP.ERP_UserGroups.First(c => c.Id == userGroup.Id);
                            update.Name = userGroup.Name;
                            update.Description = userGroup.Description;
                        }
                        else
                            ERP.ERP_UserGroups.InsertOnSubmit(userGroup);
                        
                        // The group is submitted before the membership rows are built, so those
                        // rows and the ALC links use its saved Id.
                        ERP.SubmitChanges();

                        foreach (var item in userList)
                        {
                            user.Add(new ERP_UserInGroup
                            {
                                CreatedById = SystemConfig.UserLoginId,
                                CreatedDate = dt,
                                GroupId = userGroup.Id,
                                UserId = item.UserId
                            });
                        }

                        // Only memberships of users in allowed centers are removed, so members
                        // from other centers stay. If CenterAllowIds is empty, nothing is removed.
                        ERP.ERP_UserInGroups.DeleteAllOnSubmit(
                            ERP.ERP_UserInGroups
                            .Where(c => c.GroupId == userGroup.Id
                                && CenterAllowIds.Contains(c.ERP_UserLogin.ERP_Employee.Shared_Person.ERP_SubBranch.CenterId)));
                        ERP.SubmitChanges();

                        if (user.Count > 0)
                        {
                            ERP.ERP_UserInGroups.InsertAllOnSubmit(user);
                            ERP.SubmitChanges();
                        }

               
                        // Each GroupALC row shares its Id with the ALC row it links. These ids
                        // therefore also identify the ALC rows, which are deleted after the links.
                        var deleteids = ERP.ERP_GroupALCs.Where(c => c.GroupId == userGroup.Id)
                            .Select(c => c.Id).ToList();

                        if (deleteids.Count > 0)
                        {
                            ERP.ERP_GroupALCs.DeleteAllOnSubmit(
                                 ERP.ERP_GroupALCs.Where(c => c.GroupId == userGroup.Id)
                                 );
                            ERP.SubmitChanges();

                            ERP.ERP_ALCs.DeleteAllOnSubmit(
                                ERP.ERP_ALCs.Where(c => deleteids.Contains(c.Id)));
                            ERP.SubmitChanges();
                        }

                        // New ALC rows are created from the incoming list and submitted first, so
                        // their Ids exist for the link rows built next.
                        var alc = list.Select(c => new ERP_ALC
                        {
                            Permission = c.iPermission,
                            AccessId = c.AccessId
                        }).ToList();
                        ERP.ERP_ALCs.InsertAllOnSubmit(alc);
                        ERP.SubmitChanges();

                        var group_alc = alc.Select(c => new ERP_GroupALC
                        {
                            Id = c.Id,
                            GroupId = userGroup.Id
                        }).ToList();

                        ERP.ERP_GroupALCs.InsertAllOnSubmit(group_alc);
                        ERP.SubmitChanges();

                    }
                    trans.Complete();
                }
                ActionItem.UIThreadCall(delegate
                {
                    this.View.ShowSave();
                });

            });
            acc.Run();
        }
    }
}

/*
 * Keeps the signed-in session's state in static fields and answers questions from it: which
 * commands and branches the user may use, and which centers, branches and stores to show.
 * WebsiteActionLogin fills that state only when the login succeeded. It copies the server's user
 * info into Library.SystemConfig and replaces the command list, the branch access list, the store
 * ids and the allowed center ids. The permission checks and branch queries read those fields, so
 * before a successful login they return None, empty lists or false. The center methods walk the
 * parent/child center table one level at a time through a LINQ to SQL data context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using ObdaVel.Infrastructure.Shared;
using ObdaVel.Infrastructure.Interface;
using System.Data.Linq;

namespace ObdaVel.Infrastructure.Module.Utilities
{
    public static class CenterHelper
    {
        /// <summary>
        /// Holds the store ids from the last successful login; it stays null until then and each
        /// later login replaces it rather than merging.
        /// </summary>
        internal static List<short> _StoreListId = null;

        public static List<short> StoreListId
        {
            get
            {
                // Hands out a copy so callers that add or remove items cannot change the session
                // list; before login it yields an empty list instead of null.
                return _StoreListId != null ? new List<short>(_StoreListId) : new List<short>();
            }
        }

        /// <summary>
        /// Command permissions from the last successful login, matched by Name in
        /// GetPermissionByCommand; null until then.
        /// </summary>
        public static List<ERPAccess> ALCS = null;

        /// <summary>
        /// Lấy quyền trên máy chủ
        /// </summary>
        public static Infrastructure.Interface.Permission GetPermissionByCommand(string Command)
        {
            if (ALCS != null)
            {
                // The first entry whose Name equals Command wins, so with duplicate names the
                // later entries are ignored; the match is case-sensitive.
                var access = ALCS.FirstOrDefault(c => c.Name == Command);
                if (access != null)
                {
                    // The stored number is cast straight to the enum, so a value that has no named
                    // member still comes back as that number.
                    return (Infrastructure.Interface.Permission)access.Permission;
                }
            }
            // Reached both before any login has filled ALCS and when the command is not listed.
            return Infrastructure.Interface.Permission.None;
        }

        /// <summary>
        /// Lấy quyền trên máy tính
        /// </summary>
        public static Infrastructure.Interface.Permission GetPermissionByCommandDestop(string Command)
        {
            //Nếu CommandManagement.RootModule != null
            if (Library.CommandManagement.RootModule != null)
            {
                // Unlike GetPermissionByCommand, this reads the locally loaded command tree rather
                // than the list the server sent at login.
                var comm = Library.CommandManagement.RootModule.Find(Command);
                if (comm != null)
                {
                    return comm.Permision;
                }
            }
            return Infrastructure.Interface.Permission.None;
        }

        /// <summary>
        /// Per-branch permissions from the last successful login; it starts empty, so branch
        /// queries, CanUpdate and CanShow return nothing or false before login.
        /// </summary>
        internal static List<BranchAccess> BranchAccessList = new List<BranchAccess>();
        /// <summary>
        /// Thực hiện tác vụ khi đăng nhập thành công
        /// </summary>
        /// <param name="userinfo">Thông tin User sau khi nhập đăng nhập</param>
        public static void WebsiteActionLogin(WCFALCInfo userinfo)
        {
            // Any other login state leaves every setting and list from a previous session
            // untouched.
            if (userinfo.LoginState == LoginState.Success)
            {
                _StoreListId = userinfo.StoreList;
                Library.SystemConfig.ConnectionString = userinfo.ConnectString;
                Library.SystemConfig.CustomerCode = userinfo.CustomerCode;
                Library.SystemConfig.ForeignAdressSecond = userinfo.ForeignAdressSecond;
                Library.SystemConfig.TimeoutForEditBill = userinfo.TimeoutForEditBill;
                Library.Synchronization.SessionId = userinfo.SessionId;

                Library.SystemConfig.IsAdmin = userinfo.IsAdmin;
                Library.SystemConfig.CenterId = userinfo.CenterId;
                Library.SystemConfig.CenterCode = userinfo.CenterCode;
                Library.SystemConfig.CenterName = userinfo.CenterName;
                Library.SystemConfig.CenterPhone = userinfo.CenterPhone;
                Library.SystemConfig.CommandMode = userinfo.CommandMode;
                Library.SystemConfig.CompanyName = userinfo.CompanyName;
                Library.SystemConfig.TaxCode = userinfo.TaxCode;
                Library.SystemConfig.CenterAddress = userinfo.CenterAddress;
                Library.SystemConfig.CenterFax = userinfo.CenterFax;
                Library.SystemConfig.MacLogin = userinfo.MacLogin;
                Library.SystemConfig.SubBranchId = userinfo.SubBranchId;
                Library.SystemConfig.SubBranchCode = userinfo.SubBranchCode;
                // BranchAccessList and, below, ALCS take the lists from userinfo as given and are
                // not copied.
                BranchAccessList = userinfo.BranchALCS;
                // Only centers whose permission value is at least Display become allowed, and
                // GetChildList and GetChildAndParentList filter by this list, so a center granted
                // a lower value is hidden from them; a null CenterALCS makes Where throw.
                Library.SystemConfig.AllowCenterList = userinfo.CenterALCS.Where(c => c.Permission >= (int)Infrastructure.Interface.Permission.Display).Select(c => c.CenterId).ToList();
                if (string.IsNullOrEmpty(Library.SystemConfig.TaxCode))//Gán lại TaxCode nếu Null
                {
                    // Turns a null TaxCode into an empty string so that code reading it later
                    // never gets null.
                    Library.SystemConfig.TaxCode = string.Empty;
                }

                Library.SystemConfig.SetLogin(userinfo.UserId, userinfo.UserName);

                ALCS = userinfo.ALCS;
                //Cập nhật ConfigurationManager
                ConfigurationManager.Refresh(true);
                // Initialization is a delegate that is invoked only when something has subscribed,
                // after the refresh above, with null sender and arguments.
                if (ConfigurationManager.Initialization != null)
                {
                    ConfigurationManager.Initialization(null, null);
                }

                // The name lookup comes last, after all settings above are stored; First throws if
                // no Shared_Persons row has the user's id, leaving the session set up but FullName
                // unchanged.
                using (ERPSystemDataContext o = ERPSystem.CreateInstance())
                {
                    Library.SystemConfig.FullName = o.Shared_Persons.First(c => c.Id == userinfo.UserId).FullName;
                }
            }
        }

        /// <summary>
        /// Lấy danh sách tổ chức
        /// </summary>
        public static List<ERP_Center> GetChildList(int currentId)
        {
            List<ERP_Center> CenterList = new List<ERP_Center>();
            //Danh sách Id các Node đã lấy được
            List<int> CenterIds = null;
            using (ERPSystemDataContext context = ERPSystem.CreateInstance())
            {
                // Eager-loading ERP_SubBranches lets callers read each center's sub-branches after
                // the context is disposed; the options are set before the first query because LINQ
                // to SQL rejects new load options once a query has run.
                var Option = new System.Data.Linq.DataLoadOptions();
                Option.LoadWith<ERP_Center>(c => c.ERP_SubBranches);
                context.LoadOptions = Option;
                // First throws when currentId does not exist; the starting center always joins the
                // collected list.
                CenterList.Add(context.ERP_Centers.First(c => c.Id == currentId));
                // CenterIds holds only the most recent level, not every visited id.
                CenterIds = CenterList.Select(c => c.Id).ToList();
                while (true)
                {
                    // Each pass fetches the next level down: centers whose parent is in the
                    // current level and that are not in it themselves. Example: start 1 with
                    // children 2 and 3, and 4 under 2; pass one adds 2 and 3, pass two adds 4,
                    // pass three finds none and stops.
                    var List = context.ERP_Centers.Where(c => c.ParentId != null
                                                        && CenterIds.Contains(c.ParentId.Value)
                                                        && !CenterIds.Contains(c.Id)).OrderBy(c => c.Name).ToList();
                    //Nếu có bản ghi
                    if (List.Count > 0)
                    {
                        CenterList.AddRange(List);
                        CenterIds = List.Select(c => c.Id).ToList();
                    }
                    else
                    {
                        break;
                    }
                }
            }

            // The second OrderBy is stable, so the final order is by ParentId (null counting as
            // 0), and Name only breaks ties among siblings.
            CenterList = CenterList.OrderBy(c => c.Name).OrderBy(c => c.ParentId ?? 0).ToList();
            // Filtering happens after the walk, so an inactive or disallowed center is dropped
            // while its active, allowed descendants stay; the starting center itself can also be
            // filtered out.
            List<ERP_Center> result = CenterList.Where(c => !c.Inactive && Library.SystemConfig.AllowCenterList.Contains(c.Id)).ToList();
            return result;
        }

        /// <summary>
        /// Lấy danh sách chi nhánh
        /// </summary>
        public static List<ERP_SubBranch> GetBranchByList(this int centerId, BranchPermission permision = BranchPermission.View)
        {
            using (ERPSystemDataContext context = ERPSystem.CreateInstance())
            {
                // ERP_Center and ERP_Stores are eager-loaded so that GetStoreByCenterList can read
                // each branch's stores after this context is disposed.
                var Option = new System.Data.Linq.DataLoadOptions();
                Option.LoadWith<ERP_SubBranch>(c => c.ERP_Center);
                Option.LoadWith<ERP_SubBranch>(c => c.ERP_Stores);
                context.LoadOptions = Option;
                // Collects the distinct branch ids whose stored permission satisfies the requested
                // one according to PermissionHelper.Contants; a branch with several entries passes
                // if any one of them does.
                List<int> allows = BranchAccessList.Where(c => PermissionHelper.Contants(c.Permission, (int)permision)).Select(c => c.BranchId).Distinct().ToList();

                // Only branches directly under centerId are queried, not those of child centers;
                // the permission filter runs in memory after ToList, over every branch row of that
                // center.
                return context.ERP_SubBranches.Where(c => c.CenterId == centerId).ToList().Where(c => allows.Contains(c.Id)).ToList();
            }
        }

        /// <summary>
        /// Lấy danh sách chi nhánh của tổ chức
        /// </summary>
        public static List<ERP_SubBranch> GetBranchAll(int centerId, BranchPermission permisson)
        {
            // The branch set comes from the requested center's subtree, limited to allowed
            // active centers.
            List<int> centerids = GetChildList(centerId).Select(c => c.Id).ToList();
            // GetChildList runs first with its own context, throws for an unknown centerId, and
            // limits the set to the subtree's active, allowed centers.
            using (ERPSystemDataContext context = ERPSystem.CreateInstance())
            {
                var Option = new System.Data.Linq.DataLoadOptions();
                Option.LoadWith<ERP_SubBranch>(c => c.ERP_Center);
                Option.LoadWith<ERP_SubBranch>(c => c.ERP_Stores);
                context.LoadOptions = Option;
                List<int> allows = BranchAccessList.Where(c => PermissionHelper.Contants(c.Permission, (int)permisson)).Select(c => c.BranchId).Distinct().ToList();
                // Applies the same in-memory permission filter as GetBranchByList, but over the
                // branches of every center in the subtree.
                return context.ERP_SubBranches.Where(c => centerids.Contains(c.CenterId)).ToList().Where(c => allows.Contains(c.Id)).ToList();
            }
        }

        /// <summary>
        /// Lấy danh sách kho theo chi nhánh
        /// </summary>
        public static List<ERP_Store> GetStoreByCenterList(int centerId, BranchPermission permision)
        {
            // Only the branches of this one center are used, not those of its child centers; each
            // branch's stores are appended in branch order.
            var subList = GetBranchByList(centerId, permision);
            var result = new List<ERP_Store>();
            if (subList != null)
            {
                subList.ForEach(c => result.AddRange(c.ERP_Stores));
            }
            return result;
        }

        /// <summary>
        /// Lấy danh sách kho theo chi nhánh
        /// </summary>
        public static List<ERP_Store> GetStoreByList(int BranchId)
        {
            // Unlike the other branch queries, this one makes no check against BranchAccessList;
            // every store with the given BranchId is returned.
            using (ERPSystemDataContext context = ERPSystem.CreateInstance())
            {
                return context.ERP_Stores.Where(c => c.BranchId == BranchId).ToList();
            }
        }

        #region Xử lý truy cập
        /// <summary>
        /// Kiểm tra có thể sửa được hay không
        /// </summary>
        public static bool CanUpdate(int branchId)
        {
            // True when any access entry for the branch includes Update; the interface
            // Permission.Update is compared through its int value.
            return BranchAccessList.Any(c => c.BranchId == branchId && PermissionHelper.Contants(c.Permission, (int)Infrastructure.Interface.Permission.Update));
        }

        /// <summary>
        /// Runs the same test as CanUpdate with a permission the caller chooses; it returns false
        /// before login because BranchAccessList is empty.
        /// </summary>
        public static bool CanShow(int branchId, BranchPermission permision)
        {
            return BranchAccessList.Any(c => c.BranchId == branchId && PermissionHelper.Contants(c.Permission, (int)permision));
        }
        #endregion
        #region Tree
        /// <summary>
        /// Tạo dữ liệu cây
        /// </summary>
        public static List<ERP_Center> GetChildAndParentList(int currentId, bool CheckAllow = true)
        {

            List<ERP_Center> CenterList = new List<ERP_Center>();
            //Danh sách Id các Node đã lấy được
            List<int> CenterIds = null;
            using (ERPSystemDataContext context = ERPSystem.CreateInstance())
            {
                var Option = new System.Data.Linq.DataLoadOptions();
                Option.LoadWith<ERP_Center>(c => c.ERP_SubBranches);
                context.LoadOptions = Option;
                // All centers are loaded into memory once, and the walk below runs over that list
                // instead of querying once per level.
                var CenterLists = context.ERP_Centers.ToList();
                var current = CenterLists.First(c => c.Id == currentId);
                CenterList.Add(current);
                CenterIds = CenterList.Select(c => c.Id).ToList();
                while (true)
                {
                    // Each pass takes the children of the current level from the in-memory list.
                    var centers = CenterLists.Where(c => c.ParentId != null
                                                        && CenterIds.Contains(c.ParentId.Value)).ToList();
                    //Nếu có bản ghi
                    if (centers.Count > 0)
                    {
                        CenterList.AddRange(centers);
                        CenterIds = centers.Select(c => c.Id).ToList();
                    }
                    else
                    {
                        break;
                    }
                }

                // Adds only the direct parent, one level up, not the chain above it; nothing is
                // added for a top-level center or when the parent row is missing.
                if (current.ParentId != null)
                {
                    var data = CenterLists.FirstOrDefault(c => c.Id == current.ParentId);
                    if (data != null)
                    {
                        CenterList.Add(data);
                    }
                }
            }

            // Example: current 3 under root 1, children 4 and 5, and 6 under 4; the collected 3,
            // 4, 5, 6, 1 are ordered by parent key as 1 (0), 3 (1), then 4 and 5 by name (3), then
            // 6 (4).
            CenterList = CenterList.OrderBy(c => c.Name).OrderBy(c => c.ParentId ?? 0).ToList();
            // With CheckAllow false, centers the login did not allow are kept and only inactive
            // ones are dropped.
            if (CheckAllow)
            {
                return CenterList.Where(c => !c.Inactive && Library.SystemConfig.AllowCenterList.Contains(c.Id)).ToList();
            }
            else
            {
                return CenterList.Where(c => !c.Inactive).ToList();
            }
        }

        /// <summary>
        /// Lấy về cây tổ chức
        /// </summary>
        public static CenterInfo GetCenterTree()
        {
            // result is an unnamed root whose Items receives the top-level centers; its own fields
            // stay at their defaults.
            CenterInfo result = new CenterInfo();
            List<CenterInfo> centers = null;
            using (ERPSystemDataContext context = ERPSystem.CreateInstance())
            {
                var Option = new System.Data.Linq.DataLoadOptions();
                Option.LoadWith<ERP_Center>(c => c.Shared_Contact);
                context.LoadOptions = Option;

                // Reads only centers that are active and whose linked Shared_Contact is active;
                // code, email, tax code, fax and representative come from that contact.
                centers = (from c in context.ERP_Centers
                           where c.Inactive == false && c.Shared_Contact.Inactive == false
                           select new CenterInfo
                           {
                               Id = c.Id,
                               Name = c.Name,
                               Address = c.Address,
                               Code = c.Shared_Contact.Code,
                               Company = c.Company,
                               EMail = c.Shared_Contact.Email,
                               Phones = c.Phones,
                               TaxCode = c.Shared_Contact.TaxCode,
                               Fax = c.Shared_Contact.Fax,
                               RepresentativeMan = c.Shared_Contact.ContactPersionName,
                               ParentId = c.ParentId,
                               CenterType = c.CenterType,
                           }).ToList();

                // orderList holds the same CenterInfo objects as centers, so the ParentName and
                // TypeName set here appear in the tree built below.
                var orderList = centers.OrderBy(c => c.Name).OrderBy(c => c.ParentId ?? 0).ToList();
                foreach (var center in orderList)
                {
                    //Ghi nhận ParentName
                    if (center.ParentId != null)
                    {
                        // The parent is searched only among the loaded active centers, so a center
                        // under an inactive one gets no ParentName.
                        CenterInfo parent = orderList.FirstOrDefault(c => c.Id == center.ParentId);
                        if (parent != null)
                        {
                            center.ParentName = parent.Name;
                        }   
                    }
                    // Gives a display label to the three known structure types; any other
                    // CenterType leaves TypeName unset.
                    switch (center.CenterType)
                    {
                        case (int)StructureType.Branch:
                            {
                                center.TypeName = "Công ty";
                                break;
                            }
                        case (int)StructureType.SubBranch:
                            {
                                center.TypeName = "Chi nhánh";
                                break;
                            }
                        case (int)StructureType.Agency:
                            {
                                center.TypeName = "Đại lý";
                                break;
                            }
                    }
                }
            }

            // A stack of the center ids whose children still have to be attached.
            Stack<int> CenterIds = new Stack<int>();

            //Load Tree Center
            centers = centers.OrderBy(c => c.Name).OrderBy(c => c.CenterType).ToList();
            // Centers without a parent become top-level items, ordered by CenterType and then by
            // Name.
            var list = centers.Where(c => c.ParentId == null).ToList();
            foreach (CenterInfo item in list)
            {

                result.Items.Add(item);
                CenterIds.Push(item.Id);
            }

            // Depth-first: each popped id gets its children attached in sorted order, and their
            // ids are pushed; the popping order does not change the order within Items. A center
            // whose parent was filtered out above is never reached and does not appear in the
            // tree.
            while (CenterIds.Count > 0)
            {
                var id = CenterIds.Pop();
                // First cannot fail here, since every pushed id was taken from centers.
                var centerItem = centers.First(c => c.Id == id);
                var lists = centers.Where(c => c.ParentId == centerItem.Id).ToList();
                if (lists.Count > 0)
                {
                    foreach (CenterInfo item in lists)
                    {
                        centerItem.Items.Add(item);
                        CenterIds.Push(item.Id);
                    }
                }
            }
            return result;
        }
        #endregion
    }
}

/*
 * Loads, saves and lists users' personal menus for a view. The tree is stored as flat rows keyed
 * by parent name. Get_Menu, Get_Save and Get_UserLogin do their database work inside an ActionItem
 * and then hand results to the view through ActionItem.UIThreadCall. Get_SaveBody flattens a
 * CommandInfo list into rows under one ERP_UserMenu per user. GetUserMenuFromDB rebuilds the tree
 * from those rows, and GetUserMenu then limits it to what CommandManagement.RootModule allows.
 */
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using System.Collections.Generic;
using ObdaVel.Infrastructure.Shared;
using System.Linq;
using System.Transactions;

namespace ObdaVel.Infrastructure.Module
{
    public class View_MenuCaNhanPresenter : Presenter<IView_MenuCaNhan>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            base.CloseView();
        }

        internal void Get_Menu()
        {
            ActionItem lstActionItem = new ActionItem(View, () =>
            {
                var root = GetUserMenuFromDB(ObdaVel.Infrastructure.Library.SystemConfig.UserLoginId);
                #region ActionItem_Action

                ActionItem.UIThreadCall(() => { View.Show_Menu(root); });

                #endregion ActionItem_Action
            });

            lstActionItem.Run();
        }

        internal void Get_SaveBody(List<CommandInfo> list, int userId)
        {
            // Without scope.Complete at the end, disposing the scope rolls back every submit
            // below, including the menu header insert.
            using (var scope = new TransactionScope())
            {
                using (var db = ObdaVel.Infrastructure.Shared.ERPSystem.CreateInstance())
                {
                    var menu = db.ERP_UserMenus.FirstOrDefault(c => c.UserId == userId);
                    // First throws if no login row has this id. The same "UserName's Menu" string
                    // names the menu row and becomes the parent name of top-level items.
                    var name = db.ERP_UserLogins.First(c=>c.Id==userId).UserName + "'s Menu";
                    if (menu == null)
                    {
                        menu = new ObdaVel.Infrastructure.Shared.ERP_UserMenu { Name = name, Text = name, UserId = userId };
                        db.ERP_UserMenus.InsertOnSubmit(menu);
                        // Submitted at once so menu.Id is set before the item rows below use it.
                        db.SubmitChanges();
                    }
                    // An item with no parent is the client's root. It is renamed to the menu name
                    // and dropped from the list, because the menu row itself acts as root on load.
                    var first = list.FirstOrDefault(c => c.Parent == null || c.Parent == System.String.Empty);
                    if (first != null)
                    {
                        first.Text = name;
                        first.CommandName = name;
                        first.SetParent();
                        list.RemoveAll(c => c.Parent == null || c.Parent == System.String.Empty);
                    }
                    else
                    {
                        // With no root item present, level-1 items are attached straight under the
                        // menu name.
                        var root = list.Where(c => c.Level == 1).ToList();
                        foreach (var item in root)
                        {
                            item.Parent = name;
                        }
                    }
                    // Old rows are deleted and the list is written fresh, so a save fully replaces
                    // the stored menu.
                    db.ERP_UserMenuItems.DeleteAllOnSubmit(db.ERP_UserMenuItems.Where(c => c.UserMenuId == menu.Id));
                    db.SubmitChanges();
                    var menuItems = list.Select(c => new ERP_UserMenuItem
                    {
                        UserMenuId = menu.Id,
                        IsHeader =  c.IsHeader,
                        Name = c.CommandName,
                        ParentName = c.Parent,
                        ParentText = c.ParentInfo.Text,
                        Text = c.Text
                    }).ToList();
                    if (menuItems.Count > 0)
                    {
                        db.ERP_UserMenuItems.InsertAllOnSubmit(menuItems);
                        db.SubmitChanges();
                    }
                    db.SubmitChanges();
                }
                scope.Complete();
            }
        }

        internal void Get_Save(List<CommandInfo> list, int userId)
        {
            ActionItem lstActionItem = new ActionItem(View, () =>
            {
                Get_SaveBody(list, userId);
                #region ActionItem_Action

                ActionItem.UIThreadCall(() => { View.Show_Save(); });

                #endregion ActionItem_Action
            });

            lstActionItem.Run();
        }

        internal void Get_UserLogin()
        {
            ActionItem lstActionItem = new ActionItem(View, () =>
            {
                List<ERP_UserLogin> userList;
                using (var db = ObdaVel.Infrastructure.Shared.ERPSystem.CreateInstance())
                {
                    // The filter keeps users whose center type is 1 or 2. The results are
                    // materialized before the context is disposed.
                    userList = db.ERP_UserLogins.Where(c=>c.ERP_Employee.Shared_Person.ERP_SubBranch.ERP_Center.CenterType == 1 || c.ERP_Employee.Shared_Person.ERP_SubBranch.ERP_Center.CenterType == 2).OrderBy(c => c.UserName).OrderBy(c=>c.ERP_Employee.Shared_Person.BranchId).ToList();
                }

                #region ActionItem_Action

                ActionItem.UIThreadCall(() => { View.Show_USer(userList); });

                #endregion ActionItem_Action
            });

            lstActionItem.Run();
        }

        public static CommandInfo GetUserMenu(int userId)
        {
            // Rebuilds the stored tree, then applies the current permission rules from
            // ActiveModule.
            var user = ActiveModule(GetUserMenuFromDB(userId));
            return user;
        }

        private static CommandInfo ActiveModule(CommandInfo module)
        {
            module.TurnAll(true);
            var list = CommandInfo.ToList(module, false);
            // Only entries shown and with a permission above None can grant access to a user's
            // items.
            var rootList = CommandInfo.ToList(CommandManagement.RootModule, false).Where(c => c.Show && c.Permision > Permission.None).ToList();
            foreach (var user in list)
            {
                // Matching is by CommandName only. A stored item whose name is no longer in the
                // allowed root list is hidden and given Permission.None.
                var root = rootList.FirstOrDefault(c => c.CommandName == user.CommandName);
                if (root != null)
                {
                    user.Show = root.Show;
                    user.Permision = root.Permision;
                }
                else
                {
                    user.Show = false;
                    user.Permision = Permission.None;
                }
            }
            return module;
        }

        private static CommandInfo GetUserMenuFromDB(int userId)
        {
            ERP_UserMenu menu;
            string userName;
            using (var db = ObdaVel.Infrastructure.Shared.ERPSystem.CreateInstance())
            {
                var dlo = new System.Data.Linq.DataLoadOptions();
                // Items are eager-loaded so menu.ERP_UserMenuItems can still be read after the
                // context is disposed below.
                dlo.LoadWith<ERP_UserMenu>(c => c.ERP_UserMenuItems);
                db.LoadOptions = dlo;
                menu = db.ERP_UserMenus.FirstOrDefault(c => c.UserId == userId);
                userName = db.ERP_UserLogins.First(c => c.Id == userId).UserName;
            }
            if (menu != null)
            {
                // The root's command name is the menu text, which matches the ParentName written
                // for top-level rows on save.
                var root = new CommandInfo(menu.Text, "", menu.Text, true);
                var items = menu.ERP_UserMenuItems.ToList();
                var stack = new System.Collections.Generic.Stack<CommandInfo>();
                stack.Push(root);
                // Depth-first rebuild: each popped node collects the rows whose ParentName equals
                // its CommandName. For example, rows A (parent "Bob's Menu") and B (parent "A")
                // give Bob's Menu → A → B. Rows whose parent is never reached are left out.
                while (stack.Count > 0)
                {
                    var parent = stack.Pop();
                    var childs = items.Where(c => c.ParentName == parent.CommandName).ToList();
                    if (childs.Count > 0)
                    {
                        foreach (var c in childs)
                        {
                            var command = new CommandInfo(c.Text, "", c.Name, c.IsHeader);
                            parent.Items.Add(command);
                            stack.Push(command);
                        }
                    }
                }
                return root;
            }
            else
            {
                // A user with no saved menu gets a single empty node named after the user.
                return new CommandInfo(userName, "", userName, true);
            }
        }
    }
}

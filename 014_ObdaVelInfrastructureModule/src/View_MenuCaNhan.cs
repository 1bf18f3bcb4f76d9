/*
 * Edits a per-account menu. A user is chosen from a drop-down, that user's menu is fetched, and
 * the main menu is shown as a tree with the user's commands checked. Changing the user or pressing
 * Reload runs LoadMenu. Save turns the checked nodes back into a two-level CommandInfo menu and
 * passes it with the user Id to the presenter. Each tree node's Tag holds its CommandInfo: groups
 * at the top and commands beneath them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Infrastructure.Shared;

namespace ObdaVel.Infrastructure.Module
{
    /// <summary>
    /// Tạo menu cá nhân: chọn các lệnh của menu riêng cho từng tài khoản.
    /// </summary>
    [SmartPart]
    public partial class View_MenuCaNhan : IXSATORUserControl, IView_MenuCaNhan
    {
        #region Declare

        private View_MenuCaNhanPresenter _presenter;

        #endregion

        [CreateNew]
        public View_MenuCaNhanPresenter Presenter
        {
            set
            {
                this._presenter = value;
                this._presenter.View = this;
            }
        }

        #region Khởi tạo

        public View_MenuCaNhan()
        {
            this.InitializeComponent();
            this.CommandSave.Click += new CancelEventHandler(CommandSave_Click);
            this.CommandReload.Click += new CancelEventHandler(CommandReload_Click);
            // LoadMenu returns at once when no user is selected, so an empty or cleared list does
            // nothing.
            comboBox_User.SelectedIndexChanged += (s, e) => this.LoadMenu();
        }

        #endregion

        #region Event

        protected override void OnLoad(EventArgs e)
        {
            this._presenter.OnViewReady();
            base.OnLoad(e);
            // Only the user list is requested here. The tree is filled by LoadMenu for whichever
            // user is selected.
            this._presenter.Get_UserLogin();
        }

        private void CommandReload_Click(object sender, CancelEventArgs e)
        {
            this.LoadMenu();
        }

        /// <summary>Lưu các lệnh được đánh dấu thành menu cá nhân của người dùng đang chọn.</summary>
        private void CommandSave_Click(object sender, CancelEventArgs e)
        {
            var user = comboBox_User.SelectedItem as ERP_UserLogin;
            if (user == null) return;
            var list = new List<CommandInfo>();
            foreach (TreeNode group in treeView_Menu.Nodes)
            {
                var header = (CommandInfo)group.Tag;
                // Only checked children are kept, and a group with none checked is left out. For
                // example, a group of three commands with two checked becomes one header holding
                // those two.
                var items = group.Nodes.Cast<TreeNode>().Where(c => c.Checked).Select(c => (CommandInfo)c.Tag).ToList();
                if (items.Count > 0)
                {
                    // A new header is built from the group's text, icon and name so that its Items
                    // hold only the checked commands, not the whole group.
                    list.Add(new CommandInfo(header.Text, header.Icon, header.CommandName, true) { Items = items });
                }
            }
            _presenter.Get_Save(list, user.Id);
        }

        #endregion

        #region Hàm

        void LoadMenu()
        {
            var user = comboBox_User.SelectedItem as ERP_UserLogin;
            if (user == null) return;
            new ActionItem(this, () =>
            {
                // GetUserMenu is called on the presenter type, not the instance. Show_Menu goes
                // back through UIThreadCall because it rebuilds the tree control.
                var root = View_MenuCaNhanPresenter.GetUserMenu(user.Id);
                ActionItem.UIThreadCall(() => Show_Menu(root));
            }).Run();
        }

        #endregion

        #region IView_MenuCaNhan Members

        public void Show_USer(List<ERP_UserLogin> userList)
        {
            comboBox_User.DataSource = userList;
        }

        /// <summary>Cây lệnh của menu chính, đánh dấu các lệnh có trong menu cá nhân root.</summary>
        public void Show_Menu(CommandInfo root)
        {
            var userMenu = CommandInfo.ToList(root, false);
            treeView_Menu.Nodes.Clear();
            foreach (var group in CommandManagement.RootModule.Items)
            {
                var node = treeView_Menu.Nodes.Add(group.Text);
                node.Tag = group;
                // ToList flattens the group. Headers and entries without a CommandName are
                // skipped, and each remaining command is checked by matching its CommandName
                // against the user's menu.
                foreach (var cmd in CommandInfo.ToList(group, false).Where(c => !c.IsHeader && !string.IsNullOrEmpty(c.CommandName)))
                {
                    var child = node.Nodes.Add(cmd.Text);
                    child.Tag = cmd;
                    child.Checked = userMenu.Any(c => c.CommandName == cmd.CommandName);
                }
            }
        }

        public void Show_Save()
        {
            MessageHelper.ShowMessage(MessageHelper.GetMess("0001"));
        }

        #endregion
    }
}

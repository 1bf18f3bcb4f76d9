using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ObdaVel.Infrastructure.Interface;

namespace ObdaVel.Infrastructure.Module.Controls
{
    /// <summary>
    /// Cây phân quyền của tài khoản và nhóm quyền: nhóm chức năng › chức năng › từng quyền. Chỉ hiện
    /// những quyền mà người đang đăng nhập được gán (LoginPermision); đánh dấu một nút thì đánh dấu
    /// cả các nút con.
    /// </summary>
    public class ALCTreeView : TreeView
    {
        #region Declare

        static readonly Permission[] Flags = { Permission.Access, Permission.View, Permission.Add, Permission.Edit, Permission.Cancel, Permission.Delete, Permission.Print, Permission.Export };
        static readonly string[] Captions = { "Truy cập", "Xem", "Thêm", "Sửa", "Hủy", "Xóa", "In", "Xuất Excel" };

        List<ALCInfo> _alcs = new List<ALCInfo>();

        #endregion

        public ALCTreeView()
        {
            this.CheckBoxes = true;
        }

        /// <summary>
        /// Danh sách quyền đang hiện. Khi đọc, quyền được gán của mỗi chức năng lấy theo các ô đã
        /// đánh dấu; các quyền không hiện trên cây giữ nguyên, Disable bỏ đi khi có quyền được đánh dấu.
        /// </summary>
        public List<ALCInfo> ALCs
        {
            get
            {
                foreach (TreeNode group in this.Nodes)
                {
                    foreach (TreeNode access in group.Nodes)
                    {
                        ALCInfo item = (ALCInfo)access.Tag;
                        Permission shown = Permission.None, granted = Permission.None;
                        foreach (TreeNode flag in access.Nodes)
                        {
                            shown |= (Permission)flag.Tag;
                            if (flag.Checked) granted |= (Permission)flag.Tag;
                        }
                        Permission kept = item.UserPermision & ~shown;
                        if (granted != Permission.None) kept &= ~Permission.Disable;
                        item.UserPermision = kept | granted;
                    }
                }
                return _alcs;
            }
            set
            {
                _alcs = value ?? new List<ALCInfo>();
                this.BeginUpdate();
                this.Nodes.Clear();
                foreach (var group in _alcs.GroupBy(c => c.ParentText))
                {
                    TreeNode groupNode = new TreeNode(group.Key);
                    foreach (ALCInfo item in group)
                    {
                        TreeNode accessNode = new TreeNode(item.Text) { Tag = item, ToolTipText = item.Description };
                        for (int i = 0; i < Flags.Length; i++)
                        {
                            if (PermissionHelper.Contants(item.LoginPermision, Flags[i]))
                                accessNode.Nodes.Add(new TreeNode(Captions[i]) { Tag = Flags[i], Checked = PermissionHelper.Contants(item.UserPermision, Flags[i]) });
                        }
                        accessNode.Checked = accessNode.Nodes.Count > 0 && accessNode.Nodes.Cast<TreeNode>().All(c => c.Checked);
                        groupNode.Nodes.Add(accessNode);
                    }
                    groupNode.Checked = groupNode.Nodes.Cast<TreeNode>().All(c => c.Checked);
                    this.Nodes.Add(groupNode);
                }
                this.EndUpdate();
            }
        }

        /// <summary>
        /// Người dùng đánh dấu một nút: các nút con theo nút đó (các lần đánh dấu từ mã không lan tiếp).
        /// </summary>
        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            if (e.Action != TreeViewAction.Unknown)
                SetChecked(e.Node.Nodes, e.Node.Checked);
        }

        static void SetChecked(TreeNodeCollection nodes, bool value)
        {
            foreach (TreeNode node in nodes)
            {
                node.Checked = value;
                SetChecked(node.Nodes, value);
            }
        }
    }
}

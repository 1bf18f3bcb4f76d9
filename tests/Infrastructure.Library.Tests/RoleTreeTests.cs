using System.Collections.Generic;
using ObdaVel.Infrastructure.Interface;
using Xunit;

namespace Infrastructure.Library.Tests
{
    /// <summary>
    /// The tree of rights ticked for a role, saved as its list of roles and read back.
    /// </summary>
    public class RoleTreeTests
    {
        static TreeItemInfo Tree()
        {
            TreeItemInfo root = new TreeItemInfo { Data = new RoleInfo { Name = "Index", Description = "Danh mục" } };
            root.Items.Add(new TreeItemInfo { Data = new RoleInfo { Name = "Index.Product", Description = "Hàng hóa" } });
            root.Items.Add(new TreeItemInfo { Data = new RoleInfo { Name = "Index.Unit", Description = "Đơn vị tính" } });
            return root;
        }

        /// <summary>
        /// One right of a group ticked and the tree's roles read back into a fresh tree: that right
        /// is ticked again, the other is not, and the group is partly ticked.
        /// </summary>
        [Fact]
        public void A_saved_role_list_ticks_the_same_rights_when_read_back()
        {
            TreeItemInfo saved = Tree();
            saved.Items[0].Allowed = true;
            List<RoleInfo> roles = saved.GetRoles();

            TreeItemInfo restored = Tree();
            restored.SetRoles(roles);

            Assert.True(restored.Items[0].Allowed);
            Assert.False(restored.Items[1].Allowed);
            Assert.Null(restored.Allowed);
        }
    }
}

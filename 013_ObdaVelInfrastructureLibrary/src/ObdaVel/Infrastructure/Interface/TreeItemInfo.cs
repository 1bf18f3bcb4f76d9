using System.Collections.Generic;
using System.Linq;

namespace ObdaVel.Infrastructure.Interface
{
    /// <summary>
    /// Tree item holding a role and its child items.
    /// </summary>
    public class TreeItemInfo
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public TreeItemInfo()
        {
            Items = new List<TreeItemInfo>();
            Data = new RoleInfo();
        }
        private RoleInfo dd;
        /// <summary>
        /// Gets or sets the data.
        /// </summary>
        /// <value>The data.</value>
        public RoleInfo Data
        {
            get { return dd; }
            set { dd = value; }
        }

        private List<TreeItemInfo> de;
        /// <summary>
        /// Gets or sets the items.
        /// </summary>
        /// <value>The items.</value>
        public List<TreeItemInfo> Items
        {
            get { return de; }
            set { de = value; }
        }

        private bool allowed = false;
        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="TreeItemInfo"/> is allowed.
        /// </summary>
        /// <value><c>true</c> if allowed; otherwise, <c>false</c>.</value>
        public bool? Allowed
        {
            // Recomputed from the children on every read and written back into Data.Allowed, so
            // Data.Allowed is only current after this getter has run.
            get
            {
                Data.Allowed = GetAllow();
                return Data.Allowed;
            }
            set
            {
                // A null (indeterminate) tick counts as checked and cascades true to every
                // descendant.
                if (value != null)
                    SetAllow(value.Value);
                else
                    SetAllow(true);
            }
        }

        /// <summary>
        /// Stores the value on this node and all descendants, and stamps each child's Parent and
        /// ParentName from this node's Data. For a node with children, the stored flag is not read
        /// back, because GetAllow derives their state from the children.
        /// </summary>
        private void SetAllow(bool value)
        {
            allowed = value;
            if (Items == null || Items.Count == 0)
                return;

            foreach (TreeItemInfo child in Items)
            {
                child.Data.Parent = Data.Description;
                child.Data.ParentName = Data.Name;
                child.SetAllow(value);
            }
        }

        /// <summary>
        /// Tri-state roll-up: a leaf returns its own flag; otherwise all children true gives true,
        /// no child true gives false, and a mix or any null child gives null. Example: children
        /// (true, false) gives null; (false, false) gives false.
        /// </summary>
        private bool? GetAllow()
        {
            if (Items == null || Items.Count == 0)
                return allowed;

            bool value = true;
            bool haschecked = false;
            foreach (TreeItemInfo child in Items)
            {
                bool? childvalue = child.GetAllow();
                if (childvalue == null)
                    return null;

                if (childvalue == true)
                    haschecked = true;

                value = value & (childvalue == true);
            }
            if (!value)
                if (haschecked)
                    return null;
                else
                    return false;
            else
                return true;
        }

        /// <summary>
        /// Gets the roles.
        /// </summary>
        /// <returns></returns>
        public List<RoleInfo> GetRoles()
        {
            // A node is listed when it is fully or partly allowed, followed by its allowed
            // descendants in depth-first order. A false node drops its whole subtree.
            List<RoleInfo> roles = new List<RoleInfo>();
            var check = GetAllow();
            if (check == null || check == true)
            {
                roles.Add(Data);
                if (Items != null && Items.Count > 0)
                    foreach (TreeItemInfo child in Items)
                    {
                        child.Data.Parent = Data.Description;
                        child.Data.ParentName = Data.Name;
                        roles.AddRange(child.GetRoles());
                    }
            }
            return roles;
        }

        /// <summary>
        /// Sets the roles.
        /// </summary>
        /// <param name="value">The value.</param>
        public void SetRoles(List<RoleInfo> value)
        {
            // Clears the whole subtree first, so nodes not matched in the list stay unticked. This
            // also refills the children's Parent, which their own match below relies on.
            SetAllow(false);
            if (value != null)
            {
                // A role matches only when Name, Description and Parent all agree with this node.
                // Parent is compared against this node's Parent.
                var role = value.FirstOrDefault(c => c.Name == Data.Name && c.Description == Data.Description && c.Parent == Data.Parent);
                if (role != null)
                    if (role.Allowed == true)
                        SetAllow(true);
                    else
                    {
                        // The entry is present but not fully allowed, so each child is restored
                        // from the same list.
                        allowed = true;
                        foreach (var child in Items)
                            child.SetRoles(value);
                    }
            }
        }
    }
}

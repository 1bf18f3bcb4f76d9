/*
 * Builds a tree from flat ERP_Access records and flattens it back into a list. SearchAnInsert
 * hangs each record under the node whose Name equals its ParentName, and ToList walks the finished
 * tree depth-first, parents before children.
 */
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Infrastructure.Shared;
using DevComponents.DotNetBar;

namespace ObdaVel.Infrastructure.Module.Utilities
{
    public class AccessTree
    {
        public int Level = 0;

        public string Name { get; set; }
        public string Text { get; set; }
        public string Description { get; set; }
        public string Parent { get; set; }
        public string ParentText { get; set; }

        public string Path { get; set; }

        public List<AccessTree> Items = new List<AccessTree>();

        public bool NotPermission { get; set; }
        public string CHMFile { get; set; }
        public string HTMLPath { get; set; }

        /// <summary>
        /// A record whose parent is not yet in the tree is silently dropped, so parents must be
        /// inserted first; a name already under this parent is ignored.
        /// </summary>
        public void SearchAnInsert(ERP_Access item)
        {
            if (Name == item.ParentName)
            {
                if (!Items.Any((c) => c.Name == item.Name))
                {
                    Items.Add(new AccessTree
                    {
                        NotPermission = item.NotPermission,
                        Name = item.Name,
                        Text = item.Text,
                        Parent = item.ParentName,
                        CHMFile = item.CHMFile,
                        HTMLPath = item.HTMLPath,
                        Description = item.Description,
                        Path = string.Format("{0}{1}\\", this.Path, item.ParentName),
                        Level = this.Level + 1
                    });
                }
            }
            else
            {
                // Every child is searched, so a repeated parent name elsewhere gets a copy too.
                foreach (AccessTree c in this.Items)
                    c.SearchAnInsert(item);
            }
        }

        public static List<AccessTree> ToList(AccessTree root)
        {
            var list = new List<AccessTree>();
            var stack = new Stack<AccessTree>();
            stack.Push(root);
            while (stack.Count > 0)
            {
                var node = stack.Pop();
                list.Add(node);
                if (node.Items != null && node.Items.Count > 0)
                    for (var i = node.Items.Count - 1; i >= 0; i--)
                        stack.Push(node.Items[i]);
            }
            return list;
        }
        
    }
}

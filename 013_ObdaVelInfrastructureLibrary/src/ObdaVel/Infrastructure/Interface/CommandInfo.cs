/*
 * Models a menu-like tree of commands in which each node holds display text, an icon, a permission
 * value and child items, and offers recursive operations over that tree. SetParent walks down from
 * a node to fill each child's parent link, parent name, depth and backslash-separated path. ToList
 * calls SetParent first, so any flattening also refreshes these links. FindAndShow marks a matched
 * node and its hidden ancestors visible and grants permission bits; GetPermission and GetCommand
 * then search only visible, non-header nodes that have text. CloneShower and GetShow copy just the
 * visible branches into new trees for display.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;

using ObdaVel.Infrastructure.Library.Utilities;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.Infrastructure.Interface
{
    public class CommandInfo
    {
        public const string SYSTEM = "System";
        public const string SYSTEM_ADMIN = "Aministrator";
        public static string[] COMMONCOMMANDS = { SYSTEM, SYSTEM_ADMIN };
        
        /// <summary>
        /// Every constructor starts Items as an empty list, so a new node can be walked by the
        /// recursive methods before any children are added.
        /// </summary>
        public CommandInfo() { Items = new List<CommandInfo>(); }

        public CommandInfo(string Text, string Icon, string CommandName, bool IsHeader)
        {
            Items = new List<CommandInfo>();
            this.CommandName = CommandName;
            this.Text = Text;
            this.Icon = Icon;
            this.IsHeader = IsHeader;
        }

        /// <summary>
        /// A null viewType leaves ViewTypeName at its default null, and IsHeader is always false
        /// here.
        /// </summary>
        public CommandInfo(string Text, string Icon, string CommandName, System.Type viewType)
        {
            Items = new List<CommandInfo>();
            this.CommandName = CommandName;
            this.Text = Text;
            this.Icon = Icon;
            this.IsHeader = false;
            if (viewType != null) ViewTypeName = viewType;
        }

        public CommandInfo(string Text, string Icon, string CommandName) { Items = new List<CommandInfo>(); this.CommandName = CommandName; this.Text = Text; this.Icon = Icon; IsHeader = false; }

        /// <summary>
        /// Set by the constructor above; CloneShower copies it, but GetShow does not.
        /// </summary>
        public System.Type ViewTypeName = null;
        public bool IsHeader { get; set; }
        public string CommandName { get; set; }

        public string Description
        {
            get
            {
                return _Description;
            }
            set {
                _Description = value;
            }
        }

        public string Text { get; set; }
       
        public string Path { get; set; }

        public string Icon { get; set; }

        public bool Show { get; set; }

        public Permission Permision { get; set; }

        /// <summary>
        /// Written by SetParent as the parent's CommandName; FindAndShow matches on it together
        /// with CommandName, so SetParent must run before that call.
        /// </summary>
        public string Parent { get; set; }

        /// <summary>
        /// Upward link set by SetParent; FindAndShow climbs it to reveal ancestors.
        /// </summary>
        public CommandInfo ParentInfo { get; set; }

        public List<CommandInfo> Items { get; set; }

        public string CHMFile { get; set; }

        public string HTMLPath { get; set; }

        /// <summary>
        /// Depth below the node SetParent was called on, which keeps its own Level (zero unless
        /// changed), so its children get 1 and grandchildren 2.
        /// </summary>
        public int Level = 0;

        /// <summary>
        /// Tìm đối tượng đúng tên.
        /// </summary>
        public void FindAndShow(string cmd, string parent, int permision, string cHMFile, string hTMLPath)
        {
            // The match needs both the command name and the parent name, so the same command under
            // two parents is revealed separately; once a node matches, its own children are not
            // searched.
            if (CommandName == cmd && Parent == parent)
            {
                // Ancestors are revealed with plain Access only, and the climb stops at the first
                // one already shown, leaving that one and everything above it unchanged.
                for (CommandInfo i = ParentInfo; i != null && !i.Show; i = i.ParentInfo)
                {
                    i.Show = true;
                    i.Permision = Permission.Access;
                }

                // A blank help file or HTML path keeps the existing value instead of clearing it.
                if (!string.IsNullOrWhiteSpace(cHMFile))
                    CHMFile = cHMFile;

                if (!string.IsNullOrWhiteSpace(hTMLPath))
                    HTMLPath = hTMLPath;

                Show = true;
                // Permision is reset to Access before bits are added, so rights from an earlier
                // call are replaced. Each check below copies one of six bits from the integer
                // permision; an input holding View and Edit yields Access, View and Edit, and
                // other bits in the input are not copied.
                Permision = Permission.Access;

                if (PermissionHelper.Contants(permision, Permission.View))
                    Permision |= Permission.View;

                if (PermissionHelper.Contants(permision, Permission.Add))
                    Permision |= Permission.Add;

                if (PermissionHelper.Contants(permision, Permission.Edit))
                    Permision |= Permission.Edit;

                if (PermissionHelper.Contants(permision, Permission.Cancel))
                    Permision |= Permission.Cancel;

                if (PermissionHelper.Contants(permision, Permission.Delete))
                    Permision |= Permission.Delete;

                if (PermissionHelper.Contants(permision, Permission.Print))
                    Permision |= Permission.Print;
            }
            else if (Items != null && Items.Count > 0)
            {
                foreach (CommandInfo item in Items)
                    item.FindAndShow(cmd, parent, permision, cHMFile, hTMLPath);
            }
        }

        /// <summary>
        /// Lấy quyền đối tượng chức năng.
        /// </summary>
        public Permission GetPermission(string cmd)
        {
            // Flattening through ToList rewrites parent links across the tree, keeps only
            // non-header nodes with text, and skips a whole branch under a node with empty text;
            // with duplicate names, the first visible one in preorder wins.
            var list = ToList(this, false, true);
            var item = list.FirstOrDefault(c => c.Show && c.CommandName == cmd);

            if (item != null)
                return item.Permision;

            return Permission.None;
        }

        /// <summary>
        /// Lấy đối tượng dựa vào tên.
        /// </summary>
        public CommandInfo GetCommand(string cmd)
        {
            // Same search as GetPermission, returning the node itself, or null when no visible
            // node matches.
            var list = ToList(this, false, true);
            var item = list.FirstOrDefault(c => c.Show && c.CommandName == cmd);

            if (item != null)
                return item;

            return null;
        }

        /// <summary>
        /// Tìm và đưa ra kết quả.
        /// </summary>
        public CommandInfo Find(string cmd)
        {
            // Unlike GetCommand, this preorder search ignores Show, Text and IsHeader and returns
            // the first node whose name matches, starting with this one.
            if (CommandName == cmd)
            {
                return this;
            }

            if (Items != null && Items.Count > 0)
            {
                foreach (CommandInfo item in Items)
                {
                    var found = item.Find(cmd);
                    if (found != null)
                        return found;
                }
            }

            return null;
        }

        /// <summary>
        /// Tìm nguồn gốc.
        /// </summary>
        public void SetParent()
        {
            if (Items != null && Items.Count > 0)
            {
                foreach (CommandInfo item in Items)
                {
                    item.ParentInfo = this;
                    item.Parent = this.CommandName;
                    item.Level = this.Level + 1;
                    // The path is the parent's path plus the parent's name and a backslash; with a
                    // root Path of null and name A, a child gets A\ and a grandchild under child B
                    // gets A\B\.
                    item.Path = string.Format("{0}{1}\\", this.Path, this.CommandName);

                    item.SetParent();
                }
            }
        }

        /// <summary>
        /// Đóng mở tất cả các đối tượng
        /// </summary>
        public void TurnAll(bool value)
        {
            Show = value;

            // True grants Permission.All to every node in the branch, while false hides them but
            // still leaves Access rather than None.
            if (value)
                Permision = Permission.All;
            else
                Permision = Permission.Access;

            if (Items != null && Items.Count > 0)
            {
                foreach (CommandInfo item in Items)
                    item.TurnAll(value);
            }
        }

        /// <summary>
        /// Clone dữ liệu thành dạng xem
        /// </summary>
        public CommandInfo CloneShower()
        {
            CommandInfo info = null;

            // A hidden node or one with blank text yields null and is dropped by its caller, so
            // its whole branch is left out of the copy; Parent and ParentInfo are not copied, and
            // SetParent on the result can fill them.
            if (Show && !string.IsNullOrWhiteSpace(Text))
            {
                info = new CommandInfo(this.Text, this.Icon, this.CommandName, this.ViewTypeName);
                info.CommandName = this.CommandName;
                info.Icon = this.Icon;
                info.IsHeader = this.IsHeader;
                info.Path = this.Path;
                info.Permision = this.Permision;
                info.Show = this.Show;
                info.Text = this.Text;
                info.ViewTypeName = this.ViewTypeName;
                info.CHMFile = this.CHMFile;
                info.HTMLPath = this.HTMLPath;
                info.Description = this.Description;

                if (Items.Count > 0)
                {
                    CommandInfo item;

                    foreach (var c in Items)
                    {
                        item = c.CloneShower();

                        if (item != null)
                            info.Items.Add(item);
                    }
                }
            }

            return info;
        }

        /// <summary>
        /// Trả lại dữ liệu danh sách.
        /// </summary>
        public static List<CommandInfo> ToList(CommandInfo root, bool withGroup, bool? IsShow)
        {
            List<CommandInfo> list = new List<CommandInfo>();
            Stack<CommandInfo> stack = new Stack<CommandInfo>();

            // Rewrites parent links, levels and paths under root before walking it.
            root.SetParent();
            stack.Push(root);

            while (stack.Count > 0)
            {
                var item = stack.Pop();

                // Empty text skips the node and all its descendants; headers are left out of the
                // list only when withGroup is false, and their children are still walked.
                if (!string.IsNullOrEmpty(item.Text))
                {
                    if (withGroup || !item.IsHeader)
                        list.Add(item);
                    
                    if (item.Items != null && item.Items.Count > 0)
                    {
                        // Children are pushed in reverse so they pop in stored order, giving a
                        // preorder list; for children X, Y and Z the output runs X, its subtree,
                        // then Y, then Z.
                        for (int i = item.Items.Count - 1; i >= 0; i--)
                            stack.Push(item.Items[i]);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Trả lại dữ liệu danh sách.
        /// </summary>
        public static List<CommandInfo> ToList(CommandInfo root, bool withGroup)
        {
            return ToList(root, withGroup, true);
        }

        /// <summary>
        /// Trả lại dữ liệu dang danh sách.
        /// </summary>
        public static void GetAllItems(CommandInfo root, List<CommandInfo> result)
        {
            // This preorder collection tests CommandName rather than Text: a node with an empty
            // name is omitted along with its whole branch, while headers and hidden nodes are
            // kept.
            if (!string.IsNullOrEmpty(root.CommandName))
            {
                result.Add(root);

                if (root.Items.Count > 0)
                {
                    foreach (var item in root.Items)
                        GetAllItems(item, result);
                }
            }
        }


        public static CommandInfo GetShow(CommandInfo root)
        {
            // Builds the same kind of visible-only copy as CloneShower, but this one keeps Parent
            // and leaves out Path and ViewTypeName.
            if (!string.IsNullOrEmpty(root.Text) && root.Show)
            {
                CommandInfo info = new CommandInfo(root.Text, root.Icon, root.CommandName);
                info.Icon = root.Icon;
                info.IsHeader = root.IsHeader;
                info.Permision = root.Permision;
                info.Parent = root.Parent;
                info.Show = root.Show;
                info.Text = root.Text;
                info.CHMFile = root.CHMFile;
                info.HTMLPath = root.HTMLPath;
                info.Description = root.Description;

                CommandInfo item;
                foreach (var c in root.Items)
                {
                    item = GetShow(c);
                    if (item != null)
                        info.Items.Add(item);
                }
                return info;
            }

            return null;
        }

        public string TextUnsign
        {
            get
            {
                // Blank text gives an empty string rather than null; otherwise the text goes
                // through StringHelper.ToUnsign.
                if (!string.IsNullOrWhiteSpace(Text))
                    return StringHelper.ToUnsign(Text);
                
                return string.Empty;
            }
        }

        // Kept as object so that loading CommandInfo does not need WPF (absent under Mono).
        private object _imageSource = null;
        public ImageSource ImageSource
        {
            get
            {
                // Loaded on first read and cached; while Icon is empty, or if the lookup returns
                // null, the field stays null and a later read tries again.
                if (_imageSource == null)
                {
                    if (!string.IsNullOrEmpty(this.Icon))
                        _imageSource = CommandManagement.GetImageSource(this.Icon);
                }
                return (ImageSource)_imageSource;
            }
        }


        /// <summary>
        /// Trả lại tên đối tượng đã được dịch
        /// </summary>
        public string TranslateText
        {
            get
            {
                // Computed on each read, so it follows the current Text.
                return Translator.Translate(this.Text);
            }
        }

        private string _Description;
    }
}

/*
 * Keeps one shared tree of CommandInfo entries, merges entries with the same text as modules are
 * added, and turns the tree into WinForms menu items placed in the work item's "MainMenu" site.
 * The navigator and menu views are driven by firing event-broker topics on WorkItem. Icons are
 * read as manifest resources from a resource assembly that is loaded once and cached, then
 * returned as GDI images or converted to WPF image sources. WorkItem must be assigned before Add
 * or any menu build.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Reflection;
using System.Linq;

namespace ObdaVel.Infrastructure.Library
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Diagnostics;
    using System.IO;
    using Microsoft.Practices.CompositeUI;
    using ObdaVel.Infrastructure.Interface;
    using System.Windows.Media.Imaging;
    using System.Windows.Media;
    
    public static class CommandManagement
    {
        /// <summary>
        /// Background colour given to every non-separator menu item built by CreateMenuItem.
        /// </summary>
        public static readonly System.Drawing.Color BACK_COLOR = System.Drawing.Color.FromArgb(255, 228, 196);
        /// <summary>
        /// Shared work item; it supplies the event topics and the "MainMenu" UI extension site.
        /// </summary>
        public static WorkItem WorkItem;
        public static DevComponents.DotNetBar.eDotNetBarStyle CommandStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
        /// <summary>
        /// Sentinel root; each module passed to Add becomes one of its direct children.
        /// </summary>
        public static CommandInfo RootModule = new CommandInfo("Root", null, "Root", true);
        /// <summary>
        /// Resource assembly, loaded on the first GetImage call with a non-empty name and then
        /// reused.
        /// </summary>
        private static Assembly assembly = null;
        /// <summary>
        /// Path given to Assembly.LoadFrom; GetImageSource2 also strips its ".DLL" form from image
        /// names.
        /// </summary>
        private static string ResourcePath = "ObdaVel.SharedResources.DLL";

        public static void Add(CommandInfo root)
        {
            Debug.Assert(WorkItem != null, "Set WorkItem first.");
            RootModule.Items.Add(root);
            // The merge runs over the whole tree, so a new module with the same text as an earlier
            // one has its children folded into the earlier one.
            MergeCommand(RootModule);
        }

        /// <summary>
        /// ResetNavigator always fires first, and the flag checks below are independent, so the
        /// menu and the navigator can both be built.
        /// </summary>
        public static void BuildCommandControl()
        {
            WorkItem.EventTopics["ResetNavigator"].Fire(null, new ObdaVel.Infrastructure.Interface.EventArgs<string>(string.Empty), WorkItem, Microsoft.Practices.CompositeUI.EventBroker.PublicationScope.Global);
            // ShowOnMenu fills the MainMenu site before the CreateMenu and ShowMenu topics fire.
            if ((SystemConfig.CommandMode & CommandMode.Menu) == CommandMode.Menu)
            {
                ShowOnMenu(RootModule);
                WorkItem.EventTopics["CreateMenu"].Fire(null, new ObdaVel.Infrastructure.Interface.EventArgs<string>(string.Empty), WorkItem, Microsoft.Practices.CompositeUI.EventBroker.PublicationScope.Global);
                WorkItem.EventTopics["ShowMenu"].Fire(null, new ObdaVel.Infrastructure.Interface.EventArgs<string>(string.Empty), WorkItem, Microsoft.Practices.CompositeUI.EventBroker.PublicationScope.Global);
            }
            if ((SystemConfig.CommandMode & CommandMode.Navigator) == CommandMode.Navigator)
                WorkItem.EventTopics["BuildNavigator"].Fire(null, new ObdaVel.Infrastructure.Interface.EventArgs<string>(string.Empty), WorkItem, Microsoft.Practices.CompositeUI.EventBroker.PublicationScope.Global);
        }

        /// <summary>
        /// Walks the tree breadth-first, using list l as the queue and i as its read index, and
        /// merges sibling entries that share the same Text.
        /// </summary>
        private static void MergeCommand(CommandInfo root)
        {
            List<CommandInfo> l = new List<CommandInfo>();
            l.Add(root);
            int i = 0, j;
            CommandInfo cureent, next;
            while (i < l.Count)
            {
                cureent = l[i++];
                j = 0;
                if (cureent.Items != null && cureent.Items.Count > 0)
                {
                    while (j < cureent.Items.Count)
                    {
                        // This call cannot throw, because the entry at j always matches its own
                        // text. Example: for children A(x), B, A(y), j=0 finds the last A and
                        // moves y into the first A, leaving A(x,y), B.
                        next = cureent.Items.Last(c => c.Text == cureent.Items[j].Text);
                        // A later duplicate with no children is neither merged nor removed.
                        if (next != cureent.Items[j] && next.Items != null && next.Items.Count > 0)
                        {
                            cureent.Items[j].Items.AddRange(next.Items);
                            cureent.Items.Remove(next);
                        }
                        j++;
                    }
                    // The children, including merged ones, are queued so that their own duplicates
                    // are merged in later passes.
                    l.AddRange(cureent.Items);
                }
            }
        }

        /// <summary>
        /// Builds a WPF pack URI into the SharedResources component from a manifest-resource name,
        /// and returns null on a blank name or any failure.
        /// </summary>
        private static System.Windows.Media.ImageSource GetImageSource2(string ImageName)
        {
            BitmapImage bmp = new BitmapImage();
            if (!string.IsNullOrWhiteSpace(ImageName) && !string.IsNullOrWhiteSpace(CommandManagement.ResourcePath))
            {
                try
                {
                    // Example: "ObdaVel.SharedResources.Images.Save.png" loses the prefix, giving
                    // ".Images.Save.png", then "/Images/Save/png", and the last slash is turned
                    // back into a dot, giving "/Images/Save.png".
                    string prefix = CommandManagement.ResourcePath.Replace(".DLL", "");
                    string ImageUri = ImageName.Replace(prefix, "");
                    ImageUri = ImageUri.Replace('.', '/');
                    // If the only slash is the leading one at index 0, no extension dot is
                    // restored.
                    int lastPos = ImageUri.LastIndexOf("/");
                    if (lastPos > 0)
                    {
                        ImageUri = ImageUri.Remove(lastPos, 1);
                        ImageUri = ImageUri.Insert(lastPos, ".");
                    }
                    string url = string.Format(@"pack://application:,,,/SharedResources;component{0}", ImageUri);
                    bmp.BeginInit();
                    bmp.UriSource = new Uri(url);
                    bmp.EndInit();
                    return bmp;
                }
                catch (Exception ex)
                {
                    ExceptionHelper.WriteMess(ex.Message);
                }
            }
            return null;
        }
        /// <summary>
        /// Converts the GDI image from GetImage into a WPF BitmapImage by encoding it as BMP into a
        /// memory stream, and returns null when no image is found.
        /// </summary>
        public static System.Windows.Media.ImageSource GetImageSource(string ImageName)
        {
            System.Drawing.Image iMG = GetImage(ImageName);
            if (iMG != null)
            {
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                (iMG as System.Drawing.Bitmap).Save(ms, ImageFormat.Bmp);

                BitmapImage image = new BitmapImage();
                image.BeginInit();
                // Save leaves the stream at its end, so it is rewound before the BitmapImage reads
                // it.
                ms.Seek(0, System.IO.SeekOrigin.Begin);
                image.StreamSource = ms;
                image.EndInit();
                return image;
            }
            return null;
        }
        /// <summary>
        /// Returns null for an empty name or a resource name that is not in the assembly; a failure
        /// to load the assembly is not caught here.
        /// </summary>
        public static Image GetImage(string source)
        {
            Image img = null;
            if (assembly == null && !string.IsNullOrEmpty(source)) 
                assembly = Assembly.LoadFrom(ResourcePath);
            if (assembly != null && !string.IsNullOrEmpty(source))
                using (Stream manifestResourceStream = assembly.GetManifestResourceStream(source))
                {
                    if (manifestResourceStream != null)
                    {
                        // The image keeps reading from its stream, so it gets its own copy that
                        // stays open.
                        MemoryStream imageStream = new MemoryStream();
                        manifestResourceStream.CopyTo(imageStream);
                        imageStream.Position = 0;
                        img = Image.FromStream(imageStream);
                        manifestResourceStream.Close();
                        manifestResourceStream.Dispose();
                    }
                }
            return img;
        }

        /// <summary>
        /// Delegates to GetImage(source) and turns any exception into a null result.
        /// </summary>
        public static Image GetImage(string source, int width, int height)
        {
            try
            {
                var img = GetImage(source);
                return img;
                    
            }
            catch
            {
            }
            return null;
        }
        /// <summary>
        /// An entry with empty Text becomes a separator; header entries get no click handler, and
        /// any other entry runs SystemConfig.RunCommand with its own CommandInfo.
        /// </summary>
        private static ToolStripItem CreateMenuItem(CommandInfo cmd)
        {
            ToolStripItem item;
            if (string.IsNullOrEmpty(cmd.Text)) item = new ToolStripSeparator();
            else
            {
                item = new ToolStripMenuItem();
                item.Text = cmd.Text;
                item.Name = cmd.CommandName;
                item.BackColor = CommandManagement.BACK_COLOR;
                item.Margin = new Padding(1, 0, 1, 0);                
            }

            if (!cmd.IsHeader)
            {
                item.Click += ((object sender, EventArgs e) =>
                {
                    SystemConfig.RunCommand(cmd);
                });
            }            
            // The icon is assigned to separators as well; an empty Icon gives a null image.
            item.Image = CommandManagement.GetImage(cmd.Icon);
            return item;
        }

        /// <summary>
        /// The main-menu groups are the grandchildren of root, meaning the children of each added
        /// module, not the modules themselves.
        /// </summary>
        private static void ShowOnMenu(CommandInfo root)
        {
            if (WorkItem != null && root.Items.Count > 0 && WorkItem.UIExtensionSites.Contains("MainMenu"))
            {
                WorkItem.UIExtensionSites["MainMenu"].Clear();
                foreach (var item in root.Items)
                {
                    foreach (var subItem in item.Items)
                    {
                        if (subItem.Show)
                        {
                            // Separators do not count, so a shown group whose children are all
                            // separators gets no menu entry.
                            var count = subItem.Items.Count(s => !string.IsNullOrEmpty(s.Text));
                            if (count > 0)
                            {
                                ToolStripItem groupItem = CreateMenuItem(subItem);
                                AddChild(subItem, ref groupItem);
                                WorkItem.UIExtensionSites["MainMenu"].Add(groupItem);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same as ShowOnMenu, but the groups are the direct children of the given root.
        /// </summary>
        public static void ShowPrivateMenu(CommandInfo root)
        {
            if (WorkItem != null || root.Items.Count > 0)
            {
                WorkItem.UIExtensionSites["MainMenu"].Clear();
                foreach (var item in root.Items)
                {
                    if (item.Show)
                    {
                        var count = item.Items.Count(s => !string.IsNullOrEmpty(s.Text));
                        if (count > 0)
                        {
                            ToolStripItem groupItem = CreateMenuItem(item);
                            AddChild(item, ref groupItem);
                            WorkItem.UIExtensionSites["MainMenu"].Add(groupItem);
                        }
                    }
                }
            }
            else System.Diagnostics.Debug.Assert(false, "Không tạo menu được");
        }

        /// <summary>
        /// Adds shown children recursively, depth-first, so a hidden entry drops its whole subtree.
        /// Children are attached only when the parent is a ToolStripMenuItem, so a separator never
        /// gets sub-items.
        /// </summary>
        private static void AddChild(CommandInfo group, ref ToolStripItem groupMenu)
        {
            ToolStripItem subMenu;
            if (group != null && group.Items.Count > 0)
            {
                foreach (var sub in group.Items)
                {
                    if (sub.Show)
                    {
                        
                        subMenu = CreateMenuItem(sub);
                        AddChild(sub, ref subMenu);
                        if (groupMenu is ToolStripMenuItem) ((ToolStripMenuItem)groupMenu).DropDownItems.Add(subMenu);
                    }
                }                
            }
        }
    }
}

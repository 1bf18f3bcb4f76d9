/*
 * Hosts the views (smart parts) of a CompositeUI work item in a WPF tab control, with one tab per
 * view, and keeps a dictionary from each view to its TabItem in step with the control's Items.
 * Show, Hide, Close, Activate and ApplySmartPartInfo take either a WPF element or a Windows Forms
 * control. A Windows Forms control is wrapped in a WindowsFormsHost that shares Tags with it, and
 * each call then passes to the matching On method, which finds the view from the element or from
 * its Tag. New tabs wrap the view in a ChromeItem and go last in the tab order. Each tab has a
 * shared context menu that adds a view or closes tabs, and a flag stops OnSelectionChanged from
 * activating views while the workspace changes the selection itself. Event-broker subscriptions
 * save and reopen the commands of the open views and size the window frame to the selected content
 * host.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Utility;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.WPF;
using System.ComponentModel;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.ChromeLayout
{
    /// <summary>
    /// Façade around UI TabControl that implements <see cref="IWorkspace"/> interface.
    /// </summary>    
    [DesignerCategory("Code")]
    public class ChromeWorkspace : TabControl, IWorkspace
    {
        /// <summary>
        /// These headers are also the keys that menuItem_Click switches on, so two entries with the
        /// same text would run the same action.
        /// </summary>
        private const string NEW_ITEM = "Thêm mới";
        private const string CLOSE = "Đóng";
        private const string CLOSE_LEFT = "Đóng bên trái";
        private const string CLOSE_RIGHT = "Đóng bên phải";

        /// <summary>
        /// Kept as fields so page_ContextMenuOpening can enable or disable each item for the
        /// clicked tab; they stay null until ChromeContextMenu is first read, which the constructor
        /// does.
        /// </summary>
        private MenuItem menu_close_left;
        private MenuItem menu_close;
        private MenuItem menu_close_right;

        /// <summary>
        /// Maps each view to the tab showing it. The tab order lives only in Items, so any code
        /// that needs positions goes through Items.IndexOf.
        /// </summary>
        private Dictionary<IVHHUserControl,TabItem> pages = new Dictionary<IVHHUserControl,TabItem>();
        /// <summary>
        /// While false, OnSelectionChanged skips Activate. It is set to false around selection
        /// changes made by the workspace itself and restored in finally blocks, which keeps
        /// Activate and OnActivate from calling each other in a loop.
        /// </summary>
        private bool callComposerActivateOnIndexChange = true;
        /// <summary>
        /// Stops PopulatePages from re-entering itself, since it calls Show, which calls OnShow,
        /// which calls PopulatePages again.
        /// </summary>
        private bool populatingPages = false;
        /// <summary>
        /// The element last passed through BaseActivate, which is the WindowsFormsHost for Windows
        /// Forms controls. BaseActivate compares it by reference to skip activating the same
        /// element twice.
        /// </summary>
        private object activeSmartPart;
        private ContextMenu contextMenu = null;
        /// <summary>
        /// Commands of the views that were open at the last SaveOpeningViews. It is null until that
        /// runs, and ReopenLastViews treats null and empty the same way.
        /// </summary>
        private List<CommandInfo> OpeningViewList;

        static ChromeWorkspace()
        {
            // Sets the default style key to this type, so a theme style keyed by ChromeWorkspace
            // applies instead of the plain TabControl style.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ChromeWorkspace), new FrameworkPropertyMetadata(typeof(ChromeWorkspace)));
        }

        //Khoi tao layout khi mo Form
        public ChromeWorkspace()
        {
            //Dong bo cac page hien tai
            this.PopulatePages();

            // PopulatePages above finds Items and pages both empty at construction and returns at
            // once. Reading ChromeContextMenu on the next line builds the menu and its close items
            // before any tab can open it.
            Resources = new ChromeLayoutStyle();
            ContextMenu = ChromeContextMenu;
            this.SelectionChanged += new SelectionChangedEventHandler(ChromeWorkspace_SelectionChanged);
        }

        void ChromeWorkspace_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        [EventSubscription("SaveOpeningViews", ThreadOption.UserInterface)]
        public void SaveOpeningViews(object sender, EventArgs<string> e)
        {
            // Replaces any earlier snapshot rather than adding to it.
            OpeningViewList = new List<CommandInfo>();
            // Flattens the command tree under CommandManagement.RootModule into one list for
            // searching.
            List<CommandInfo> cList = CommandInfo.ToList(CommandManagement.RootModule,false);
            foreach (var item in pages)
            {
                // A view matches a command when its SystemViewKey equals the CommandName. Views
                // with no match are left out, and the order follows the pages dictionary, not the
                // visual tab order.
                CommandInfo c = cList.FirstOrDefault(p => p.CommandName == item.Key.SystemViewKey);
                if (c != null)
                    OpeningViewList.Add(c);
            }
        }

        [EventSubscription("ReopenLastViews", ThreadOption.UserInterface)]
        public void ReopenLastViews(object sender, EventArgs<string> e)
        {
            // With nothing saved, AddNewViewChrome is fired instead, so one new view is still
            // requested.
            if (OpeningViewList != null && OpeningViewList.Count > 0)
            {
                // Runs each command in saved order; the list is not cleared, so a later reopen
                // runs the same commands again.
                foreach (CommandInfo c in OpeningViewList)
                    SystemConfig.RunCommand(c);
            }
            else
            {
                CommandManagement.WorkItem.EventTopics["AddNewViewChrome"].Fire(sender, new EventArgs<string>(string.Empty), CommandManagement.WorkItem, PublicationScope.Global);
            }
        }

        void page_ContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
            // The menu opens only when the event source is a TabItem; marking the event handled
            // for any other source stops the menu from opening.
            TabItem tabItem = e.Source as TabItem;
            if (tabItem == null)
            {
                e.Handled = true;
                return;
            }

            int index = this.Items.IndexOf(tabItem);

            // Example: with three tabs and a right-click on index 0, "close left" is off, "close
            // right" is on, and "close" is on because PageCount is 3. The close item counts views,
            // while left and right count Items.
            menu_close_left.IsEnabled = index > 0;
            menu_close_right.IsEnabled = index < Items.Count - 1;
            menu_close.IsEnabled = PageCount > 1;

            // Passes the clicked tab to menuItem_Click, which reads it back through the clicked
            // item's parent menu.
            ChromeContextMenu.Tag = tabItem;
        }

        #region MyRegion
        /// <summary>
        /// Built once; one menu instance serves every tab, and the tab being acted on is carried in
        /// its Tag rather than being fixed per menu.
        /// </summary>
        private ContextMenu ChromeContextMenu
        {
            get
            {
                if (contextMenu == null)
                {
                    contextMenu = new System.Windows.Controls.ContextMenu();
                    contextMenu.Items.Add(CreateMenuItem(NEW_ITEM));
                    contextMenu.Items.Add(new Separator());

                    menu_close = CreateMenuItem(CLOSE);
                    contextMenu.Items.Add(menu_close);
                    menu_close_left = CreateMenuItem(CLOSE_LEFT);
                    contextMenu.Items.Add(menu_close_left);
                    menu_close_right = CreateMenuItem(CLOSE_RIGHT);
                    contextMenu.Items.Add(menu_close_right);
                }

                return contextMenu;
            }
        }

        /// <summary>
        /// Every item shares menuItem_Click, and the header text chooses the action.
        /// </summary>
        private MenuItem CreateMenuItem(string header)
        {
            MenuItem item = new MenuItem();
            item.Header = header;
            item.Click += new RoutedEventHandler(menuItem_Click);
            return item;
        }

        void menuItem_Click(object sender, RoutedEventArgs e)
        {
            MenuItem item = sender as MenuItem;
            if (item != null && item.Header != null)
            {
                // Stays -1 when no tab was recorded; the close actions then do nothing, while
                // adding a view still works.
                int index = -1;
                if (item.Parent is ContextMenu)
                {
                    ContextMenu menu = item.Parent as ContextMenu;
                    if (menu.Tag is TabItem)
                    {
                        TabItem tabItem = menu.Tag as TabItem;
                        if (tabItem != null)
                            index = this.Items.IndexOf(tabItem);
                    }
                }

                switch (item.Header.ToString())
                {
                    case NEW_ITEM:
                        CommandManagement.WorkItem.EventTopics["AddNewViewChrome"].Fire(null, new EventArgs<string>(""), CommandManagement.WorkItem, PublicationScope.Global);
                        break;
                    case CLOSE:
                        // Closing the only remaining view is refused, which matches the disabled
                        // state set when the menu opened.
                        if (index >= 0 && PageCount > 1) CloseTabItems(index, index);
                        break;
                    case CLOSE_LEFT:
                        // Example: a right-click on index 2 closes indices 0 to 1; on index 0 the
                        // range is 0 to -1 and nothing is closed.
                        if (index >= 0) CloseTabItems(0, index - 1);
                        break;
                    case CLOSE_RIGHT:
                        // Example: with five tabs, a right-click on index 1 closes indices 2 to 4.
                        if (index >= 0) CloseTabItems(index + 1, Items.Count - 1);
                        break;
                }
            }
        }

        /// <summary>
        /// Walks from the highest index down, so removing a tab does not shift the indices still to
        /// be visited. Each tab is mapped back to its view by a linear search of pages and closed
        /// through Close, so the view's Closing handler can still cancel it. Tabs that pages does
        /// not know are skipped.
        /// </summary>
        private void CloseTabItems(int fromIndex, int toIndex)
        {
            for (int i = toIndex; i >= fromIndex; i--)
            {
                TabItem tab = this.Items[i] as TabItem;
                if (tab != null && pages.ContainsValue(tab))
                {
                    Close(pages.First(c => c.Value == tab).Key);
                }
            }
        }
        #endregion

        /// <summary>
        /// Expects the sender to be the window and passes it the template part named
        /// PART_SelectedContentHost for SetFrameThickness, so the template must already be applied.
        /// </summary>
        [EventSubscription("UpdateFrame", ThreadOption.UserInterface)]
        public void UpdateFrame(object sender, EventArgs<string> e)
        {
            WPF_Aero_Window.AeroWindow thisForm = sender as WPF_Aero_Window.AeroWindow;
            thisForm.SetFrameThickness(this.Template.FindName("PART_SelectedContentHost", this) as FrameworkElement);
        }

        #region Properties

        /// <summary>
        /// Đăng ký WorkItem vào Workspace;
        /// </summary>
        [ServiceDependency]
        public WorkItem WorkItem
        {
            // Injected by the container; baseClose and CloseInternal use it to remove closed views
            // from the work item's SmartParts.
            set { workItem = value; }
        }

        [ServiceDependency]
        private Dictionary<IVHHUserControl, TabItem> Pages
        {
            // Returns a copy, so callers such as SmartParts read a snapshot that later changes to
            // pages do not affect.
            get { return new Dictionary<IVHHUserControl, TabItem>(pages); }
        }

        /// <summary>
        /// Counts tracked views, which can differ from Items.Count when a tab holds no recognised
        /// view.
        /// </summary>
        public int PageCount
        {
            get { return pages.Count; }
        }

        private WorkItem workItem = null;

        #endregion Properties

        #region Helpers

        /// <summary>
        /// A TabSmartPartInfo or a subclass passes through unchanged, and any other info is
        /// converted through ConvertFrom. smartPartInfo must not be null, since GetType is called
        /// on it.
        /// </summary>
        private TabSmartPartInfo GetSupportedSPI(ISmartPartInfo smartPartInfo)
        {
            if (!typeof(TabSmartPartInfo).IsAssignableFrom(smartPartInfo.GetType()))
            {
                return ConvertFrom(smartPartInfo);
            }
            else
            {
                return (TabSmartPartInfo)smartPartInfo;
            }
        }

        private void SetTabProperties(TabItem page, TabSmartPartInfo smartPartInfo)
        {
            // If the info has no title, the current header text is kept. Example: the title
            // "Orders" becomes two spaces plus "Orders" padded with spaces to 30 characters, 32 in
            // all; longer titles are not cut.
            string title = String.IsNullOrEmpty(smartPartInfo.Title) ? String.Format("{0}", page.Header) : smartPartInfo.Title;
            title = "  " + title.PadRight(30, ' ');
            page.Header = title;

            try
            {
                // Keeps the Items and selection changes below from triggering Activate through
                // OnSelectionChanged.
                callComposerActivateOnIndexChange = false;

                // For TabPosition.Beginning, Items is rebuilt with this page first and the others
                // in their previous order. The page is skipped in that loop, so it is not added
                // twice.
                if (smartPartInfo.Position == TabPosition.Beginning)
                {
                    TabItem[] tabs = GetTabItems();
                    Items.Clear();
                    Items.Add(page);
                    foreach (TabItem tab in tabs)
                        if (tab != page) Items.Add(tab);
                }
                else if (!Items.Contains(page))
                {
                    Items.Add(page);
                }
                {
                    // The page is selected on every call, whatever ActivateTab says; ActivateTab
                    // only decides whether callers also call Activate.
                    SelectedItem = page;
                }


            }
            finally
            {
                // Restored even if changing Items throws, so later user clicks still activate
                // views.
                callComposerActivateOnIndexChange = true;
            }
        }

        /// <summary>
        /// Copies Items into an array so that Items can be cleared and refilled; entries that are
        /// not TabItems become null.
        /// </summary>
        private TabItem[] GetTabItems()
        {
            TabItem[] tabs = new TabItem[Items.Count];
            for (int i = 0; i < tabs.Length; i++)
            {
                tabs[i] = Items[i] as TabItem;
            }
            return tabs;
        }

        private void ShowExistingTab(IVHHUserControl smartPart)
        {
            // Requires the view to be in pages, since the dictionary indexer throws
            // KeyNotFoundException otherwise.
            SelectedItem = Pages[smartPart];
        }

        /// <summary>
        /// Tìm cái tab đang hiển thị form smartPart hoặc tạo mới tab với nội dung là smartPart
        /// </summary>
        private TabItem GetOrCreateTabItem(FrameworkElement smartPart)
        {
            // The view is either the element itself or, for a Windows Forms control, the control
            // held in the host's Tag. The same lookup appears in each On method.
            IVHHUserControl _smartPart = smartPart as IVHHUserControl;
            if (_smartPart == null)
                _smartPart = smartPart.Tag as IVHHUserControl;

            TabItem tabItem = null;
            FrameworkElement element = smartPart;
            element.Name = "a";

            // Walks up the logical parents until a TabItem is found or the chain ends, so an
            // element already hosted in a tab reuses that tab.
            while (element != null && tabItem == null)
            {
                element = element.Parent as FrameworkElement;
                tabItem = element as TabItem;
            }

            if (tabItem == null)
            {
                smartPart.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
                smartPart.VerticalAlignment = System.Windows.VerticalAlignment.Stretch;
                // A new view is wrapped in a ChromeItem that shows it and whose OnGoing event goes
                // to item_OnGoing, and every part is stretched to fill the tab.
                ChromeItem item = new ChromeItem();
                item.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
                item.VerticalAlignment = System.Windows.VerticalAlignment.Stretch;
                item.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Stretch;
                item.VerticalContentAlignment = System.Windows.VerticalAlignment.Stretch;

                item.Show(_smartPart);
                item.OnGoing += new RoutedEventHandler(item_OnGoing);

                tabItem = new TabItem();
                tabItem.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
                tabItem.VerticalAlignment = System.Windows.VerticalAlignment.Stretch;
                // Records which tab was right-clicked before the shared menu opens.
                tabItem.ContextMenuOpening += new ContextMenuEventHandler(page_ContextMenuOpening);
                tabItem.Content = item;
                tabItem.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Stretch;
                tabItem.VerticalContentAlignment = System.Windows.VerticalAlignment.Stretch;

                Items.Add(tabItem);
                pages.Add(_smartPart, tabItem);
            }
            else if (pages.ContainsKey(_smartPart) == false)
            {
                // An element already inside a tab but not yet tracked is recorded against that
                // tab.
                pages.Add(_smartPart, tabItem);
            }

            // Moves the tab to the last position unless it is already there. Example: with tabs A,
            // B and C and the view in A at index 0, A is removed and re-added, giving B, C, A. A
            // tab not in Items has index -1 and is left alone.
            int idx = this.Items.IndexOf(tabItem);
            if (idx < this.Items.Count - 1 && idx >= 0)
            {
                this.Items.RemoveAt(idx);
                this.Items.Add(tabItem);
            }

            return tabItem;
        }

        /// <summary>
        /// Runs the command passed as sender, if there is one. Then, if the tab selected before
        /// that showed a view whose type name starts with View_ChromeStartup and other views exist,
        /// it closes that tab.
        /// </summary>
        void item_OnGoing(object sender, RoutedEventArgs e)
        {
            // Captured before the command runs, so the check below looks at the tab that was
            // selected when the event arrived.
            object lastSelect = this.SelectedItem;

            CommandInfo command = sender as CommandInfo;
            if (command != null) SystemConfig.RunCommand(command);

            // Requiring more than one view keeps the last view from being closed.
            if (lastSelect != null && pages.Count > 1)
            {
                var first = pages.FirstOrDefault(p => p.Value == lastSelect);
                // Key is null when no entry matched, because FirstOrDefault then returns a default
                // pair.
                if (first.Key != null)
                    if (first.Key.GetType().Name.StartsWith("View_ChromeStartup")) this.CloseTabItems(this.Items.IndexOf(lastSelect), this.Items.IndexOf(lastSelect));
            }
        }

        /// <summary>
        /// Registers tabs in Items that pages does not track yet by passing their view to Show with
        /// ActivateTab false. It does nothing when the two counts already match.
        /// </summary>
        private void PopulatePages()
        {
            if (populatingPages == false && pages.Count != Items.Count)
            {
                foreach (TabItem page in Items)
                {
                    if (pages.ContainsValue(page) == false)
                    {
                        IVHHUserControl control = GetControlFromPage(page);
                        if (control != null)
                        {
                            TabSmartPartInfo tabinfo = new TabSmartPartInfo();
                            tabinfo.ActivateTab = false;
                            populatingPages = true;
                            try
                            {
                                Show(control, tabinfo);
                            }
                            finally
                            {
                                populatingPages = false;
                            }
                        }
                    }
                }
            }
        }

        private IVHHUserControl GetControlFromSelectedPage()
        {
            return GetControlFromPage(SelectedItem as TabItem);
        }

        /// <summary>
        /// Recognises a view placed directly as tab content or one wrapped in a ChromeItem, through
        /// its MainControl; any other content gives null. page itself must not be null.
        /// </summary>
        private IVHHUserControl GetControlFromPage(TabItem page)
        {
            if (page.Content is IVHHUserControl)
                return page.Content as IVHHUserControl;
            else if (page.Content is ChromeItem)
                return (page.Content as ChromeItem).MainControl;

            return null;
        }

        #endregion

        #region Events

        /// <summary>
        /// After the base handling, finds the view whose tab is now selected and activates it, or
        /// clears the active view if no tracked view owns the selected tab. It is skipped while the
        /// workspace is changing the selection itself.
        /// </summary>
        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);

            if (callComposerActivateOnIndexChange == true && Items.Count > 0)
            {
                foreach (KeyValuePair<IVHHUserControl, TabItem> pair in pages)
                {
                    if (pair.Value == SelectedItem)
                    {
                        Activate(pair.Key);
                        return;
                    }
                }

                SetActiveSmartPart(null);
            }
        }

        protected void SetActiveSmartPart(object value)
        {
            activeSmartPart = value;
        }

        /// <summary>
        /// Selects the previous tab, or else the next one. Example: index 2 moves to 1, and index 0
        /// of three tabs moves to 1; with one tab, or none, the active view is cleared. A change of
        /// index runs OnSelectionChanged, which activates the newly selected view.
        /// </summary>
        private void ActivateSiblingTab()
        {
            if (SelectedIndex > 0)
            {
                SelectedIndex -= 1;
            }
            else if (SelectedIndex < Items.Count - 1)
            {
                SelectedIndex += 1;
            }
            else
            {
                SetActiveSmartPart(null);
            }
        }

        /// <summary>
        /// When the last tab is gone, sets the index to -1 without running activation, so the next
        /// OnShow starts with no selection.
        /// </summary>
        private void ResetSelectedIndexIfNoTabs()
        {
            if (Items.Count == 0)
            {
                try
                {
                    callComposerActivateOnIndexChange = false;
                    SelectedIndex = -1;
                }
                finally
                {
                    callComposerActivateOnIndexChange = true;
                }
            }
        }

        /// <summary>
        /// Selects the view's tab without running OnSelectionChanged's activation, because
        /// BaseActivate records the active view after this returns. The pages indexer throws if the
        /// view has no tab.
        /// </summary>
        public void OnActivate(FrameworkElement smartPart)
        {
            IVHHUserControl _smartPart = smartPart as IVHHUserControl;
            if (_smartPart == null)
                _smartPart = smartPart.Tag as IVHHUserControl;

            PopulatePages();

            try
            {
                callComposerActivateOnIndexChange = false;
                SelectedItem = pages[_smartPart];
            }
            finally
            {
                callComposerActivateOnIndexChange = true;
            }
        }

        /// <summary>
        /// Creates a tab only if the view has none, then applies the title and position, and
        /// activates the view if the info asks for it.
        /// </summary>
        public void OnApplySmartPartInfo(FrameworkElement smartPart, TabSmartPartInfo smartPartInfo)
        {
            IVHHUserControl _smartPart = smartPart as IVHHUserControl;
            if (_smartPart == null)
                _smartPart = smartPart.Tag as IVHHUserControl;

            PopulatePages();
            if (pages.ContainsKey(_smartPart) == false) GetOrCreateTabItem(smartPart);
            SetTabProperties(pages[_smartPart], smartPartInfo);

            if (smartPartInfo.ActivateTab)
            {
                Activate(smartPart);
            }
        }

        /// <summary>
        /// Clears a stale selection when no tabs remain, then finds or creates the tab (moving it
        /// last), applies the title and position, and activates the view if asked.
        /// </summary>
        public void OnShow(FrameworkElement smartPart, TabSmartPartInfo smartPartInfo)
        {
            IVHHUserControl _smartPart = smartPart as IVHHUserControl;
            if (_smartPart == null)
                _smartPart = smartPart.Tag as IVHHUserControl;

            PopulatePages();
            ResetSelectedIndexIfNoTabs();
            TabItem tabItem = GetOrCreateTabItem(smartPart);
            SetTabProperties(tabItem, smartPartInfo);

            if (smartPartInfo.ActivateTab)
            {
                Activate(smartPart);
            }
        }

        /// <summary>
        /// Acts only on a visible element. It hides the view's tab, which stays in Items and pages,
        /// and selects a neighbour of the current selection.
        /// </summary>
        public void OnHide(FrameworkElement smartPart)
        {
            if (smartPart.IsVisible)
            {
                IVHHUserControl _smartPart = smartPart as IVHHUserControl;
                if (_smartPart == null)
                    _smartPart = smartPart.Tag as IVHHUserControl;

                PopulatePages();
                if (pages.ContainsKey(_smartPart)) pages[_smartPart].Visibility = Visibility.Hidden;
                ActivateSiblingTab();

            }
        }

        /// <summary>
        /// When forceClose is false, the view's Closing gets the cancel args and can set Cancel to
        /// keep the view open. Otherwise the tab leaves Items, the entry leaves pages and the view
        /// leaves the work item's SmartParts, and then SmartPartClosed is raised. control must not
        /// be null here.
        /// </summary>
        private void baseClose(FrameworkElement smartPart, bool forceClose)
        {
            IVHHUserControl control = smartPart as IVHHUserControl;
            if (control == null)
                control = smartPart.Tag as IVHHUserControl;

            WorkspaceCancelEventArgs e = new WorkspaceCancelEventArgs(control);
            if (!forceClose)
            {
                control.Closing(e);
            }

            if (!e.Cancel)
            {
                PopulatePages();
                if (pages.ContainsKey(control))
                {
                    if (this.Items.Contains(pages[control]))
                        this.Items.Remove(pages[control]);
                }

                if (pages.ContainsKey(control))
                    pages.Remove(control);

                if (control != null && pages.ContainsKey(control))
                {                   
                    CloseInternal(smartPart);
                }

                workItem.SmartParts.Remove(control);

                // Runs a garbage collection after every close, including each tab of a multi-tab
                // close from CloseTabItems.
                GC.Collect();
                GC.WaitForFullGCComplete();

                // SmartPartClosed gets the element as sender and null event args.
                if (SmartPartClosed != null)
                {
                    SmartPartClosed(smartPart, null);
                }
            }
        }

        /// <summary>
        /// A non-forced close, so the view's Closing handler can veto it.
        /// </summary>
        public void OnClose(FrameworkElement smartPart)
        {
            baseClose(smartPart, false);
        }

        #endregion Events

        /// <summary>
        /// Closes without asking the view, then clears the active reference if it pointed at this
        /// element.
        /// </summary>
        protected void CloseInternal(FrameworkElement smartPart)
        {
            baseClose(smartPart,true);

            if (activeSmartPart != null && (activeSmartPart).Equals(smartPart))
            {
                activeSmartPart = null;
            }

            workItem.SmartParts.Remove(smartPart);
            pages.Remove(smartPart as IVHHUserControl);
        }

        /// <summary>
        /// Handlers are raised only when attached; these two methods are the only places in this
        /// class that raise SmartPartActivated and SmartPartClosing.
        /// </summary>
        public void RaiseSmartPartActivated(WorkspaceEventArgs e)
        {
            if (SmartPartActivated != null)
            {
                SmartPartActivated(this, e);
            }
        }

        public void RaiseSmartPartClosing(WorkspaceCancelEventArgs e)
        {
            if (SmartPartClosing != null)
            {
                SmartPartClosing(this, e);
            }
        }

        #region IISWorkspace Members
        public event EventHandler<WorkspaceCancelEventArgs> SmartPartClosing;

        public event EventHandler<WorkspaceEventArgs> SmartPartActivated;

        public event EventHandler<WorkspaceEventArgs> SmartPartClosed;

        /// <summary>
        /// Built from a copy of pages, so it holds the views themselves, in dictionary order, and
        /// not the hosts or tabs.
        /// </summary>
        public ReadOnlyCollection<object> SmartParts
        {
            get { return new ReadOnlyCollection<object>(Pages.Select(c => c.Key).ToList<object>()); }
        }

        #endregion

        #region ISmartPartWorkspace Members

        /// <summary>
        /// Converts to <see cref="TabSmartPartInfo"/>.
        /// </summary>
        /// <param name="source">The original <see cref="ISmartPartInfo"/> for the smart part.</param>
        /// <returns>The converted <see cref="TabSmartPartInfo"/>.</returns>
        public TabSmartPartInfo ConvertFrom(ISmartPartInfo source)
        {            
            // GetSupportedSPI calls this for info that is not already a TabSmartPartInfo.
            return WPFSmartPartInfo.ConvertTo<TabSmartPartInfo>(source);
        }

        /// <summary>
        /// Holds the element passed to BaseActivate, so for a Windows Forms view it is the
        /// WindowsFormsHost rather than the control.
        /// </summary>
        public object ActiveSmartPart
        {
            get { return activeSmartPart; }
        }

        /// <summary>
        /// Throws when the element is null, as it is when Activate gets an object that is neither a
        /// FrameworkElement nor a Windows Forms control. OnActivate selects the tab before the
        /// active reference is updated.
        /// </summary>
        private void BaseActivate(FrameworkElement smartPart)
        {
            Microsoft.Practices.CompositeUI.Utility.Guard.ArgumentNotNull(smartPart, "smartPart");
            if (activeSmartPart != smartPart)
            {
                OnActivate(smartPart);
                activeSmartPart = smartPart;
            }
        }

        /// <summary>
        /// A Windows Forms control that has a parent is taken to be hosted already, and its Tag
        /// gives the host. One with no parent gets a new WindowsFormsHost, and the two Tags link
        /// control and host both ways so that the On methods can find the view from the host.
        /// </summary>
        public void Activate(object smartPart)
        {
            if (smartPart is System.Windows.Forms.Control)
            {
                System.Windows.Forms.Control control = smartPart as System.Windows.Forms.Control;
                if (control.Parent != null)
                {
                    BaseActivate(control.Tag as FrameworkElement);
                }
                else
                {
                    System.Windows.Forms.Integration.WindowsFormsHost host = new System.Windows.Forms.Integration.WindowsFormsHost();
                    host.Child = smartPart as System.Windows.Forms.Control;
                    host.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
                    host.VerticalAlignment = System.Windows.VerticalAlignment.Stretch;
                    control.Tag = host;
                    host.Tag = control;
                    BaseActivate(host);
                }
            }
            else
                BaseActivate(smartPart as FrameworkElement);
        }

        /// <summary>
        /// Uses the same wrapping as Activate, then passes on the info converted to
        /// TabSmartPartInfo.
        /// </summary>
        public void ApplySmartPartInfo(object smartPart, ISmartPartInfo smartPartInfo)
        {
            if (smartPart is System.Windows.Forms.Control)
            {
                System.Windows.Forms.Control control = smartPart as System.Windows.Forms.Control;
                if (control.Parent != null)
                {
                    OnApplySmartPartInfo(control.Tag as FrameworkElement, GetSupportedSPI(smartPartInfo));
                }
                else
                {
                    System.Windows.Forms.Integration.WindowsFormsHost host = new System.Windows.Forms.Integration.WindowsFormsHost();
                    host.Child = smartPart as System.Windows.Forms.Control;
                    host.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
                    host.VerticalAlignment = System.Windows.VerticalAlignment.Stretch;
                    control.Tag = host;
                    host.Tag = control;
                    OnApplySmartPartInfo(host, GetSupportedSPI(smartPartInfo));
                }
            }
            else
                OnApplySmartPartInfo(smartPart as FrameworkElement, GetSupportedSPI(smartPartInfo));
        }

        /// <summary>
        /// Uses the same wrapping as Activate, so a control with no parent gets a fresh host just
        /// before it is closed.
        /// </summary>
        public void Close(object smartPart)
        {
            if (smartPart is System.Windows.Forms.Control)
            {
                System.Windows.Forms.Control control = smartPart as System.Windows.Forms.Control;
                if (control.Parent != null)
                {
                    OnClose(control.Tag as FrameworkElement);
                }
                else
                {
                    System.Windows.Forms.Integration.WindowsFormsHost host = new System.Windows.Forms.Integration.WindowsFormsHost();
                    host.Child = smartPart as System.Windows.Forms.Control;
                    host.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
                    host.VerticalAlignment = System.Windows.VerticalAlignment.Stretch;
                    control.Tag = host;
                    host.Tag = control;
                    OnClose(host);
                }
            }
            else
                OnClose(smartPart as FrameworkElement);
        }

        /// <summary>
        /// Uses the same wrapping as Activate; OnHide then acts only if the element is visible.
        /// </summary>
        public void Hide(object smartPart)
        {
            if (smartPart is System.Windows.Forms.Control)
            {
                System.Windows.Forms.Control control = smartPart as System.Windows.Forms.Control;
                if (control.Parent != null)
                {
                    OnHide(control.Tag as FrameworkElement);
                }
                else
                {
                    System.Windows.Forms.Integration.WindowsFormsHost host = new System.Windows.Forms.Integration.WindowsFormsHost();
                    host.Child = smartPart as System.Windows.Forms.Control;
                    host.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
                    host.VerticalAlignment = System.Windows.VerticalAlignment.Stretch;
                    control.Tag = host;
                    host.Tag = control;
                    OnHide(host);
                }
            }
            else
                OnHide(smartPart as FrameworkElement);
        }

        /// <summary>
        /// Uses the same wrapping as Activate, then shows the element with the info converted to
        /// TabSmartPartInfo.
        /// </summary>
        public void Show(object smartPart, ISmartPartInfo smartPartInfo)
        {
            if (smartPart is System.Windows.Forms.Control)
            {
                System.Windows.Forms.Control control = smartPart as System.Windows.Forms.Control;
                if (control.Parent != null)
                {
                    OnShow(control.Tag as FrameworkElement, GetSupportedSPI(smartPartInfo));
                }
                else
                {
                    System.Windows.Forms.Integration.WindowsFormsHost host = new System.Windows.Forms.Integration.WindowsFormsHost();
                    host.Child = smartPart as System.Windows.Forms.Control;
                    host.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
                    host.VerticalAlignment = System.Windows.VerticalAlignment.Stretch;
                    control.Tag = host;
                    host.Tag = control;
                    OnShow(host, GetSupportedSPI(smartPartInfo));
                }
            }
            else
                OnShow(smartPart as FrameworkElement, GetSupportedSPI(smartPartInfo));
        }

        public void Show(object smartPart)
        {
        }
        #endregion
    }
}

/*
 * Builds a two-level menu: a column of module buttons, plus a content area that shows the groups
 * of the selected module. Setup turns a CommandInfo tree into buttons. Each button keeps its own
 * panel of GroupItem controls in Tag and is listed with those groups in ModuleButtonList. Clicking
 * or focusing a button, or selecting a group, ends in SetlectButon. That method bolds the current
 * button, puts its panel into scrollViewer and leaves one group of that module selected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using ObdaVel.Infrastructure.Interface;

namespace ObdaVel.Infrastructure.Library.Controls
{
    /// <summary>
    /// Interaction logic for PresentationMenu.xaml
    /// </summary>
    public partial class PresentationMenu : UserControl
    {
        private const int HEIGHT_DEAFULT = 500;
        private const int MODULE_WIDTH_DEAFULT = 200;
        /// <summary>
        /// Current module button. It is null until Setup or a click picks one, and SetlectButon
        /// reads it.
        /// </summary>
        private Button btnModuleSelected = null;
        /// <summary>
        /// Last selected group. It can belong to another module, in which case SetlectButon
        /// replaces it with one from the shown module.
        /// </summary>
        public GroupItem groupSelected { get; private set; }
        /// <summary>
        /// Public and writable, so setting it back to false lets the next Setup call rebuild the
        /// menu.
        /// </summary>
        public bool IsSetup = false;
        /// <summary>
        /// Maps each visible module button to its GroupItems in display order. Only buttons with at
        /// least one group are added, so every list here is non-empty.
        /// </summary>
        Dictionary<Button, List<GroupItem>> ModuleButtonList = new Dictionary<Button, List<GroupItem>>();
        public PresentationMenu()
        {

            InitializeComponent();
            this.Background = Brushes.White;
            this.MinHeight = 100;
            this.Height = HEIGHT_DEAFULT;
            stackpanelModule.Background = Brushes.YellowGreen;

            this.FontFamily = new System.Windows.Media.FontFamily(SystemConfig.Font.FontFamily.Name);
        }
        public void Setup(List<CommandInfo> ModuleList)
        {
            // The menu is built once. Later calls skip to the selection step below and ignore
            // ModuleList.
            if (!IsSetup)
            {
                IsSetup = true;
                ModuleButtonList.Clear();
                this.stackpanelModule.Children.Clear();
                if (ModuleList != null && ModuleList.Count > 0)
                {
                    ModuleButton btn = null;
                    StackPanel mainMenu = null;
                    List<GroupItem> list = null;
                    GroupItem groupItem = null;
                    foreach (CommandInfo m in ModuleList)
                    {
                        // A module needs Show and at least one child item. For example, a module
                        // with Show true but an empty Items list produces no button.
                        if (m.Show && m.Items != null && m.Items.Count > 0)
                        {
                            btn = new ModuleButton() { Height = 35, FontSize = 12, DataContext = m, Width = 200 };
                            btn.HorizontalContentAlignment = HorizontalAlignment.Left;
                            btn.VerticalContentAlignment = VerticalAlignment.Stretch;
                            btn.Click += new RoutedEventHandler(btnModule_Click);
                            // On a newly created button the removal finds nothing, so the handler
                            // ends up attached once.
                            btn.GotFocus -= new RoutedEventHandler(btn_GotFocus);
                            btn.GotFocus += new RoutedEventHandler(btn_GotFocus);
                            mainMenu = new StackPanel() { Orientation = Orientation.Vertical };
                            Grid.SetColumn(mainMenu, 1);
                            list = new List<GroupItem>();
                            foreach (CommandInfo item in m.Items)
                            {
                                // The same filter applies one level down: a group needs Show and
                                // its own items, which SetupGroup receives.
                                if (item.Show && item.Items != null && item.Items.Count > 0)
                                {
                                    groupItem = new GroupItem();
                                    groupItem.SelectedChanged += new RoutedEventHandler(groupItem_IsSelectedChanged);
                                    groupItem.DataContext = item;
                                    groupItem.SetupGroup(item, item.Items);
                                    mainMenu.Children.Add(groupItem);
                                    list.Add(groupItem);
                                }
                            }
                            // The panel is stored on the button so SetlectButon can display it
                            // straight from Tag.
                            btn.Tag = mainMenu;
                            // A module whose groups were all filtered out is dropped here, even
                            // though its button was already created.
                            if (mainMenu.Children.Count > 0)
                            {
                                ModuleButtonList.Add(btn, list);
                                this.stackpanelModule.Children.Add(btn);
                            }
                        }
                    }
                }
            }
            // Defaults the selection to the first button in the panel, which is the first module
            // that passed both filters.
            if (btnModuleSelected == null && stackpanelModule.Children.Count > 0)
                btnModuleSelected = stackpanelModule.Children[0] as Button;

            if (btnModuleSelected != null)
                SetlectButon();
        }

        private void SetlectButon()
        {
            if (btnModuleSelected != null)
            {
                foreach (KeyValuePair<Button, List<GroupItem>> item in ModuleButtonList)
                {
                    if (item.Key == btnModuleSelected)
                        item.Key.FontWeight = FontWeights.Bold;
                    else item.Key.FontWeight = FontWeights.Normal;
                }
                scrollViewer.Content = btnModuleSelected.Tag as StackPanel;
                // Buttons in stackpanelModule all come from ModuleButtonList, and each list there
                // is non-empty, so list[0] below has an element.
                if (ModuleButtonList.ContainsKey(btnModuleSelected))
                {
                    var list = ModuleButtonList[btnModuleSelected];
                    // Keeps the remembered group if it belongs to this module. Otherwise it takes
                    // the first group already marked IsSelected, or falls back to list[0]. For
                    // example, switching to a module whose second group is marked selected makes
                    // that group current.
                    if (groupSelected == null || !list.Contains(groupSelected))
                    {
                        groupSelected = list[0];
                        foreach (GroupItem item in list)
                            if (item.IsSelected)
                            {
                                groupSelected = item;
                                break;
                            }
                    }
                    // The other groups are cleared before the current one is set, which leaves a
                    // single selected group in the module.
                    foreach (GroupItem item in list)
                        if (item != groupSelected)
                            item.IsSelected = false;
                    if (groupSelected != null)
                        groupSelected.IsSelected = true;
                }
            }
        }
        private void btnModule_Click(object sender, RoutedEventArgs e)
        {
            btnModuleSelected = sender as Button;
            SetlectButon();
        }
        /// <summary>
        /// Keyboard focus selects a module the same way a click does.
        /// </summary>
        void btn_GotFocus(object sender, RoutedEventArgs e)
        {
            btnModuleSelected = sender as Button;
            SetlectButon();
        }
        /// <summary>
        /// Only a group becoming selected changes state here; deselection notifications are
        /// ignored.
        /// </summary>
        private void groupItem_IsSelectedChanged(object sender, RoutedEventArgs e)
        {
            GroupItem g = sender as GroupItem;
            if (g != null && g.IsSelected)
            {
                groupSelected = g;
                SetlectButon();
            }
        }
    }
}

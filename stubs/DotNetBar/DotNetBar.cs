// Stand-in for DevComponents DotNetBar (DevComponents.DotNetBar): the item panel, navigation bar and expandable
// panel types the project's translators look for, with the names and captions they read and set.
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eDotNetBarStyle
    {
        OfficeXP,
        Office2003,
        VS2005,
        Office2007,
        StyleManagerControlled
    }

    /// <summary>An item shown by an item container.</summary>
    public class BaseItem
    {
        public string Name { get; set; }

        public string Text { get; set; }
    }

    public class ButtonItem : BaseItem
    {
    }

    /// <summary>A control that holds items.</summary>
    public class ItemControl : Control
    {
        public Collection<BaseItem> Items { get; } = new Collection<BaseItem>();
    }

    public class ItemPanel : ItemControl
    {
    }

    public class NavigationBar : ItemControl
    {
    }

    /// <summary>A panel with a title and an expand button.</summary>
    public class ExpandablePanel : Panel
    {
        public ButtonItem ExpandButton { get; } = new ButtonItem();

        public string TitleText { get; set; }
    }
}

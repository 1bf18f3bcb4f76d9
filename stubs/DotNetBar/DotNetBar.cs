// Stand-in for DevComponents DotNetBar (DevComponents.DotNetBar): item panels, navigation bar and expandable panel
// as plain WinForms controls. Items are shown as buttons; the expandable panel folds to its title bar.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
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
    public class BaseItem : Component
    {
        private string text = string.Empty;

        public string Name { get; set; }

        public object Tag { get; set; }

        public string Text
        {
            get { return text; }
            set
            {
                text = value ?? string.Empty;
                TextChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler Click;

        public event EventHandler TextChanged;

        public void RaiseClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }
    }

    public class ButtonItem : BaseItem
    {
        public ButtonItem()
        {
        }

        public ButtonItem(string name, string text)
        {
            Name = name;
            Text = text;
        }

        public Image Image { get; set; }
    }

    /// <summary>The items of a container; changes are shown at once.</summary>
    public class SubItemsCollection : Collection<BaseItem>
    {
        private readonly ItemControl owner;

        public SubItemsCollection(ItemControl owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, BaseItem item)
        {
            base.InsertItem(index, item);
            owner.RefreshItems();
        }

        protected override void SetItem(int index, BaseItem item)
        {
            base.SetItem(index, item);
            owner.RefreshItems();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            owner.RefreshItems();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            owner.RefreshItems();
        }
    }

    /// <summary>A control that lays its items out as buttons, top to bottom.</summary>
    public class ItemControl : Control
    {
        private readonly FlowLayoutPanel panel = new FlowLayoutPanel
        {
            Dock = DockStyle.Fill,
            FlowDirection = FlowDirection.TopDown,
            WrapContents = false,
            AutoScroll = true
        };

        public ItemControl()
        {
            Items = new SubItemsCollection(this);
            Controls.Add(panel);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SubItemsCollection Items { get; }

        public eDotNetBarStyle Style { get; set; } = eDotNetBarStyle.Office2007;

        internal void RefreshItems()
        {
            panel.Controls.Clear();
            foreach (BaseItem item in Items)
            {
                var button = new Button { Text = item.Text, Tag = item, AutoSize = true, FlatStyle = FlatStyle.Flat };
                BaseItem current = item;
                item.TextChanged += (s, e) => button.Text = current.Text;
                button.Click += (s, e) => current.RaiseClick();
                panel.Controls.Add(button);
            }
        }
    }

    public class ItemPanel : ItemControl
    {
    }

    public class NavigationBar : ItemControl
    {
    }

    /// <summary>A panel with a title bar whose expand button folds it to the title.</summary>
    public class ExpandablePanel : Panel
    {
        private readonly Label title = new Label { Dock = DockStyle.Top, Height = 24, TextAlign = ContentAlignment.MiddleLeft };
        private bool expanded = true;
        private int expandedHeight;

        public ExpandablePanel()
        {
            ExpandButton = new ButtonItem { Text = "«" };
            ExpandButton.Click += (s, e) => Expanded = !Expanded;
            title.Click += (s, e) => ExpandButton.RaiseClick();
            Controls.Add(title);
        }

        public ButtonItem ExpandButton { get; }

        public string TitleText
        {
            get { return title.Text; }
            set { title.Text = value; }
        }

        public bool Expanded
        {
            get { return expanded; }
            set
            {
                if (expanded == value) return;
                expanded = value;
                if (!value)
                {
                    expandedHeight = Height;
                    Height = title.Height;
                }
                else
                {
                    Height = expandedHeight;
                }
                ExpandedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler ExpandedChanged;
    }
}

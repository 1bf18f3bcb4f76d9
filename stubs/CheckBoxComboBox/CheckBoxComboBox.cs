// Stand-in for the CodeProject CheckBoxComboBox (namespace PresentationControls): a WinForms ComboBox whose drop-down
// holds one check box per list item; ticking a box sets the item's Selected flag and the box shows the ticked names.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PresentationControls
{
    /// <summary>Looks of the check boxes in the drop-down.</summary>
    public class CheckBoxProperties
    {
        /// <summary>
        /// Only the fore colour is carried here. The CodeProject control's properties class also
        /// holds other check box settings, such as check alignment and flat style, which this stub
        /// does not have.
        /// </summary>
        public Color ForeColor { get; set; } = SystemColors.ControlText;
    }

    /// <summary>Wraps one object of a list with a Selected flag.</summary>
    public class ObjectSelectionWrapper<T> : INotifyPropertyChanged
    {
        private readonly ListSelectionWrapper<T> list;
        private bool selected;

        public ObjectSelectionWrapper(T item, ListSelectionWrapper<T> container)
        {
            Item = item;
            list = container;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public T Item { get; }

        /// <summary>The value of the list's display property, or the item's text.</summary>
        public string Name
        {
            get
            {
                if (Item == null) return string.Empty;
                if (string.IsNullOrEmpty(list.DisplayNameProperty)) return Item.ToString();
                PropertyDescriptor property = TypeDescriptor.GetProperties(Item).Find(list.DisplayNameProperty, true);
                return Convert.ToString(property != null ? property.GetValue(Item) : Item);
            }
        }

        /// <summary>The names of all selected objects of the list, comma separated.</summary>
        public string NameConcatenated
        {
            get { return list.SelectedNames; }
        }

        public bool Selected
        {
            get { return selected; }
            set
            {
                if (selected == value) return;
                selected = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Selected"));
            }
        }

        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>A list of selection wrappers over a source list.</summary>
    public class ListSelectionWrapper<T> : List<ObjectSelectionWrapper<T>>
    {
        public ListSelectionWrapper(IEnumerable<T> source, string displayNameProperty)
        {
            DisplayNameProperty = displayNameProperty;
            foreach (T item in source)
            {
                Add(new ObjectSelectionWrapper<T>(item, this));
            }
        }

        public string DisplayNameProperty { get; }

        public string SelectedNames
        {
            get { return string.Join(", ", this.Where(w => w.Selected).Select(w => w.Name)); }
        }
    }

    /// <summary>The check box standing for one item of the combo box.</summary>
    public class CheckBoxComboBoxItem : CheckBox
    {
        private readonly CheckBoxComboBox owner;
        private readonly PropertyDescriptor selectedProperty;

        public CheckBoxComboBoxItem(CheckBoxComboBox owner, object comboBoxItem)
        {
            this.owner = owner;
            ComboBoxItem = comboBoxItem;
            AutoSize = true;
            Text = owner.GetSingleItemText(comboBoxItem);
            selectedProperty = comboBoxItem == null ? null : TypeDescriptor.GetProperties(comboBoxItem).Find("Selected", false);
            if (selectedProperty != null && selectedProperty.PropertyType == typeof(bool))
            {
                Checked = (bool)selectedProperty.GetValue(comboBoxItem);
                var notify = comboBoxItem as INotifyPropertyChanged;
                if (notify != null)
                {
                    notify.PropertyChanged += (s, e) => Checked = (bool)selectedProperty.GetValue(ComboBoxItem);
                }
            }
        }

        public object ComboBoxItem { get; }

        protected override void OnCheckedChanged(EventArgs e)
        {
            if (selectedProperty != null && !selectedProperty.IsReadOnly && (bool)selectedProperty.GetValue(ComboBoxItem) != Checked)
            {
                selectedProperty.SetValue(ComboBoxItem, Checked);
            }
            base.OnCheckedChanged(e);
            owner.OnCheckBoxCheckedChanged(this, e);
        }
    }

    public class CheckBoxComboBoxItemList : List<CheckBoxComboBoxItem>
    {
    }

    /// <summary>A combo box whose drop-down lists its items as check boxes.</summary>
    public class CheckBoxComboBox : ComboBox
    {
        private readonly CheckBoxComboBoxItemList checkBoxItems = new CheckBoxComboBoxItemList();
        private readonly ToolStripDropDown popup = new ToolStripDropDown { AutoClose = true };
        private readonly FlowLayoutPanel panel = new FlowLayoutPanel
        {
            FlowDirection = FlowDirection.TopDown,
            WrapContents = false,
            AutoScroll = true,
            BackColor = SystemColors.Window
        };
        private CheckBoxProperties checkBoxProperties = new CheckBoxProperties();
        private string displayMemberSingleItem = string.Empty;

        public CheckBoxComboBox()
        {
            DropDownHeight = 1;
            IntegralHeight = false;
            popup.Items.Add(new ToolStripControlHost(panel) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false });
        }

        /// <summary>Raised with the check box as sender when any box is ticked or cleared.</summary>
        public event EventHandler CheckBoxCheckedChanged;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public CheckBoxProperties CheckBoxProperties
        {
            get { return checkBoxProperties; }
            set
            {
                checkBoxProperties = value ?? new CheckBoxProperties();
                foreach (CheckBoxComboBoxItem item in checkBoxItems)
                {
                    ApplyProperties(item);
                }
            }
        }

        /// <summary>Member shown beside each check box; empty uses the combo box's item text.</summary>
        public string DisplayMemberSingleItem
        {
            get { return displayMemberSingleItem; }
            set
            {
                displayMemberSingleItem = value ?? string.Empty;
                RebuildCheckBoxes();
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CheckBoxComboBoxItemList CheckBoxItems
        {
            get
            {
                if (checkBoxItems.Count != Items.Count)
                {
                    RebuildCheckBoxes();
                }
                return checkBoxItems;
            }
        }

        internal string GetSingleItemText(object item)
        {
            if (item != null && !string.IsNullOrEmpty(displayMemberSingleItem))
            {
                PropertyDescriptor property = TypeDescriptor.GetProperties(item).Find(displayMemberSingleItem, true);
                if (property != null)
                {
                    return Convert.ToString(property.GetValue(item));
                }
            }
            return GetItemText(item);
        }

        internal void OnCheckBoxCheckedChanged(CheckBoxComboBoxItem item, EventArgs e)
        {
            if (SelectedIndex >= 0)
            {
                RefreshItem(SelectedIndex);
            }
            Invalidate();
            CheckBoxCheckedChanged?.Invoke(item, e);
        }

        protected override void OnDataSourceChanged(EventArgs e)
        {
            base.OnDataSourceChanged(e);
            RebuildCheckBoxes();
        }

        protected override void OnDisplayMemberChanged(EventArgs e)
        {
            base.OnDisplayMemberChanged(e);
            RebuildCheckBoxes();
        }

        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            CheckBoxComboBoxItemList items = CheckBoxItems;
            int height = Math.Min(Math.Max(items.Sum(c => c.PreferredSize.Height + c.Margin.Vertical), 20), 300);
            panel.Size = new Size(Math.Max(Width, items.Count == 0 ? 0 : items.Max(c => c.PreferredSize.Width) + 25), height);
            popup.Items[0].Size = panel.Size;
            popup.Show(this, new Point(0, Height));
        }

        private void RebuildCheckBoxes()
        {
            panel.Controls.Clear();
            foreach (CheckBoxComboBoxItem old in checkBoxItems)
            {
                old.Dispose();
            }
            checkBoxItems.Clear();
            foreach (object entry in Items)
            {
                var item = new CheckBoxComboBoxItem(this, entry);
                ApplyProperties(item);
                checkBoxItems.Add(item);
                panel.Controls.Add(item);
            }
        }

        private void ApplyProperties(CheckBoxComboBoxItem item)
        {
            item.ForeColor = checkBoxProperties.ForeColor;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                popup.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

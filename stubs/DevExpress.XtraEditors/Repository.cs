// Stands in for DevExpress.XtraEditors.Repository: repository items are the settings (Properties) shared by an editor
// control or by a grid column's in-place editor.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Registrator;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of an editor; changes raise PropertiesChanged (batched by BeginUpdate/EndUpdate).</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private int _lockUpdate;
        private bool _changedWhileLocked;
        private bool _readOnly, _autoHeight = true;
        private string _nullText = "";

        public RepositoryItem()
        {
            Appearance = new AppearanceObject();
            DisplayFormat = new FormatInfo();
            Appearance.Changed += (s, e) => OnPropertiesChanged();
            DisplayFormat.Changed += (s, e) => OnPropertiesChanged();
        }

        public string Name { get; set; }
        public virtual string EditorTypeName => "";
        public AppearanceObject Appearance { get; }
        public FormatInfo DisplayFormat { get; }
        public bool ReadOnly { get => _readOnly; set { if (_readOnly == value) return; _readOnly = value; OnPropertiesChanged(); } }
        public bool AutoHeight { get => _autoHeight; set { _autoHeight = value; OnPropertiesChanged(); } }
        public string NullText { get => _nullText; set { _nullText = value ?? ""; OnPropertiesChanged(); } }

        /// <summary>The editor control these settings belong to (null for a grid column's repository item).</summary>
        [Browsable(false)]
        public BaseEdit OwnerEdit { get; internal set; }
        public bool IsLockUpdate => _lockUpdate > 0;

        public event EventHandler PropertiesChanged;
        public event EventHandler EditValueChanged;
        public event KeyEventHandler KeyDown;

        public virtual void BeginUpdate() { _lockUpdate++; }
        public virtual void EndUpdate()
        {
            if (_lockUpdate > 0 && --_lockUpdate == 0 && _changedWhileLocked)
            {
                _changedWhileLocked = false;
                OnPropertiesChanged();
            }
        }
        public virtual void BeginInit() { BeginUpdate(); }
        public virtual void EndInit() { EndUpdate(); }

        /// <summary>Tells the editors using these settings to show them again.</summary>
        protected internal virtual void OnPropertiesChanged()
        {
            if (_lockUpdate > 0) { _changedWhileLocked = true; return; }
            PropertiesChanged?.Invoke(this, EventArgs.Empty);
        }

        protected virtual void FireChanged() { OnPropertiesChanged(); }

        /// <summary>Copies the settings and the event handlers of another item.</summary>
        public virtual void Assign(RepositoryItem item)
        {
            if (item == null) return;
            BeginUpdate();
            try
            {
                Name = item.Name;
                _readOnly = item._readOnly; _autoHeight = item._autoHeight; _nullText = item._nullText;
                Appearance.Assign(item.Appearance);
                DisplayFormat.Assign(item.DisplayFormat);
                EditValueChanged += item.EditValueChanged;
                KeyDown += item.KeyDown;
                _changedWhileLocked = true;
            }
            finally
            {
                EndUpdate();
            }
        }

        /// <summary>Makes an editor control of this item's kind carrying a copy of these settings.</summary>
        public virtual BaseEdit CreateEditor()
        {
            var info = EditorRegistrationInfo.Default.Editors[EditorTypeName];
            var edit = info != null ? info.CreateEditor() : new TextEdit();
            edit.Properties.Assign(this);
            return edit;
        }

        /// <summary>Text shown for a value when it is not being edited.</summary>
        public virtual string GetDisplayText(object editValue)
        {
            if (editValue == null || editValue is DBNull) return NullText;
            return DisplayFormat.GetDisplayText(editValue);
        }

        protected internal virtual void RaiseEditValueChanged(object sender, EventArgs e) { EditValueChanged?.Invoke(sender, e); }
        protected internal virtual void RaiseKeyDown(object sender, KeyEventArgs e) { KeyDown?.Invoke(sender, e); }
    }


    public class RepositoryItemTextEdit : RepositoryItem
    {
        private string _nullValuePrompt = "";
        private bool _nullValuePromptShowForEmptyValue;
        public RepositoryItemTextEdit()
        {
            Mask = new MaskProperties();
            Mask.Changed += (s, e) => OnPropertiesChanged();
        }
        public override string EditorTypeName => "TextEdit";
        public MaskProperties Mask { get; }
        public string NullValuePrompt { get => _nullValuePrompt; set { _nullValuePrompt = value ?? ""; OnPropertiesChanged(); } }
        public bool NullValuePromptShowForEmptyValue { get => _nullValuePromptShowForEmptyValue; set { _nullValuePromptShowForEmptyValue = value; OnPropertiesChanged(); } }
        /// <summary>
        /// Unlike DevExpress, where setting MaxLength, CharacterCasing or PasswordChar raises
        /// PropertiesChanged through OnPropertiesChanged, these plain properties in this stub raise
        /// no PropertiesChanged, so editors sharing the item are not told of the change.
        /// </summary>
        public int MaxLength { get; set; }
        public CharacterCasing CharacterCasing { get; set; }
        public char PasswordChar { get; set; }

        /// <summary>.NET format of a numeric mask ("n0" → "N0"), or null when there is no numeric mask.</summary>
        public string NumericMaskFormat => Mask.MaskType == MaskType.Numeric ? (string.IsNullOrEmpty(Mask.EditMask) ? "N" : Mask.EditMask.ToUpperInvariant()) : null;

        public override string GetDisplayText(object editValue)
        {
            if (DisplayFormat.IsEmpty && NumericMaskFormat != null && editValue is IFormattable f && !(editValue is DateTime))
                return f.ToString(NumericMaskFormat, CultureInfo.CurrentCulture);
            return base.GetDisplayText(editValue);
        }

        public override void Assign(RepositoryItem item)
        {
            BeginUpdate();
            try
            {
                base.Assign(item);
                if (item is RepositoryItemTextEdit s)
                {
                    Mask.Assign(s.Mask); _nullValuePrompt = s._nullValuePrompt; _nullValuePromptShowForEmptyValue = s._nullValuePromptShowForEmptyValue;
                    MaxLength = s.MaxLength; CharacterCasing = s.CharacterCasing; PasswordChar = s.PasswordChar;
                }
            }
            finally
            {
                EndUpdate();
            }
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles _textEditStyle;
        public RepositoryItemButtonEdit()
        {
            Buttons = new EditorButtonCollection();
            Buttons.CollectionChanged += (s, e) => OnPropertiesChanged();
        }
        public override string EditorTypeName => "ButtonEdit";
        public EditorButtonCollection Buttons { get; }
        public TextEditStyles TextEditStyle { get => _textEditStyle; set { _textEditStyle = value; OnPropertiesChanged(); } }
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        protected internal virtual void RaiseButtonClick(object sender, ButtonPressedEventArgs e) { ButtonClick?.Invoke(sender, e); }
        protected internal virtual void RaiseButtonPressed(object sender, ButtonPressedEventArgs e) { ButtonPressed?.Invoke(sender, e); }

        public override void Assign(RepositoryItem item)
        {
            BeginUpdate();
            try
            {
                base.Assign(item);
                if (item is RepositoryItemButtonEdit s)
                {
                    Buttons.Assign(s.Buttons); _textEditStyle = s._textEditStyle;
                    ButtonClick += s.ButtonClick; ButtonPressed += s.ButtonPressed;
                }
            }
            finally
            {
                EndUpdate();
            }
        }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public override string EditorTypeName => "SpinEdit";
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal Increment { get; set; } = 1;
        public bool IsFloatValue { get; set; } = true;
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemSpinEdit s) { MinValue = s.MinValue; MaxValue = s.MaxValue; Increment = s.Increment; IsFloatValue = s.IsFloatValue; }
        }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public Size PopupFormSize { get; set; }
        public Size PopupFormMinSize { get; set; }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemPopupBase s) { PopupFormSize = s.PopupFormSize; PopupFormMinSize = s.PopupFormMinSize; }
        }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit() { DisplayFormat.FormatType = FormatType.DateTime; DisplayFormat.FormatString = "d"; }
        public override string EditorTypeName => "DateEdit";
        public DateTime MinValue { get; set; } = DateTime.MinValue;
        public DateTime MaxValue { get; set; } = DateTime.MinValue;
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemDateEdit s) { MinValue = s.MinValue; MaxValue = s.MaxValue; }
        }
    }

    /// <summary>Settings of an editor that picks a row of DataSource and keeps its ValueMember field as EditValue.</summary>
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        private object _dataSource;
        private string _displayMember = "", _valueMember = "";
        private int _dropDownRows = 7;

        public object DataSource { get => _dataSource; set { _dataSource = value; OnPropertiesChanged(); } }
        public string DisplayMember { get => _displayMember; set { _displayMember = value ?? ""; OnPropertiesChanged(); } }
        public string ValueMember { get => _valueMember; set { _valueMember = value ?? ""; OnPropertiesChanged(); } }
        public int DropDownRows { get => _dropDownRows; set { _dropDownRows = value; OnPropertiesChanged(); } }
        public bool ImmediatePopup { get; set; }

        /// <summary>The rows of DataSource.</summary>
        public IList GetRows() => ListHelper.GetList(_dataSource);

        /// <summary>The row whose ValueMember field equals the value, or null.</summary>
        public object GetRowByKeyValue(object keyValue)
        {
            if (keyValue == null || keyValue is DBNull) return null;
            foreach (var row in GetRows())
                if (ListHelper.ValueEquals(ListHelper.GetValue(row, _valueMember), keyValue)) return row;
            return null;
        }

        public object GetKeyValue(object row) => ListHelper.GetValue(row, _valueMember);
        public string GetRowDisplayText(object row) => Convert.ToString(ListHelper.GetValue(row, _displayMember), CultureInfo.CurrentCulture);

        public override string GetDisplayText(object editValue)
        {
            if (editValue == null || editValue is DBNull) return NullText;
            var row = GetRowByKeyValue(editValue);
            if (row == null) return _dataSource == null ? base.GetDisplayText(editValue) : NullText;
            var display = ListHelper.GetValue(row, _displayMember);
            return DisplayFormat.IsEmpty ? Convert.ToString(display, CultureInfo.CurrentCulture) : DisplayFormat.GetDisplayText(display);
        }

        public override void Assign(RepositoryItem item)
        {
            BeginUpdate();
            try
            {
                base.Assign(item);
                if (item is RepositoryItemLookUpEditBase s)
                {
                    _dataSource = s._dataSource; _displayMember = s._displayMember; _valueMember = s._valueMember; _dropDownRows = s._dropDownRows; ImmediatePopup = s.ImmediatePopup;
                }
            }
            finally
            {
                EndUpdate();
            }
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public override string EditorTypeName => "LookUpEdit";
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ShowHeader { get; set; } = true;
        public bool ShowFooter { get; set; } = true;
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemLookUpEdit s) { Columns.Clear(); foreach (var c in s.Columns) Columns.Add(c); ShowHeader = s.ShowHeader; ShowFooter = s.ShowFooter; }
        }
    }

    /// <summary>Lookup whose drop-down is described by a grid view (kept as given; the stand-in lists DisplayMember).</summary>
    public class RepositoryItemGridLookUpEditBase : RepositoryItemLookUpEditBase
    {
        /// <summary>The grid view that describes the drop-down (a DevExpress.XtraGrid view).</summary>
        public Component View { get; set; }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemGridLookUpEditBase s) View = s.View;
        }
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemGridLookUpEditBase
    {
        public override string EditorTypeName => "GridLookUpEdit";
    }

    public class RepositoryItemSearchLookUpEdit : RepositoryItemGridLookUpEditBase
    {
        public override string EditorTypeName => "SearchLookUpEdit";
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public override string EditorTypeName => "PopupContainerEdit";
    }

    /// <summary>Checked drop-down list: Items (filled from DataSource/DisplayMember/ValueMember or by hand); the edit value
    /// is the checked values joined by SeparatorChar.</summary>
    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupContainerEdit
    {
        private object _dataSource;
        private string _displayMember = "", _valueMember = "";
        /// <summary>
        /// This stub keeps the separator private with no setter, so apart from Assign it stays ',';
        /// DevExpress exposes it as the settable SeparatorChar property, whose default is also ','.
        /// </summary>
        private char _separatorChar = ',';

        public RepositoryItemCheckedComboBoxEdit()
        {
            Items = new CheckedListBoxItemCollection();
        }
        public override string EditorTypeName => "CheckedComboBoxEdit";
        public CheckedListBoxItemCollection Items { get; private set; }
        public string DisplayMember { get => _displayMember; set { _displayMember = value ?? ""; FillItems(); } }
        public string ValueMember { get => _valueMember; set { _valueMember = value ?? ""; FillItems(); } }
        public object DataSource { get => _dataSource; set { _dataSource = value; FillItems(); } }
        public bool SelectAllItemVisible { get; set; } = true;
        public int DropDownRows { get; set; } = 7;

        /// <summary>Rebuilds Items from DataSource (the checks of values still present are kept).</summary>
        private void FillItems()
        {
            if (_dataSource == null) { OnPropertiesChanged(); return; }
            var wasChecked = Items.GetCheckedValues();
            BeginUpdate();
            Items.BeginUpdate();
            try
            {
                Items.Clear();
                foreach (var row in ListHelper.GetList(_dataSource))
                {
                    var v = ListHelper.GetValue(row, _valueMember);
                    var item = new CheckedListBoxItem(v, Convert.ToString(ListHelper.GetValue(row, _displayMember), CultureInfo.CurrentCulture));
                    if (wasChecked.Any(c => ListHelper.ValueEquals(c, v))) item.CheckState = CheckState.Checked;
                    Items.Add(item);
                }
            }
            finally
            {
                Items.EndUpdate();
                OnPropertiesChanged();
                EndUpdate();
            }
        }

        /// <summary>The edit value that the checked items give: their values joined by "SeparatorChar ".</summary>
        public string GetCheckedEditValue() => string.Join(_separatorChar + " ", Items.GetCheckedValues().Select(v => Convert.ToString(v, CultureInfo.CurrentCulture)));

        /// <summary>Checks the items whose values appear in the edit value (a list, a single value or a separated string).</summary>
        public void CheckByEditValue(object editValue)
        {
            var values = new List<object>();
            if (editValue is string s) values.AddRange(s.Split(new[] { _separatorChar }, StringSplitOptions.RemoveEmptyEntries).Select(x => (object)x.Trim()));
            else if (editValue is IEnumerable e) values.AddRange(e.Cast<object>());
            else if (editValue != null && !(editValue is DBNull)) values.Add(editValue);
            Items.BeginUpdate();
            try
            {
                foreach (var item in Items)
                {
                    bool on = values.Any(v => ListHelper.ValueEquals(v, item.Value) || (v is string vs && vs == Convert.ToString(item.Value, CultureInfo.CurrentCulture)));
                    item.CheckState = on ? CheckState.Checked : CheckState.Unchecked;
                }
            }
            finally
            {
                Items.EndUpdate();
            }
        }

        public override string GetDisplayText(object editValue)
        {
            if (editValue == null || editValue is DBNull || (editValue is string s && s.Length == 0)) return NullText;
            var values = editValue is string str ? str.Split(_separatorChar).Select(x => (object)x.Trim()).ToList() : editValue is IEnumerable en ? en.Cast<object>().ToList() : new List<object> { editValue };
            var names = Items.Where(i => values.Any(v => ListHelper.ValueEquals(v, i.Value) || Convert.ToString(v) == Convert.ToString(i.Value, CultureInfo.CurrentCulture))).Select(i => i.ToString());
            return string.Join(_separatorChar + " ", names);
        }

        public override void Assign(RepositoryItem item)
        {
            BeginUpdate();
            try
            {
                base.Assign(item);
                if (item is RepositoryItemCheckedComboBoxEdit s)
                {
                    _dataSource = s._dataSource; _displayMember = s._displayMember; _valueMember = s._valueMember; _separatorChar = s._separatorChar;
                    SelectAllItemVisible = s.SelectAllItemVisible; DropDownRows = s.DropDownRows;
                    Items.BeginUpdate();
                    Items.Clear();
                    foreach (var i in s.Items) Items.Add(new CheckedListBoxItem(i.Value, i.Description, i.CheckState) { Enabled = i.Enabled });
                    Items.EndUpdate();
                }
            }
            finally
            {
                EndUpdate();
            }
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string _caption = "";
        public override string EditorTypeName => "CheckEdit";
        public string Caption { get => _caption; set { _caption = value ?? ""; OnPropertiesChanged(); } }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public bool AllowGrayed { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }

        /// <summary>The check state an edit value stands for.</summary>
        public CheckState GetCheckState(object editValue)
        {
            if (ListHelper.ValueEquals(editValue, ValueChecked)) return CheckState.Checked;
            if (ListHelper.ValueEquals(editValue, ValueUnchecked)) return CheckState.Unchecked;
            if (editValue is bool b) return b ? CheckState.Checked : CheckState.Unchecked;
            return AllowGrayed ? CheckState.Indeterminate : CheckState.Unchecked;
        }

        public object GetValueByState(CheckState state) => state == CheckState.Checked ? ValueChecked : state == CheckState.Unchecked ? ValueUnchecked : ValueGrayed;

        public override string GetDisplayText(object editValue) => GetCheckState(editValue) == CheckState.Checked ? "Checked" : "Unchecked";

        public override void Assign(RepositoryItem item)
        {
            BeginUpdate();
            try
            {
                base.Assign(item);
                if (item is RepositoryItemCheckEdit s)
                {
                    _caption = s._caption; ValueChecked = s.ValueChecked; ValueUnchecked = s.ValueUnchecked; ValueGrayed = s.ValueGrayed; AllowGrayed = s.AllowGrayed; GlyphAlignment = s.GlyphAlignment;
                }
            }
            finally
            {
                EndUpdate();
            }
        }
    }

    /// <summary>The repository items a grid holds for its columns.</summary>
    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) if (!Contains(i)) Add(i); }
        public RepositoryItem this[string name] => this.FirstOrDefault(i => i.Name == name);
    }
}

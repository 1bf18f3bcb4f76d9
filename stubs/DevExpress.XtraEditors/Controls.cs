// Stands in for DevExpress.XtraEditors.Controls, .Mask, .Registrator, .Drawing and .ViewInfo (editor buttons, items,
// event arguments, editor registration).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Combo, OK, Plus, Minus, Redo, Undo, Delete, Search, Clear }
    public enum ExceptionMode { DisplayError, ThrowException, NoAction, Ignore }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    /// <summary>A button shown at the right of a button edit.</summary>
    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public EditorButton(ButtonPredefines kind, string caption) { Kind = kind; Caption = caption; }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; } = "";
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public int Width { get; set; } = -1;
        public string ToolTip { get; set; }
        public Image Image { get; set; }
        public object Tag { get; set; }
        public int Index { get; internal set; }

        /// <summary>The text the button face shows.</summary>
        public string DisplayText
        {
            get
            {
                if (!string.IsNullOrEmpty(Caption)) return Caption;
                switch (Kind)
                {
                    case ButtonPredefines.Combo: case ButtonPredefines.Down: return "▼";
                    case ButtonPredefines.Up: return "▲";
                    case ButtonPredefines.Delete: case ButtonPredefines.Close: case ButtonPredefines.Clear: return "✕";
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "-";
                    case ButtonPredefines.OK: return "OK";
                    case ButtonPredefines.Left: return "◄";
                    case ButtonPredefines.Right: return "►";
                    default: return "...";
                }
            }
        }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public event EventHandler CollectionChanged;
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) Add(b); }
        protected override void InsertItem(int index, EditorButton item) { base.InsertItem(index, item); Changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed(); }
        protected override void SetItem(int index, EditorButton item) { base.SetItem(index, item); Changed(); }
        protected override void ClearItems() { base.ClearItems(); Changed(); }
        private void Changed()
        {
            for (int i = 0; i < Count; i++) this[i].Index = i;
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }
        public void Assign(EditorButtonCollection source)
        {
            Clear();
            foreach (var b in source) Add(new EditorButton(b.Kind, b.Caption) { Visible = b.Visible, Enabled = b.Enabled, Width = b.Width, ToolTip = b.ToolTip, Image = b.Image, Tag = b.Tag });
        }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    /// <summary>A value with a description and a check state (checked combo box items).</summary>
    public class CheckedListBoxItem
    {
        internal event EventHandler CheckStateChanged;
        private CheckState _checkState;
        public CheckedListBoxItem() { }
        public CheckedListBoxItem(object value) { Value = value; }
        public CheckedListBoxItem(object value, bool isChecked) { Value = value; _checkState = isChecked ? CheckState.Checked : CheckState.Unchecked; }
        public CheckedListBoxItem(object value, string description) { Value = value; Description = description; }
        public CheckedListBoxItem(object value, string description, CheckState checkState) { Value = value; Description = description; _checkState = checkState; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
        public CheckState CheckState
        {
            get => _checkState;
            set { if (_checkState == value) return; _checkState = value; CheckStateChanged?.Invoke(this, EventArgs.Empty); }
        }
        public override string ToString() => Description ?? Convert.ToString(Value);
    }

    public class CheckedListBoxItemCollection : Collection<CheckedListBoxItem>
    {
        /// <summary>Raised when items are added or removed or an item's check state changes.</summary>
        public event EventHandler ListChanged;
        private int _lock;

        /// <summary>Adds an item, or a new item for a plain value.</summary>
        public CheckedListBoxItem Add(object value) { var i = value as CheckedListBoxItem ?? new CheckedListBoxItem(value); base.Add(i); return i; }

        public void BeginUpdate() { _lock++; }
        public void EndUpdate() { if (--_lock == 0) Raise(); }

        /// <summary>The values of the checked items, in list order.</summary>
        public List<object> GetCheckedValues() => this.Where(i => i.CheckState == CheckState.Checked).Select(i => i.Value).ToList();

        private void Item_CheckStateChanged(object sender, EventArgs e) { Raise(); }
        private void Raise() { if (_lock == 0) ListChanged?.Invoke(this, EventArgs.Empty); }
        protected override void InsertItem(int index, CheckedListBoxItem item) { base.InsertItem(index, item); item.CheckStateChanged += Item_CheckStateChanged; Raise(); }
        protected override void RemoveItem(int index) { this[index].CheckStateChanged -= Item_CheckStateChanged; base.RemoveItem(index); Raise(); }
        protected override void SetItem(int index, CheckedListBoxItem item)
        {
            this[index].CheckStateChanged -= Item_CheckStateChanged; base.SetItem(index, item); item.CheckStateChanged += Item_CheckStateChanged; Raise();
        }
        protected override void ClearItems() { foreach (var i in this) i.CheckStateChanged -= Item_CheckStateChanged; base.ClearItems(); Raise(); }
    }

    /// <summary>A column of a lookup's drop-down list.</summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName) : this(fieldName, fieldName) { }
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        public LookUpColumnInfo(string fieldName, int width) { FieldName = fieldName; Caption = fieldName; Width = width; }
        public LookUpColumnInfo(string fieldName, int width, string caption) { FieldName = fieldName; Width = width; Caption = caption; }
        public LookUpColumnInfo(string fieldName, string caption, int width) { FieldName = fieldName; Caption = caption; Width = width; }
        public LookUpColumnInfo(string fieldName, string caption, int width, Utils.FormatType formatType, string formatString, bool visible, Utils.HorzAlignment alignment)
        {
            FieldName = fieldName; Caption = caption; Width = width; FormatType = formatType; FormatString = formatString; Visible = visible; Alignment = alignment;
        }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; } = 20;
        public bool Visible { get; set; } = true;
        public Utils.FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public Utils.HorzAlignment Alignment { get; set; }
    }

    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo>
    {
        public void AddRange(LookUpColumnInfo[] columns) { foreach (var c in columns) Add(c); }
        public LookUpColumnInfo this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName);
    }

    /// <summary>Raised when an in-place editor's value is checked before it is posted.</summary>
    public class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }

    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);

    /// <summary>Error shown when a value could not be accepted; handlers choose what happens.</summary>
    public class ExceptionEventArgs : EventArgs
    {
        public ExceptionEventArgs(string errorText, Exception exception) { ErrorText = errorText; Exception = exception; }
        public string ErrorText { get; set; }
        public string WindowCaption { get; set; } = "Error";
        public ExceptionMode ExceptionMode { get; set; } = ExceptionMode.DisplayError;
        public Exception Exception { get; }

        /// <summary>Carries out what ExceptionMode names: shows the message, throws, or lets it pass.</summary>
        public void Perform(IWin32Window owner)
        {
            if (ExceptionMode == ExceptionMode.DisplayError)
                MessageBox.Show(owner, ErrorText, WindowCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            else if (ExceptionMode == ExceptionMode.ThrowException)
                throw Exception ?? new Exception(ErrorText);
        }
    }

    public class InvalidValueExceptionEventArgs : ExceptionEventArgs
    {
        public InvalidValueExceptionEventArgs(string errorText, Exception exception, object value) : base(errorText, exception) { Value = value; }
        public object Value { get; set; }
    }

    public delegate void InvalidValueExceptionEventHandler(object sender, InvalidValueExceptionEventArgs e);
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    /// <summary>Input mask of a text editor; Numeric masks use .NET numeric format strings ("n0", "n2").</summary>
    public class MaskProperties
    {
        public event EventHandler Changed;
        private MaskType _maskType; private string _editMask = ""; private bool _useMaskAsDisplayFormat;
        public MaskType MaskType { get => _maskType; set { _maskType = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public string EditMask { get => _editMask; set { _editMask = value ?? ""; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool UseMaskAsDisplayFormat { get => _useMaskAsDisplayFormat; set { _useMaskAsDisplayFormat = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public void Assign(MaskProperties m) { _maskType = m._maskType; _editMask = m._editMask; _useMaskAsDisplayFormat = m._useMaskAsDisplayFormat; Changed?.Invoke(this, EventArgs.Empty); }
    }
}

namespace DevExpress.XtraEditors.Drawing
{
    /// <summary>Paints an editor (the stand-in editors are drawn by their WinForms controls).</summary>
    public class BaseEditPainter : Utils.Drawing.ObjectPainter
    {
    }

    public class TextEditPainter : BaseEditPainter
    {
    }

    public class ButtonEditPainter : TextEditPainter
    {
    }

    /// <summary>The button that was clicked in a button edit.</summary>
    public class EditorButtonObjectInfoArgs : Utils.Drawing.ObjectInfoArgs
    {
        public EditorButtonObjectInfoArgs(Controls.EditorButton button) { Button = button; }
        public Controls.EditorButton Button { get; }
    }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    /// <summary>
    /// This view info holds only the repository item. The DevExpress view info also works out the
    /// editor's layout, such as its bounds, and this class has no members for that.
    /// </summary>
    public class BaseEditViewInfo
    {
        public BaseEditViewInfo(RepositoryItem item) { Item = item; }
        public RepositoryItem Item { get; }
    }

    public class TextEditViewInfo : BaseEditViewInfo
    {
        public TextEditViewInfo(RepositoryItem item) : base(item) { }
    }

    public class ButtonEditViewInfo : TextEditViewInfo
    {
        public ButtonEditViewInfo(RepositoryItem item) : base(item) { }
    }
}

namespace DevExpress.XtraEditors.Registrator
{
    /// <summary>Ties an editor name to its control type and its repository item type.</summary>
    public class EditorClassInfo
    {
        public EditorClassInfo(string name, Type editorType, Type propertiesType, Type viewInfoType, BaseEditPainter painter, bool designTimeVisible, Image image)
        {
            Name = name; EditorType = editorType; PropertiesType = propertiesType; ViewInfoType = viewInfoType; Painter = painter; DesignTimeVisible = designTimeVisible; Image = image;
        }
        public EditorClassInfo(string name, Type editorType, Type propertiesType, Type viewInfoType, BaseEditPainter painter, bool designTimeVisible)
            : this(name, editorType, propertiesType, viewInfoType, painter, designTimeVisible, null) { }
        public string Name { get; }
        public Type EditorType { get; }
        public Type PropertiesType { get; }
        public Type ViewInfoType { get; }
        public BaseEditPainter Painter { get; }
        public bool DesignTimeVisible { get; }
        public Image Image { get; }

        public RepositoryItem CreateRepositoryItem() => (RepositoryItem)Activator.CreateInstance(PropertiesType);
        public BaseEdit CreateEditor() => (BaseEdit)Activator.CreateInstance(EditorType);
    }

    /// <summary>Registered editors by name; registering a name again replaces the earlier entry.</summary>
    public class EditorClassInfoCollection : Collection<EditorClassInfo>
    {
        private readonly object _sync = new object();
        public new void Add(EditorClassInfo info)
        {
            lock (_sync)
            {
                int i = IndexOf(this[info.Name]);
                if (i >= 0) this[i] = info; else base.Add(info);
            }
        }
        public EditorClassInfo this[string name] { get { lock (_sync) return this.FirstOrDefault(c => c.Name == name); } }
    }

    public class EditorRegistrationInfo
    {
        private static EditorRegistrationInfo _default;
        private static readonly object Sync = new object();

        public static EditorRegistrationInfo Default
        {
            get
            {
                lock (Sync)
                {
                    if (_default == null)
                    {
                        _default = new EditorRegistrationInfo();
                        _default.RegisterStandard();
                    }
                    return _default;
                }
            }
        }

        public EditorClassInfoCollection Editors { get; } = new EditorClassInfoCollection();

        private void Reg(string name, Type edit, Type item) { Editors.Add(new EditorClassInfo(name, edit, item, typeof(ViewInfo.BaseEditViewInfo), new BaseEditPainter(), true)); }

        /// <summary>
        /// Only these ten editor names are registered by default. The DevExpress registration also
        /// holds other standard editors, such as ComboBoxEdit and MemoEdit, so looking up those
        /// names here gives null and no editor.
        /// </summary>
        private void RegisterStandard()
        {
            Reg("TextEdit", typeof(TextEdit), typeof(RepositoryItemTextEdit));
            Reg("ButtonEdit", typeof(ButtonEdit), typeof(RepositoryItemButtonEdit));
            Reg("CheckEdit", typeof(CheckEdit), typeof(RepositoryItemCheckEdit));
            Reg("LookUpEdit", typeof(LookUpEdit), typeof(RepositoryItemLookUpEdit));
            Reg("GridLookUpEdit", typeof(GridLookUpEdit), typeof(RepositoryItemGridLookUpEdit));
            Reg("SearchLookUpEdit", typeof(SearchLookUpEdit), typeof(RepositoryItemSearchLookUpEdit));
            Reg("CheckedComboBoxEdit", typeof(CheckedComboBoxEdit), typeof(RepositoryItemCheckedComboBoxEdit));
            Reg("PopupContainerEdit", typeof(PopupContainerEdit), typeof(RepositoryItemPopupContainerEdit));
            Reg("SpinEdit", typeof(SpinEdit), typeof(RepositoryItemSpinEdit));
            Reg("DateEdit", typeof(DateEdit), typeof(RepositoryItemDateEdit));
        }
    }

    /// <summary>Names the static method that registers a custom repository item.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class UserRepositoryItemAttribute : Attribute
    {
        public UserRepositoryItemAttribute(string registrationMethodName) { RegistrationMethodName = registrationMethodName; }
        public string RegistrationMethodName { get; }
    }
}

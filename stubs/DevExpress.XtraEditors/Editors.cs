// Stands in for the DevExpress.XtraEditors editor controls: each editor hosts a plain WinForms control (TextBox, ComboBox,
// CheckBox, NumericUpDown, DateTimePicker) and keeps EditValue, Properties and the editor events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>Base of the editors: owns the repository item (Properties), the EditValue and the hosted WinForms control.</summary>
    public class BaseEdit : Control, ISupportInitialize
    {
        private readonly RepositoryItem _properties;
        private object _editValue;
        private ToolTip _toolTip;
        private string _toolTipText, _toolTipTitle;
        private ToolTipIconType _toolTipIconType;
        /// <summary>True while the hosted control is being filled from EditValue (its change events are not user input).</summary>
        protected bool Syncing;
        /// <summary>The WinForms control that shows and edits the value.</summary>
        protected readonly Control Inner;

        public BaseEdit()
        {
            _properties = CreateRepositoryItem();
            _properties.OwnerEdit = this;
            _properties.PropertiesChanged += (s, e) => OnPropertiesChanged();
            Inner = CreateInnerControl();
            if (Inner != null)
            {
                Inner.Dock = DockStyle.Fill;
                Controls.Add(Inner);
                Inner.KeyDown += (s, e) => OnKeyDown(e);
                Inner.KeyUp += (s, e) => OnKeyUp(e);
                Inner.KeyPress += (s, e) => OnKeyPress(e);
                Inner.Click += (s, e) => OnClick(e);
                Inner.DoubleClick += (s, e) => OnDoubleClick(e);
                Inner.MouseDown += (s, e) => OnMouseDown(e);
                Inner.MouseUp += (s, e) => OnMouseUp(e);
                Inner.TextChanged += (s, e) => OnTextChanged(e);
            }
            ApplyProperties();
        }

        protected override Size DefaultSize => new Size(100, 20);

        /// <summary>Name under which the editor and its repository item are registered.</summary>
        [Browsable(false)]
        public virtual string EditorTypeName => "";

        protected virtual RepositoryItem CreateRepositoryItem()
        {
            var info = EditorRegistrationInfo.Default.Editors[EditorTypeName];
            return info != null ? info.CreateRepositoryItem() : new RepositoryItemTextEdit();
        }

        protected virtual Control CreateInnerControl() => null;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItem Properties => _properties;

        public event EventHandler EditValueChanged;

        /// <summary>The value edited; setting it shows it and raises EditValueChanged.</summary>
        [Bindable(true)]
        public virtual object EditValue
        {
            get => _editValue;
            set
            {
                if (Equals(_editValue, value)) return;
                _editValue = value;
                if (!Syncing) UpdateDisplay();
                OnEditValueChanged();
            }
        }

        /// <summary>Sets EditValue from what the user did in the hosted control, without rewriting the control.</summary>
        protected void SetEditValueFromUser(object value)
        {
            Sync(() => EditValue = value);
        }

        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            _properties.RaiseEditValueChanged(this, EventArgs.Empty);
        }

        /// <summary>Shows EditValue in the hosted control.</summary>
        protected virtual void UpdateDisplay()
        {
        }

        /// <summary>Runs fn with the hosted control's change events treated as not coming from the user.</summary>
        protected void Sync(Action fn)
        {
            bool old = Syncing;
            Syncing = true;
            try { fn(); } finally { Syncing = old; }
        }

        protected virtual void OnPropertiesChanged()
        {
            ApplyProperties();
            UpdateDisplay();
        }

        /// <summary>Carries the settings of Properties (appearance, read-only) onto the hosted control.</summary>
        protected virtual void ApplyProperties()
        {
            if (Inner == null) return;
            _properties.Appearance.ApplyTo(Inner);
        }

        public override string Text
        {
            get => Inner != null ? Inner.Text : base.Text;
            set { if (Inner != null) Inner.Text = value; else base.Text = value; }
        }

        public string ToolTip { get => _toolTipText; set { _toolTipText = value; UpdateToolTip(); } }
        public string ToolTipTitle { get => _toolTipTitle; set { _toolTipTitle = value; UpdateToolTip(); } }
        public ToolTipIconType ToolTipIconType { get => _toolTipIconType; set { _toolTipIconType = value; UpdateToolTip(); } }

        private void UpdateToolTip()
        {
            if (_toolTip == null) _toolTip = new ToolTip();
            string text = string.IsNullOrEmpty(_toolTipText) ? _toolTipTitle : _toolTipText;
            _toolTip.ToolTipTitle = string.IsNullOrEmpty(_toolTipText) ? "" : (_toolTipTitle ?? "");
            _toolTip.ToolTipIcon = _toolTipIconType == ToolTipIconType.Information || _toolTipIconType == ToolTipIconType.Asterisk ? ToolTipIcon.Info
                : _toolTipIconType == ToolTipIconType.Warning || _toolTipIconType == ToolTipIconType.Exclamation ? ToolTipIcon.Warning
                : _toolTipIconType == ToolTipIconType.Error || _toolTipIconType == ToolTipIconType.Hand ? ToolTipIcon.Error : ToolTipIcon.None;
            _toolTip.SetToolTip(this, text);
            if (Inner != null) _toolTip.SetToolTip(Inner, text);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (Inner != null && Inner.CanFocus) Inner.Focus();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            _properties.RaiseKeyDown(this, e);
        }

        /// <summary>
        /// BeginInit does nothing in this stub, whereas DevExpress editors hold back updates until
        /// EndInit. Here EndInit only runs OnPropertiesChanged once more.
        /// </summary>
        public virtual void BeginInit() { }
        public virtual void EndInit() { OnPropertiesChanged(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _toolTip?.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>Single-line text editor over a TextBox; a Numeric mask makes EditValue a decimal.</summary>
    public class TextEdit : BaseEdit
    {
        public override string EditorTypeName => "TextEdit";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;

        protected override Control CreateInnerControl()
        {
            var t = new TextBox { BorderStyle = BorderStyle.FixedSingle };
            t.TextChanged += (s, e) => { if (!Syncing) SetEditValueFromUser(ParseText(t.Text)); };
            t.KeyPress += InnerKeyPress;
            t.Leave += (s, e) => UpdateDisplay();
            t.Enter += (s, e) => { if (EditValue == null && t.Text == Properties.NullText && t.Text.Length > 0) Sync(() => t.Text = ""); };
            return t;
        }

        /// <summary>The hosted text box (null for editors hosting another control).</summary>
        protected TextBoxBase TextBox => Inner as TextBoxBase;

        private void InnerKeyPress(object sender, KeyPressEventArgs e)
        {
            if (Properties.NumericMaskFormat == null || char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)) return;
            var nf = CultureInfo.CurrentCulture.NumberFormat;
            string k = e.KeyChar.ToString();
            if (k == nf.NegativeSign || k == nf.NumberDecimalSeparator || k == nf.NumberGroupSeparator) return;
            e.Handled = true;
        }

        /// <summary>The value typed text stands for: a decimal under a Numeric mask, else the text.</summary>
        protected virtual object ParseText(string text)
        {
            if (Properties.NumericMaskFormat == null) return text;
            if (string.IsNullOrWhiteSpace(text)) return null;
            return decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out var d) ? (object)d : EditValue;
        }

        protected override void UpdateDisplay()
        {
            if (TextBox == null) return;
            string text = EditValue == null && TextBox.Focused ? "" : Properties.GetDisplayText(EditValue);
            if (TextBox.Text != text) Sync(() => TextBox.Text = text);
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (TextBox == null) return;
            TextBox.ReadOnly = Properties.ReadOnly;
            TextBox.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
            if (TextBox is TextBox tb)
            {
                tb.CharacterCasing = Properties.CharacterCasing;
                tb.PasswordChar = Properties.PasswordChar;
                if (Properties.Appearance.Options.UseTextOptions) tb.TextAlign = Properties.Appearance.TextOptions.ToHorizontalAlignment();
                else if (Properties.NumericMaskFormat != null) tb.TextAlign = HorizontalAlignment.Right;
            }
        }

        public void SelectAll() { TextBox?.SelectAll(); }
    }

    /// <summary>Text editor with buttons at its right; a click raises ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        private readonly Panel _buttonPanel;
        private string _buttonsKey;

        public ButtonEdit()
        {
            _buttonPanel = new Panel { Dock = DockStyle.Right, Width = 0 };
            Controls.Add(_buttonPanel);
            RebuildButtons();
        }

        public override string EditorTypeName => "ButtonEdit";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;

        public event ButtonPressedEventHandler ButtonClick;

        /// <summary>Whether a button gets a face on the control (popup editors draw their own drop arrow).</summary>
        protected virtual bool ShowButton(EditorButton button) => button.Visible;

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (Inner == null) return;
            var style = Properties.TextEditStyle;
            Inner.Visible = style != TextEditStyles.HideTextEditor;
            if (TextBox != null && style == TextEditStyles.DisableTextEditor) TextBox.ReadOnly = true;
            if (_buttonPanel != null) RebuildButtons();
        }

        private void RebuildButtons()
        {
            var shown = Properties.Buttons.Where(ShowButton).ToList();
            string key = string.Join("|", shown.Select(b => b.Kind + b.DisplayText + b.Width + b.Enabled));
            if (key != _buttonsKey)
            {
                _buttonsKey = key;
                _buttonPanel.Controls.Clear();
                int width = 0;
                foreach (var b in shown)
                {
                    var eb = b;
                    var btn = new Button { Text = b.DisplayText, Image = b.Image, Dock = DockStyle.Left, Width = b.Width > 0 ? b.Width : 20, FlatStyle = FlatStyle.Flat, TabStop = false, Tag = b, Padding = Padding.Empty, Margin = Padding.Empty };
                    btn.Font = new Font(Control.DefaultFont.FontFamily, 6.5f);
                    btn.MouseDown += (s, e) => { if (e.Button == MouseButtons.Left) OnPressButton(eb); };
                    btn.Click += (s, e) => PerformClick(eb);
                    _buttonPanel.Controls.Add(btn);
                    btn.BringToFront();
                    width += btn.Width;
                }
                _buttonPanel.Width = width;
            }
            foreach (Control c in _buttonPanel.Controls) c.Enabled = ((EditorButton)c.Tag).Enabled && !Properties.ReadOnly;
        }

        private void OnPressButton(EditorButton button)
        {
            var e = new ButtonPressedEventArgs(button);
            Properties.RaiseButtonPressed(this, e);
        }

        /// <summary>Acts as if the user clicked the button.</summary>
        public void PerformClick(EditorButton button)
        {
            if (button == null || !button.Enabled || Properties.ReadOnly || !Enabled) return;
            OnClickButton(new EditorButtonObjectInfoArgs(button));
        }

        protected virtual void OnClickButton(EditorButtonObjectInfoArgs buttonInfo)
        {
            var e = new ButtonPressedEventArgs(buttonInfo.Button);
            ButtonClick?.Invoke(this, e);
            Properties.RaiseButtonClick(this, e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && e.KeyCode == Keys.Enter && e.Control)
                PerformClick(Properties.Buttons.FirstOrDefault(b => b.Visible));
        }
    }

    /// <summary>Spin editor: a NumericUpDown with EditValue as decimal.</summary>
    public class SpinEdit : ButtonEdit
    {
        public override string EditorTypeName => "SpinEdit";
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;
        protected override bool ShowButton(EditorButton button) => false;

        protected override Control CreateInnerControl()
        {
            var n = new NumericUpDown { Minimum = decimal.MinValue, Maximum = decimal.MaxValue, BorderStyle = BorderStyle.FixedSingle, TextAlign = HorizontalAlignment.Right };
            n.ValueChanged += (s, e) => { if (!Syncing) SetEditValueFromUser(n.Value); };
            return n;
        }

        private NumericUpDown Spin => (NumericUpDown)Inner;

        public decimal Value { get => EditValue == null ? 0m : Convert.ToDecimal(EditValue, CultureInfo.CurrentCulture); set => EditValue = value; }

        protected override void UpdateDisplay()
        {
            decimal v = Value;
            Sync(() => Spin.Value = Math.Max(Spin.Minimum, Math.Min(Spin.Maximum, v)));
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            var p = Properties;
            bool range = p.MinValue != 0 || p.MaxValue != 0;
            Spin.Minimum = range ? p.MinValue : decimal.MinValue;
            Spin.Maximum = range ? p.MaxValue : decimal.MaxValue;
            Spin.Increment = p.Increment;
            Spin.DecimalPlaces = p.IsFloatValue ? 2 : 0;
            Spin.ReadOnly = p.ReadOnly;
            Spin.InterceptArrowKeys = !p.ReadOnly;
        }
    }

    /// <summary>Editor with a drop-down; the Combo button opens it.</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;

        public bool IsPopupOpen { get; protected set; }

        public virtual void ShowPopup()
        {
            if (Properties.ReadOnly || !Enabled) return;
            // In this stub ShowPopup only sets IsPopupOpen, whereas the DevExpress editor opens
            // its popup window here. The subclasses below open a native WinForms drop-down
            // instead.
            IsPopupOpen = true;
        }

        public virtual void ClosePopup()
        {
            if (!IsPopupOpen) return;
            IsPopupOpen = false;
        }

        protected override void OnClickButton(EditorButtonObjectInfoArgs buttonInfo)
        {
            if (buttonInfo.Button.Kind == ButtonPredefines.Combo) ShowPopup();
            base.OnClickButton(buttonInfo);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down))) ShowPopup();
        }
    }

    /// <summary>Date editor over a DateTimePicker; EditValue is a DateTime or null (unchecked box).</summary>
    public class DateEdit : PopupBaseEdit
    {
        public override string EditorTypeName => "DateEdit";
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
        protected override bool ShowButton(EditorButton button) => button.Visible && button.Kind != ButtonPredefines.Combo;

        protected override Control CreateInnerControl()
        {
            var d = new DateTimePicker { Format = DateTimePickerFormat.Short, ShowCheckBox = true, Checked = false };
            d.ValueChanged += (s, e) => { if (!Syncing) SetEditValueFromUser(d.Checked ? (object)d.Value : null); };
            return d;
        }

        private DateTimePicker Picker => (DateTimePicker)Inner;

        public DateTime DateTime { get => EditValue is DateTime d ? d : DateTime.MinValue; set => EditValue = value; }

        protected override void UpdateDisplay()
        {
            Sync(() =>
            {
                var v = EditValue;
                if (v is string s && DateTime.TryParse(s, out var parsed)) v = parsed;
                if (v is DateTime d && d >= Picker.MinDate && d <= Picker.MaxDate) { Picker.Value = d; Picker.Checked = true; }
                else Picker.Checked = false;
            });
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            var f = Properties.DisplayFormat;
            if (f.FormatType != FormatType.None && f.FormatString.Length > 1 && !f.FormatString.Contains("{"))
            {
                Picker.Format = DateTimePickerFormat.Custom;
                Picker.CustomFormat = f.FormatString;
            }
            if (Properties.MinValue > DateTimePicker.MinimumDateTime) Picker.MinDate = Properties.MinValue;
            if (Properties.MaxValue > DateTimePicker.MinimumDateTime) Picker.MaxDate = Properties.MaxValue;
            Picker.Enabled = !Properties.ReadOnly;
        }

        public override void ShowPopup()
        {
            base.ShowPopup();
            // IsPopupOpen turns false again as soon as the picker's calendar is asked to drop
            // down. In DevExpress it stays true until the popup closes.
            if (IsPopupOpen) { Picker.Focus(); SendKeys.Send("%{DOWN}"); ClosePopup(); }
        }
    }

    /// <summary>Base of the lookups: a ComboBox listing the rows of Properties.DataSource by DisplayMember; EditValue is the
    /// ValueMember field of the chosen row.</summary>
    public class LookUpEditBase : PopupBaseEdit
    {
        private object _itemsSource;
        private string _itemsKey;

        /// <summary>A row of the list with the text it shows.</summary>
        protected sealed class LookUpItem
        {
            public LookUpItem(object row, string text) { Row = row; Text = text; }
            public object Row { get; }
            public string Text { get; }
            public override string ToString() => Text;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemLookUpEditBase Properties => (RepositoryItemLookUpEditBase)base.Properties;

        protected override bool ShowButton(EditorButton button) => button.Visible && button.Kind != ButtonPredefines.Combo;

        /// <summary>True when the user may type in the box to find a row.</summary>
        protected virtual bool AllowTyping => false;

        protected override Control CreateInnerControl()
        {
            var c = new ComboBox { DropDownStyle = AllowTyping ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList };
            if (AllowTyping)
            {
                c.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                c.AutoCompleteSource = AutoCompleteSource.ListItems;
                c.Leave += (s, e) => AcceptTypedText();
            }
            c.SelectedIndexChanged += (s, e) => { if (!Syncing) SetEditValueFromUser(c.SelectedItem is LookUpItem li ? Properties.GetKeyValue(li.Row) : null); };
            c.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Delete && e.Control && !Properties.ReadOnly) { EditValue = null; e.Handled = true; }
                if (e.KeyCode == Keys.Enter && AllowTyping) AcceptTypedText();
            };
            return c;
        }

        protected ComboBox Combo => (ComboBox)Inner;

        /// <summary>The DataSource row of the edit value.</summary>
        public object GetSelectedDataRow() => Properties.GetRowByKeyValue(EditValue);

        /// <summary>Picks the row whose text matches what was typed (exactly, else as a prefix); an unknown text is undone.</summary>
        private void AcceptTypedText()
        {
            if (Syncing) return;
            string text = Combo.Text ?? "";
            var items = Combo.Items.Cast<LookUpItem>().ToList();
            if (Combo.SelectedItem is LookUpItem sel && sel.Text == text) return;
            if (text.Length == 0) { EditValue = null; UpdateDisplay(); return; }
            var hit = items.FirstOrDefault(i => string.Equals(i.Text, text, StringComparison.CurrentCultureIgnoreCase))
                ?? items.FirstOrDefault(i => i.Text.StartsWith(text, StringComparison.CurrentCultureIgnoreCase))
                ?? items.FirstOrDefault(i => i.Text.IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0);
            if (hit != null) EditValue = Properties.GetKeyValue(hit.Row);
            UpdateDisplay();
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            var p = Properties;
            var rows = p.GetRows();
            string key = p.DisplayMember + "\u0001" + p.ValueMember + "\u0001" + rows.Count;
            if (!ReferenceEquals(_itemsSource, p.DataSource) || key != _itemsKey)
            {
                _itemsSource = p.DataSource;
                _itemsKey = key;
                Sync(() =>
                {
                    Combo.BeginUpdate();
                    Combo.Items.Clear();
                    foreach (var row in rows) Combo.Items.Add(new LookUpItem(row, p.GetRowDisplayText(row)));
                    Combo.EndUpdate();
                });
            }
            Combo.MaxDropDownItems = Math.Max(1, Math.Min(100, p.DropDownRows));
            Combo.Enabled = !p.ReadOnly;
        }

        /// <summary>Reloads the list when the same DataSource list has been changed.</summary>
        public void RefreshList()
        {
            _itemsKey = null;
            ApplyProperties();
            UpdateDisplay();
        }

        public override void Refresh()
        {
            RefreshList();
            base.Refresh();
        }

        protected override void UpdateDisplay()
        {
            if (Combo == null) return;
            Sync(() =>
            {
                var v = EditValue;
                int idx = -1;
                if (v != null && !(v is DBNull))
                    for (int i = 0; i < Combo.Items.Count; i++)
                        if (ListHelper.ValueEquals(Properties.GetKeyValue(((LookUpItem)Combo.Items[i]).Row), v)) { idx = i; break; }
                Combo.SelectedIndex = idx;
                if (idx < 0 && AllowTyping) Combo.Text = Properties.NullText;
            });
        }

        /// <summary>Index of the chosen row in DataSource (-1 when none); setting it chooses that row.</summary>
        [Browsable(false)]
        public int ItemIndex
        {
            get => Combo.SelectedIndex;
            set
            {
                var rows = Properties.GetRows();
                EditValue = value >= 0 && value < rows.Count ? Properties.GetKeyValue(rows[value]) : null;
            }
        }

        public override string Text
        {
            get => Combo != null ? (Combo.SelectedItem is LookUpItem li ? li.Text : AllowTyping ? Combo.Text : "") : base.Text;
            set
            {
                if (Combo == null) { base.Text = value; return; }
                var hit = Combo.Items.Cast<LookUpItem>().FirstOrDefault(i => i.Text == value);
                EditValue = hit != null ? Properties.GetKeyValue(hit.Row) : null;
            }
        }

        public override void ShowPopup()
        {
            base.ShowPopup();
            // IsPopupOpen turns false again right after the combo list drops down. In DevExpress
            // it stays true until the popup closes.
            if (IsPopupOpen) { Combo.DroppedDown = true; ClosePopup(); }
        }
    }

    public class LookUpEdit : LookUpEditBase
    {
        public override string EditorTypeName => "LookUpEdit";
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;
    }

    public class GridLookUpEditBase : LookUpEditBase
    {
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemGridLookUpEditBase Properties => (RepositoryItemGridLookUpEditBase)base.Properties;
    }

    /// <summary>
    /// In this stub the rows are listed in the same plain ComboBox that LookUpEdit uses, whereas
    /// DevExpress's GridLookUpEdit drops down a grid view.
    /// </summary>
    public class GridLookUpEdit : GridLookUpEditBase
    {
        public override string EditorTypeName => "GridLookUpEdit";
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemGridLookUpEdit Properties => (RepositoryItemGridLookUpEdit)base.Properties;
    }

    /// <summary>Lookup in which the user types to find a row.</summary>
    public class SearchLookUpEdit : GridLookUpEditBase
    {
        public override string EditorTypeName => "SearchLookUpEdit";
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemSearchLookUpEdit Properties => (RepositoryItemSearchLookUpEdit)base.Properties;
        /// <summary>
        /// Here the user types into the combo box with autocomplete, whereas DevExpress's
        /// SearchLookUpEdit searches through a find panel in its grid popup.
        /// </summary>
        protected override bool AllowTyping => true;
    }

    public class PopupContainerEdit : PopupBaseEdit
    {
        public override string EditorTypeName => "PopupContainerEdit";
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPopupContainerEdit Properties => (RepositoryItemPopupContainerEdit)base.Properties;
    }

    /// <summary>Drop-down of check boxes over Properties.Items; EditValue is the checked values joined by SeparatorChar.</summary>
    public class CheckedComboBoxEdit : PopupContainerEdit
    {
        private ToolStripDropDown _dropDown;

        public CheckedComboBoxEdit()
        {
            Properties.Items.ListChanged += (s, e) => { if (!Syncing && !Properties.IsLockUpdate) RefreshEditValue(); };
            if (TextBox != null) TextBox.ReadOnly = true;
        }

        public override string EditorTypeName => "CheckedComboBoxEdit";
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCheckedComboBoxEdit Properties => (RepositoryItemCheckedComboBoxEdit)base.Properties;

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (TextBox != null) TextBox.ReadOnly = true;
        }

        protected override void OnPropertiesChanged()
        {
            // Items filled after the value was set: check the items the value names.
            if (EditValue != null && Properties.Items.Count > 0 && Properties.Items.GetCheckedValues().Count == 0)
                Sync(() => Properties.CheckByEditValue(EditValue));
            base.OnPropertiesChanged();
        }

        public override object EditValue
        {
            get => base.EditValue;
            set
            {
                if (!Syncing) Sync(() => Properties.CheckByEditValue(value));
                base.EditValue = value;
            }
        }

        /// <summary>Checks the items the value names and makes EditValue the checked list.</summary>
        public void SetEditValue(object value)
        {
            Sync(() => Properties.CheckByEditValue(value));
            if (Properties.Items.Count > 0) RefreshEditValue(); else base.EditValue = value;
        }

        /// <summary>Recomputes EditValue from the checked items.</summary>
        public void RefreshEditValue()
        {
            SetEditValueFromUser(Properties.GetCheckedEditValue());
            UpdateDisplay();
        }

        protected override void UpdateDisplay()
        {
            if (TextBox != null) Sync(() => TextBox.Text = Properties.GetDisplayText(EditValue));
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (!IsPopupOpen) ShowPopup();
        }

        public override void ShowPopup()
        {
            base.ShowPopup();
            if (!IsPopupOpen) return;
            var list = new CheckedListBox { CheckOnClick = true, IntegralHeight = false, BorderStyle = BorderStyle.None };
            foreach (var item in Properties.Items) list.Items.Add(item, item.CheckState);
            list.ItemCheck += (s, e) =>
            {
                var item = (CheckedListBoxItem)list.Items[e.Index];
                if (!item.Enabled) { e.NewValue = e.CurrentValue; return; }
                item.CheckState = e.NewValue;
            };
            int rows = Math.Max(1, Math.Min(Properties.DropDownRows, Math.Max(1, Properties.Items.Count)));
            var size = Properties.PopupFormSize.IsEmpty ? new Size(Math.Max(Width, 150), rows * list.ItemHeight + 6) : Properties.PopupFormSize;
            list.Size = size;
            var host = new ToolStripControlHost(list) { AutoSize = false, Size = size, Margin = Padding.Empty, Padding = Padding.Empty };
            _dropDown = new ToolStripDropDown { Padding = Padding.Empty, AutoClose = true };
            _dropDown.Items.Add(host);
            _dropDown.Closed += (s, e) => ClosePopup();
            _dropDown.Show(this, new Point(0, Height));
            list.Focus();
        }

        public override void ClosePopup()
        {
            if (!IsPopupOpen) return;
            var d = _dropDown;
            _dropDown = null;
            base.ClosePopup();
            if (d != null) { if (d.Visible) d.Close(); d.Dispose(); }
        }
    }

    /// <summary>Check box editor; EditValue is ValueChecked / ValueUnchecked.</summary>
    public class CheckEdit : BaseEdit
    {
        public CheckEdit()
        {
            Sync(() => EditValue = Properties.ValueUnchecked);
        }

        public override string EditorTypeName => "CheckEdit";
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;

        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;

        protected override Control CreateInnerControl()
        {
            var c = new CheckBox { AutoSize = false };
            c.CheckStateChanged += (s, e) => { if (!Syncing) SetEditValueFromUser(Properties.GetValueByState(c.CheckState)); };
            return c;
        }

        private CheckBox Box => (CheckBox)Inner;

        public CheckState CheckState { get => Properties.GetCheckState(EditValue); set => EditValue = Properties.GetValueByState(value); }
        public bool Checked { get => CheckState == CheckState.Checked; set => CheckState = value ? CheckState.Checked : CheckState.Unchecked; }

        public override object EditValue
        {
            get => base.EditValue;
            set
            {
                bool was = Checked;
                var state = CheckState;
                base.EditValue = value;
                if (CheckState != state) CheckStateChanged?.Invoke(this, EventArgs.Empty);
                if (Checked != was) CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void UpdateDisplay() { if (Box != null) Sync(() => Box.CheckState = CheckState); }

        public override string Text { get => Properties.Caption; set => Properties.Caption = value; }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (Box == null) return;
            Box.Text = Properties.Caption;
            Box.AutoCheck = !Properties.ReadOnly;
            Box.ThreeState = Properties.AllowGrayed;
            if (Properties.Appearance.Options.UseTextOptions) Box.TextAlign = Properties.Appearance.TextOptions.ToContentAlignment();
        }
    }
}

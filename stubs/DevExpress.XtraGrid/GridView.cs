// Stands in for DevExpress.XtraGrid.Views.Grid.GridView of the DevExpress grid: binds its columns by FieldName to the
// grid control's DataSource and shows the rows in the control's DataGridView (virtual mode), with row handles, focus,
// selection, editing, validation, filtering, sorting, cell merging, footer totals and the view events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>Table view of the grid control's data.</summary>
    public class GridView : BaseView
    {
        #region Fields

        private GridColumnCollection _columns;
        private IList _list;
        private PropertyDescriptorCollection _props;
        private List<object> _rows = new List<object>();
        private object _newRow;
        private bool _newRowDirty, _newRowInList;
        private readonly HashSet<object> _dirtyRows = new HashSet<object>();
        private readonly Dictionary<GridColumn, string> _autoFilter = new Dictionary<GridColumn, string>();
        private GridColumn _sortColumn;
        private bool _sortDescending;
        private DataGridView _hooked;
        private int _silent, _listLock;
        private int _lastFocused = GridControl.InvalidRowHandle;
        private GridColumn _lastFocusedColumn;
        private BaseEdit _activeEditor;
        private GridColumn _activeEditorColumn;
        private int _activeEditorRow;
        private bool _hasValidated;
        private object _validatedValue;
        private bool _reloadPending;
        private int _currentRowIndex = -1;
        private bool _enterRaised;

        #endregion

        public GridView()
        {
            _columns = CreateColumnCollection();
            OptionsBehavior = new GridOptionsBehavior();
            OptionsView = CreateOptionsView();
            OptionsCustomization = new GridOptionsCustomization();
            OptionsDetail = new GridOptionsDetail();
            OptionsNavigation = new GridOptionsNavigation();
            OptionsPrint = new GridOptionsPrint();
            OptionsSelection = new GridOptionsSelection();
            Appearance = new GridViewAppearances();
            GroupSummary = new GridGroupSummaryItemCollection();
            ActiveFilter = new ViewFilter();
            ActiveFilter.Changed += (s, e) => Reload();
            OptionsBehavior.Changed += (s, e) => ApplyOptions(true);
            OptionsView.Changed += (s, e) => ApplyOptions(true);
            OptionsSelection.Changed += (s, e) => ApplyOptions(false);
            OptionsNavigation.Changed += (s, e) => ApplyOptions(false);
            Appearance.Changed += (s, e) => ApplyOptions(false);
        }

        public GridView(GridControl grid) : this() { GridControl = grid; }

        #region Properties

        public GridColumnCollection Columns => _columns;
        public GridOptionsBehavior OptionsBehavior { get; }
        public GridOptionsView OptionsView { get; }
        public GridOptionsCustomization OptionsCustomization { get; }
        public GridOptionsDetail OptionsDetail { get; }
        public GridOptionsNavigation OptionsNavigation { get; }
        public GridOptionsPrint OptionsPrint { get; }
        public GridOptionsSelection OptionsSelection { get; }
        public GridViewAppearances Appearance { get; }
        public GridGroupSummaryItemCollection GroupSummary { get; }
        public ViewFilter ActiveFilter { get; }
        public string GroupPanelText { get; set; } = "";
        public string NewItemRowText { get; set; } = "";
        public int FixedLineWidth { get; set; } = 2;
        public int BestFitMaxRowCount { get; set; } = -1;
        public DrawFocusRectStyle FocusRectStyle { get; set; } = DrawFocusRectStyle.CellFocus;

        private int _rowHeight = -1, _columnPanelRowHeight = -1;
        public int RowHeight { get => _rowHeight; set { _rowHeight = value; ApplyOptions(true); } }
        public int ColumnPanelRowHeight { get => _columnPanelRowHeight; set { _columnPanelRowHeight = value; ApplyOptions(false); } }

        /// <summary>Number of data rows the view shows (the new item row is not counted).</summary>
        public override int RowCount => _rows.Count;

        /// <summary>The visible columns in display order.</summary>
        public virtual List<GridColumn> VisibleColumns =>
            _columns.Where(c => c.RawVisibleIndex >= 0).Select((c, i) => new { c, i })
                .OrderBy(x => x.c.Fixed == FixedStyle.Left ? 0 : x.c.Fixed == FixedStyle.Right ? 2 : 1)
                .ThenBy(x => x.c.RawVisibleIndex).ThenBy(x => x.i).Select(x => x.c).ToList();

        internal bool IsEditable => OptionsBehavior.Editable && !OptionsBehavior.ReadOnly;

        private bool AllowNewRow => IsEditable && OptionsView.NewItemRowPosition != NewItemRowPosition.None
            && OptionsBehavior.AllowAddRows != DefaultBoolean.False && CanCreateRows;

        private bool CanCreateRows => _list != null && !_list.IsReadOnly && !_list.IsFixedSize
            && (_list is DataView || !(_list is IBindingList bl) || bl.AllowNew || ItemType?.GetConstructor(Type.EmptyTypes) != null);

        private Type ItemType => _list == null ? null : ListBindingHelper.GetListItemType(_list);

        private int Offset => OptionsView.ShowAutoFilterRow ? 1 : 0;

        private DataGridView Grid => GridControl?.Grid;

        public int FocusedRowHandle
        {
            get
            {
                var g = Grid;
                if (g == null || g.CurrentCell == null) return _rows.Count > 0 && g == null ? 0 : GridControl.InvalidRowHandle;
                return HandleOfIndex(g.CurrentCell.RowIndex);
            }
            set { FocusCell(value, FocusedColumn); }
        }

        public GridColumn FocusedColumn
        {
            get
            {
                var g = Grid;
                return g?.CurrentCell == null ? null : g.Columns[g.CurrentCell.ColumnIndex].Tag as GridColumn;
            }
            set { FocusCell(FocusedRowHandle, value); }
        }

        /// <summary>True when the focused row is the last data row.</summary>
        public bool IsLastRow => FocusedRowHandle == _rows.Count - 1;

        /// <summary>The in-place repository editor open now, or null.</summary>
        public BaseEdit ActiveEditor => _activeEditor;

        #endregion

        #region Events

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event ValidateRowEventHandler ValidateRow;
        public event InvalidRowExceptionEventHandler InvalidRowException;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event InvalidValueExceptionEventHandler InvalidValueException;
        public event RowStyleEventHandler RowStyle;
        public event RowCellStyleEventHandler RowCellStyle;
        public event CellMergeEventHandler CellMerge;
        public event InitNewRowEventHandler InitNewRow;
        public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;
        public event RowClickEventHandler RowClick;
        public event SelectionChangedEventHandler SelectionChanged;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;

        #endregion

        #region Columns

        protected virtual GridColumnCollection CreateColumnCollection() => new GridColumnCollection(this);
        protected virtual GridOptionsView CreateOptionsView() => new GridOptionsView();
        public virtual GridColumn CreateColumn() => new GridColumn();

        internal virtual void OnColumnAdded(GridColumn c)
        {
            if (!IsInitializing && c.RawVisibleIndex == int.MaxValue) Renumber();
            RebuildColumns();
        }

        internal virtual void OnColumnRemoved(GridColumn c)
        {
            if (_sortColumn == c) _sortColumn = null;
            _autoFilter.Remove(c);
            ActiveFilter.Remove(c);
            RebuildColumns();
        }

        internal void OnColumnChanged(GridColumn c) { RebuildColumns(); }

        /// <summary>Moves a column to the given visible position (-1 hides it) and renumbers the others.</summary>
        internal void SetVisibleIndex(GridColumn c, int index)
        {
            var list = VisibleColumns;
            list.Remove(c);
            if (index >= 0) list.Insert(Math.Min(index, list.Count), c);
            c.RawVisibleIndex = -1;
            for (int i = 0; i < list.Count; i++) list[i].RawVisibleIndex = i;
            RebuildColumns();
        }

        private void Renumber()
        {
            var list = VisibleColumns;
            for (int i = 0; i < list.Count; i++) list[i].RawVisibleIndex = i;
        }

        /// <summary>Adds a visible column for each field of the data source.</summary>
        public void PopulateColumns()
        {
            LoadList();
            if (_props == null) return;
            _columns.Clear();
            foreach (PropertyDescriptor p in _props)
            {
                if (!p.IsBrowsable) continue;
                var c = CreateColumn();
                c.FieldName = p.Name;
                c.Caption = p.DisplayName;
                c.Name = "col" + p.Name;
                c.Visible = true;
                _columns.Add(c);
            }
        }

        #endregion

        #region Attach and layout

        protected override void OnEndInit()
        {
            Renumber();
            Attach();
        }

        internal void Attach()
        {
            var g = Grid;
            if (g == null || IsInitializing || GridControl.MainView != this) return;
            if (_hooked != g) Hook(g);
            Renumber();
            LoadList();
            if (OptionsBehavior.AutoPopulateColumns && _columns.Count == 0 && _props != null) PopulateColumns();
            ApplyOptions(false);
            RebuildColumns();
            Reload();
        }

        internal void Detach()
        {
            CloseEditor(false);
            if (_hooked == null) return;
            Unhook(_hooked);
            _hooked = null;
        }

        internal void OnDataSourceChanged()
        {
            if (Grid == null || IsInitializing) return;
            CloseEditor(false);
            _newRow = null; _newRowDirty = false; _dirtyRows.Clear();
            LoadList();
            if (OptionsBehavior.AutoPopulateColumns && _columns.Count == 0 && _props != null) PopulateColumns();
            RebuildColumns();
            Reload();
        }

        private void ApplyOptions(bool reload)
        {
            var g = Grid;
            if (g == null || IsInitializing || _hooked != g) return;
            g.MultiSelect = OptionsSelection.MultiSelect;
            g.SelectionMode = OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode == GridMultiSelectMode.CellSelect
                ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
            g.StandardTab = !OptionsNavigation.UseTabKey || OptionsBehavior.FocusLeaveOnTab;
            g.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            g.RowHeadersVisible = OptionsView.ShowIndicator;
            g.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            if (Appearance.Row.Options.UseFont) g.DefaultCellStyle.Font = Appearance.Row.Font;
            if (Appearance.Row.Options.UseBackColor) g.DefaultCellStyle.BackColor = Appearance.Row.BackColor;
            if (Appearance.Row.Options.UseForeColor) g.DefaultCellStyle.ForeColor = Appearance.Row.ForeColor;
            var hp = Appearance.HeaderPanel;
            if (hp.Options.UseFont) g.ColumnHeadersDefaultCellStyle.Font = hp.Font;
            if (hp.Options.UseTextOptions) g.ColumnHeadersDefaultCellStyle.Alignment = ToCellAlignment(hp.TextOptions);
            g.ColumnHeadersDefaultCellStyle.WrapMode = hp.TextOptions.WordWrap == WordWrap.Wrap ? DataGridViewTriState.True : DataGridViewTriState.False;
            g.ColumnHeadersHeight = Math.Max(4, HeaderHeight());
            g.RowTemplate.Height = _rowHeight > 0 ? _rowHeight : Math.Max(20, g.DefaultCellStyle.Font.Height + 7);
            GridControl.Footer.Visible = OptionsView.ShowFooter;
            GridControl.Footer.Font = Appearance.FooterPanel.Options.UseFont ? Appearance.FooterPanel.Font : g.Font;
            if (reload) Reload();
        }

        /// <summary>Height of the column header area (banded views add the band row).</summary>
        protected virtual int HeaderHeight()
        {
            var g = Grid;
            int h = _columnPanelRowHeight > 0 ? _columnPanelRowHeight : (g.ColumnHeadersDefaultCellStyle.Font ?? g.Font).Height + 9;
            if (Appearance.HeaderPanel.TextOptions.WordWrap == WordWrap.Wrap && _columnPanelRowHeight <= 0) h = h * 2 - 6;
            return h;
        }

        internal static DataGridViewContentAlignment ToCellAlignment(TextOptions t)
        {
            int col = t.HAlignment == HorzAlignment.Center ? 1 : t.HAlignment == HorzAlignment.Far ? 2 : 0;
            int row = t.VAlignment == VertAlignment.Top ? 0 : t.VAlignment == VertAlignment.Bottom ? 2 : 1;
            return (DataGridViewContentAlignment)(1 << (row * 4 + col));
        }

        /// <summary>Recreates the DataGridView columns from the visible grid columns.</summary>
        internal void RebuildColumns()
        {
            var g = Grid;
            if (g == null || IsInitializing || _hooked != g) return;
            var shown = VisibleColumns;
            bool same = g.Columns.Count == shown.Count && g.Columns.Count > 0;
            for (int i = 0; same && i < shown.Count; i++)
                same = g.Columns[i].Tag == shown[i] && g.Columns[i] is DataGridViewCheckBoxColumn == IsCheckColumn(shown[i]);
            _silent++;
            try
            {
                if (same)
                {
                    for (int i = 0; i < shown.Count; i++) UpdateGridColumn(g.Columns[i], shown[i]);
                    GridControl.Footer.Invalidate();
                    g.Invalidate();
                    return;
                }
                var focusedCol = FocusedColumn;
                if (focusedCol != null) _lastFocusedColumn = focusedCol;
                CloseEditor(true);
                g.EndEdit();
                g.CurrentCell = null;
                g.Columns.Clear();
                foreach (var c in shown)
                {
                    var dc = IsCheckColumn(c) ? new DataGridViewCheckBoxColumn { ThreeState = GetPropertyType(c.FieldName) == typeof(bool?) } : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                    dc.Tag = c;
                    UpdateGridColumn(dc, c);
                    g.Columns.Add(dc);
                }
            }
            finally { _silent--; }
            Reload(false);
        }

        private bool IsCheckColumn(GridColumn c)
        {
            var type = GetPropertyType(c.FieldName);
            return c.ColumnEdit is RepositoryItemCheckEdit || (c.ColumnEdit == null && (type == typeof(bool) || type == typeof(bool?)));
        }

        /// <summary>Copies a grid column's caption, width, options and appearance onto its DataGridView column.</summary>
        private void UpdateGridColumn(DataGridViewColumn dc, GridColumn c)
        {
            var type = GetPropertyType(c.FieldName);
            dc.Name = string.IsNullOrEmpty(c.Name) ? c.FieldName : c.Name;
            dc.HeaderText = c.GetTextCaption();
            dc.ToolTipText = c.ToolTip;
            dc.MinimumWidth = 2;
            dc.Width = Math.Max(5, c.Width);
            dc.MinimumWidth = Math.Max(2, Math.Min(c.MinWidth, dc.Width));
            dc.FillWeight = Math.Max(1, c.Width);
            dc.Resizable = c.OptionsColumn.AllowSize ? DataGridViewTriState.True : DataGridViewTriState.False;
            dc.ReadOnly = !c.IsEditable && !OptionsView.ShowAutoFilterRow;
            dc.SortMode = CanSort(c) ? DataGridViewColumnSortMode.Programmatic : DataGridViewColumnSortMode.NotSortable;
            if (dc.SortMode != DataGridViewColumnSortMode.NotSortable)
                dc.HeaderCell.SortGlyphDirection = c != _sortColumn ? SortOrder.None : _sortDescending ? SortOrder.Descending : SortOrder.Ascending;
            // Columns fixed to the right are only ordered last by VisibleColumns and scroll with
            // the rest. The DevExpress grid keeps right-fixed columns pinned in view at the right
            // edge.
            dc.Frozen = c.Fixed == FixedStyle.Left;
            var hs = dc.HeaderCell.Style;
            hs.Alignment = c.AppearanceHeader.Options.UseTextOptions ? ToCellAlignment(c.AppearanceHeader.TextOptions) : DataGridViewContentAlignment.NotSet;
            hs.WrapMode = c.AppearanceHeader.TextOptions.WordWrap == WordWrap.Wrap ? DataGridViewTriState.True : DataGridViewTriState.NotSet;
            hs.Font = c.AppearanceHeader.Options.UseFont ? c.AppearanceHeader.Font : null;
            var cs = dc.DefaultCellStyle;
            cs.Alignment = c.AppearanceCell.Options.UseTextOptions ? ToCellAlignment(c.AppearanceCell.TextOptions)
                : !(dc is DataGridViewCheckBoxColumn) && IsNumeric(type) ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.NotSet;
            cs.Font = c.AppearanceCell.Options.UseFont ? c.AppearanceCell.Font : null;
            cs.BackColor = c.AppearanceCell.Options.UseBackColor ? c.AppearanceCell.BackColor : Color.Empty;
            cs.ForeColor = c.AppearanceCell.Options.UseForeColor ? c.AppearanceCell.ForeColor : Color.Empty;
        }

        private bool CanSort(GridColumn c) => OptionsCustomization.AllowSort && c.OptionsColumn.AllowSort != DefaultBoolean.False;

        private static bool IsNumeric(Type t)
        {
            t = t == null ? null : Nullable.GetUnderlyingType(t) ?? t;
            return t == typeof(int) || t == typeof(long) || t == typeof(short) || t == typeof(byte) || t == typeof(decimal)
                || t == typeof(double) || t == typeof(float) || t == typeof(uint) || t == typeof(ulong) || t == typeof(ushort);
        }

        /// <summary>Sets every visible column's width to fit its header and the values shown.</summary>
        public void BestFitColumns()
        {
            foreach (var c in VisibleColumns)
                if (!c.OptionsColumn.FixedWidth) c.Width = CalcColumnBestWidth(c);
        }

        /// <summary>The width that fits the column's caption and the values of the first rows.</summary>
        public int CalcColumnBestWidth(GridColumn column)
        {
            var g = Grid;
            var font = g?.DefaultCellStyle.Font ?? Control.DefaultFont;
            var hfont = g?.ColumnHeadersDefaultCellStyle.Font ?? font;
            int w = TextRenderer.MeasureText(column.GetTextCaption(), hfont).Width + 24;
            // A BestFitMaxRowCount of zero or less measures at most 2000 rows here. In the
            // DevExpress grid, -1 means every row is measured.
            int n = BestFitMaxRowCount > 0 ? Math.Min(BestFitMaxRowCount, _rows.Count) : Math.Min(_rows.Count, 2000);
            for (int i = 0; i < n; i++) w = Math.Max(w, TextRenderer.MeasureText(GetRowCellDisplayText(i, column), font).Width + 10);
            if (OptionsView.ShowFooter && column.SummaryItem.SummaryType != SummaryItemType.None)
                w = Math.Max(w, TextRenderer.MeasureText(GetFooterText(column), font).Width + 10);
            return Math.Max(w, column.MinWidth);
        }

        #endregion

        #region Data

        private void LoadList()
        {
            if (_list is IBindingList old) old.ListChanged -= List_ListChanged;
            _list = null; _props = null;
            var src = GridControl?.DataSource;
            if (src == null) return;
            object list;
            try { list = ListBindingHelper.GetList(src, GridControl.DataMember); }
            catch (ArgumentException) { list = ListBindingHelper.GetList(src); }
            _list = list as IList ?? (list is IEnumerable e ? e.Cast<object>().ToList() : null);
            if (_list == null) return;
            _props = ListBindingHelper.GetListItemProperties(_list);
            if (_list is IBindingList bl) bl.ListChanged += List_ListChanged;
        }

        private void List_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (_listLock > 0) return;
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                Grid?.Invalidate();
                GridControl?.Footer.Invalidate();
            }
            else if (e.ListChangedType != ListChangedType.PropertyDescriptorAdded && e.ListChangedType != ListChangedType.PropertyDescriptorChanged && e.ListChangedType != ListChangedType.PropertyDescriptorDeleted)
                BeginReload();
        }

        private Type GetPropertyType(string field) => FindProp(null, field)?.PropertyType;

        private PropertyDescriptor FindProp(object row, string field)
        {
            if (string.IsNullOrEmpty(field)) return null;
            var p = _props?[field] ?? _props?.Find(field, true);
            if (p == null && row != null) p = TypeDescriptor.GetProperties(row).Find(field, true);
            return p;
        }

        private object GetValue(object row, string field)
        {
            if (row == null) return null;
            var p = FindProp(row, field);
            if (p == null) return null;
            try
            {
                var v = p.GetValue(row);
                return v is DBNull ? null : v;
            }
            catch (Exception) { return null; }
        }

        /// <summary>Writes a value to a row's field, converting it to the field's type. False when it can't be converted.</summary>
        private bool SetValue(object row, string field, object value)
        {
            var p = FindProp(row, field);
            if (p == null || p.IsReadOnly) return false;
            object v;
            if (!TryConvert(value, p.PropertyType, out v)) return false;
            if (v == null && row is DataRowView) v = DBNull.Value;
            p.SetValue(row, v);
            return true;
        }

        private static bool TryConvert(object value, Type type, out object result)
        {
            result = value;
            if (value is DBNull) value = null;
            if (value == null || (value is string s && s.Length == 0 && type != typeof(string)))
            {
                result = type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
                return true;
            }
            if (type.IsInstanceOfType(value)) return true;
            var t = Nullable.GetUnderlyingType(type) ?? type;
            try
            {
                result = t.IsEnum ? Enum.ToObject(t, value is string es ? Enum.Parse(t, es) : value) : Convert.ChangeType(value, t, CultureInfo.CurrentCulture);
                return true;
            }
            catch (Exception) { return false; }
        }

        /// <summary>Builds the shown rows: the data source's items that pass the filters, in sort order.</summary>
        private void BuildRows()
        {
            var rows = new List<object>();
            if (_list != null)
            {
                _listLock++;
                try
                {
                    foreach (var item in _list)
                        if (item != null && item != _newRow && (!(item is DataRowView drv) || !drv.IsNew) && PassesFilter(item)) rows.Add(item);
                }
                finally { _listLock--; }
            }
            if (_sortColumn != null)
            {
                var c = _sortColumn;
                var keyed = rows.Select((r, i) => new { r, i, v = GetValue(r, c.FieldName) }).ToList();
                keyed.Sort((a, b) =>
                {
                    int d = BinaryOperator.Compare(a.v, b.v);
                    if (_sortDescending) d = -d;
                    return d != 0 ? d : a.i.CompareTo(b.i);
                });
                rows = keyed.Select(x => x.r).ToList();
            }
            _rows = rows;
        }

        private bool PassesFilter(object item)
        {
            if (!ActiveFilter.Fit(f => GetValue(item, f))) return false;
            foreach (var p in _autoFilter)
            {
                if (string.IsNullOrEmpty(p.Value)) continue;
                var text = GetDisplayText(p.Key, GetValue(item, p.Key.FieldName)) ?? "";
                bool ok = p.Key.OptionsFilter.AutoFilterCondition == AutoFilterCondition.Contains || p.Key.OptionsFilter.AutoFilterCondition == AutoFilterCondition.Like
                    ? text.IndexOf(p.Value, StringComparison.CurrentCultureIgnoreCase) >= 0
                    : p.Key.OptionsFilter.AutoFilterCondition == AutoFilterCondition.Equals
                        ? string.Equals(text, p.Value, StringComparison.CurrentCultureIgnoreCase)
                        : text.StartsWith(p.Value, StringComparison.CurrentCultureIgnoreCase);
                if (!ok) return false;
            }
            return true;
        }

        /// <summary>Reads the data source again and shows its rows, keeping the focused row where it was.</summary>
        public void RefreshData()
        {
            LoadList();
            if (Grid == null) { BuildRows(); return; }
            Reload();
        }

        public void RefreshRow(int rowHandle)
        {
            int i = IndexOfHandle(rowHandle);
            if (i >= 0 && Grid != null && i < Grid.RowCount) Grid.InvalidateRow(i);
        }

        internal void InvalidateCells() { Grid?.Invalidate(); }
        public void UpdateTotalSummary() { GridControl?.Footer.Invalidate(); }

        private void BeginReload()
        {
            var g = Grid;
            if (g == null || _reloadPending) return;
            if (!g.IsHandleCreated) { Reload(); return; }
            _reloadPending = true;
            g.BeginInvoke(new MethodInvoker(() => { _reloadPending = false; Reload(); }));
        }

        /// <summary>Rebuilds the rows and the DataGridView's row count, then restores focus and raises FocusedRowChanged if it moved.</summary>
        internal void Reload() { Reload(true); }

        private void Reload(bool buildRows)
        {
            var g = Grid;
            if (g == null || IsInitializing || _hooked != g) { BuildRows(); return; }
            int focused = _lastFocused;
            var col = FocusedColumn ?? _lastFocusedColumn;
            _silent++;
            try
            {
                CloseEditor(false);
                if (g.IsCurrentCellInEditMode) g.CancelEdit();
                g.CurrentCell = null;
                _currentRowIndex = -1;
                if (_newRow != null) CancelNewRow();
                if (buildRows) BuildRows();
                g.AllowUserToAddRows = false;
                g.Rows.Clear();
                int n = Offset + _rows.Count;
                if (g.Columns.Count == 0) n = 0;
                if (n > 0) g.RowCount = n;
                g.AllowUserToAddRows = AllowNewRow;
                if (n > 0 && Offset > 0)
                {
                    g.Rows[0].Frozen = true;
                    g.Rows[0].DefaultCellStyle.BackColor = Color.FromArgb(245, 245, 235);
                    g.Rows[0].HeaderCell.ToolTipText = "Lọc";
                }
                if (focused == GridControl.NewItemRowHandle || focused == GridControl.AutoFilterRowHandle || focused < 0) focused = 0;
                if (focused >= _rows.Count) focused = _rows.Count - 1;
                if (_rows.Count > 0) FocusCellCore(focused, col ?? VisibleColumns.FirstOrDefault());
            }
            finally { _silent--; }
            GridControl.Footer.Invalidate();
            g.Invalidate();
            RaiseFocusChanges();
        }

        #endregion

        #region Row handles and values

        private int HandleOfIndex(int rowIndex)
        {
            if (rowIndex < 0) return GridControl.InvalidRowHandle;
            if (rowIndex < Offset) return GridControl.AutoFilterRowHandle;
            int i = rowIndex - Offset;
            return i < _rows.Count ? i : GridControl.NewItemRowHandle;
        }

        private int IndexOfHandle(int handle)
        {
            var g = Grid;
            if (handle == GridControl.AutoFilterRowHandle) return Offset > 0 ? 0 : -1;
            if (handle == GridControl.NewItemRowHandle) return g != null && g.AllowUserToAddRows ? Offset + _rows.Count : -1;
            return handle >= 0 && handle < _rows.Count ? handle + Offset : -1;
        }

        private object RowAtIndex(int rowIndex)
        {
            int h = HandleOfIndex(rowIndex);
            return h == GridControl.NewItemRowHandle ? _newRow : h >= 0 ? _rows[h] : null;
        }

        /// <summary>The data object of a row (a list item, or a DataRowView for tables), or null.</summary>
        public object GetRow(int rowHandle)
        {
            if (rowHandle == GridControl.NewItemRowHandle) return _newRow;
            return rowHandle >= 0 && rowHandle < _rows.Count ? _rows[rowHandle] : null;
        }

        public object GetFocusedRow() => GetRow(FocusedRowHandle);
        public bool IsNewItemRow(int rowHandle) => rowHandle == GridControl.NewItemRowHandle;

        public object GetRowCellValue(int rowHandle, GridColumn column) => column == null ? null : GetValue(GetRow(rowHandle), column.FieldName);
        public string GetRowCellDisplayText(int rowHandle, GridColumn column) => GetDisplayText(column, GetRowCellValue(rowHandle, column));

        /// <summary>Text shown for a value in a column: the repository editor's text or the display format.</summary>
        internal string GetDisplayText(GridColumn column, object value)
        {
            if (column == null) return "";
            if (column.ColumnEdit != null && !(column.ColumnEdit is RepositoryItemCheckEdit)) return column.ColumnEdit.GetDisplayText(value);
            if (value == null) return "";
            if (!column.DisplayFormat.IsEmpty) return column.DisplayFormat.GetDisplayText(value);
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value) { if (column != null) SetRowCellValue(rowHandle, column.FieldName, value); }

        /// <summary>Writes a cell value into the row's object and raises CellValueChanged.</summary>
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            if (rowHandle == GridControl.NewItemRowHandle && _newRow == null && CanCreateRows) StartNewRow();
            var row = GetRow(rowHandle);
            if (row == null) return;
            var column = _columns.ColumnByFieldName(fieldName);
            _listLock++;
            bool ok;
            try { ok = SetValue(row, fieldName, value); }
            finally { _listLock--; }
            if (!ok) return;
            if (rowHandle == GridControl.NewItemRowHandle) _newRowDirty = true; else _dirtyRows.Add(row);
            RefreshRow(rowHandle);
            GridControl?.Footer.Invalidate();
            if (column != null) CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, GetValue(row, fieldName)));
        }

        /// <summary>Handle of the first row whose field equals the value, or InvalidRowHandle.</summary>
        public int LocateByValue(string fieldName, object value)
        {
            for (int i = 0; i < _rows.Count; i++)
                if (BinaryOperator.Compare(GetValue(_rows[i], fieldName), value is DBNull ? null : value) == 0) return i;
            return GridControl.InvalidRowHandle;
        }

        /// <summary>The column total of a summary over the shown rows.</summary>
        internal object CalcSummary(GridSummaryItem item)
        {
            // A Custom summary always gives null in this stub. The DevExpress grid raises
            // CustomSummaryCalculate so that handlers can supply the value.
            if (item.SummaryType == SummaryItemType.None || item.SummaryType == SummaryItemType.Custom) return null;
            if (item.SummaryType == SummaryItemType.Count) return _rows.Count;
            var values = _rows.Select(r => GetValue(r, item.FieldName)).Where(v => v != null).ToList();
            switch (item.SummaryType)
            {
                case SummaryItemType.Sum:
                case SummaryItemType.Average:
                    decimal sum = 0; int n = 0;
                    foreach (var v in values)
                    {
                        try { sum += Convert.ToDecimal(v, CultureInfo.CurrentCulture); n++; }
                        catch (Exception) { }
                    }
                    return item.SummaryType == SummaryItemType.Sum ? sum : n == 0 ? (object)null : sum / n;
                case SummaryItemType.Min:
                    return values.Count == 0 ? null : values.Aggregate((a, b) => BinaryOperator.Compare(a, b) <= 0 ? a : b);
                default:
                    return values.Count == 0 ? null : values.Aggregate((a, b) => BinaryOperator.Compare(a, b) >= 0 ? a : b);
            }
        }

        internal string GetFooterText(GridColumn column)
        {
            var s = column.SummaryItem;
            return s.SummaryType == SummaryItemType.None ? "" : s.GetDisplayText(CalcSummary(s));
        }

        #endregion

        #region Focus, navigation and selection

        private void FocusCell(int rowHandle, GridColumn column)
        {
            var g = Grid;
            if (g == null) return;
            CloseEditor(true);
            FocusCellCore(rowHandle, column);
            RaiseFocusChanges();
        }

        private void FocusCellCore(int rowHandle, GridColumn column)
        {
            var g = Grid;
            int r = IndexOfHandle(rowHandle);
            if (r < 0 || r >= g.RowCount || g.Columns.Count == 0) return;
            int c = 0;
            for (int i = 0; i < g.Columns.Count; i++) if (g.Columns[i].Tag == column) { c = i; break; }
            try
            {
                g.CurrentCell = g[c, r];
                if (_silent > 0) _currentRowIndex = r;
                if (!OptionsSelection.MultiSelect || OptionsSelection.MultiSelectMode != GridMultiSelectMode.CellSelect)
                {
                    g.ClearSelection();
                    g.Rows[r].Selected = true;
                }
            }
            catch (InvalidOperationException) { }
        }

        private void RaiseFocusChanges()
        {
            if (_silent > 0) return;
            int h = FocusedRowHandle;
            var col = FocusedColumn;
            if (h != _lastFocused)
            {
                int prev = _lastFocused;
                _lastFocused = h;
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, h));
            }
            if (col != null) _lastFocusedColumn = col;
        }

        public void MoveBy(int delta)
        {
            int h = FocusedRowHandle;
            if (h == GridControl.NewItemRowHandle) h = _rows.Count;
            else if (h < 0) h = -1;
            int target = h + delta;
            if (target >= _rows.Count) target = AllowNewRow && Grid != null && Grid.AllowUserToAddRows ? GridControl.NewItemRowHandle : _rows.Count - 1;
            if (target != GridControl.NewItemRowHandle && target < 0) target = _rows.Count > 0 ? 0 : GridControl.InvalidRowHandle;
            FocusedRowHandle = target;
        }

        public void MoveNext() { MoveBy(1); }
        public void MoveLast() { if (_rows.Count > 0) FocusedRowHandle = _rows.Count - 1; }

        /// <summary>Handles of the selected rows (the focused row when multi-selection is off).</summary>
        public int[] GetSelectedRows()
        {
            var g = Grid;
            if (g == null) return new int[0];
            if (!OptionsSelection.MultiSelect)
            {
                int f = FocusedRowHandle;
                return f >= 0 ? new[] { f } : new int[0];
            }
            var set = new SortedSet<int>();
            foreach (DataGridViewCell cell in g.SelectedCells)
            {
                int h = HandleOfIndex(cell.RowIndex);
                if (h >= 0) set.Add(h);
            }
            foreach (DataGridViewRow row in g.SelectedRows)
            {
                int h = HandleOfIndex(row.Index);
                if (h >= 0) set.Add(h);
            }
            return set.ToArray();
        }

        public bool IsRowSelected(int rowHandle) => Array.IndexOf(GetSelectedRows(), rowHandle) >= 0;

        public void ClearSelection() { Grid?.ClearSelection(); }

        /// <summary>What lies under a point given in the grid control's client coordinates.</summary>
        public GridHitInfo CalcHitInfo(Point pt)
        {
            var info = new GridHitInfo { HitPoint = pt };
            var g = Grid;
            if (g == null) return info;
            var p = g.PointToClient(GridControl.PointToScreen(pt));
            var hit = g.HitTest(p.X, p.Y);
            if (hit.ColumnIndex >= 0) info.Column = g.Columns[hit.ColumnIndex].Tag as GridColumn;
            switch (hit.Type)
            {
                case DataGridViewHitTestType.Cell:
                    info.RowHandle = HandleOfIndex(hit.RowIndex);
                    info.HitTest = GridHitTest.RowCell;
                    break;
                case DataGridViewHitTestType.RowHeader:
                    info.RowHandle = HandleOfIndex(hit.RowIndex);
                    info.HitTest = GridHitTest.RowIndicator;
                    break;
                case DataGridViewHitTestType.ColumnHeader:
                    info.HitTest = GridHitTest.Column;
                    break;
                case DataGridViewHitTestType.TopLeftHeader:
                    info.HitTest = GridHitTest.ColumnPanel;
                    break;
                default:
                    info.HitTest = GridHitTest.EmptyRow;
                    break;
            }
            return info;
        }

        #endregion

        #region Editing

        /// <summary>Moves the keyboard focus into the grid.</summary>
        public bool Focus() => Grid != null && Grid.Focus();

        /// <summary>Closes the editor without saving its value.</summary>
        public void HideEditor()
        {
            CloseEditor(false);
            var g = Grid;
            if (g != null && g.IsCurrentCellInEditMode) { g.CancelEdit(); g.EndEdit(); }
        }

        public void CloseEditor() { PostEditor(); HideEditor(); }

        /// <summary>Saves the open editor's value to the cell and keeps the editor open.</summary>
        public void PostEditor()
        {
            if (_activeEditor != null) { PostOverlay(); return; }
            var g = Grid;
            if (g != null && g.IsCurrentCellInEditMode) g.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>Saves the new row being entered (if any) and starts a fresh one, focused.</summary>
        public void AddNewRow()
        {
            if (!CanCreateRows) return;
            PostEditor();
            CloseEditor(false);
            if (_newRow != null && !CommitNewRow()) return;
            StartNewRow();
            var g = Grid;
            if (g == null) return;
            _silent++;
            try
            {
                if (g.IsCurrentCellInEditMode) g.EndEdit();
                g.CurrentCell = null;
                int want = Offset + _rows.Count + 1;
                if (!g.AllowUserToAddRows) g.AllowUserToAddRows = true;
                if (g.RowCount != want) { var keep = _newRow; _newRow = null; g.AllowUserToAddRows = false; g.Rows.Clear(); g.RowCount = Offset + _rows.Count; g.AllowUserToAddRows = true; _newRow = keep; }
                FocusCellCore(GridControl.NewItemRowHandle, FocusedColumn ?? _lastFocusedColumn ?? VisibleColumns.FirstOrDefault());
            }
            finally { _silent--; }
            RaiseFocusChanges();
        }

        /// <summary>Drops the new row being entered.</summary>
        public void CancelUpdateCurrentRow()
        {
            if (_newRow == null) return;
            CancelNewRow();
            var g = Grid;
            if (g == null) return;
            if (g.CurrentCell != null && HandleOfIndex(g.CurrentCell.RowIndex) == GridControl.NewItemRowHandle && g.IsCurrentRowDirty) BeginReload();
            else g.Invalidate();
        }

        /// <summary>Removes a row from the data source.</summary>
        public void DeleteRow(int rowHandle)
        {
            if (rowHandle == GridControl.NewItemRowHandle) { CancelUpdateCurrentRow(); return; }
            var row = GetRow(rowHandle);
            if (row == null || _list == null) return;
            _listLock++;
            try
            {
                if (row is DataRowView drv) drv.Delete();
                else _list.Remove(row);
            }
            finally { _listLock--; }
            _dirtyRows.Remove(row);
            if (_lastFocused >= _rows.Count - 1) _lastFocused = Math.Max(0, _rows.Count - 2);
            Reload();
        }

        private void StartNewRow()
        {
            _newRowDirty = false;
            _newRowInList = false;
            _listLock++;
            try
            {
                if (_list is DataView dv) { _newRow = dv.AddNew(); _newRowInList = true; }
                else if (_list is IBindingList bl && bl.AllowNew) { _newRow = bl.AddNew(); _newRowInList = true; }
                else
                {
                    var t = ItemType;
                    _newRow = t?.GetConstructor(Type.EmptyTypes) != null ? Activator.CreateInstance(t) : null;
                }
            }
            catch (Exception) { _newRow = null; }
            finally { _listLock--; }
            if (_newRow == null) return;
            InitNewRow?.Invoke(this, new InitNewRowEventArgs(GridControl.NewItemRowHandle));
            _newRowDirty = false;
        }

        private void CancelNewRow()
        {
            var row = _newRow;
            _newRow = null;
            _newRowDirty = false;
            if (row == null || !_newRowInList) return;
            _listLock++;
            try
            {
                if (row is DataRowView drv) drv.CancelEdit();
                else if (_list is ICancelAddNew can) can.CancelNew(_list.IndexOf(row));
                else _list.Remove(row);
            }
            catch (Exception) { }
            finally { _listLock--; }
        }

        /// <summary>Validates the new row and puts it into the data source. False when validation keeps it back.</summary>
        private bool CommitNewRow(bool validate = true)
        {
            if (validate && !RaiseValidateRow(GridControl.NewItemRowHandle, _newRow, out bool discard))
            {
                if (discard) CancelNewRow();
                return false;
            }
            var row = _newRow;
            _listLock++;
            try
            {
                if (row is DataRowView drv) drv.EndEdit();
                else if (_newRowInList && _list is ICancelAddNew can) can.EndNew(_list.IndexOf(row));
                else if (!_newRowInList) _list.Add(row);
            }
            finally { _listLock--; }
            _newRow = null;
            _newRowDirty = false;
            _rows.Add(row);
            GridControl?.Footer.Invalidate();
            return true;
        }

        /// <summary>Raises ValidateRow and, for an invalid row, InvalidRowException. False when the row may not be saved; discard tells the caller to drop the changes.</summary>
        private bool RaiseValidateRow(int handle, object row, out bool discard)
        {
            discard = false;
            var e = new ValidateRowEventArgs(handle, row);
            ValidateRow?.Invoke(this, e);
            if (e.Valid) return true;
            var x = new InvalidRowExceptionEventArgs(handle, row, e.ErrorText) { WindowCaption = "Lỗi" };
            InvalidRowException?.Invoke(this, x);
            if (x.ExceptionMode == ExceptionMode.Ignore) { discard = true; return false; }
            x.Perform(GridControl);
            return false;
        }

        /// <summary>Opens the column's repository editor over the cell.</summary>
        private void ShowOverlay(int rowIndex, int colIndex, GridColumn column)
        {
            var g = Grid;
            CloseEditor(true);
            var edit = column.ColumnEdit.CreateEditor();
            edit.EditValue = GetValue(RowAtIndex(rowIndex), column.FieldName);
            _activeEditor = edit;
            _activeEditorColumn = column;
            _activeEditorRow = HandleOfIndex(rowIndex);
            edit.Bounds = g.GetCellDisplayRectangle(colIndex, rowIndex, false);
            g.Controls.Add(edit);
            edit.KeyDown += Overlay_KeyDown;
            edit.Leave += Overlay_Leave;
            edit.Focus();
        }

        private void Overlay_Leave(object sender, EventArgs e)
        {
            if (sender == _activeEditor) CloseEditor(true);
        }

        private void Overlay_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Handled) return;
            if (e.KeyCode == Keys.Escape) { CloseEditor(false); Grid?.Focus(); e.Handled = true; }
            else if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
            {
                CloseEditor(true);
                Grid?.Focus();
                if (OptionsNavigation.EnterMoveNextColumn || e.KeyCode == Keys.Tab) MoveNextColumn(); else MoveNext();
                e.Handled = true;
            }
        }

        /// <summary>Posts the overlay editor's value to its cell, after ValidatingEditor.</summary>
        private bool PostOverlay()
        {
            var edit = _activeEditor;
            if (edit == null) return true;
            var v = new BaseContainerValidateEditorEventArgs(edit.EditValue);
            ValidatingEditor?.Invoke(this, v);
            if (!v.Valid)
            {
                var x = new InvalidValueExceptionEventArgs(v.ErrorText, null, v.Value);
                InvalidValueException?.Invoke(this, x);
                if (x.ExceptionMode != ExceptionMode.Ignore) x.Perform(GridControl);
                return false;
            }
            if (!Equals(GetRowCellValue(_activeEditorRow, _activeEditorColumn), v.Value) && (_activeEditorRow >= 0 || _activeEditorRow == GridControl.NewItemRowHandle))
                SetRowCellValue(_activeEditorRow, _activeEditorColumn.FieldName, v.Value);
            return true;
        }

        /// <summary>Closes the overlay editor, saving its value first when post is true.</summary>
        private void CloseEditor(bool post)
        {
            var edit = _activeEditor;
            if (edit == null) return;
            if (post) PostOverlay();
            if (_activeEditor != edit) return;
            _activeEditor = null;
            edit.Leave -= Overlay_Leave;
            edit.KeyDown -= Overlay_KeyDown;
            edit.Parent?.Controls.Remove(edit);
            edit.Dispose();
        }

        private void MoveNextColumn()
        {
            var g = Grid;
            if (g?.CurrentCell == null) return;
            int c = g.CurrentCell.ColumnIndex, r = g.CurrentCell.RowIndex;
            for (int i = c + 1; i < g.Columns.Count; i++)
                if ((g.Columns[i].Tag as GridColumn)?.OptionsColumn.AllowFocus != false) { g.CurrentCell = g[i, r]; return; }
            if (r + 1 < g.RowCount)
            {
                for (int i = 0; i < g.Columns.Count; i++)
                    if ((g.Columns[i].Tag as GridColumn)?.OptionsColumn.AllowFocus != false) { g.CurrentCell = g[i, r + 1]; return; }
            }
        }

        #endregion

        #region DataGridView events

        private void Hook(DataGridView g)
        {
            if (_hooked != null) Unhook(_hooked);
            _hooked = g;
            g.CellValueNeeded += G_CellValueNeeded;
            g.CellValuePushed += G_CellValuePushed;
            g.CellFormatting += G_CellFormatting;
            g.CellPainting += G_CellPainting;
            g.CellBeginEdit += G_CellBeginEdit;
            g.CellEndEdit += G_CellEndEdit;
            g.CellValidating += G_CellValidating;
            g.CellClick += G_CellClick;
            g.CellMouseClick += G_CellMouseClick;
            g.CurrentCellChanged += G_CurrentCellChanged;
            g.SelectionChanged += G_SelectionChanged;
            g.NewRowNeeded += G_NewRowNeeded;
            g.CancelRowEdit += G_CancelRowEdit;
            g.ColumnHeaderMouseClick += G_ColumnHeaderMouseClick;
            g.ColumnWidthChanged += G_ColumnWidthChanged;
            g.Scroll += G_Scroll;
            g.DataError += G_DataError;
            g.KeyDown += G_KeyDown;
            g.DoubleClick += G_DoubleClick;
            g.Paint += G_Paint;
            g.CurrentCellDirtyStateChanged += G_CurrentCellDirtyStateChanged;
            GridControl.Footer.Paint += Footer_Paint;
            GridControl.DialogKeyHook = OnDialogKey;
        }

        private void Unhook(DataGridView g)
        {
            g.CellValueNeeded -= G_CellValueNeeded;
            g.CellValuePushed -= G_CellValuePushed;
            g.CellFormatting -= G_CellFormatting;
            g.CellPainting -= G_CellPainting;
            g.CellBeginEdit -= G_CellBeginEdit;
            g.CellEndEdit -= G_CellEndEdit;
            g.CellValidating -= G_CellValidating;
            g.CellClick -= G_CellClick;
            g.CellMouseClick -= G_CellMouseClick;
            g.CurrentCellChanged -= G_CurrentCellChanged;
            g.SelectionChanged -= G_SelectionChanged;
            g.NewRowNeeded -= G_NewRowNeeded;
            g.CancelRowEdit -= G_CancelRowEdit;
            g.ColumnHeaderMouseClick -= G_ColumnHeaderMouseClick;
            g.ColumnWidthChanged -= G_ColumnWidthChanged;
            g.Scroll -= G_Scroll;
            g.DataError -= G_DataError;
            g.KeyDown -= G_KeyDown;
            g.DoubleClick -= G_DoubleClick;
            g.Paint -= G_Paint;
            g.CurrentCellDirtyStateChanged -= G_CurrentCellDirtyStateChanged;
            if (g.Parent is GridControl gc)
            {
                gc.Footer.Paint -= Footer_Paint;
                if (gc.DialogKeyHook == (Func<Keys, bool>)OnDialogKey) gc.DialogKeyHook = null;
            }
        }

        private GridColumn ColumnAt(int colIndex) => colIndex >= 0 && colIndex < Grid.Columns.Count ? Grid.Columns[colIndex].Tag as GridColumn : null;

        private void G_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            var c = ColumnAt(e.ColumnIndex);
            if (c == null) return;
            if (e.RowIndex < Offset)
            {
                e.Value = Grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn ? null : (_autoFilter.TryGetValue(c, out var t) ? t : "");
                return;
            }
            e.Value = GetValue(RowAtIndex(e.RowIndex), c.FieldName);
        }

        private void G_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            var c = ColumnAt(e.ColumnIndex);
            if (c == null) return;
            object value = _hasValidated ? _validatedValue : e.Value;
            _hasValidated = false;
            if (e.RowIndex < Offset)
            {
                _autoFilter[c] = Convert.ToString(value, CultureInfo.CurrentCulture) ?? "";
                return;
            }
            int h = HandleOfIndex(e.RowIndex);
            if (h == GridControl.NewItemRowHandle && _newRow == null) StartNewRow();
            if (!Equals(GetRowCellValue(h, c), value is DBNull ? null : value)) SetRowCellValue(h, c.FieldName, value);
        }

        private void G_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var c = ColumnAt(e.ColumnIndex);
            if (c == null || e.RowIndex < Offset) return;
            int h = HandleOfIndex(e.RowIndex);
            if (!(Grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn))
            {
                e.Value = IsMergedWith(e.RowIndex, e.RowIndex - 1, c) ? "" : GetDisplayText(c, e.Value is DBNull ? null : e.Value);
                e.FormattingApplied = true;
            }
            if (h == GridControl.NewItemRowHandle && _newRow == null)
            {
                if (e.ColumnIndex == 0 && !string.IsNullOrEmpty(NewItemRowText)) { e.Value = NewItemRowText; e.CellStyle.ForeColor = SystemColors.GrayText; }
                return;
            }
            if (RowStyle == null && RowCellStyle == null) return;
            var a = new AppearanceObject();
            if (RowStyle != null) RowStyle(this, new RowStyleEventArgs(h, a));
            if (RowCellStyle != null) RowCellStyle(this, new RowCellStyleEventArgs(h, c, a) { CellValue = GetRowCellValue(h, c) });
            // Only the back colour, fore colour and font set by RowStyle and RowCellStyle handlers
            // reach the cell. Text options and other appearance settings are ignored here, while
            // the DevExpress grid applies them too.
            if (a.Options.UseBackColor && !a.BackColor.IsEmpty) e.CellStyle.BackColor = a.BackColor;
            if (a.Options.UseForeColor && !a.ForeColor.IsEmpty) e.CellStyle.ForeColor = a.ForeColor;
            if (a.Options.UseFont) e.CellStyle.Font = a.Font;
        }

        /// <summary>True when cell merging joins the column's cells of the two DataGridView rows.</summary>
        private bool IsMergedWith(int rowIndex, int otherIndex, GridColumn c)
        {
            if (!OptionsView.AllowCellMerge || c.OptionsColumn.AllowMerge == DefaultBoolean.False) return false;
            int h1 = HandleOfIndex(Math.Min(rowIndex, otherIndex)), h2 = HandleOfIndex(Math.Max(rowIndex, otherIndex));
            if (h1 < 0 || h2 < 0) return false;
            object v1 = GetRowCellValue(h1, c), v2 = GetRowCellValue(h2, c);
            if (CellMerge != null)
            {
                var e = new CellMergeEventArgs(h1, h2, c, v1, v2);
                CellMerge(this, e);
                if (e.Handled) return e.Merge;
            }
            return Equals(v1, v2);
        }

        private void G_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                PaintHeader(e);
                return;
            }
            var c = ColumnAt(e.ColumnIndex);
            if (c == null || e.RowIndex < Offset || !OptionsView.AllowCellMerge) return;
            if (e.RowIndex + 1 < Grid.RowCount && IsMergedWith(e.RowIndex, e.RowIndex + 1, c))
                e.AdvancedBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.None;
        }

        /// <summary>Draws a column header: through CustomDrawColumnHeader when handled, else the grid's own way.</summary>
        protected virtual void PaintHeader(DataGridViewCellPaintingEventArgs e)
        {
            if (CustomDrawColumnHeader == null) return;
            var c = ColumnAt(e.ColumnIndex);
            var bounds = e.CellBounds;
            var info = new GridColumnInfoArgs(c) { Caption = c?.GetTextCaption() ?? "", Bounds = bounds, CaptionRect = Rectangle.Inflate(bounds, -4, -2) };
            var app = new AppearanceObject();
            app.Assign(c != null && c.AppearanceHeader.Options.UseTextOptions ? c.AppearanceHeader : Appearance.HeaderPanel);
            using (var cache = new GraphicsCache(e.Graphics))
            {
                info.Cache = cache;
                var a = new ColumnHeaderCustomDrawEventArgs(cache, c, bounds, info, app);
                CustomDrawColumnHeader(this, a);
                e.Handled = a.Handled;
            }
        }

        private void G_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            var c = ColumnAt(e.ColumnIndex);
            if (c == null) { e.Cancel = true; return; }
            if (e.RowIndex < Offset)
            {
                e.Cancel = !c.OptionsFilter.AllowAutoFilter || !c.OptionsFilter.AllowFilter || Grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn;
                return;
            }
            if (!c.IsEditable || !c.OptionsColumn.AllowFocus) { e.Cancel = true; return; }
            if (ShowingEditor != null)
            {
                var ce = new CancelEventArgs();
                ShowingEditor(this, ce);
                if (ce.Cancel) { e.Cancel = true; return; }
            }
            if (c.ColumnEdit != null && !(c.ColumnEdit is RepositoryItemCheckEdit))
            {
                e.Cancel = true;
                ShowOverlay(e.RowIndex, e.ColumnIndex, c);
                return;
            }
        }

        private void G_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < Offset) BeginReload();
        }

        private void G_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            _hasValidated = false;
            var g = Grid;
            if (_silent > 0 || e.RowIndex < Offset || !g.IsCurrentCellInEditMode || ValidatingEditor == null) return;
            var c = ColumnAt(e.ColumnIndex);
            object value = e.FormattedValue;
            if (!(g.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) && c != null)
            {
                TryConvert(value, GetPropertyType(c.FieldName) ?? typeof(string), out value);
            }
            var v = new BaseContainerValidateEditorEventArgs(value);
            ValidatingEditor(this, v);
            if (v.Valid) { _hasValidated = true; _validatedValue = v.Value; return; }
            var x = new InvalidValueExceptionEventArgs(v.ErrorText, null, v.Value);
            InvalidValueException?.Invoke(this, x);
            if (x.ExceptionMode == ExceptionMode.Ignore) { g.CancelEdit(); return; }
            x.Perform(GridControl);
            e.Cancel = true;
        }

        private void G_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            var c = ColumnAt(e.ColumnIndex);
            if (c == null || e.RowIndex < 0 || Grid.IsCurrentCellInEditMode || _activeEditor != null) return;
            if (e.RowIndex < Offset || (c.IsEditable && c.ColumnEdit != null)) Grid.BeginEdit(true);
        }

        private void G_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (RowClick == null || e.RowIndex < Offset) return;
            var cell = Grid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
            var me = new MouseEventArgs(e.Button, e.Clicks, cell.X + e.X, cell.Y + e.Y, e.Delta);
            int h = HandleOfIndex(e.RowIndex);
            RowClick(this, new RowClickEventArgs(me, h, CalcHitInfo(GridControl.PointToClient(Grid.PointToScreen(me.Location)))));
        }

        private void G_CurrentCellChanged(object sender, EventArgs e)
        {
            var g = Grid;
            if (_silent > 0 || g.CurrentCell == null) return;
            if (_activeEditor != null && HandleOfIndex(g.CurrentCell.RowIndex) != _activeEditorRow) CloseEditor(true);
            int now = g.CurrentCell.RowIndex, prev = _currentRowIndex;
            if (prev != now && prev >= 0 && prev < g.RowCount && !LeaveRow(prev))
            {
                int col = g.CurrentCell.ColumnIndex;
                if (g.IsHandleCreated) g.BeginInvoke(new MethodInvoker(() => { if (prev < g.RowCount) { _silent++; try { g.CurrentCell = g[col, prev]; } finally { _silent--; } } }));
                return;
            }
            _currentRowIndex = now;
            RaiseFocusChanges();
        }

        private void G_SelectionChanged(object sender, EventArgs e)
        {
            if (_silent > 0) return;
            // Every selection change raises SelectionChanged with the Refresh action and
            // InvalidRowHandle, whatever changed. The DevExpress grid names the added or removed
            // row when a single row's selection changes.
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle));
        }

        private void G_NewRowNeeded(object sender, DataGridViewRowEventArgs e)
        {
            if (_silent > 0) return;
            if (_newRow == null) StartNewRow();
        }

        /// <summary>Saves the row the focus left: validates it (ValidateRow) and puts a new row into the data source.
        /// False when validation keeps the focus on it.</summary>
        private bool LeaveRow(int rowIndex)
        {
            if (rowIndex < Offset) return true;
            int h = HandleOfIndex(rowIndex);
            if (h == GridControl.NewItemRowHandle)
            {
                if (_newRow == null) return true;
                if (!_newRowDirty) { CancelNewRow(); return true; }
                if (RaiseValidateRow(h, _newRow, out bool discardNew))
                {
                    CommitNewRow(false);
                    if (Grid.RowCount != Offset + _rows.Count + (Grid.AllowUserToAddRows ? 1 : 0)) BeginReload();
                    GridControl.Footer.Invalidate();
                    return true;
                }
                if (!discardNew) return false;
                CancelNewRow();
                BeginReload();
                return true;
            }
            var row = GetRow(h);
            if (row == null || !_dirtyRows.Contains(row)) return true;
            if (RaiseValidateRow(h, row, out bool discard) || discard) { _dirtyRows.Remove(row); return true; }
            return false;
        }

        private void G_CancelRowEdit(object sender, QuestionEventArgs e)
        {
            if (_silent > 0) return;
            if (_newRow != null) CancelNewRow();
        }

        private void G_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var c = ColumnAt(e.ColumnIndex);
            if (e.Button != MouseButtons.Left || c == null || !CanSort(c)) return;
            // Only one sort column is kept, so clicking another header replaces the sort. The
            // DevExpress grid can sort by several columns at once (Shift+click adds a column), and
            // this stub ignores modifier keys on header clicks.
            _sortDescending = _sortColumn == c && !_sortDescending;
            _sortColumn = c;
            foreach (DataGridViewColumn dc in Grid.Columns)
                dc.HeaderCell.SortGlyphDirection = dc.Tag == c ? (_sortDescending ? SortOrder.Descending : SortOrder.Ascending) : SortOrder.None;
            Reload();
        }

        private void G_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (e.Column.Tag is GridColumn c && _silent == 0 && e.Column.InheritedAutoSizeMode != DataGridViewAutoSizeColumnMode.Fill) SetWidthSilently(c, e.Column.Width);
            GridControl.Footer.Invalidate();
            Grid.Invalidate();
        }

        private static void SetWidthSilently(GridColumn c, int width)
        {
            var v = c.View;
            c.View = null;
            try { c.Width = width; } finally { c.View = v; }
        }

        private void G_Scroll(object sender, ScrollEventArgs e)
        {
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll) { GridControl.Footer.Invalidate(); Grid.Invalidate(); }
            if (_activeEditor != null) CloseEditor(true);
        }

        private void G_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
            if (_silent > 0 || (e.Context & DataGridViewDataErrorContexts.Commit) == 0) return;
            var x = new InvalidValueExceptionEventArgs(e.Exception?.Message ?? "", e.Exception, null) { WindowCaption = "Lỗi" };
            InvalidValueException?.Invoke(this, x);
            if (x.ExceptionMode == ExceptionMode.Ignore) { Grid.CancelEdit(); return; }
            x.Perform(GridControl);
            e.Cancel = x.ExceptionMode == ExceptionMode.NoAction || x.ExceptionMode == ExceptionMode.DisplayError;
        }

        /// <summary>Enter: the view's KeyDown first, then (EnterMoveNextColumn) the next column instead of the next row.</summary>
        private bool OnDialogKey(Keys keyData)
        {
            if ((keyData & Keys.KeyCode) != Keys.Enter || (keyData & Keys.Modifiers) != Keys.None) return false;
            var e = new KeyEventArgs(keyData);
            _enterRaised = true;
            KeyDown?.Invoke(this, e);
            if (e.Handled) return true;
            if (!OptionsNavigation.EnterMoveNextColumn) return false;
            var g = Grid;
            if (g.IsCurrentCellInEditMode && !g.EndEdit()) return true;
            MoveNextColumn();
            return true;
        }

        private void G_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            var g = Grid;
            if (g.IsCurrentCellDirty && g.CurrentCell is DataGridViewCheckBoxCell && g.CurrentCell.RowIndex >= Offset) g.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void G_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && _enterRaised) { _enterRaised = false; return; }
            KeyDown?.Invoke(this, e);
            if (!e.Handled) GridControl.RaiseKeyDown(e);
        }

        private void G_DoubleClick(object sender, EventArgs e)
        {
            if (_activeEditor != null) return;
            DoubleClick?.Invoke(this, e);
        }

        private void G_Paint(object sender, PaintEventArgs e) { PaintOver(e.Graphics); }

        /// <summary>Draws over the DataGridView after it has painted (bands in banded views).</summary>
        protected virtual void PaintOver(Graphics g) { }

        internal DataGridView InnerGrid => Grid;

        private void Footer_Paint(object sender, PaintEventArgs e)
        {
            var g = Grid;
            if (g == null || !OptionsView.ShowFooter) return;
            var footer = GridControl.Footer;
            for (int i = 0; i < g.Columns.Count; i++)
            {
                var c = ColumnAt(i);
                if (c == null || c.SummaryItem.SummaryType == SummaryItemType.None) continue;
                var r = g.GetColumnDisplayRectangle(i, false);
                if (r.Width <= 0) continue;
                r = new Rectangle(r.X, 0, r.Width, footer.ClientSize.Height);
                var align = IsNumeric(GetPropertyType(c.FieldName)) || c.SummaryItem.SummaryType == SummaryItemType.Count
                    ? TextFormatFlags.Right : TextFormatFlags.Left;
                TextRenderer.DrawText(e.Graphics, GetFooterText(c), footer.Font, Rectangle.Inflate(r, -3, 0), footer.ForeColor,
                    align | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine);
            }
        }

        #endregion
    }
}

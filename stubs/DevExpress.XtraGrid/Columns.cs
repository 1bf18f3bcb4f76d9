// Stands in for DevExpress.XtraGrid.Columns (grid columns, their options and column filters) of the DevExpress grid.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text.RegularExpressions;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }
    public enum FilterPopupMode { Default, List, CheckedList, DateSmart, Date }
    public enum AutoFilterCondition { Default, Like, Equals, Contains }

    /// <summary>One grid column: bound to the data by FieldName, shown with Caption at its VisibleIndex.</summary>
    public class GridColumn
    {
        private string _caption = "", _fieldName = "", _toolTip = "";
        private int _width = 75, _minWidth = 20;
        private FixedStyle _fixed;
        private RepositoryItem _columnEdit;
        internal int RawVisibleIndex = -1;

        public GridColumn()
        {
            OptionsColumn = new OptionsColumn(this);
            OptionsFilter = new OptionsColumnFilter();
            DisplayFormat = new FormatInfo();
            GroupFormat = new FormatInfo();
            SummaryItem = new GridColumnSummaryItem();
            AppearanceHeader = new AppearanceObjectEx();
            AppearanceCell = new AppearanceObjectEx();
            DisplayFormat.Changed += (s, e) => Changed();
            AppearanceHeader.Changed += (s, e) => Changed();
            AppearanceCell.Changed += (s, e) => Changed();
            SummaryItem.Column = this;
        }

        /// <summary>The view that holds the column, or null.</summary>
        public GridView View { get; internal set; }
        public string Name { get; set; } = "";
        public string Caption { get => _caption; set { _caption = value ?? ""; Changed(); } }
        /// <summary>Caption, or the field name when no caption is set.</summary>
        public string GetTextCaption() => _caption.Length > 0 ? _caption : _fieldName;
        public string FieldName { get => _fieldName; set { _fieldName = value ?? ""; Changed(); } }
        public int Width { get => _width; set { _width = Math.Max(value, _minWidth); Changed(); } }
        public int MinWidth { get => _minWidth; set { _minWidth = value; if (_width < value) _width = value; Changed(); } }
        public string ToolTip { get => _toolTip; set { _toolTip = value ?? ""; Changed(); } }
        public FixedStyle Fixed { get => _fixed; set { _fixed = value; Changed(); } }
        /// <summary>In-place editor of the column's cells; a change of its settings (e.g. a lookup's DataSource) repaints the cells.</summary>
        public RepositoryItem ColumnEdit
        {
            get => _columnEdit;
            set
            {
                if (_columnEdit != null) _columnEdit.PropertiesChanged -= ColumnEdit_PropertiesChanged;
                _columnEdit = value;
                if (value != null) value.PropertiesChanged += ColumnEdit_PropertiesChanged;
                Changed();
            }
        }

        private void ColumnEdit_PropertiesChanged(object sender, EventArgs e) { View?.InvalidateCells(); }
        public OptionsColumn OptionsColumn { get; }
        public OptionsColumnFilter OptionsFilter { get; }
        public FormatInfo DisplayFormat { get; }
        public FormatInfo GroupFormat { get; }
        public GridColumnSummaryItem SummaryItem { get; }
        public AppearanceObjectEx AppearanceHeader { get; }
        public AppearanceObjectEx AppearanceCell { get; }

        /// <summary>Position in the view's column collection.</summary>
        public int AbsoluteIndex => View == null ? -1 : View.Columns.IndexOf(this);

        /// <summary>A column is visible when it has a visible index; making it visible puts it last.</summary>
        public bool Visible
        {
            get => RawVisibleIndex >= 0;
            set
            {
                if (value == Visible) return;
                if (View != null && !View.IsInitializing) View.SetVisibleIndex(this, value ? int.MaxValue : -1);
                else RawVisibleIndex = value ? int.MaxValue : -1;
            }
        }

        /// <summary>Place among the visible columns (-1 hides the column); setting it moves the column there.</summary>
        public int VisibleIndex
        {
            get => View == null || RawVisibleIndex < 0 ? RawVisibleIndex : View.VisibleColumns.IndexOf(this);
            set
            {
                if (View != null && !View.IsInitializing) View.SetVisibleIndex(this, value);
                else RawVisibleIndex = value < 0 ? -1 : value;
            }
        }

        /// <summary>True when the user may change cells of this column in the view.</summary>
        public bool IsEditable => OptionsColumn.AllowEdit && !OptionsColumn.ReadOnly && (View == null || View.IsEditable);

        internal void Changed() { View?.OnColumnChanged(this); }

        public override string ToString() => GetTextCaption();
    }

    /// <summary>Column behaviour options.</summary>
    public class OptionsColumn
    {
        private readonly GridColumn _owner;
        private bool _allowEdit = true, _readOnly, _allowFocus = true, _allowSize = true;
        internal OptionsColumn(GridColumn owner) { _owner = owner; }
        public bool AllowEdit { get => _allowEdit; set { _allowEdit = value; _owner.Changed(); } }
        public bool ReadOnly { get => _readOnly; set { _readOnly = value; _owner.Changed(); } }
        public bool AllowFocus { get => _allowFocus; set { _allowFocus = value; _owner.Changed(); } }
        public bool AllowSize { get => _allowSize; set { _allowSize = value; _owner.Changed(); } }
        public DefaultBoolean AllowMerge { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowGroup { get; set; } = DefaultBoolean.Default;
        public bool FixedWidth { get; set; }
        public bool AllowMove { get; set; } = true;
        public bool AllowShowHide { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool TabStop { get; set; } = true;
    }

    /// <summary>Column filter options.</summary>
    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
        public DefaultBoolean AllowFilterModeChanging { get; set; } = DefaultBoolean.Default;
        public FilterPopupMode FilterPopupMode { get; set; }
        public AutoFilterCondition AutoFilterCondition { get; set; }
    }

    /// <summary>The columns of a view, in the order they were added (a band's column list in banded views).</summary>
    public class GridColumnCollection : Collection<GridColumn>
    {
        internal GridColumnCollection(GridView view) { View = view; }
        public GridView View { get; internal set; }

        /// <summary>False for a band's list, which only groups columns the view owns.</summary>
        internal virtual bool OwnsColumns => true;
        internal virtual void OnBandColumnAdded(GridColumn c) { }
        internal virtual void OnBandColumnRemoved(GridColumn c) { }

        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }

        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName);

        public GridColumn ColumnByFieldName(string fieldName)
        {
            foreach (var c in this) if (c.FieldName == fieldName) return c;
            return null;
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            if (item == null || Contains(item)) return;
            if (!OwnsColumns) { base.InsertItem(index, item); OnBandColumnAdded(item); return; }
            item.View?.Columns.Remove(item);
            base.InsertItem(index, item);
            item.View = View;
            View.OnColumnAdded(item);
        }

        protected override void RemoveItem(int index)
        {
            var c = this[index];
            base.RemoveItem(index);
            if (!OwnsColumns) { OnBandColumnRemoved(c); return; }
            c.View = null;
            View.OnColumnRemoved(c);
        }

        protected override void ClearItems()
        {
            var old = new List<GridColumn>(this);
            base.ClearItems();
            if (!OwnsColumns) { foreach (var c in old) OnBandColumnRemoved(c); return; }
            foreach (var c in old) { c.View = null; View.OnColumnRemoved(c); }
        }

        protected override void SetItem(int index, GridColumn item) { RemoveItem(index); InsertItem(index, item); }
    }

    /// <summary>A filter set on one column: either a value the column must equal or a criteria text such as "[Field] = True".</summary>
    public class ColumnFilterInfo
    {
        private static readonly Regex Criteria = new Regex(@"^\s*\[(?<f>[^\]]+)\]\s*(?<op>=|<>|>=|<=|>|<|Like)\s*(?<v>.*?)\s*$", RegexOptions.IgnoreCase);

        public ColumnFilterInfo() { }

        public ColumnFilterInfo(string filterString)
        {
            FilterString = filterString ?? "";
            var m = Criteria.Match(FilterString);
            // This stub builds FilterCriteria only from text that is one "[Field] op value"
            // comparison; any other text, such as two conditions joined by And or a function call,
            // leaves FilterCriteria null while FilterString keeps the text. DevExpress instead
            // parses the filter string with its full criteria language.
            if (!m.Success) return;
            var ops = new[] { "=", "<>", ">", "<", "<=", ">=", "Like" };
            int op = Array.FindIndex(ops, o => string.Equals(o, m.Groups["op"].Value, StringComparison.OrdinalIgnoreCase));
            FilterCriteria = new BinaryOperator(m.Groups["f"].Value, ParseValue(m.Groups["v"].Value), (BinaryOperatorType)op);
        }

        public ColumnFilterInfo(GridColumn column, object value)
        {
            Value = value;
            FilterCriteria = new BinaryOperator(column.FieldName, value);
            FilterString = FilterCriteria.ToString();
        }

        public ColumnFilterInfo(CriteriaOperator criteria)
        {
            FilterCriteria = criteria;
            FilterString = criteria?.ToString() ?? "";
        }

        public string FilterString { get; } = "";
        public object Value { get; }
        public CriteriaOperator FilterCriteria { get; }

        private static object ParseValue(string v)
        {
            if (v.Length >= 2 && v[0] == '\'' && v[v.Length - 1] == '\'') return v.Substring(1, v.Length - 2).Replace("''", "'");
            if (v.Length >= 2 && v[0] == '#' && v[v.Length - 1] == '#' && DateTime.TryParse(v.Substring(1, v.Length - 2), System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out var d)) return d;
            if (string.Equals(v, "True", StringComparison.OrdinalIgnoreCase)) return true;
            if (string.Equals(v, "False", StringComparison.OrdinalIgnoreCase)) return false;
            if (string.Equals(v, "null", StringComparison.OrdinalIgnoreCase)) return null;
            if (decimal.TryParse(v, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out var n)) return n;
            return v;
        }

        public override string ToString() => FilterString;
    }
}

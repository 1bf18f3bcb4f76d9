// Stands in for DevExpress.XtraGrid (GridControl, its view collection and the summary items) of the DevExpress grid:
// the control hosts a DataGridView and a footer strip, and its MainView binds them to the DataSource.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid
{
    /// <summary>The grid control: shows its MainView's rows of the DataSource.</summary>
    public class GridControl : UserControl, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;
        public const int AutoFilterRowHandle = int.MinValue + 2;

        private object _dataSource;
        private BaseView _mainView;
        private int _init;

        public GridControl()
        {
            Grid = new InnerGrid();
            Footer = new Panel { Dock = DockStyle.Bottom, Height = 22, Visible = false, BorderStyle = BorderStyle.FixedSingle };
            Controls.Add(Grid);
            Controls.Add(Footer);
            ViewCollection = new ViewRepositoryCollection(this);
            RepositoryItems = new RepositoryItemCollection();
            EmbeddedNavigator = new ControlNavigator();
        }

        /// <summary>The DataGridView the views draw into.</summary>
        internal DataGridView Grid { get; }
        /// <summary>Strip under the rows that shows the column totals.</summary>
        internal Panel Footer { get; }
        internal bool IsInitializing => _init > 0;

        public ViewRepositoryCollection ViewCollection { get; }
        public RepositoryItemCollection RepositoryItems { get; }
        public ControlNavigator EmbeddedNavigator { get; }
        public string DataMember { get; set; } = "";

        /// <summary>A list, BindingSource, DataTable or DataView; the main view shows its rows.</summary>
        [DefaultValue(null)]
        public object DataSource
        {
            get => _dataSource;
            set
            {
                _dataSource = value;
                (_mainView as GridView)?.OnDataSourceChanged();
            }
        }

        public BaseView MainView
        {
            get => _mainView;
            set
            {
                if (_mainView == value) return;
                (_mainView as GridView)?.Detach();
                _mainView = value;
                if (value == null) return;
                if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                value.SetGridControl(this);
                (value as GridView)?.Attach();
            }
        }

        public BaseView DefaultView => _mainView;

        public void BeginInit() { _init++; }

        public void EndInit()
        {
            if (_init > 0 && --_init == 0) (_mainView as GridView)?.Attach();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Grid.Focus();
        }

        internal void RaiseKeyDown(KeyEventArgs e) { OnKeyDown(e); }

        /// <summary>Lets the main view handle a dialog key (Enter) before the DataGridView moves on; true when handled.</summary>
        internal Func<Keys, bool> DialogKeyHook { get; set; }

        /// <summary>
        /// Writes an HTML table encoded as UTF-8 to filePath: a caption row, then the display text
        /// of each row, then the footer totals when the footer is shown. The real DevExpress grid
        /// writes an Excel workbook here instead. This stub ignores TextExportMode, draws table
        /// borders when options is null, and writes nothing at all unless the main view is a
        /// GridView.
        /// </summary>
        public void ExportToXls(string filePath, XlsExportOptions options)
        {
            var view = _mainView as GridView;
            if (view == null) return;
            var cols = view.VisibleColumns;
            var sb = new StringBuilder();
            sb.Append("<html><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"></head><body><table")
              .Append(options == null || options.ShowGridLines ? " border=\"1\"" : "").Append("><tr>");
            foreach (var c in cols) sb.Append("<th>").Append(WebUtility.HtmlEncode(c.GetTextCaption())).Append("</th>");
            sb.Append("</tr>");
            for (int r = 0; r < view.RowCount; r++)
            {
                sb.Append("<tr>");
                foreach (var c in cols) sb.Append("<td>").Append(WebUtility.HtmlEncode(view.GetRowCellDisplayText(r, c))).Append("</td>");
                sb.Append("</tr>");
            }
            if (view.OptionsView.ShowFooter)
            {
                sb.Append("<tr>");
                foreach (var c in cols) sb.Append("<td><b>").Append(WebUtility.HtmlEncode(view.GetFooterText(c))).Append("</b></td>");
                sb.Append("</tr>");
            }
            sb.Append("</table></body></html>");
            File.WriteAllText(filePath, sb.ToString(), Encoding.UTF8);
        }

        /// <summary>DataGridView with double buffering, drawing the grid's rows.</summary>
        private sealed class InnerGrid : DataGridView
        {
            protected override bool ProcessDialogKey(Keys keyData)
            {
                var hook = (Parent as GridControl)?.DialogKeyHook;
                return (hook != null && hook(keyData)) || base.ProcessDialogKey(keyData);
            }

            public InnerGrid()
            {
                DoubleBuffered = true;
                Dock = DockStyle.Fill;
                VirtualMode = true;
                AutoGenerateColumns = false;
                AllowUserToAddRows = false;
                AllowUserToDeleteRows = false;
                AllowUserToResizeRows = false;
                AllowUserToOrderColumns = false;
                RowHeadersWidth = 24;
                RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
                BackgroundColor = SystemColors.Window;
                ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            }
        }
    }

    /// <summary>The views a grid control owns.</summary>
    public class ViewRepositoryCollection : Collection<BaseView>
    {
        private readonly GridControl _owner;
        internal ViewRepositoryCollection(GridControl owner) { _owner = owner; }

        public void AddRange(BaseView[] views) { foreach (var v in views) if (!Contains(v)) Add(v); }

        protected override void InsertItem(int index, BaseView item)
        {
            base.InsertItem(index, item);
            item.SetGridControl(_owner);
        }
    }

    /// <summary>A summary: what to compute over which field and how to show it.</summary>
    public class GridSummaryItem
    {
        private SummaryItemType _type = SummaryItemType.None;
        private string _displayFormat = "", _fieldName = "";

        public GridSummaryItem() { }

        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            _type = summaryType; _fieldName = fieldName ?? ""; _displayFormat = displayFormat ?? "";
        }

        internal GridColumn Column { get; set; }
        public SummaryItemType SummaryType { get => _type; set { _type = value; Column?.Changed(); } }
        public string DisplayFormat { get => _displayFormat; set { _displayFormat = value ?? ""; Column?.Changed(); } }
        public string FieldName { get => string.IsNullOrEmpty(_fieldName) && Column != null ? Column.FieldName : _fieldName; set => _fieldName = value ?? ""; }

        /// <summary>The value over the rows the view shows now (null when there is no view or no summary).</summary>
        public object SummaryValue => Column?.View?.CalcSummary(this);

        /// <summary>The value with DisplayFormat applied.</summary>
        public string GetDisplayText(object value)
        {
            if (value == null) return _type == SummaryItemType.None ? "" : _displayFormat.Contains("{") ? "" : _displayFormat;
            if (_displayFormat.Length == 0) return value is IFormattable f ? f.ToString(_type == SummaryItemType.Count ? "N0" : "N2", null) : value.ToString();
            try { return _displayFormat.Contains("{") ? string.Format(_displayFormat, value) : (value is IFormattable fm ? fm.ToString(_displayFormat, null) : value.ToString()); }
            catch (FormatException) { return value.ToString(); }
        }
    }

    /// <summary>The total under one column, shown in the view's footer.</summary>
    public class GridColumnSummaryItem : GridSummaryItem
    {
    }

    /// <summary>A summary of each group of rows, shown under a column in group rows.</summary>
    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }

        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInColumn, string displayFormat)
            : base(summaryType, fieldName, displayFormat)
        {
            ShowInGroupColumnFooter = showInColumn;
        }

        public GridColumn ShowInGroupColumnFooter { get; set; }
    }

    /// <summary>The group summaries of a view.</summary>
    public class GridGroupSummaryItemCollection : Collection<GridSummaryItem>
    {
        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) Add(i); }
    }
}

// Stand-in for ComponentOne C1FlexGrid (C1.Win.C1FlexGrid.C1FlexGrid) over the WinForms DataGridView: the grid keeps
// its own rows, columns and cell values (fixed rows are shown as frozen header rows), binds lists, merges equal
// neighbour cells, adds subtotal nodes, folds them with Tree.Show and saves as an Excel XML sheet.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    public class C1FlexGrid : DataGridView
    {
        private object dataSource;
        private IBindingList boundList;
        private SelectionModeEnum selectionMode = SelectionModeEnum.Default;
        private bool allowEditing = true;
        private bool syncing;
        private bool dirty;
        private bool syncPosted;
        private string columnInfo;

        public C1FlexGrid()
        {
            Rows = new RowCollection(this);
            Cols = new ColumnCollection(this);
            Styles = new CellStyleCollection();
            Tree = new GridTree(this);
            base.AutoGenerateColumns = false;
            ColumnHeadersVisible = false;
            RowHeadersVisible = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            BackgroundColor = SystemColors.Window;
            Rows.Count = 50;
            Cols.Count = 10;
        }

        #region Properties

        public new RowCollection Rows { get; }
        public ColumnCollection Cols { get; }
        public CellStyleCollection Styles { get; }
        public GridTree Tree { get; }
        public DrawModeEnum DrawMode { get; set; }
        public FocusRectEnum FocusRect { get; set; }
        public VisualStyle VisualStyle { get; set; }
        public AllowMergingEnum AllowMerging { get; set; }
        public AllowMergingEnum AllowMergingFixed { get; set; }
        public AllowDraggingEnum AllowDragging { get; set; }
        public AllowSortingEnum AllowSorting { get; set; }
        public AutoSearchEnum AutoSearch { get; set; }
        public SubtotalPositionEnum SubtotalPosition { get; set; }
        public bool ShowCursor { get; set; }
        public bool AutoResize { get; set; }
        public string StyleInfo { get; set; }

        public new SelectionModeEnum SelectionMode
        {
            get { return selectionMode; }
            set
            {
                selectionMode = value;
                bool rows = value == SelectionModeEnum.Row || value == SelectionModeEnum.RowRange || value == SelectionModeEnum.ListBox;
                base.SelectionMode = rows ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.CellSelect;
                MultiSelect = value != SelectionModeEnum.Cell && value != SelectionModeEnum.Row;
            }
        }

        public bool AllowEditing
        {
            get { return allowEditing; }
            set { allowEditing = value; Changed(); }
        }

        /// <summary>Column layout as "count,fixed,...,Columns:index{Width:..;Caption:"..";Name:"..";}" tab separated.</summary>
        public string ColumnInfo
        {
            get { return columnInfo; }
            set
            {
                columnInfo = value;
                ApplyColumnInfo(value);
            }
        }

        public object this[int row, int col]
        {
            get
            {
                object value;
                return Rows[row].Values.TryGetValue(Cols[col], out value) ? value : null;
            }
            set
            {
                Row r = Rows[row];
                Column c = Cols[col];
                r.Values[c] = value;
                if (r.DataSource != null && !string.IsNullOrEmpty(c.Name))
                {
                    PropertyDescriptor property = TypeDescriptor.GetProperties(r.DataSource).Find(c.Name, true);
                    if (property != null && !property.IsReadOnly)
                    {
                        property.SetValue(r.DataSource, ConvertTo(value, property.PropertyType));
                    }
                }
                Changed();
            }
        }

        public new object DataSource
        {
            get { return dataSource; }
            set
            {
                if (boundList != null)
                {
                    boundList.ListChanged -= BoundListChanged;
                }
                dataSource = value;
                boundList = value as IBindingList;
                if (boundList != null)
                {
                    boundList.ListChanged += BoundListChanged;
                }
                Bind();
            }
        }

        public int Row
        {
            get { EnsureLayout(); return CurrentCell == null ? -1 : CurrentCell.RowIndex; }
            set { Select(value, Col < 0 ? FirstVisibleCol() : Col); }
        }

        public int Col
        {
            get { EnsureLayout(); return CurrentCell == null ? -1 : CurrentCell.ColumnIndex; }
            set { Select(Row < 0 ? Rows.Fixed : Row, value); }
        }

        public CellRange Selection
        {
            get
            {
                EnsureLayout();
                DataGridViewCell[] cells = SelectedCells.Cast<DataGridViewCell>().ToArray();
                if (cells.Length == 0)
                {
                    return new CellRange(this, Row, Col, Row, Col);
                }
                return new CellRange(this, cells.Min(c => c.RowIndex), cells.Min(c => c.ColumnIndex),
                    cells.Max(c => c.RowIndex), cells.Max(c => c.ColumnIndex));
            }
        }

        /// <summary>The row at the other end of the selection from the cursor row.</summary>
        public int RowSel
        {
            get
            {
                CellRange range = Selection;
                return Row == range.r1 ? range.r2 : range.r1;
            }
        }

        public int TopRow
        {
            get { EnsureLayout(); return FirstDisplayedScrollingRowIndex; }
            set
            {
                EnsureLayout();
                if (value >= 0 && value < base.Rows.Count && base.Rows[value].Visible && !base.Rows[value].Frozen)
                {
                    FirstDisplayedScrollingRowIndex = value;
                }
            }
        }

        #endregion

        #region Events

        public event EventHandler SelChange;

        public event RowColEventHandler AfterEdit;

        /// <summary>Called before a cell is shown when DrawMode is OwnerDraw; the text it leaves in e is shown.</summary>
        protected virtual void OnOwnerDrawCell(OwnerDrawCellEventArgs e)
        {
        }

        protected override void OnSelectionChanged(EventArgs e)
        {
            base.OnSelectionChanged(e);
            if (!syncing)
            {
                SelChange?.Invoke(this, e);
            }
        }

        #endregion

        #region Methods

        public void Clear()
        {
            foreach (Row row in Rows)
            {
                row.Values.Clear();
                row.Style = null;
            }
            foreach (Column col in Cols)
            {
                col.Style = null;
            }
            Changed();
        }

        public void FinishEditing()
        {
            EndEdit();
        }

        public Rectangle GetCellRect(int row, int col)
        {
            EnsureLayout();
            return GetCellDisplayRectangle(col, row, false);
        }

        public void AutoSizeCol(int col)
        {
            EnsureLayout();
            AutoResizeColumn(col, DataGridViewAutoSizeColumnMode.AllCells);
            Cols[col].Width = Columns[col].Width;
        }

        public void AutoSizeCols()
        {
            AutoSizeCols(0);
        }

        public void AutoSizeCols(int extraSpace)
        {
            EnsureLayout();
            for (int c = 0; c < Cols.Count; c++)
            {
                AutoResizeColumn(c, DataGridViewAutoSizeColumnMode.AllCells);
                Cols[c].Width = Columns[c].Width + extraSpace;
            }
        }

        public void AutoSizeRows()
        {
            EnsureLayout();
            AutoResizeRows(DataGridViewAutoSizeRowsMode.AllCells);
            for (int r = 0; r < Rows.Count; r++)
            {
                Rows[r].Height = base.Rows[r].Height;
            }
        }

        public void Subtotal(AggregateEnum function, int level, int groupOn, int totalOn)
        {
            Subtotal(function, level, groupOn, totalOn, "{0}");
        }

        /// <summary>
        /// Adds (or fills) one node row of the level per group of data rows that agree on the columns up to
        /// groupOn, holding the aggregate of column totalOn and the caption ({0} = the group's value).
        /// </summary>
        public void Subtotal(AggregateEnum function, int level, int groupOn, int totalOn, string caption)
        {
            if (function == AggregateEnum.Clear)
            {
                Rows.Items.RemoveAll(r => r.IsNode);
                Changed();
                return;
            }
            var groups = new List<List<Row>>();
            string lastKey = null;
            for (int i = Rows.Fixed; i < Rows.Count; i++)
            {
                Row row = Rows[i];
                if (row.IsNode) continue;
                string key = GroupKey(row, groupOn);
                if (groups.Count == 0 || key != lastKey)
                {
                    groups.Add(new List<Row>());
                }
                groups[groups.Count - 1].Add(row);
                lastKey = key;
            }
            foreach (List<Row> group in groups)
            {
                Row node = FindNode(group, level) ?? InsertNode(group, level);
                int captionCol = Math.Max(0, Math.Min(groupOn, Cols.Count - 1));
                object groupValue = groupOn >= 0 && groupOn < Cols.Count ? this[group[0].Index, groupOn] : null;
                node.Values[Cols[captionCol]] = string.Format(caption ?? "{0}", groupValue);
                if (function != AggregateEnum.None && totalOn >= 0 && totalOn < Cols.Count)
                {
                    node.Values[Cols[totalOn]] = Aggregate(function, group.Select(r => this[r.Index, totalOn]));
                }
            }
            Changed();
        }

        /// <summary>Writes the grid as an Excel XML spreadsheet.</summary>
        public void SaveExcel(string fileName, string sheetName, FileFlags flags)
        {
            EnsureLayout();
            var xml = new StringBuilder();
            xml.AppendLine("<?xml version=\"1.0\"?>");
            xml.AppendLine("<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\">");
            xml.AppendLine("<Worksheet ss:Name=\"" + SecurityElement.Escape(sheetName ?? "Sheet1") + "\"><Table>");
            bool selectedOnly = (flags & FileFlags.SelectedRowsOnly) != 0;
            CellRange selection = Selection;
            for (int r = 0; r < Rows.Count; r++)
            {
                if (!Include(Rows[r], r < Rows.Fixed, flags)) continue;
                if (selectedOnly && r >= Rows.Fixed && (r < selection.r1 || r > selection.r2)) continue;
                xml.Append("<Row>");
                for (int c = 0; c < Cols.Count; c++)
                {
                    if (!Include(Cols[c], c < Cols.Fixed, flags)) continue;
                    object value = (flags & FileFlags.AsDisplayed) != 0 ? GetDataDisplay(r, c) : this[r, c];
                    bool number = value != null && !(value is string) && IsNumber(value);
                    xml.Append("<Cell><Data ss:Type=\"" + (number ? "Number" : "String") + "\">");
                    xml.Append(SecurityElement.Escape(number ? Convert.ToString(value, CultureInfo.InvariantCulture) : Convert.ToString(value)));
                    xml.Append("</Data></Cell>");
                }
                xml.AppendLine("</Row>");
            }
            xml.AppendLine("</Table></Worksheet></Workbook>");
            File.WriteAllText(fileName, xml.ToString(), Encoding.UTF8);
        }

        #endregion

        #region Model helpers

        internal void Changed()
        {
            dirty = true;
            if (IsHandleCreated && !syncing && !syncPosted)
            {
                syncPosted = true;
                BeginInvoke((MethodInvoker)(() =>
                {
                    syncPosted = false;
                    EnsureLayout();
                }));
            }
        }

        internal string GetDataDisplay(int row, int col)
        {
            object value = this[row, col];
            if (value == null) return string.Empty;
            string format = row >= Rows.Fixed ? (Rows[row].Style?.Format ?? Cols[col].Format ?? Cols[col].Style?.Format
                ?? (Rows[row].IsNode ? Styles[CellStyleEnum.Subtotal0 + Math.Min(Rows[row].NodeLevel, 5)].Format : Styles.Normal.Format)) : null;
            var formattable = value as IFormattable;
            return formattable != null && !string.IsNullOrEmpty(format) && !(value is string)
                ? formattable.ToString(format, CultureInfo.CurrentCulture) : Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        internal void ApplyOutline()
        {
            foreach (Row row in Rows)
            {
                row.HiddenByTree = false;
            }
            for (int i = Rows.Fixed; i < Rows.Count; i++)
            {
                Row node = Rows[i];
                if (!node.IsNode || !node.Collapsed) continue;
                int step = SubtotalPosition == SubtotalPositionEnum.AboveData ? 1 : -1;
                for (int j = i + step; j >= Rows.Fixed && j < Rows.Count; j += step)
                {
                    if (Rows[j].IsNode && Rows[j].NodeLevel <= node.NodeLevel) break;
                    Rows[j].HiddenByTree = true;
                }
            }
            Changed();
        }

        private void BoundListChanged(object sender, ListChangedEventArgs e)
        {
            if (!syncing) Bind();
        }

        private void Bind()
        {
            IList list = dataSource as IList ?? (dataSource as IListSource)?.GetList();
            Rows.Items.RemoveRange(Math.Min(Rows.Fixed, Rows.Count), Math.Max(0, Rows.Count - Rows.Fixed));
            if (Rows.Count < Rows.Fixed)
            {
                Rows.Count = Rows.Fixed;
            }
            if (list != null)
            {
                PropertyDescriptorCollection properties = ListBindingHelper.GetListItemProperties(list);
                if (AutoGenerateColumns)
                {
                    Cols.Count = Cols.Fixed + properties.Count;
                    for (int i = 0; i < properties.Count; i++)
                    {
                        Column col = Cols[Cols.Fixed + i];
                        col.Name = properties[i].Name;
                        col.DataType = properties[i].PropertyType;
                        col.Caption = properties[i].DisplayName;
                    }
                }
                foreach (object item in list)
                {
                    var row = new Row { Grid = this, DataSource = item };
                    foreach (Column col in Cols)
                    {
                        PropertyDescriptor property = string.IsNullOrEmpty(col.Name) ? null : properties.Find(col.Name, true);
                        if (property != null)
                        {
                            row.Values[col] = property.GetValue(item);
                        }
                    }
                    Rows.Items.Add(row);
                }
                if (AutoResize && IsHandleCreated)
                {
                    AutoSizeCols();
                }
            }
            Changed();
        }

        private void ApplyColumnInfo(string info)
        {
            if (string.IsNullOrEmpty(info)) return;
            int split = info.IndexOf("Columns:", StringComparison.Ordinal);
            string[] head = (split >= 0 ? info.Substring(0, split) : info).Split(',');
            int count, fixedCount;
            if (head.Length > 1 && int.TryParse(head[0], out count) && int.TryParse(head[1], out fixedCount))
            {
                Cols.Count = count;
                Cols.Fixed = fixedCount;
            }
            if (split < 0) return;
            foreach (Match column in Regex.Matches(info.Substring(split + 8), @"(\d+)\{(.*?)\}\t"))
            {
                int index = int.Parse(column.Groups[1].Value);
                if (index >= Cols.Count) continue;
                Column col = Cols[index];
                foreach (Match pair in Regex.Matches(column.Groups[2].Value, @"(\w+):(""(?:[^""\\]|\\.)*""|[^;]*);"))
                {
                    string value = pair.Groups[2].Value.Trim('"').Replace("\\\"", "\"");
                    switch (pair.Groups[1].Value)
                    {
                        case "Width": col.Width = int.Parse(value); break;
                        case "Caption": col.Caption = value; break;
                        case "Name": col.Name = value; break;
                        case "Visible": col.Visible = bool.Parse(value); break;
                        case "AllowMerging": col.AllowMerging = bool.Parse(value); break;
                        case "AllowEditing": col.AllowEditing = bool.Parse(value); break;
                        case "Format": col.Format = value; break;
                        case "Style":
                            Match align = Regex.Match(value, @"TextAlign:(\w+);");
                            TextAlignEnum textAlign;
                            if (align.Success && Enum.TryParse(align.Groups[1].Value, out textAlign)) col.TextAlign = textAlign;
                            break;
                    }
                }
            }
        }

        private string GroupKey(Row row, int groupOn)
        {
            var key = new StringBuilder();
            for (int c = 0; c <= groupOn && c < Cols.Count; c++)
            {
                key.Append(GetDataDisplay(row.Index, c)).Append('\u0001');
            }
            return key.ToString();
        }

        private Row FindNode(List<Row> group, int level)
        {
            int first = group[0].Index, last = group[group.Count - 1].Index;
            int step = SubtotalPosition == SubtotalPositionEnum.AboveData ? -1 : 1;
            for (int i = (step < 0 ? first : last) + step; i >= Rows.Fixed && i < Rows.Count && Rows[i].IsNode; i += step)
            {
                if (Rows[i].NodeLevel == level) return Rows[i];
            }
            return null;
        }

        private Row InsertNode(List<Row> group, int level)
        {
            var node = new Row { Grid = this, NodeLevel = level };
            if (SubtotalPosition == SubtotalPositionEnum.AboveData)
            {
                int index = group[0].Index;
                while (index - 1 >= Rows.Fixed && Rows[index - 1].IsNode && Rows[index - 1].NodeLevel > level) index--;
                Rows.InsertRow(index, node);
            }
            else
            {
                int index = group[group.Count - 1].Index + 1;
                while (index < Rows.Count && Rows[index].IsNode && Rows[index].NodeLevel > level) index++;
                Rows.InsertRow(index, node);
            }
            return node;
        }

        private static object Aggregate(AggregateEnum function, IEnumerable<object> values)
        {
            List<decimal> numbers = values.Where(v => v != null && !(v is string) && IsNumber(v)).Select(v => Convert.ToDecimal(v)).ToList();
            switch (function)
            {
                case AggregateEnum.Count: return values.Count(v => v != null && Convert.ToString(v) != string.Empty);
                case AggregateEnum.Average: return numbers.Count == 0 ? 0m : numbers.Average();
                case AggregateEnum.Max: return numbers.Count == 0 ? (object)null : numbers.Max();
                case AggregateEnum.Min: return numbers.Count == 0 ? (object)null : numbers.Min();
                default: return numbers.Sum();
            }
        }

        private static bool IsNumber(object value)
        {
            return value is decimal || value is double || value is float || value is int || value is long || value is short
                || value is byte || value is uint || value is ulong || value is ushort || value is sbyte;
        }

        private static object ConvertTo(object value, Type type)
        {
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || target.IsInstanceOfType(value)) return value;
            if (value is string && (string)value == string.Empty) return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            return Convert.ChangeType(value, target, CultureInfo.CurrentCulture);
        }

        private static bool Include(RowCol item, bool isFixed, FileFlags flags)
        {
            return (!isFixed || (flags & FileFlags.IncludeFixedCells) != 0) && (item.Visible || (flags & FileFlags.VisibleOnly) == 0)
                && !((item as Row)?.HiddenByTree == true && (flags & FileFlags.VisibleOnly) != 0);
        }

        #endregion

        #region Showing through the DataGridView

        private void EnsureLayout()
        {
            if (!dirty || syncing) return;
            syncing = true;
            try
            {
                dirty = false;
                if (Cols.Count == 0)
                {
                    base.Rows.Clear();
                }
                ColumnCount = Cols.Count;
                for (int c = 0; c < Cols.Count; c++)
                {
                    DataGridViewColumn column = Columns[c];
                    column.SortMode = DataGridViewColumnSortMode.NotSortable;
                    column.Width = Math.Max(column.MinimumWidth, Cols[c].WidthDisplay);
                    column.Visible = Cols[c].Visible;
                    column.Frozen = c < Cols.Fixed;
                    column.ReadOnly = c < Cols.Fixed || !allowEditing || !Cols[c].AllowEditing;
                }
                if (Cols.Count > 0)
                {
                    base.RowCount = Rows.Count;
                }
                for (int r = 0; r < base.Rows.Count; r++)
                {
                    DataGridViewRow row = base.Rows[r];
                    row.Height = Math.Max(row.MinimumHeight, Rows[r].Height > 0 ? Rows[r].Height : Rows.DefaultSize);
                    row.Frozen = r < Rows.Fixed;
                    row.ReadOnly = r < Rows.Fixed || Rows[r].IsNode || !Rows[r].AllowEditing;
                    bool visible = Rows[r].Visible && !Rows[r].HiddenByTree;
                    if (row.Visible != visible)
                    {
                        try
                        {
                            row.Visible = visible;
                        }
                        catch (InvalidOperationException)
                        {
                        }
                    }
                }
                Invalidate();
            }
            finally
            {
                syncing = false;
            }
        }

        private void Select(int row, int col)
        {
            EnsureLayout();
            if (row >= 0 && row < base.Rows.Count && col >= 0 && col < Columns.Count && base.Rows[row].Visible && Columns[col].Visible)
            {
                CurrentCell = base.Rows[row].Cells[col];
            }
        }

        private int FirstVisibleCol()
        {
            for (int c = Cols.Fixed; c < Cols.Count; c++)
            {
                if (Cols[c].Visible) return c;
            }
            return 0;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            EnsureLayout();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            EnsureLayout();
            base.OnPaint(e);
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || e.RowIndex >= Rows.Count || e.ColumnIndex >= Cols.Count) return;
            ResolveStyle(e.RowIndex, e.ColumnIndex, e.CellStyle);
            string text = GetDataDisplay(e.RowIndex, e.ColumnIndex);
            if (DrawMode == DrawModeEnum.OwnerDraw)
            {
                var args = new OwnerDrawCellEventArgs(e.RowIndex, e.ColumnIndex, text);
                OnOwnerDrawCell(args);
                text = args.Text;
            }
            e.Value = text;
            e.FormattingApplied = true;
        }

        private void ResolveStyle(int r, int c, DataGridViewCellStyle target)
        {
            bool isFixed = r < Rows.Fixed || c < Cols.Fixed;
            Row row = Rows[r];
            CellStyle basis = isFixed ? Styles.Fixed : row.IsNode ? Styles[CellStyleEnum.Subtotal0 + Math.Min(row.NodeLevel, 5)] : Styles.Normal;
            var chain = new List<CellStyle> { Styles.Normal, basis };
            if (!isFixed) chain.Add(Cols[c].Style);
            chain.Add(row.Style);
            TextAlignEnum align = Cols[c].HasTextAlign && !isFixed ? Cols[c].TextAlign : TextAlignEnum.GeneralCenter;
            foreach (CellStyle style in chain.Where(s => s != null))
            {
                if (!style.BackColor.IsEmpty) target.BackColor = style.BackColor;
                if (!style.ForeColor.IsEmpty) target.ForeColor = style.ForeColor;
                if (style.Font != null) target.Font = style.Font;
                if (style.WordWrap.HasValue) target.WrapMode = style.WordWrap.Value ? DataGridViewTriState.True : DataGridViewTriState.False;
                if (style.HasTextAlign) align = style.TextAlign;
            }
            target.Alignment = ToAlignment(align, this[r, c]);
        }

        private static DataGridViewContentAlignment ToAlignment(TextAlignEnum align, object value)
        {
            string name = align.ToString();
            if (name.StartsWith("General", StringComparison.Ordinal))
            {
                name = (IsNumber(value ?? string.Empty) ? "Right" : "Left") + name.Substring(7);
            }
            name = name.Replace("Center", "Middle");
            name = name.StartsWith("Middle", StringComparison.Ordinal) && name.Length > 6 ? name.Substring(6) + "Center" : name;
            string vertical = name.EndsWith("Top", StringComparison.Ordinal) ? "Top" : name.EndsWith("Bottom", StringComparison.Ordinal) ? "Bottom" : "Middle";
            string horizontal = name.StartsWith("Left", StringComparison.Ordinal) ? "Left" : name.StartsWith("Right", StringComparison.Ordinal) ? "Right" : "Center";
            return (DataGridViewContentAlignment)Enum.Parse(typeof(DataGridViewContentAlignment), vertical + horizontal);
        }

        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            base.OnCellValueChanged(e);
            if (syncing || e.RowIndex < Rows.Fixed || e.ColumnIndex < 0 || e.RowIndex >= Rows.Count) return;
            DataGridViewCell cell = base.Rows[e.RowIndex].Cells[e.ColumnIndex];
            object value = cell.Value;
            Type type = Cols[e.ColumnIndex].DataType;
            try
            {
                this[e.RowIndex, e.ColumnIndex] = type == null ? value : ConvertTo(value, type);
            }
            catch (FormatException)
            {
                return;
            }
            AfterEdit?.Invoke(this, new RowColEventArgs(e.RowIndex, e.ColumnIndex));
        }

        /// <summary>Hides the border between a cell and an equal neighbour it merges with, and the repeated text.</summary>
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (e.Handled || e.RowIndex < 0 || e.ColumnIndex < 0 || e.RowIndex >= Rows.Count || e.ColumnIndex >= Cols.Count) return;
            int r = e.RowIndex, c = e.ColumnIndex;
            bool continues = MergesUp(r, c) || MergesLeft(r, c);
            bool nextDown = r + 1 < Rows.Count && MergesUp(r + 1, c);
            bool nextRight = c + 1 < Cols.Count && MergesLeft(r, c + 1);
            if (!continues && !nextDown && !nextRight) return;
            if (nextDown) e.AdvancedBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.None;
            if (nextRight) e.AdvancedBorderStyle.Right = DataGridViewAdvancedCellBorderStyle.None;
            DataGridViewPaintParts parts = DataGridViewPaintParts.All;
            if (continues) parts &= ~DataGridViewPaintParts.ContentForeground;
            e.Paint(e.ClipBounds, parts);
            e.Handled = true;
        }

        private AllowMergingEnum MergeModeAt(int r, int c)
        {
            bool isFixed = r < Rows.Fixed || c < Cols.Fixed;
            if (isFixed) return AllowMergingFixed;
            return AllowMerging == AllowMergingEnum.FixedOnly ? AllowMergingEnum.None : AllowMerging;
        }

        private bool MergesUp(int r, int c)
        {
            if (r <= 0 || (r < Rows.Fixed) != (r - 1 < Rows.Fixed)) return false;
            AllowMergingEnum mode = MergeModeAt(r, c);
            if (mode == AllowMergingEnum.None || mode == AllowMergingEnum.Nodes || mode == AllowMergingEnum.Spill || !Cols[c].AllowMerging) return false;
            if (!SameText(r, c, r - 1, c)) return false;
            bool restricted = mode == AllowMergingEnum.RestrictCols || mode == AllowMergingEnum.RestrictAll;
            return !restricted || c == 0 || c <= Cols.Fixed && r >= Rows.Fixed || MergesUp(r, c - 1);
        }

        private bool MergesLeft(int r, int c)
        {
            if (c <= 0 || (c < Cols.Fixed) != (c - 1 < Cols.Fixed)) return false;
            AllowMergingEnum mode = MergeModeAt(r, c);
            bool nodeRow = mode == AllowMergingEnum.Nodes && Rows[r].IsNode;
            if (!nodeRow && (mode == AllowMergingEnum.None || mode == AllowMergingEnum.Nodes || mode == AllowMergingEnum.Spill || !Rows[r].AllowMerging)) return false;
            if (nodeRow) return this[r, c] == null;
            if (!SameText(r, c, r, c - 1)) return false;
            bool restricted = mode == AllowMergingEnum.RestrictRows || mode == AllowMergingEnum.RestrictAll;
            return !restricted || r == 0 || MergesLeft(r - 1, c);
        }

        private bool SameText(int r1, int c1, int r2, int c2)
        {
            string text = GetDataDisplay(r1, c1);
            return text.Length > 0 && text == GetDataDisplay(r2, c2);
        }

        #endregion
    }
}

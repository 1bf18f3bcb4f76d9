// Stand-in for ComponentOne C1FlexGrid (C1.Win.C1FlexGrid): rows, columns, their collections and the outline tree.
using System;
using System.Collections;
using System.Collections.Generic;

namespace C1.Win.C1FlexGrid
{
    /// <summary>What rows and columns share: owner, visibility, merging, style.</summary>
    public abstract class RowCol
    {
        private bool visible = true;
        private bool allowMerging;
        private bool allowEditing = true;

        internal C1FlexGrid Grid { get; set; }

        public CellStyle Style { get; set; }

        public CellStyle StyleNew
        {
            get { return Style ?? (Style = new CellStyle()); }
        }

        /// <summary>The style the cells are shown with; settings made on it stay.</summary>
        public CellStyle StyleDisplay
        {
            get { return StyleNew; }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Grid?.Changed(); }
        }

        public bool AllowMerging
        {
            get { return allowMerging; }
            set { allowMerging = value; Grid?.Changed(); }
        }

        public bool AllowEditing
        {
            get { return allowEditing; }
            set { allowEditing = value; Grid?.Changed(); }
        }

        public abstract int Index { get; }
    }

    public class Row : RowCol
    {
        internal readonly Dictionary<Column, object> Values = new Dictionary<Column, object>();
        internal int NodeLevel = -1;
        internal bool Collapsed;
        internal bool HiddenByTree;
        private int height = -1;

        public object DataSource { get; internal set; }

        public bool IsNode
        {
            get { return NodeLevel >= 0; }
        }

        public int Height
        {
            get { return height; }
            set { height = value; Grid?.Changed(); }
        }

        public override int Index
        {
            get { return Grid == null ? -1 : Grid.Rows.IndexOf(this); }
        }
    }

    public class Column : RowCol
    {
        private string caption = string.Empty;
        private int width = -1;
        private string format;
        private TextAlignEnum? textAlign;

        public string Name { get; set; }
        public Type DataType { get; set; }

        /// <summary>The text of the column's first fixed row, or its own caption when there is none.</summary>
        public string Caption
        {
            get
            {
                if (Grid != null && Grid.Rows.Fixed > 0 && Grid.Rows.Count > 0)
                {
                    return Convert.ToString(Grid.Rows[0].Values.TryGetValue(this, out object value) ? value : null) ?? string.Empty;
                }
                return caption;
            }
            set
            {
                caption = value ?? string.Empty;
                if (Grid != null && Grid.Rows.Fixed > 0 && Grid.Rows.Count > 0)
                {
                    Grid.Rows[0].Values[this] = caption;
                }
                Grid?.Changed();
            }
        }

        public int Width
        {
            get { return width; }
            set { width = value; Grid?.Changed(); }
        }

        public int WidthDisplay
        {
            get { return width >= 0 ? width : (Grid == null ? 75 : Grid.Cols.DefaultSize); }
        }

        public string Format
        {
            get { return format; }
            set { format = value; Grid?.Changed(); }
        }

        public TextAlignEnum TextAlign
        {
            get { return textAlign ?? TextAlignEnum.GeneralCenter; }
            set { textAlign = value; Grid?.Changed(); }
        }

        internal bool HasTextAlign
        {
            get { return textAlign.HasValue; }
        }

        public override int Index
        {
            get { return Grid == null ? -1 : Grid.Cols.IndexOf(this); }
        }
    }

    /// <summary>Rows or columns of a grid; Count and Fixed can be set and the grid follows.</summary>
    public abstract class RowColCollection<T> : IEnumerable<T> where T : RowCol
    {
        internal readonly List<T> Items = new List<T>();
        private readonly C1FlexGrid grid;
        private int fixedCount = 1;

        internal RowColCollection(C1FlexGrid grid)
        {
            this.grid = grid;
        }

        internal C1FlexGrid Owner
        {
            get { return grid; }
        }

        protected abstract T Create();

        public int Count
        {
            get { return Items.Count; }
            set
            {
                value = Math.Max(0, value);
                while (Items.Count < value)
                {
                    Items.Add(Attach(Create()));
                }
                if (Items.Count > value)
                {
                    Items.RemoveRange(value, Items.Count - value);
                }
                grid.Changed();
            }
        }

        public int Fixed
        {
            get { return fixedCount; }
            set { fixedCount = Math.Max(0, value); grid.Changed(); }
        }

        public T this[int index]
        {
            get { return Items[index]; }
        }

        public int IndexOf(T item)
        {
            return Items.IndexOf(item);
        }

        /// <summary>Appends count new items and returns the last.</summary>
        public T Add(int count)
        {
            T item = null;
            for (int i = 0; i < count; i++)
            {
                item = Attach(Create());
                Items.Add(item);
            }
            grid.Changed();
            return item;
        }

        private T Attach(T item)
        {
            item.Grid = grid;
            return item;
        }

        public IEnumerator<T> GetEnumerator()
        {
            return Items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class RowCollection : RowColCollection<Row>
    {
        private int defaultSize = 17;

        internal RowCollection(C1FlexGrid grid)
            : base(grid)
        {
        }

        public int DefaultSize
        {
            get { return defaultSize; }
            set { defaultSize = value; Owner.Changed(); }
        }

        internal void InsertRow(int index, Row row)
        {
            Items.Insert(index, row);
        }

        protected override Row Create()
        {
            return new Row();
        }
    }

    public class ColumnCollection : RowColCollection<Column>
    {
        internal ColumnCollection(C1FlexGrid grid)
            : base(grid)
        {
        }

        public int DefaultSize { get; set; } = 75;

        public Column this[string name]
        {
            get { return Items.Find(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase)); }
        }

        protected override Column Create()
        {
            return new Column();
        }
    }

    /// <summary>The outline of subtotal nodes: Show(level) folds the nodes of that level.</summary>
    public class GridTree
    {
        private readonly C1FlexGrid grid;

        internal GridTree(C1FlexGrid grid)
        {
            this.grid = grid;
        }

        public int Column { get; set; } = -1;

        /// <summary>Opens the nodes above the level and closes those at it and below.</summary>
        public void Show(int level)
        {
            foreach (Row row in grid.Rows)
            {
                if (row.IsNode)
                {
                    row.Collapsed = row.NodeLevel >= level;
                }
            }
            grid.ApplyOutline();
        }
    }
}

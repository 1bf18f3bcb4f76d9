// Stands in for DevExpress.XtraGrid.Views.BandedGrid (banded views, bands and banded columns) of the DevExpress grid:
// columns are shown band by band, and the band captions are drawn above the column headers.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    /// <summary>Grid view whose columns are grouped under bands.</summary>
    public class BandedGridView : GridView
    {
        public BandedGridView()
        {
            Bands = new GridBandCollection(this, null);
        }

        public BandedGridView(GridControl grid) : this() { GridControl = grid; }

        public GridBandCollection Bands { get; }
        public new BandedGridColumnCollection Columns => (BandedGridColumnCollection)base.Columns;
        public new BandedGridOptionsView OptionsView => (BandedGridOptionsView)base.OptionsView;

        protected override GridColumnCollection CreateColumnCollection() => new BandedGridColumnCollection(this, null);
        protected override GridOptionsView CreateOptionsView() => new BandedGridOptionsView();
        public override GridColumn CreateColumn() => new BandedGridColumn();

        private bool ShowingBands => OptionsView.ShowBands && Bands.Count > 0;

        /// <summary>The bands that hold columns directly, left to right, fixed bands first.</summary>
        internal List<GridBand> LeafBands
        {
            get
            {
                var result = new List<GridBand>();
                void Walk(IEnumerable<GridBand> bands)
                {
                    foreach (var b in bands.Where(b => b.Visible))
                    {
                        if (b.Children.Count > 0) Walk(b.Children);
                        else result.Add(b);
                    }
                }
                Walk(Bands.OrderBy(b => b.Fixed == FixedStyle.Left ? 0 : b.Fixed == FixedStyle.Right ? 2 : 1));
                return result;
            }
        }

        /// <summary>Visible columns band by band; columns in no band are not shown while the view has bands.</summary>
        public override List<GridColumn> VisibleColumns
        {
            get
            {
                if (Bands.Count == 0) return base.VisibleColumns;
                var result = new List<GridColumn>();
                foreach (var b in LeafBands)
                    foreach (var c in b.Columns.Select((c, i) => new { c, i }).Where(x => x.c.Visible && base.Columns.Contains(x.c))
                        .OrderBy(x => x.c.RawVisibleIndex).ThenBy(x => x.i))
                        result.Add(c.c);
                return result;
            }
        }

        internal override void OnColumnRemoved(GridColumn c)
        {
            (c as BandedGridColumn)?.OwnerBand?.Columns.Remove(c);
            base.OnColumnRemoved(c);
        }

        private int Depth(IEnumerable<GridBand> bands) => bands.Where(b => b.Visible).Select(b => 1 + Depth(b.Children)).DefaultIfEmpty(0).Max();

        protected override int HeaderHeight()
        {
            int h = base.HeaderHeight();
            return ShowingBands ? h * (1 + Depth(Bands)) : h;
        }

        /// <summary>Column headers go under the band rows.</summary>
        protected override void PaintHeader(DataGridViewCellPaintingEventArgs e)
        {
            base.PaintHeader(e);
            if (e.Handled || !ShowingBands || e.ColumnIndex < 0) return;
            int bandRows = Depth(Bands);
            int rowH = e.CellBounds.Height / (1 + bandRows);
            e.PaintBackground(e.CellBounds, false);
            var r = new Rectangle(e.CellBounds.X, e.CellBounds.Y + rowH * bandRows, e.CellBounds.Width, e.CellBounds.Height - rowH * bandRows);
            using (var pen = new Pen(SystemColors.ControlDark))
                e.Graphics.DrawLine(pen, r.Left, r.Top, r.Right, r.Top);
            var style = e.CellStyle;
            var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.WordBreak
                | (style.Alignment.ToString().EndsWith("Center") ? TextFormatFlags.HorizontalCenter : style.Alignment.ToString().EndsWith("Right") ? TextFormatFlags.Right : TextFormatFlags.Left);
            TextRenderer.DrawText(e.Graphics, Convert.ToString(e.FormattedValue), style.Font, Rectangle.Inflate(r, -3, 0), style.ForeColor, flags);
            e.Handled = true;
        }

        /// <summary>Draws the band captions over the top of the header area, each across its columns.</summary>
        protected override void PaintOver(Graphics gr)
        {
            var g = InnerGrid;
            if (g == null || !ShowingBands || !g.ColumnHeadersVisible) return;
            int bandRows = Depth(Bands);
            int rowH = g.ColumnHeadersHeight / (1 + bandRows);
            var font = Appearance.BandPanel.Options.UseFont ? Appearance.BandPanel.Font : g.ColumnHeadersDefaultCellStyle.Font ?? g.Font;
            var shown = new List<GridColumn>();
            foreach (DataGridViewColumn dc in g.Columns) shown.Add(dc.Tag as GridColumn);
            void Draw(IEnumerable<GridBand> bands, int level)
            {
                foreach (var b in bands.Where(x => x.Visible))
                {
                    var rect = Rectangle.Empty;
                    foreach (var c in b.AllColumns())
                    {
                        int i = shown.IndexOf(c);
                        if (i < 0) continue;
                        var cr = g.GetColumnDisplayRectangle(i, false);
                        if (cr.Width > 0) rect = rect.IsEmpty ? cr : Rectangle.Union(rect, cr);
                    }
                    if (!rect.IsEmpty)
                    {
                        int bottom = b.Children.Count > 0 ? rowH * (level + 1) : rowH * bandRows;
                        var r = new Rectangle(rect.X, rowH * level, rect.Width, bottom - rowH * level);
                        using (var back = new SolidBrush(g.ColumnHeadersDefaultCellStyle.BackColor))
                            gr.FillRectangle(back, r);
                        ControlPaint.DrawBorder(gr, new Rectangle(r.X - 1, r.Y, r.Width + 1, r.Height + 1), SystemColors.ControlDark, ButtonBorderStyle.Solid);
                        var t = Appearance.BandPanel.Options.UseTextOptions ? Appearance.BandPanel.TextOptions : b.AppearanceHeader.TextOptions;
                        var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis
                            | (t.HAlignment == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : t.HAlignment == HorzAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left);
                        TextRenderer.DrawText(gr, b.Caption, font, Rectangle.Inflate(r, -3, 0), g.ColumnHeadersDefaultCellStyle.ForeColor, flags);
                    }
                    Draw(b.Children, level + 1);
                }
            }
            Draw(Bands, 0);
        }
    }

    /// <summary>Banded view with free column placement; shown like a banded view.</summary>
    public class AdvBandedGridView : BandedGridView
    {
    }

    public class BandedGridOptionsView : GridOptionsView
    {
        private bool _showBands = true;
        public bool ShowBands { get => _showBands; set => Set(ref _showBands, value); }
    }

    /// <summary>A column of a banded view; it shows under its OwnerBand.</summary>
    public class BandedGridColumn : GridColumn
    {
        private GridBand _ownerBand;

        /// <summary>The band the column sits in; setting it moves the column to that band.</summary>
        public GridBand OwnerBand
        {
            get => _ownerBand;
            set
            {
                if (_ownerBand == value) return;
                _ownerBand?.Columns.Remove(this);
                value?.Columns.Add(this);
            }
        }

        internal void SetOwnerBand(GridBand band) { _ownerBand = band; }
    }

    /// <summary>The columns of a banded view, or of one band.</summary>
    public class BandedGridColumnCollection : GridColumnCollection
    {
        internal BandedGridColumnCollection(GridView view, GridBand band) : base(view) { Band = band; }

        public GridBand Band { get; }
        internal override bool OwnsColumns => Band == null;

        public new BandedGridColumn this[int index] => (BandedGridColumn)base[index];
        public new BandedGridColumn this[string fieldName] => (BandedGridColumn)ColumnByFieldName(fieldName);
        public void Add(BandedGridColumn column) { base.Add(column); }
        public void AddRange(BandedGridColumn[] columns) { foreach (var c in columns) Add(c); }

        internal override void OnBandColumnAdded(GridColumn c)
        {
            var bc = c as BandedGridColumn;
            if (bc == null) return;
            if (bc.OwnerBand != null && bc.OwnerBand != Band) bc.OwnerBand.Columns.Remove(bc);
            bc.SetOwnerBand(Band);
            var view = Band.View;
            if (view == null) return;
            if (!view.Columns.Contains(bc)) view.Columns.Add(bc);
            else view.RebuildColumns();
        }

        internal override void OnBandColumnRemoved(GridColumn c)
        {
            if (c is BandedGridColumn bc && bc.OwnerBand == Band) bc.SetOwnerBand(null);
            Band.View?.RebuildColumns();
        }
    }

    /// <summary>A band: a captioned group of columns (or of child bands).</summary>
    public class GridBand
    {
        private string _caption = "";
        private bool _visible = true;
        private FixedStyle _fixed;

        public GridBand()
        {
            Columns = new BandedGridColumnCollection(null, this);
            Children = new GridBandCollection(null, this);
            OptionsBand = new OptionsBand();
            AppearanceHeader = new AppearanceObjectEx();
        }

        public BandedGridView View { get; private set; }
        public GridBand ParentBand { get; private set; }
        public BandedGridColumnCollection Columns { get; }
        public GridBandCollection Children { get; }
        public OptionsBand OptionsBand { get; }
        public AppearanceObjectEx AppearanceHeader { get; }
        public string Name { get; set; } = "";
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; } = 20;
        public string Caption { get => _caption; set { _caption = value ?? ""; View?.InnerGrid?.Invalidate(); } }
        public bool Visible { get => _visible; set { _visible = value; View?.RebuildColumns(); } }
        public FixedStyle Fixed { get => _fixed; set { _fixed = value; View?.RebuildColumns(); } }
        public int VisibleIndex => Visible ? (ParentBand?.Children ?? View?.Bands)?.Where(b => b.Visible).ToList().IndexOf(this) ?? -1 : -1;

        /// <summary>This band's columns and those of its child bands.</summary>
        internal IEnumerable<GridColumn> AllColumns() => Columns.Cast<GridColumn>().Concat(Children.SelectMany(b => b.AllColumns()));

        internal void SetOwner(BandedGridView view, GridBand parent)
        {
            View = view;
            ParentBand = parent;
            Columns.View = view;
            foreach (var b in Children) b.SetOwner(view, this);
            if (view == null) return;
            foreach (var c in Columns.ToList()) if (!view.Columns.Contains(c)) view.Columns.Add(c);
        }

        public override string ToString() => _caption;
    }

    /// <summary>The bands of a view, or the child bands of a band.</summary>
    public class GridBandCollection : Collection<GridBand>
    {
        private readonly BandedGridView _view;
        private readonly GridBand _parent;

        internal GridBandCollection(BandedGridView view, GridBand parent) { _view = view; _parent = parent; }

        private BandedGridView View => _view ?? _parent?.View;

        public void AddRange(GridBand[] bands) { foreach (var b in bands) Add(b); }

        public GridBand this[string name] => this.FirstOrDefault(b => b.Name == name);

        protected override void InsertItem(int index, GridBand item)
        {
            if (item == null || Contains(item)) return;
            base.InsertItem(index, item);
            item.SetOwner(View, _parent);
            View?.RebuildColumns();
        }

        protected override void RemoveItem(int index)
        {
            var b = this[index];
            base.RemoveItem(index);
            b.SetOwner(null, null);
            View?.RebuildColumns();
        }

        protected override void ClearItems()
        {
            var old = this.ToList();
            base.ClearItems();
            foreach (var b in old) b.SetOwner(null, null);
            View?.RebuildColumns();
        }

        protected override void SetItem(int index, GridBand item) { RemoveItem(index); InsertItem(index, item); }
    }

    public class OptionsBand
    {
        public bool AllowMove { get; set; } = true;
        public bool AllowHotTrack { get; set; } = true;
        public bool AllowPress { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
    }
}

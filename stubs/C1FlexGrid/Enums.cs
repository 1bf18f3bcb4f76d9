// Stand-in for ComponentOne C1FlexGrid (C1.Win.C1FlexGrid): the enumerations and small types the callers name.
using System;

namespace C1.Win.C1FlexGrid
{
    public enum AggregateEnum { None, Clear, Sum, Percent, Count, Average, Max, Min }

    public enum AllowDraggingEnum { None, Columns, Rows, Both }

    public enum AllowMergingEnum { None, Free, RestrictRows, RestrictCols, RestrictAll, FixedOnly, Spill, Nodes }

    public enum AllowSortingEnum { None, SingleColumn, MultiColumn }

    public enum AutoSearchEnum { None, FromTop, FromCursor }

    public enum DrawModeEnum { Normal, OwnerDraw }

    public enum FocusRectEnum { None, Light, Heavy, Solid, Raised, Inset }

    public enum SelectionModeEnum { Default, Cell, CellRange, Row, RowRange, Column, ColumnRange, ListBox }

    public enum SubtotalPositionEnum { AboveData, BelowData }

    public enum VisualStyle { Custom, System, Office2007Blue, Office2007Silver, Office2007Black, Office2010Blue }

    public enum TextAlignEnum
    {
        LeftTop, LeftCenter, LeftBottom, CenterTop, CenterCenter, CenterBottom,
        RightTop, RightCenter, RightBottom, GeneralTop, GeneralCenter, GeneralBottom
    }

    public enum CellStyleEnum
    {
        Normal, Alternate, Fixed, Highlight, Focus, Editor, Search, Frozen, NewRow, EmptyArea,
        GrandTotal, Subtotal0, Subtotal1, Subtotal2, Subtotal3, Subtotal4, Subtotal5
    }

    /// <summary>What SaveExcel writes.</summary>
    [Flags]
    public enum FileFlags
    {
        None = 0,
        IncludeFixedCells = 1,
        VisibleOnly = 2,
        SelectedRowsOnly = 4,
        SaveMergedRanges = 8,
        AsDisplayed = 16
    }

    public class RowColEventArgs : EventArgs
    {
        public RowColEventArgs(int row, int col)
        {
            Row = row;
            Col = col;
        }

        public int Row { get; }
        public int Col { get; }
    }

    public delegate void RowColEventHandler(object sender, RowColEventArgs e);

    /// <summary>Handed to OnOwnerDrawCell before a cell is shown; Text may be replaced.</summary>
    public class OwnerDrawCellEventArgs : EventArgs
    {
        public OwnerDrawCellEventArgs(int row, int col, string text)
        {
            Row = row;
            Col = col;
            Text = text;
        }

        public int Row { get; }
        public int Col { get; }
        public string Text { get; set; }
    }

    /// <summary>A block of cells; DataDisplay is its shown text, tab and line separated.</summary>
    public struct CellRange
    {
        private readonly C1FlexGrid grid;

        internal CellRange(C1FlexGrid grid, int r1, int c1, int r2, int c2)
        {
            this.grid = grid;
            // This stub sorts the corners so that r1 <= r2 and c1 <= c2. The library's CellRange
            // keeps the corners in the order they were given.
            this.r1 = Math.Min(r1, r2);
            this.r2 = Math.Max(r1, r2);
            this.c1 = Math.Min(c1, c2);
            this.c2 = Math.Max(c1, c2);
        }

        public int r1;
        public int c1;
        public int r2;
        public int c2;

        public bool IsValid
        {
            get { return grid != null && r1 >= 0 && c1 >= 0 && r2 < grid.Rows.Count && c2 < grid.Cols.Count; }
        }

        public string DataDisplay
        {
            get
            {
                if (!IsValid) return string.Empty;
                var text = new System.Text.StringBuilder();
                for (int r = r1; r <= r2; r++)
                {
                    if (r > r1) text.Append("\r\n");
                    for (int c = c1; c <= c2; c++)
                    {
                        if (c > c1) text.Append('\t');
                        text.Append(grid.GetDataDisplay(r, c));
                    }
                }
                return text.ToString();
            }
        }
    }
}

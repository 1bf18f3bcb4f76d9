// Stand-in for the Excel primary interop assembly (Microsoft.Office.Interop.Excel). Excel is a host program that
// can't run here: the objects keep the workbooks, styles and cell values they are handed, in memory; SaveAs and
// Close do nothing.
using System;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlHAlign
    {
        xlHAlignGeneral = 1,
        xlHAlignLeft = -4131,
        xlHAlignCenter = -4108,
        xlHAlignRight = -4152
    }

    public enum XlVAlign
    {
        xlVAlignTop = -4160,
        xlVAlignCenter = -4108,
        xlVAlignBottom = -4107
    }

    public class Font
    {
        public object Name { get; set; }
        public object Size { get; set; }
        public object Bold { get; set; }
        public object Italic { get; set; }
        public object Color { get; set; }
    }

    public class Interior
    {
        public object Color { get; set; }
    }

    public class Style
    {
        public Font Font { get; } = new Font();
        public Interior Interior { get; } = new Interior();
        public XlHAlign HorizontalAlignment { get; set; } = XlHAlign.xlHAlignGeneral;
        public XlVAlign VerticalAlignment { get; set; } = XlVAlign.xlVAlignBottom;
        public object WrapText { get; set; }
        public object IncludeBorder { get; set; }
    }

    public class Styles
    {
        private readonly Dictionary<string, Style> items = new Dictionary<string, Style>();

        /// <summary>
        /// basedOn is ignored; Excel bases the new style on that range's formatting.
        /// </summary>
        public Style Add(string name, object basedOn)
        {
            var style = new Style();
            items[name] = style;
            return style;
        }
    }

    /// <summary>A rectangular block of cells of a sheet (1-based rows and columns).</summary>
    public class Range
    {
        public Range(Worksheet worksheet, int row, int column, int rows, int columns)
        {
            Worksheet = worksheet;
            Row = row;
            Column = column;
            RowCount = rows;
            ColumnCount = columns;
        }

        public Worksheet Worksheet { get; }
        public int Row { get; }
        public int Column { get; }
        public int RowCount { get; }
        public int ColumnCount { get; }
        public object Style { get; set; }
        public object NumberFormat { get; set; }
        public object ColumnWidth { get; set; }
        public object RowHeight { get; set; }
        public object WrapText { get; set; }

        public Range EntireRow
        {
            // Spans column 1 to the highest column written so far, not the whole sheet width as in
            // Excel.
            get { return new Range(Worksheet, Row, 1, RowCount, Worksheet.UsedColumns); }
        }

        /// <summary>A single value for every cell, or a [rows, columns] array.</summary>
        public object Value2
        {
            set
            {
                var block = value as object[,];
                for (int r = 0; r < RowCount; r++)
                {
                    for (int c = 0; c < ColumnCount; c++)
                    {
                        object cell = value;
                        if (block != null)
                        {
                            // Cells beyond a smaller array get null here, while Excel writes #N/A
                            // into them.
                            cell = r < block.GetLength(0) && c < block.GetLength(1)
                                ? block[block.GetLowerBound(0) + r, block.GetLowerBound(1) + c] : null;
                        }
                        Worksheet.SetValue(Row + r, Column + c, cell);
                    }
                }
            }
        }

        /// <summary>
        /// Merges nothing and returns null, unlike Excel, which merges the cells.
        /// </summary>
        public object Merge(object across = null)
        {
            return null;
        }

        /// <summary>Inserts as many empty rows as this range spans, above it.</summary>
        public object Insert(object shift = null, object copyOrigin = null)
        {
            // Ignores shift and always inserts whole rows; Excel shifts only the range's own cells
            // unless it spans whole rows.
            Worksheet.InsertRows(Row, RowCount);
            return true;
        }
    }

    public class Worksheet
    {
        private readonly Dictionary<long, object> values = new Dictionary<long, object>();

        public string Name { get; set; }
        internal int UsedColumns { get; private set; } = 1;

        public Range get_Range(object cell1, object cell2 = null)
        {
            int r1, c1;
            // Only single-cell addresses parse: "A1:C3" in cell1 throws FormatException here,
            // where Excel accepts it.
            ParseAddress(cell1, out r1, out c1);
            int r2 = r1, c2 = c1;
            if (cell2 != null && cell2 != Type.Missing)
            {
                ParseAddress(cell2, out r2, out c2);
            }
            return new Range(this, Math.Min(r1, r2), Math.Min(c1, c2), Math.Abs(r2 - r1) + 1, Math.Abs(c2 - c1) + 1);
        }

        internal void SetValue(int row, int column, object value)
        {
            values[Key(row, column)] = value;
            UsedColumns = Math.Max(UsedColumns, column);
        }

        internal void InsertRows(int row, int count)
        {
            var moved = new Dictionary<long, object>();
            foreach (KeyValuePair<long, object> cell in values)
            {
                int r = (int)(cell.Key >> 20), c = (int)(cell.Key & 0xFFFFF);
                moved[Key(r >= row ? r + count : r, c)] = cell.Value;
            }
            values.Clear();
            foreach (KeyValuePair<long, object> cell in moved)
            {
                values.Add(cell.Key, cell.Value);
            }
        }

        private static long Key(int row, int column)
        {
            return ((long)row << 20) | (uint)column;
        }

        private static void ParseAddress(object address, out int row, out int column)
        {
            var cell = address as Range;
            if (cell != null)
            {
                row = cell.Row;
                column = cell.Column;
                return;
            }
            string text = Convert.ToString(address).Replace("$", "").ToUpperInvariant();
            int i = 0;
            column = 0;
            while (i < text.Length && char.IsLetter(text[i]))
            {
                column = column * 26 + (text[i] - 'A' + 1);
                i++;
            }
            row = int.Parse(text.Substring(i));
        }
    }

    public class Sheets
    {
        private readonly List<Worksheet> items = new List<Worksheet>();

        /// <summary>By 1-based position or by name.</summary>
        public object this[object index]
        {
            get
            {
                var name = index as string;
                // An unknown name gives null here, where Excel raises an error.
                return name != null ? items.Find(s => s.Name == name) : items[Convert.ToInt32(index) - 1];
            }
        }

        public object Add(object before = null, object after = null, object count = null, object type = null)
        {
            // before and after are ignored and the sheet always goes last; Excel by default
            // inserts it before the active sheet.
            var sheet = new Worksheet { Name = "Sheet" + (items.Count + 1) };
            items.Add(sheet);
            return sheet;
        }
    }

    public class Workbook
    {
        public Workbook()
        {
            Worksheets.Add();
        }

        public Styles Styles { get; } = new Styles();
        public Sheets Worksheets { get; } = new Sheets();

        public object ActiveSheet
        {
            get { return Worksheets[1]; }
        }

        public void SaveAs(object filename, object fileFormat = null, object password = null, object writeResPassword = null,
            object readOnlyRecommended = null, object createBackup = null, object accessMode = null, object conflictResolution = null,
            object addToMru = null, object textCodepage = null, object textVisualLayout = null, object local = null)
        {
        }

        public void Close(object saveChanges = null, object filename = null, object routeWorkbook = null)
        {
        }
    }

    public class Workbooks
    {
        private readonly List<Workbook> items = new List<Workbook>();

        public Workbook Add(object template = null)
        {
            var book = new Workbook();
            items.Add(book);
            return book;
        }

        public Workbook Open(string filename, object updateLinks = null, object readOnly = null, object format = null,
            object password = null, object writeResPassword = null, object ignoreReadOnlyRecommended = null, object origin = null,
            object delimiter = null, object editable = null, object notify = null, object converter = null, object addToMru = null,
            object local = null, object corruptLoad = null)
        {
            // The file is never read; a new workbook with one empty sheet comes back instead.
            return Add(filename);
        }
    }

    /// <summary>The Excel program: holds its open workbooks.</summary>
    public class Application
    {
        public bool Visible { get; set; }
        public bool DisplayAlerts { get; set; } = true;
        public Workbooks Workbooks { get; } = new Workbooks();

        public void Quit()
        {
        }
    }
}

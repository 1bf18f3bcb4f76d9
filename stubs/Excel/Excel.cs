// Stand-in for the Excel primary interop assembly (Microsoft.Office.Interop.Excel). Excel is a host program that
// can't run here: the objects keep the workbooks, styles and cell values they are handed, in memory; SaveAs only
// records the name.
using System;
using System.Collections;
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
        public Style(string name)
        {
            Name = name;
        }

        public string Name { get; }
        public Font Font { get; } = new Font();
        public Interior Interior { get; } = new Interior();
        public XlHAlign HorizontalAlignment { get; set; } = XlHAlign.xlHAlignGeneral;
        public XlVAlign VerticalAlignment { get; set; } = XlVAlign.xlVAlignBottom;
        public object WrapText { get; set; }
        public object IncludeBorder { get; set; }
        public object NumberFormat { get; set; }
    }

    public class Styles : IEnumerable
    {
        private readonly Dictionary<string, Style> items = new Dictionary<string, Style>();

        public int Count
        {
            get { return items.Count; }
        }

        public Style this[object index]
        {
            get { return items[(string)index]; }
        }

        public Style Add(string name, object basedOn)
        {
            var style = new Style(name);
            items[name] = style;
            return style;
        }

        public IEnumerator GetEnumerator()
        {
            return items.Values.GetEnumerator();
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
        public object HorizontalAlignment { get; set; }
        public object VerticalAlignment { get; set; }
        public bool MergeCells { get; private set; }
        public Font Font { get; } = new Font();
        public Interior Interior { get; } = new Interior();

        public Range EntireRow
        {
            get { return new Range(Worksheet, Row, 1, RowCount, Worksheet.UsedColumns); }
        }

        public Range this[object row, object column]
        {
            get { return Worksheet.Cells[Row + Convert.ToInt32(row) - 1, Column + Convert.ToInt32(column) - 1]; }
        }

        /// <summary>The first cell's value on read; a single value or a [rows, columns] array on write.</summary>
        public object Value2
        {
            get { return Worksheet.GetValue(Row, Column); }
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
                            cell = r < block.GetLength(0) && c < block.GetLength(1)
                                ? block[block.GetLowerBound(0) + r, block.GetLowerBound(1) + c] : null;
                        }
                        Worksheet.SetValue(Row + r, Column + c, cell);
                    }
                }
            }
        }

        public object Value
        {
            get { return Value2; }
            set { Value2 = value; }
        }

        public object Merge(object across = null)
        {
            MergeCells = true;
            return null;
        }

        /// <summary>Inserts as many empty rows as this range spans, above it.</summary>
        public object Insert(object shift = null, object copyOrigin = null)
        {
            Worksheet.InsertRows(Row, RowCount);
            return true;
        }
    }

    public class Worksheet
    {
        private readonly Dictionary<long, object> values = new Dictionary<long, object>();

        public Worksheet()
        {
            Cells = new CellAccessor(this);
        }

        public string Name { get; set; }
        public CellAccessor Cells { get; }
        internal int UsedColumns { get; private set; } = 1;

        public Range get_Range(object cell1, object cell2 = null)
        {
            int r1, c1;
            ParseAddress(cell1, out r1, out c1);
            int r2 = r1, c2 = c1;
            if (cell2 != null && cell2 != Type.Missing)
            {
                ParseAddress(cell2, out r2, out c2);
            }
            return new Range(this, Math.Min(r1, r2), Math.Min(c1, c2), Math.Abs(r2 - r1) + 1, Math.Abs(c2 - c1) + 1);
        }

        internal object GetValue(int row, int column)
        {
            object value;
            return values.TryGetValue(Key(row, column), out value) ? value : null;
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

        public class CellAccessor
        {
            private readonly Worksheet sheet;

            internal CellAccessor(Worksheet sheet)
            {
                this.sheet = sheet;
            }

            public Range this[object row, object column]
            {
                get { return new Range(sheet, Convert.ToInt32(row), Convert.ToInt32(column), 1, 1); }
            }
        }
    }

    public class Sheets : IEnumerable
    {
        private readonly List<Worksheet> items = new List<Worksheet>();

        public int Count
        {
            get { return items.Count; }
        }

        /// <summary>By 1-based position or by name.</summary>
        public object this[object index]
        {
            get
            {
                var name = index as string;
                return name != null ? items.Find(s => s.Name == name) : items[Convert.ToInt32(index) - 1];
            }
        }

        public object Add(object before = null, object after = null, object count = null, object type = null)
        {
            var sheet = new Worksheet { Name = "Sheet" + (items.Count + 1) };
            items.Add(sheet);
            return sheet;
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class Workbook
    {
        public Workbook(string fileName)
        {
            FullName = fileName;
            Worksheets.Add();
        }

        public string FullName { get; private set; }
        public bool Saved { get; private set; }
        public Styles Styles { get; } = new Styles();
        public Sheets Worksheets { get; } = new Sheets();

        public Sheets Sheets
        {
            get { return Worksheets; }
        }

        public object ActiveSheet
        {
            get { return Worksheets[1]; }
        }

        public void SaveAs(object filename, object fileFormat = null, object password = null, object writeResPassword = null,
            object readOnlyRecommended = null, object createBackup = null, object accessMode = null, object conflictResolution = null,
            object addToMru = null, object textCodepage = null, object textVisualLayout = null, object local = null)
        {
            FullName = Convert.ToString(filename);
            Saved = true;
        }

        public void Save()
        {
            Saved = true;
        }

        public void Close(object saveChanges = null, object filename = null, object routeWorkbook = null)
        {
        }
    }

    public class Workbooks : IEnumerable
    {
        private readonly List<Workbook> items = new List<Workbook>();

        public int Count
        {
            get { return items.Count; }
        }

        internal Workbook Last
        {
            get { return items.Count > 0 ? items[items.Count - 1] : null; }
        }

        public Workbook Add(object template = null)
        {
            var book = new Workbook(template as string);
            items.Add(book);
            return book;
        }

        public Workbook Open(string filename, object updateLinks = null, object readOnly = null, object format = null,
            object password = null, object writeResPassword = null, object ignoreReadOnlyRecommended = null, object origin = null,
            object delimiter = null, object editable = null, object notify = null, object converter = null, object addToMru = null,
            object local = null, object corruptLoad = null)
        {
            return Add(filename);
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    /// <summary>The Excel program: holds its open workbooks.</summary>
    public class Application
    {
        public bool Visible { get; set; }
        public bool DisplayAlerts { get; set; } = true;
        public bool ScreenUpdating { get; set; } = true;
        public Workbooks Workbooks { get; } = new Workbooks();

        public Workbook ActiveWorkbook
        {
            get { return Workbooks.Last; }
        }

        public void Quit()
        {
        }
    }
}

/*
 * Exports tabular data to an Excel workbook through Excel interop. A list of ExcelColumn
 * definitions describes the sheet's columns, and Save writes them with optional multi-row merged
 * headers, the data rows and a trailing summary row. The column list comes from AddColumn or from
 * InitStructByControl, which reads visible columns, number formats and band or fixed-row captions
 * from a DataGridViewEx, a DevExpress GridControl or a C1FlexGrid. MergeRowCount is shared state:
 * its setter and AddColumn keep every column's copy equal to it, and GetMegerRanges reads each
 * column's merge strings over MergeRowCount + 1 header rows. Visit flood-fills those header cells
 * into rectangles of equal labels, and Save turns them into merged header cells offset by the
 * template's begin row and column.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Interop.Excel;
using System.Reflection;
using C1.Win.C1FlexGrid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using ObdaVel.Infrastructure.Module.Controls;
using Excel = Microsoft.Office.Interop.Excel;
using System.Data;
using DataTable = System.Data.DataTable;
namespace ObdaVel.Infrastructure.Module.Utilities
{
    /// <summary>
    /// An instance is configured first and then saved. When no template is set, Save assigns a
    /// default one, and that template stays on the instance for later calls.
    /// </summary>
    public class ExcelSource
    {
        #region  Class
        /// <summary>
        /// A rectangle of header cells that share one label, in header-grid coordinates. Rows count
        /// from 0 within the MergeRowCount + 1 header rows, and columns are 0-based positions in
        /// Columns. Save adds BeginRow and BeginColumn to place the rectangle on the sheet.
        /// </summary>
        class ExcelRange
        {
            public string Label { get; set; }
            public int FromCellRowIndex { get; set; }
            public int FromCellColumIndex { get; set; }
            public int ToCellRowIndex { get; set; }
            public int ToCellColumIndex { get; set; }
        }
        /// <summary>
        /// One header cell during the merge search. Color 0 means the cell is not yet in any
        /// region, and Visit gives each region a positive number. SetIndex fills RowIndex and
        /// ColumnIndex only after coloring, because the grouping step needs them to find each
        /// region's corners.
        /// </summary>
        class FillColor
        {
            public void SetIndex(int row, int col)
            {
                this.ColumnIndex = col;
                this.RowIndex = row;
            }
            public int ColumnIndex { get; private set; }
            public int RowIndex { get; private set; }
            public string Label { get; set; }
            public int Color { get; set; }
        }
        #endregion

        #region  Prop
        private object _DataSource = null;
        private ExcelTempate _Template = null;
        ExcelVersion _Version;
        /// <summary>
        /// Số dòng tiêu đề 
        /// </summary>
        int mergeRowCount = 0;
        /// <summary>
        /// The setter pushes the new depth into every column already added, and AddColumn copies it
        /// into later ones, so all columns agree with this value.
        /// </summary>
        public int MergeRowCount
        {
            get { return mergeRowCount; }
            set
            {
                this.mergeRowCount = value;
                foreach (ExcelColumn col in this.Columns)
                {
                    col.MergeRowCount = mergeRowCount;
                }
            }
        }
        /// <summary>
        /// Save accepts an IList of objects, a DataTable or a DataView here. Any other value, or an
        /// empty one, gives no data rows and only the summary row is written.
        /// </summary>
        public object DataSource
        {
            get
            {
                return _DataSource;
            }
            set
            {
                _DataSource = value;
            }
        }
        /// <summary>
        /// Supplies BeginRow and BeginColumn for placement, the template file path and the optional
        /// header texts. Save replaces null with a default template.
        /// </summary>
        public ExcelTempate Template
        {
            get
            {
                return _Template;
            }
            set
            {
                _Template = value;
            }
        }
        public ExcelVersion Version
        {
            get
            {
                return _Version;
            }
            set
            {
                _Version = value;
            }
        }
        private List<ExcelColumn> _Columns = null;
        /// <summary>
        /// Never null: it is created empty in the constructor and only reassigned there through the
        /// private setter. The list order is the sheet's column order from left to right.
        /// </summary>
        public List<ExcelColumn> Columns
        {
            get
            {
                return _Columns;
            }
            private set
            {
                _Columns = value;
            }
        }
        public int ColumnCount
        {
            get
            {
                return this.Columns.Count;
            }
        }
        #endregion

        #region Constructors
        public ExcelSource()
        {
            this.Columns = new List<ExcelColumn>();
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Appends a column and returns it for further setup. Index is read after the Add, so it is
        /// 1-based: the first column gets 1 and the third gets 3. The number format is stored
        /// unchanged and handed to SetFormat in Save.
        /// </summary>
        public ExcelColumn AddColumn(string ColumnHeader, string PropertyName, string numberFormat)
        {
            ExcelColumn oCol = new ExcelColumn();
            oCol.Init(ColumnHeader, PropertyName);
            this.Columns.Add(oCol);
            oCol.MergeRowCount = this.MergeRowCount;
            oCol.Index = this.Columns.Count;
            oCol.Format.NumberFormat = numberFormat;
            return oCol;
        }
        public ExcelColumn AddColumn(string ColumnHeader, string PropertyName)
        {
            ExcelColumn oCol = AddColumn(ColumnHeader, PropertyName, null);
            return oCol;
        }
        /// <summary>
        /// Removes by 0-based list position. An index at or past the end of the list changes
        /// nothing.
        /// </summary>
        public void RemoveColumn(int index)
        {
            if (this.Columns.Count > index)
            {
                Columns.RemoveAt(index);
            }
        }
        /// <summary>
        /// Removes every column whose Name matches, so duplicates are removed together. An unknown
        /// name changes nothing.
        /// </summary>
        public void RemoveColumn(string Name)
        {
            //Remove by value
            if (this.Columns.Any(c => c.Name == Name))
            {
                this.Columns.RemoveAll(c => c.Name == Name);
            }
        }
        public void InitStructByDataTable(DataTable dataTable)
        {
        }
        /// <summary>
        /// Khởi tạo cấu trúc excel từ 1 control mà chứa cấu trúc cột như datagrid, flex grid.
        /// </summary>
        /// <param name="structControl"></param>
        public void InitStructByControl(object structControl)
        {
            // Dispatches on runtime type to the matching InitStructByGrid overload. Any other
            // object, or null, leaves the structure unchanged. Columns are appended, so a source
            // that already has columns keeps them and gains more.
            if (structControl is DataGridViewEx)
            {
                this.InitStructByGrid(structControl as DataGridViewEx);
            }
            else if (structControl is DevExpress.XtraGrid.GridControl)
            {
                this.InitStructByGrid(structControl as DevExpress.XtraGrid.GridControl);
            }
            else if (structControl is C1.Win.C1FlexGrid.C1FlexGrid)
            {
                this.InitStructByGrid(structControl as C1.Win.C1FlexGrid.C1FlexGrid);
            }
        }
        /// <summary>
        /// Save Excel file
        /// </summary>
        /// <param name="fileName">Tên File</param>
        /// <returns></returns>
        public bool Save(string fileName, bool IsFillDataWithHeader, string sheetName)
        {
            // Builds the workbook in one pass: styles, template texts, the optional merged header,
            // then data and summary, then the file write. excelDoc is declared outside try so that
            // finally can dispose it whether the build succeeds or fails.
            CreateExcelDoc excelDoc = null;
            // A caught failure is kept here and rethrown from finally after the document is
            // disposed, so callers see the exception instead of a false result.
            Exception failure = null;
            string tempFilePath = "";
            try
            {
                // With no template, a default one starts the data at A1 and writes no company or
                // title rows.
                if (this.Template == null)
                    this.Template = new ExcelTempate();
                #region   Set template path
                tempFilePath = "";
                if (!string.IsNullOrEmpty(this.Template.FullPath))
                {
                    tempFilePath = this.Template.FullPath;
                }
                #endregion
                // An empty template path is passed when the template's path is empty.
                excelDoc = new CreateExcelDoc(false, tempFilePath, sheetName);
                //Khởi tạo 1 số giá trị biến
                List<ExcelColumn> excelColumns = this.Columns.ToList();
                // Here startRow and startCol are the header origin; the data section later
                // reassigns them.
                int startRow = this.Template.BeginRow;
                int startCol = this.Template.BeginColumn;
                // Five named styles are added to the new workbook: company lines, title,
                // subtitles, column headers and data cells. Each is passed by reference to the
                // header and fill calls below.
                Microsoft.Office.Interop.Excel.Style stCompany = excelDoc.workbook.Styles.Add("CompanyStyle", Type.Missing);
                stCompany.Font.Name = "Times New Roman";
                stCompany.Font.Size = 12;
                stCompany.Font.Bold = true;
                stCompany.Font.Italic = false;

                Microsoft.Office.Interop.Excel.Style stTitle = excelDoc.workbook.Styles.Add("TitleStyle", Type.Missing);
                stTitle.Font.Name = "Times New Roman";
                stTitle.Font.Size = 15;
                stTitle.Font.Bold = true;
                stTitle.Font.Italic = false;
                stTitle.WrapText = true;
                stTitle.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                stTitle.VerticalAlignment = XlVAlign.xlVAlignTop;

                Microsoft.Office.Interop.Excel.Style stSubTitle = excelDoc.workbook.Styles.Add("SubTitleStyle", Type.Missing);
                stSubTitle.Font.Name = "Times New Roman";
                stSubTitle.Font.Size = 12;
                stSubTitle.Font.Bold = false;
                stSubTitle.Font.Italic = true;
                stSubTitle.WrapText = true;
                stSubTitle.IncludeBorder = false;
                stSubTitle.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                stSubTitle.VerticalAlignment = XlVAlign.xlVAlignTop;

                // Header cells use black bold text on white, wrapped and centred both ways, for
                // the merged column captions.
                Microsoft.Office.Interop.Excel.Style stHeader = excelDoc.workbook.Styles.Add("HeaderStyle", Type.Missing);
                stHeader.Font.Name = "Times New Roman";
                stHeader.Font.Size = 11;
                stHeader.Font.Bold = true;
                stHeader.Font.Italic = false;
                stHeader.IncludeBorder = false;
                stHeader.Font.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Black);
                stHeader.Interior.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.White); ;
                stHeader.WrapText = true;
                stHeader.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                stHeader.VerticalAlignment = XlVAlign.xlVAlignCenter;

                Microsoft.Office.Interop.Excel.Style stText = excelDoc.workbook.Styles.Add("TextStyle", Type.Missing);
                stText.Font.Name = "Times New Roman";
                stText.Font.Size = 11;
                stText.Font.Bold = false;
                stText.Font.Italic = false;
                stText.IncludeBorder = false;
                stText.Font.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Black);
                stText.Interior.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.White);

                //Fill Header film
                if (!string.IsNullOrEmpty(Template.CompanyName))
                {
                    // Template texts go to fixed addresses that do not depend on BeginRow or
                    // BeginColumn. Company lines fill rows 1 to 3 up to column E, title and
                    // subtitles fill rows 4 to 6 up to F, and the description fills G1:H4. Each
                    // text is written only when it is non-empty, so a missing text leaves its row
                    // blank instead of moving the others.
                    excelDoc.CreateHeaders(Template.CompanyName, "A1", "E1", 0, null, null, stCompany, false);
                }
                if (!string.IsNullOrEmpty(Template.CompanyAddress))
                {
                    excelDoc.CreateHeaders(Template.CompanyAddress, "A2", "E2", 0, null, null, stCompany, false);
                }
                if (!string.IsNullOrEmpty(Template.CompanyTaxCode))
                {
                    excelDoc.CreateHeaders(Template.CompanyTaxCode, "A3", "E3", 0, null, null, stCompany, false);
                }
                if (!string.IsNullOrEmpty(Template.Title))
                {
                    excelDoc.CreateHeaders(Template.Title, "A4", "F4", 0, null, null, stTitle, false);
                }
                if (!string.IsNullOrEmpty(Template.SubTitle))
                {
                    excelDoc.CreateHeaders(Template.SubTitle, "A5", "F5", 0, null, null, stSubTitle, false);
                }
                if (!string.IsNullOrEmpty(Template.SubTitleSecond))
                {
                    excelDoc.CreateHeaders(Template.SubTitleSecond, "A6", "F6", 0, null, null, stSubTitle, false);
                }
                if (!string.IsNullOrEmpty(Template.Description))
                {
                    excelDoc.CreateHeaders(Template.Description, "G1", "H4", 0, null, null, stSubTitle, false);
                }
                // GetMegerRanges splits the MergeRowCount + 1 header rows into label rectangles.
                // Each rectangle is written at BeginRow and BeginColumn plus its own offsets.
                if (IsFillDataWithHeader)
                {
                    //Thêm dòng trống
                    excelDoc.InsertNewRows(Template.BeginRow, MergeRowCount);
                    //Lấy thông tin merge
                    List<ExcelRange> range = this.GetMegerRanges();
                    foreach (ExcelRange r in range)
                    {
                        // Example: BeginRow 7, BeginColumn 2 and a range from header row 0, column
                        // 1 to header row 1, column 3. The range starts at the column 3 address in
                        // row 7 and ends at the column 5 address in row 8.
                        string from = CreateExcelDoc.Number2ColumnAddress(startCol + r.FromCellColumIndex) + (startRow + r.FromCellRowIndex).ToString();
                        string to = CreateExcelDoc.Number2ColumnAddress(startCol + r.ToCellColumIndex) + (startRow + r.ToCellRowIndex).ToString();
                        // The width is the sum of the widths of the spanned columns. Excel column
                        // widths stop at 255 characters, so the sum is capped at 254.
                        int? width = 0;
                        for (int i = r.FromCellColumIndex; i <= r.ToCellColumIndex; i++)
                        {
                            width += this.Columns[i].Width;
                        }
                        if (width >= 255)
                        {
                            width = 254;
                        }
                        // The fourth argument is how many columns the range spans beyond its first
                        // one, for example 2 for a range that covers three columns.
                        excelDoc.CreateHeaders(r.Label, from, to, r.ToCellColumIndex - r.FromCellColumIndex, width, 20, stHeader, true);
                    }
                }
                //Binding data vao datasource 
                if (this.DataSource != null)
                {
                    // objType comes from the first list element only, and every element is then
                    // read through that type's properties. An empty list leaves objType null and
                    // rowCountTable 0, so only the summary row is built.
                    Type objType = null;
                    int rowCountTable = 0;
                    if (this.DataSource is System.Collections.IList)
                    {
                        rowCountTable = (this.DataSource as System.Collections.IList).Count;
                        if (rowCountTable > 0)
                        {
                            objType = (this.DataSource as System.Collections.IList)[0].GetType();
                        }
                    }
                    else if (DataSource is DataTable)
                    {
                        rowCountTable = (DataSource as DataTable).Rows.Count;
                    }
                    else if (DataSource is DataView)
                    {
                        rowCountTable = (DataSource as DataView).Count;
                    }

                    int colCountTable = excelColumns.Count;
                    // Data starts just below the header block. With BeginRow 7 and MergeRowCount
                    // 2, header rows are 7 to 9 and data starts at row 10. Without the header the
                    // data starts at row 9.
                    int currentRow = this.Template.BeginRow + MergeRowCount;
                    if (IsFillDataWithHeader)
                    {
                        currentRow = this.Template.BeginRow + MergeRowCount + 1;
                    }

                    startRow = currentRow;
                    startCol = this.Template.BeginColumn;

                    // One extra row at index rowCountTable holds the summary values. Cells that
                    // are never assigned stay null, for example when a DataTable has no column
                    // named by a column's DataPropertyName.
                    object[,] xValue = new object[rowCountTable + 1, colCountTable];
                    DataTable table = DataSource as DataTable;
                    DataView view = DataSource as DataView;
                    for (int i = 0; i < rowCountTable; i++)
                    {
                        startCol = this.Template.BeginColumn;
                        for (int j = 0; j < colCountTable; j++)
                        {
                            // The type checks repeat for each cell. DataTable and DataView values
                            // are read by column name and stay null when the name is absent. A
                            // list item is read through the column's PropertyInfo for objType.
                            if (DataSource is DataTable)
                            {
                                if (table.Columns.Contains(excelColumns[j].DataPropertyName))
                                {
                                    xValue[i, j] = table.Rows[i][excelColumns[j].DataPropertyName];
                                }
                            }
                            else if (DataSource is DataView)
                            {
                                if (view.Table.Columns.Contains(excelColumns[j].DataPropertyName))
                                {
                                    xValue[i, j] = view[i][excelColumns[j].DataPropertyName];
                                }
                            }
                            else if (DataSource is System.Collections.IList)
                            {
                                // GetData yields null when no PropertyInfo is found for this
                                // column on objType.
                                xValue[i, j] = GetData((this.DataSource as System.Collections.IList)[i], excelColumns[j].GetPropertyInfo(objType));
                            }
                            startCol++;
                        }
                        startRow++;
                    }
                    //Add row summary
                    for (int i = 0; i < this.Columns.Count; i++)
                    {
                        // The last array row takes each column's SummaryItem, for example the
                        // value taken from a DevExpress summary in InitStructByGrid. Columns
                        // without a summary give null. Columns here matches excelColumns, which
                        // was copied at the start of Save.
                        xValue[rowCountTable, i] = this.Columns[i].SummaryItem;
                    }

                    // Rows for the data and the summary are inserted at the first data row. The
                    // whole array is then written in a single FillData call starting at
                    // BeginColumn.
                    excelDoc.InsertNewRows(currentRow, rowCountTable + 1);
                    excelDoc.FillData(CreateExcelDoc.Number2ColumnAddress(this.Template.BeginColumn) + currentRow.ToString(), rowCountTable + 1, colCountTable, xValue, stText, true);
                    // Number formats are applied column by column over the same rowCountTable + 1
                    // rows, so the summary row shares its column's format.
                    for (int i = 0; i < colCountTable; i++)
                    {
                        string address = CreateExcelDoc.Number2ColumnAddress(this.Template.BeginColumn + i) + currentRow;
                        excelDoc.SetFormat(address, rowCountTable + 1, 1, excelColumns[i].Format.NumberFormat, stText);
                    }
                }


                //3. Save to another file
                excelDoc.Save(fileName);
                excelDoc.Dispose();
                return true;
            }
            catch (Exception ex)
            {
                failure = ex;

            }
            finally
            {
                if (excelDoc != null)
                    excelDoc.Dispose();
                if (failure != null)
                    throw failure;
            }
            return false;
        }
        /// <summary>
        /// Reads one property by reflection. A null PropertyInfo gives null instead of throwing, so
        /// list items that lack the column's property export as empty cells.
        /// </summary>
        private object GetData(object obj, PropertyInfo propertyInfo)
        {
            if (propertyInfo != null)
            {
                return propertyInfo.GetValue(obj, null);
            }
            return null;

        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Labels come from each column's MergeRowString at indices 0 to MergeRowCount, so every
        /// column must supply MergeRowCount + 1 entries. The first pass creates one uncolored
        /// FillColor for each header cell and also keeps them in a flat list for grouping.
        /// </summary>
        private List<ExcelRange> GetMegerRanges()
        {
            List<ExcelRange> rs = new List<ExcelRange>();
            List<FillColor> fillcolorinfo = new List<FillColor>();
            int row = this.MergeRowCount + 1;
            FillColor[,] data = new FillColor[row, this.Columns.Count];
            for (int i = 0; i < Columns.Count; i++)
            {
                for (int j = 0; j < row; j++)
                {
                    data[j, i] = new FillColor();
                    data[j, i].Label = Columns[i].MergeRowString[j];
                    data[j, i].Color = 0;
                    fillcolorinfo.Add(data[j, i]);
                }
            }
            // A row-major scan: each cell still at color 0 starts a new region. Regions are
            // therefore numbered from 1 in reading order, and each cell ends up in exactly one
            // region.
            int colorindex = 1;
            for (int i = 0; i < row; i++)
            {
                for (int j = 0; j < Columns.Count; j++)
                {
                    if (data[i, j].Color == 0)
                    {
                        Visit(data, row, this.Columns.Count, i, j, colorindex);
                        colorindex++;
                    }
                }
            }
            //Tìm tọa độ index
            for (int col = 0; col < Columns.Count; col++)
            {
                for (int row_1 = 0; row_1 < row; row_1++)
                {
                    data[row_1, col].SetIndex(row_1, col);
                }
            }
            // Regions are rectangles, so within one region the smallest row + column sum is the
            // top-left cell and the largest is the bottom-right cell. The label comes from the
            // top-left cell. Example: a region over rows 0 to 1 and columns 2 to 4 has sums from 2
            // to 5, which gives corners (0,2) and (1,4).
            List<IGrouping<int, FillColor>> groups = fillcolorinfo.GroupBy(c => c.Color).ToList();
            foreach (var g in groups)
            {
                ExcelRange r = new ExcelRange();
                FillColor from = g.OrderBy(c => c.ColumnIndex + c.RowIndex).First();
                FillColor to = g.OrderBy(c => c.ColumnIndex + c.RowIndex).Last();
                r.FromCellColumIndex = from.ColumnIndex;
                r.FromCellRowIndex = from.RowIndex;
                r.ToCellColumIndex = to.ColumnIndex;
                r.ToCellRowIndex = to.RowIndex;
                r.Label = from.Label;
                rs.Add(r);
            }
            return rs;
        }

        /// <summary>
        /// A flood fill from (row, col) that always keeps a rectangular shape. It first extends
        /// right while cells are uncolored and carry the same label, which fixes the width from col
        /// to newCol. It then adds whole rows below while every cell across that width matches.
        /// Labels are compared with string ==, so adjacent null labels merge too. Example: rows
        /// [A,A,B] and [A,A,C] from (0,0) give a 2 by 2 block of A, and B and C stay single cells.
        /// </summary>
        private void Visit(FillColor[,] data, int RowCount, int ColumnCount, int row, int col, int color)
        {
            int newCol = col;
            //chạy ngang
            for (int j = col; j < ColumnCount; j++)
            {
                if (data[row, j].Color == 0 && data[row, j].Label == data[row, col].Label)
                {
                    data[row, j].Color = color;
                    newCol = j;
                }
                else
                {
                    break;
                }
            }
            //chạy xuống
            for (int i = row + 1; i < RowCount; i++)
            {
                //Tìm coi có thỏa mản không
                bool hasFill = true;
                //Khoi tao
                for (int j = col; j <= newCol; j++)
                {
                    // A row is added only if every cell across the width qualifies. A partial
                    // match stops the downward growth, so the region stays rectangular.
                    if (!(data[i, j].Color == 0 && data[i, j].Label == data[row, col].Label))
                    {
                        hasFill = false;
                        break;
                    }
                }
                if (!hasFill)
                {
                    break;
                }
                for (int j = col; j <= newCol; j++)
                {
                    data[i, j].Color = color;
                }
            }
        }

        /// <summary>
        /// MergeRowCount is set from the first qualifying column before any AddColumn call, so
        /// every added column gets the same depth. The last fixed row holds the caption and the
        /// fixed rows above it are merge rows. Example: 3 fixed rows give MergeRowCount 2, captions
        /// from fixed row 2 and merge labels from rows 0 and 1.
        /// </summary>
        private void InitStructByGrid(C1FlexGrid c1FlexGrid)
        {
            List<C1.Win.C1FlexGrid.Column> cols = c1FlexGrid.Cols.Cast<C1.Win.C1FlexGrid.Column>().ToList();
            bool isfirst = true;
            foreach (C1.Win.C1FlexGrid.Column col in cols)
            {
                // Only visible columns with a non-blank Name are exported. If none qualify,
                // MergeRowCount is left as it was.
                if (col.Visible && !string.IsNullOrWhiteSpace(col.Name))
                {
                    if (isfirst)
                    {
                        isfirst = false;
                        this.MergeRowCount = c1FlexGrid.Rows.Fixed - 1;
                    }
                    // Grid formats N0 to N4 become grouped number formats with that many decimals,
                    // and P0, P1, P2 or P become percent formats. Any other string, null included,
                    // passes through unchanged.
                    string numberFormat = col.Format;
                    if (col.Format == "N0")
                    {
                        numberFormat = "#,##0";
                    }
                    else if (col.Format == "N1")
                    {
                        numberFormat = "#,##0.0";
                    }
                    else if (col.Format == "N2")
                    {
                        numberFormat = "#,##0.00";
                    }
                    else if (col.Format == "N3")
                    {
                        numberFormat = "#,##0.000";
                    }
                    else if (col.Format == "N4")
                    {
                        numberFormat = "#,##0.0000";
                    }
                    else if (col.Format == "P0")
                    {
                        numberFormat = "0%";
                    }
                    else if (col.Format == "P1")
                    {
                        numberFormat = "0.0%";
                    }
                    else if (col.Format == "P2" || col.Format == "P")
                    {
                        numberFormat = "0.00%";
                    }
                    // string.Format turns a null cell into an empty string, so missing captions
                    // and merge labels export as empty text.
                    ExcelColumn excelcolumn = this.AddColumn(string.Format("{0}", c1FlexGrid[c1FlexGrid.Rows.Fixed - 1, col.Index]), col.Name, numberFormat);
                    for (int i = 0; i < this.MergeRowCount; i++)
                    {
                        excelcolumn.MergeRows[i] = string.Format("{0}", c1FlexGrid[i, col.Index]);
                    }
                }
            }
        }

        /// <summary>
        /// Khởi tạo datagridview
        /// </summary>
        /// <param name="grid"></param>
        public void InitStructByGrid(DataGridViewEx grid)
        {
            // Only shown columns are exported, in the order GetAllCols returns them. This overload
            // sets no merge rows and leaves MergeRowCount as it was.
            List<GridInfoItem> cols = grid.GetAllCols().Where(c => c.IsShow).ToList();
            foreach (GridInfoItem col in cols)
            {
                // Same format mapping as the other overloads, read here from FormartSting.
                string numberFormat = col.FormartSting;
                if (col.FormartSting == "N0")
                {
                    numberFormat = "#,##0";
                }
                else if (col.FormartSting == "N1")
                {
                    numberFormat = "#,##0.0";
                }
                else if (col.FormartSting == "N2")
                {
                    numberFormat = "#,##0.00";
                }
                else if (col.FormartSting == "N3")
                {
                    numberFormat = "#,##0.000";
                }
                else if (col.FormartSting == "N4")
                {
                    numberFormat = "#,##0.0000";
                }
                else if (col.FormartSting == "P0")
                {
                    numberFormat = "0%";
                }
                else if (col.FormartSting == "P1")
                {
                    numberFormat = "0.0%";
                }
                else if (col.FormartSting == "P2" || col.FormartSting == "P")
                {
                    numberFormat = "0.00%";
                }

                ExcelColumn excelcolumn = this.AddColumn(col.Header, col.DataPropertyName, numberFormat);
            }
        }

        /// <summary>
        /// Khởi tạo datagridview
        /// </summary>
        /// <param name="grid"></param>
        public void InitStructByGrid(DevExpress.XtraGrid.GridControl grid)
        {
            // Columns are first collected according to the view type. Each visible column with a
            // non-blank FieldName then becomes an ExcelColumn.
            List<GridColumn> cols = new List<GridColumn>();
            if (grid.MainView is BandedGridView)
            {
                BandedGridView view = (BandedGridView)grid.MainView;
                // Columns outside a visible band are skipped. The second OrderBy sorts by band
                // position, and because LINQ sorting is stable, columns in the same band keep
                // their VisibleIndex order: band 0's columns come first, then band 1's.
                cols = view.Columns.Cast<DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn>().Where
                    (c => c.Visible && c.OwnerBand != null && c.OwnerBand.Visible).
                    OrderBy(c => c.VisibleIndex).
                    OrderBy(c => c.OwnerBand.VisibleIndex).Cast<GridColumn>().ToList();
            }
            else if (grid.MainView is AdvBandedGridView)
            {
                AdvBandedGridView view = (AdvBandedGridView)grid.MainView;
                cols = view.Columns.Cast<DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn>().Where
                    (c => c.Visible && c.OwnerBand.Visible).
                    OrderBy(c => c.VisibleIndex).
                    OrderBy(c => c.OwnerBand.VisibleIndex).Cast<GridColumn>().ToList();
            }
            else
            {
                // Any other view is cast directly, so MainView must be a GridView here or the cast
                // throws InvalidCastException.
                GridView view = (GridView)grid.MainView;
                cols = view.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Where
                    (c => c.Visible).
                    OrderBy(c => c.VisibleIndex).ToList();
            }
            bool isfirst = true;

            foreach (GridColumn col in cols)
            {
                if (col.Visible && !string.IsNullOrWhiteSpace(col.FieldName))
                {
                    if (isfirst)
                    {
                        // Max is reached only after a qualifying column exists, so it never runs
                        // on an empty sequence. A plain GridView gives depth 0.
                        isfirst = false;
                        // Merge depth is the deepest band chain among the exported columns.
                        this.MergeRowCount = cols.Where(c => c.Visible && !string.IsNullOrWhiteSpace(c.FieldName)).Max(c => this.GetLevelMerge(c));
                    }
                    string numberFormat = col.DisplayFormat.FormatString;
                    if (col.DisplayFormat.FormatString == "N0")
                    {
                        numberFormat = "#,##0";
                    }
                    else if (col.DisplayFormat.FormatString == "N1")
                    {
                        numberFormat = "#,##0.0";
                    }
                    else if (col.DisplayFormat.FormatString == "N2")
                    {
                        numberFormat = "#,##0.00";
                    }
                    else if (col.DisplayFormat.FormatString == "N3")
                    {
                        numberFormat = "#,##0.000";
                    }
                    else if (col.DisplayFormat.FormatString == "N4")
                    {
                        numberFormat = "#,##0.0000";
                    }
                    else if (col.DisplayFormat.FormatString == "P0")
                    {
                        numberFormat = "0%";
                    }
                    else if (col.DisplayFormat.FormatString == "P1")
                    {
                        numberFormat = "0.0%";
                    }
                    else if (col.DisplayFormat.FormatString == "P2" || col.DisplayFormat.FormatString == "P")
                    {
                        numberFormat = "0.00%";
                    }

                    ExcelColumn excelcolumn = this.AddColumn(col.Caption, col.FieldName, numberFormat);
                    // The summary value is read now, while the structure is built, not when Save
                    // runs.
                    if (col.SummaryItem.SummaryType != DevExpress.Data.SummaryItemType.None)
                    {
                        excelcolumn.SummaryItem = col.SummaryItem.SummaryValue;
                    }
                    // For non-banded columns Setmerge returns null, but MergeRowCount is then 0
                    // and the loop never indexes the array. For banded columns the array has
                    // MergeRowCount entries, which is at least this column's band depth.
                    string[] strs = this.Setmerge(this.MergeRowCount, col);
                    for (int i = 0; i < this.MergeRowCount; i++)
                    {
                        excelcolumn.MergeRows[i] = strs[i];
                    }
                }
            }
        }

        /// <summary>
        /// Counts the band chain from the owning band up through its parents. A column in band
        /// Sales under the root band Revenue gives 2. Non-banded columns, and banded ones with no
        /// OwnerBand, give 0.
        /// </summary>
        private int GetLevelMerge(GridColumn col)
        {
            if (col is BandedGridColumn)
            {
                int level = 0;
                var band = ((BandedGridColumn)col).OwnerBand;
                while (band != null)
                {
                    band = band.ParentBand;
                    level++;
                }
                return level;
            }
            return 0;
        }

        /// <summary>
        /// Fills captions bottom-up: the owning band goes to the last index and each parent one
        /// index higher. With rowCount 2, a band "Sales" under "Revenue" gives ["Revenue",
        /// "Sales"]. A chain shorter than rowCount leaves the leading entries null. Non-banded
        /// columns return null.
        /// </summary>
        private string[] Setmerge(int rowCount, GridColumn col)
        {
            if (col is BandedGridColumn)
            {
                int level = 1;
                string[] strs = new string[rowCount];
                GridBand gridBand = (col as BandedGridColumn).OwnerBand;
                // rowCount must be at least the band depth, or this index becomes negative.
                // InitStructByGrid passes the maximum depth over all exported columns, which meets
                // that rule.
                strs[rowCount - level] = gridBand.Caption;
                var nnn = gridBand;
                while (nnn != null)
                {
                    nnn = nnn.ParentBand;
                    if (nnn != null)
                    {
                        level++;
                        strs[rowCount - level] = nnn.Caption;
                    }
                }
                return strs;
            }
            return null;
        }

        #endregion


    }
}

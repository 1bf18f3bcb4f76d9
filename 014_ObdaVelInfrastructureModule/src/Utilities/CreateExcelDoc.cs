using System;
using System.Text.RegularExpressions;
using Excel = Microsoft.Office.Interop.Excel;

namespace ObdaVel.Infrastructure.Module.Utilities
{
    /// <summary>
    /// Tạo một tệp Excel (từ tệp mẫu nếu có) và ghi tiêu đề, dữ liệu, định dạng vào trang tính đang dùng.
    /// Địa chỉ ô dạng "A1"; cột đánh số từ 1.
    /// </summary>
    public class CreateExcelDoc : IDisposable
    {
        private readonly Excel.Application app;
        public Excel.Workbook workbook;
        public Excel.Worksheet worksheet;

        public CreateExcelDoc(bool visible, string templatePath, string sheetName)
        {
            app = new Excel.Application { Visible = visible, DisplayAlerts = false };
            workbook = string.IsNullOrEmpty(templatePath) ? app.Workbooks.Add() : app.Workbooks.Open(templatePath);
            worksheet = (Excel.Worksheet)workbook.ActiveSheet;
            if (!string.IsNullOrEmpty(sheetName))
                worksheet.Name = sheetName;
        }

        /// <summary>Ghi một ô tiêu đề, gộp từ ô from tới ô to khi mergeColumns &gt; 0 hoặc khác dòng.</summary>
        public void CreateHeaders(string text, string from, string to, int mergeColumns, int? width, int? height, Excel.Style style, bool wrap)
        {
            Excel.Range range = worksheet.get_Range(from, to);
            range.Value2 = text;
            if (mergeColumns > 0 || from != to)
                range.Merge();
            range.Style = style;
            range.WrapText = wrap;
            if (width.HasValue) range.ColumnWidth = width.Value;
            if (height.HasValue) range.RowHeight = height.Value;
        }

        /// <summary>Chèn count dòng trống phía trên dòng row.</summary>
        public void InsertNewRows(int row, int count)
        {
            if (count > 0)
                worksheet.get_Range("A" + row, "A" + (row + count - 1)).EntireRow.Insert();
        }

        /// <summary>Ghi khối giá trị rows x cols bắt đầu tại ô start.</summary>
        public void FillData(string start, int rows, int cols, object[,] values, Excel.Style style, bool wrap)
        {
            Excel.Range range = worksheet.get_Range(start, Offset(start, rows - 1, cols - 1));
            range.Value2 = values;
            range.Style = style;
            range.WrapText = wrap;
        }

        /// <summary>Đặt định dạng số cho khối rows x cols bắt đầu tại ô start.</summary>
        public void SetFormat(string start, int rows, int cols, string numberFormat, Excel.Style style)
        {
            Excel.Range range = worksheet.get_Range(start, Offset(start, rows - 1, cols - 1));
            range.Style = style;
            if (!string.IsNullOrEmpty(numberFormat))
                range.NumberFormat = numberFormat;
        }

        public void Save(string fileName)
        {
            workbook.SaveAs(fileName);
        }

        public void Dispose()
        {
            workbook.Close(false);
            app.Quit();
        }

        /// <summary>1 → "A", 27 → "AA".</summary>
        public static string Number2ColumnAddress(int column)
        {
            string result = "";
            for (; column > 0; column = (column - 1) / 26)
                result = (char)('A' + (column - 1) % 26) + result;
            return result;
        }

        /// <summary>Tách địa chỉ "B3" thành dòng 3, cột 2.</summary>
        public static void GetCell(string address, out int row, out int col)
        {
            Match m = Regex.Match(address ?? "", @"^\$?([A-Za-z]+)\$?(\d+)$");
            row = col = 0;
            if (!m.Success) return;
            foreach (char c in m.Groups[1].Value.ToUpper())
                col = col * 26 + (c - 'A' + 1);
            row = int.Parse(m.Groups[2].Value);
        }

        private static string Offset(string address, int rows, int cols)
        {
            int row, col;
            GetCell(address, out row, out col);
            return Number2ColumnAddress(col + cols) + (row + rows);
        }
    }
}

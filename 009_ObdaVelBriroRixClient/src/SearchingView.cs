using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.BriroRix.Client
{
    /// <summary>
    /// Một cột của SearchingView: tiêu đề, giá trị lấy từ dòng và độ rộng (0 là tự co giãn).
    /// </summary>
    public class ColumnToSearch<T>
    {
        public ColumnToSearch(string caption, Func<T, object> value, int width)
        {
            Caption = caption;
            Value = value;
            Width = width;
        }

        public string Caption { get; private set; }
        public Func<T, object> Value { get; private set; }
        public int Width { get; private set; }
    }

    /// <summary>
    /// Cửa sổ tìm nhanh trong một danh sách: gõ để lọc theo mọi cột, Enter hay nhấp đúp để chọn
    /// (SelectItem) rồi đóng.
    /// </summary>
    [SmartPart]
    public partial class SearchingView : IXSATORUserControl
    {
        private List<object> source = new List<object>();
        private Func<object, string[]> rowValues;

        public SearchingView()
        {
            InitializeComponent();
            txt_search.TextChanged += (s, e) => Filter();
            txt_search.KeyDown += grid_KeyDown;
            grid.KeyDown += grid_KeyDown;
            grid.CellDoubleClick += (s, e) => Choose();
        }

        /// <summary>
        /// Dòng được chọn, hoặc null khi đóng mà không chọn.
        /// </summary>
        public object SelectItem { get; private set; }

        public void Setup<T>(List<T> list, List<ColumnToSearch<T>> columns)
        {
            source = list.Cast<object>().ToList();
            rowValues = o => columns.Select(c => Convert.ToString(c.Value((T)o))).ToArray();
            grid.Columns.Clear();
            foreach (var column in columns)
            {
                int index = grid.Columns.Add("col" + grid.Columns.Count, column.Caption);
                if (column.Width > 0)
                    grid.Columns[index].Width = column.Width;
                else
                    grid.Columns[index].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }
            Filter();
        }

        /// <summary>
        /// Giữ những dòng có một cột chứa chuỗi gõ vào (không phân biệt hoa thường).
        /// </summary>
        void Filter()
        {
            grid.Rows.Clear();
            if (rowValues == null)
                return;
            string key = txt_search.Text.Trim().ToLower();
            foreach (var item in source)
            {
                var values = rowValues(item);
                if (key == "" || values.Any(v => v != null && v.ToLower().Contains(key)))
                    grid.Rows[grid.Rows.Add(values)].Tag = item;
            }
        }

        void grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                Choose();
            }
        }

        void Choose()
        {
            var row = grid.CurrentRow ?? (grid.Rows.Count > 0 ? grid.Rows[0] : null);
            if (row == null)
                return;
            SelectItem = row.Tag;
            var form = FindForm();
            if (form != null)
                form.Close();
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ObdaVel.Infrastructure.Module.Controls
{
    /// <summary>
    /// Ô tìm kiếm trên một danh sách: lọc theo một cột đã chọn (hoặc mọi cột) rồi trả danh sách đã lọc
    /// cho hàm hiển thị; phím xuống chuyển sang lưới.
    /// </summary>
    public class SearchBar : UserControl
    {
        #region -- Field --

        private const string ALL = "Tất cả";
        private readonly ComboBox comboBox_Field = new ComboBox();
        private readonly TextBox textBox_Search = new TextBox();
        private Action _search;
        private Control _grid;

        #endregion

        #region -- Constructor --

        public SearchBar()
        {
            comboBox_Field.Dock = DockStyle.Left;
            comboBox_Field.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_Field.Width = 120;
            comboBox_Field.SelectedIndexChanged += (s, e) => Search();
            textBox_Search.Dock = DockStyle.Fill;
            textBox_Search.TextChanged += (s, e) => Search();
            textBox_Search.KeyDown += textBox_Search_KeyDown;
            Controls.Add(textBox_Search);
            Controls.Add(comboBox_Field);
            Size = new System.Drawing.Size(400, 22);
        }

        #endregion

        #region -- Property --

        /// <summary>Chỉ hiện ô nhập, tìm trên mọi cột.</summary>
        public bool ShowSearchBoxOnly
        {
            get { return !comboBox_Field.Visible; }
            set { comboBox_Field.Visible = !value; }
        }

        /// <summary>Tìm theo đầu chuỗi thay vì chứa chuỗi.</summary>
        public bool IsStartWith { get; set; }

        #endregion

        #region -- Function --

        /// <summary>
        /// Gắn danh sách nguồn, hàm hiển thị kết quả và các cột được tìm; hiện ngay toàn bộ danh sách.
        /// </summary>
        public void Setup<T>(Control grid, List<T> source, Action<List<T>> show, params FieldMapping<T>[] fields)
        {
            _grid = grid;
            comboBox_Field.Items.Clear();
            comboBox_Field.Items.Add(ALL);
            comboBox_Field.Items.AddRange(fields.Select(c => (object)c.Title).ToArray());
            _search = () =>
            {
                string key = textBox_Search.Text;
                if (source == null || string.IsNullOrEmpty(key))
                {
                    show(source);
                    return;
                }
                int index = comboBox_Field.SelectedIndex - 1;
                var filters = (index >= 0 ? new[] { fields[index] } : fields)
                    .Select(c => c.GetLamda(key, IsStartWith))
                    .Where(c => c != null)
                    .Select(c => c.Compile())
                    .ToList();
                show(source.Where(r => filters.Any(f => f(r))).ToList());
            };
            comboBox_Field.SelectedIndex = 0;
            Search();
        }

        /// <summary>Đặt từ khóa tìm kiếm (lọc ngay).</summary>
        public void SetSearchKey(string key)
        {
            textBox_Search.Text = key;
            textBox_Search.SelectionStart = textBox_Search.Text.Length;
        }

        /// <summary>Xóa từ khóa tìm kiếm.</summary>
        public void Reset()
        {
            textBox_Search.Text = "";
        }

        private void Search()
        {
            if (_search != null) _search();
        }

        private void textBox_Search_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down && _grid != null)
            {
                _grid.Focus();
                e.Handled = true;
                return;
            }
            OnKeyDown(e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            textBox_Search.Focus();
        }

        #endregion
    }
}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ObdaVel.Accounting.Client.Entities;

namespace ObdaVel.Accounting.Client.Controls
{
    /// <summary>
    /// Thanh duyệt chứng từ: đầu, trước, vị trí/tổng, sau, cuối trên danh sách GeneralBrowseItem.
    /// Setup chọn chứng từ đầu và phát SelectedChanged; mỗi lần bấm nút đổi chứng từ cũng phát.
    /// </summary>
    public partial class BrowseControl : UserControl
    {
        private List<GeneralBrowseItem> _items = new List<GeneralBrowseItem>();
        private int _index = -1;

        public BrowseControl()
        {
            InitializeComponent();
            button_First.Click += (s, e) => MoveTo(0);
            button_Previous.Click += (s, e) => MoveTo(_index - 1);
            button_Next.Click += (s, e) => MoveTo(_index + 1);
            button_Last.Click += (s, e) => MoveTo(_items.Count - 1);
            ShowPosition();
        }

        /// <summary>
        /// Phát khi chứng từ được chọn đổi (khi nạp danh sách và khi người dùng chuyển).
        /// </summary>
        public event EventHandler SelectedChanged;

        #region Properties

        [Browsable(false)]
        public GeneralBrowseItem SelectedItem
        {
            get { return _index >= 0 && _index < _items.Count ? _items[_index] : null; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Nạp danh sách chứng từ và chọn chứng từ đầu tiên.
        /// </summary>
        public void Setup(List<GeneralBrowseItem> items)
        {
            _items = items ?? new List<GeneralBrowseItem>();
            _index = _items.Count > 0 ? 0 : -1;
            ShowPosition();
            if (_index >= 0 && SelectedChanged != null) SelectedChanged(this, EventArgs.Empty);
        }

        private void MoveTo(int index)
        {
            if (index < 0 || index >= _items.Count || index == _index) return;
            _index = index;
            ShowPosition();
            if (SelectedChanged != null) SelectedChanged(this, EventArgs.Empty);
        }

        private void ShowPosition()
        {
            label_Position.Text = string.Format("{0}/{1}", _index + 1, _items.Count);
            button_First.Enabled = button_Previous.Enabled = _index > 0;
            button_Next.Enabled = button_Last.Enabled = _index < _items.Count - 1;
        }

        #endregion
    }
}

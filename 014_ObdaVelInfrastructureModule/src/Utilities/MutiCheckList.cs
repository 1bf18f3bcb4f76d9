using System.Collections.Generic;
using System.Linq;

namespace ObdaVel.Infrastructure.Module.Utilities
{
    /// <summary>Một mục có ô đánh dấu: đối tượng và chữ hiển thị.</summary>
    public class MutiCheckInfo
    {
        public MutiCheckInfo(object item, string text)
        {
            Item = item;
            Text = text;
        }

        public object Item { get; private set; }
        public string Text { get; private set; }
        public bool IsChecked { get; set; }
    }

    /// <summary>
    /// Danh sách chọn nhiều (nguồn của ComboboxCheckbox).
    /// </summary>
    public class MutiCheckList : List<MutiCheckInfo>
    {
        public MutiCheckList(IEnumerable<MutiCheckInfo> items)
            : base(items)
        {
        }

        /// <summary>Các mục đã đánh dấu, cách nhau bởi dấu phẩy.</summary>
        public string SelectedText
        {
            get { return string.Join(", ", this.Where(c => c.IsChecked).Select(c => c.Text)); }
        }

        public List<T> GetSelected<T>()
        {
            return this.Where(c => c.IsChecked).Select(c => c.Item).OfType<T>().ToList();
        }

        public void SetSelected<T>(List<T> items)
        {
            foreach (MutiCheckInfo info in this)
                info.IsChecked = items.Contains((T)info.Item);
        }
    }

    public delegate void PagingEventHandler(object sender, PagingEventArgs e);
}

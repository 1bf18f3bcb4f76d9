using System.Windows.Forms;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Việc chung của các màn hình phiếu.
    /// </summary>
    public static class Common
    {
        /// <summary>
        /// Xóa trắng các ô nhập trên bảng thông tin phiếu và cho (hoặc không cho) sửa chúng.
        /// </summary>
        public static void ClearTableLayoutPanel(TableLayoutPanel panel, bool enable)
        {
            foreach (Control control in panel.Controls)
            {
                if (control is Label)
                    continue;
                if (control is TextBoxBase)
                    control.Text = "";
                control.Enabled = enable;
            }
        }
    }
}

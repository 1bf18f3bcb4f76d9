/*
 * Shows modal message boxes that share one caption and differ only in buttons and icon, and maps
 * short string codes to fixed message texts through GetMess.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace ObdaVel.Infrastructure.Module.Utilities
{
    /// <summary>
    /// Hộp thông báo dùng chung của các màn hình, và bảng câu thông báo theo mã.
    /// </summary>
    public static class MessageHelper
    {
        #region Declare
        /// <summary>
        /// Public and mutable: changing it changes the caption of every box shown afterwards.
        /// </summary>
        public static string Title = "Thông báo";

        /// <summary>
        /// Keys are four-character strings matched exactly by the default comparer, so "1" does not
        /// find "0001".
        /// </summary>
        static readonly Dictionary<string, string> Messages = new Dictionary<string, string>
        {
            { "0001", "Lưu thành công." },
            { "0002", "Lưu không thành công." },
            { "0004", "Vui lòng nhập " },
            { "0005", "Không tìm thấy dữ liệu." },
            { "0006", "Bạn không có quyền sửa hoặc xóa chứng từ này." },
            { "0007", "Ngày chứng từ nằm trong kỳ đã khóa sổ." },
            { "0008", "Không có dữ liệu." },
            { "0010", "Dữ liệu đã bị người khác thay đổi, vui lòng tải lại." },
            { "0011", "Xóa thành công." },
            { "0013", "Bạn có muốn xóa không?" },
        };
        #endregion

        #region Method
        /// <summary>Câu thông báo của mã; mã không có trong bảng được trả lại nguyên.</summary>
        public static string GetMess(string code)
        {
            string mess;
            // A code not in the table comes back unchanged, so GetMess("0001") gives the
            // save-success text while GetMess of a plain sentence returns that sentence. A null
            // code throws from TryGetValue.
            return Messages.TryGetValue(code, out mess) ? mess : code;
        }

        public static void ShowMessage(string message)
        {
            MessageBox.Show(message, Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static bool ShowQuestion(string message)
        {
            // True only when the user picks Yes; No gives false.
            return MessageBox.Show(message, Title, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        public static void ShowWarning(string message)
        {
            MessageBox.Show(message, Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void ShowError(string message)
        {
            MessageBox.Show(message, Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void ShowStop(string message)
        {
            MessageBox.Show(message, Title, MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }
        #endregion
    }
}

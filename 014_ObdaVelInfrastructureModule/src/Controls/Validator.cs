using System.Drawing;
using System.Windows.Forms;

namespace ObdaVel.Infrastructure.Module.Controls
{
    /// <summary>
    /// Đánh dấu ô bắt buộc nhập: nền vàng nhạt khi còn trống.
    /// </summary>
    public static class Validator
    {
        public static readonly Color RequestColor = Color.LightYellow;

        public static void AddRequestValue(TextBox textBox)
        {
            textBox.BackColor = string.IsNullOrEmpty(textBox.Text) ? RequestColor : SystemColors.Window;
        }
    }
}

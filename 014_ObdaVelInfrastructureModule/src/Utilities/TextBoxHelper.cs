using System.Linq;
using System.Windows.Forms;

namespace ObdaVel.Infrastructure.Module.Utilities
{
    /// <summary>
    /// Tiện ích cho TextBox.
    /// </summary>
    public static class TextBoxHelper
    {
        /// <summary>Các ô chỉ nhận chữ số (phím điều khiển vẫn dùng được).</summary>
        public static void SetNumber(params TextBox[] textBoxes)
        {
            foreach (TextBox textBox in textBoxes)
                textBox.KeyPress += (sender, e) => e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        /// <summary>Bản WPF: ô chỉ nhận chữ số.</summary>
        public static void SetNumber(params System.Windows.Controls.TextBox[] textBoxes)
        {
            foreach (var textBox in textBoxes)
                textBox.PreviewTextInput += (sender, e) => e.Handled = !e.Text.All(char.IsDigit);
        }
    }
}

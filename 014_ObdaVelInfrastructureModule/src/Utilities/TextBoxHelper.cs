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
                textBox.PreviewTextInput += DigitsOnly;
        }

        // A method, not a lambda: the lambda's cached delegate sat beside the WinForms one, so the
        // WinForms overload failed to load where WPF is missing (Mono).
        private static void DigitsOnly(object sender, System.Windows.Input.TextCompositionEventArgs e)
        {
            e.Handled = !e.Text.All(char.IsDigit);
        }
    }
}

using System.Windows.Forms;

namespace ObdaVel.Infrastructure.Module.Utilities
{
    /// <summary>
    /// Enter trong một ô nhập chuyển sang ô kế tiếp theo thứ tự Tab của màn hình (bản WinForms của WAutoTabIndex).
    /// </summary>
    public static class AutoTabIndex
    {
        /// <summary>Gắn cho mọi ô nhập trong view; ô nhiều dòng và nút bấm giữ Enter cho mình.</summary>
        public static void Register(Control view)
        {
            foreach (Control control in view.Controls)
            {
                var text = control as TextBoxBase;
                if (control.TabStop && !(control is ButtonBase) && !(text != null && text.Multiline))
                    control.KeyDown += (sender, e) =>
                    {
                        if (e.KeyCode == Keys.Enter && !e.Control && !e.Shift)
                        {
                            view.SelectNextControl((Control)sender, true, true, true, true);
                            e.Handled = e.SuppressKeyPress = true;
                        }
                    };
                if (control.HasChildren && !(control is UserControl))
                    Register(control);
            }
        }
    }
}

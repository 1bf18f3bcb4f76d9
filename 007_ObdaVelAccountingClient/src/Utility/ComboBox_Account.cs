/*
 * Adds two event handlers to a given ComboBox. Pressing F4 opens a modal View_DanhSachTaiKhoan
 * viewer and hands it the box and its typed text. Leaving the box selects the item whose display
 * text matches the typed text, or clears the selection. Each call to setComboBox adds another pair
 * of handlers.
 */
using System;
using System.Windows.Forms;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.Accounting.Client.Utility
{
    public static class ComboBox_Account
    {
        public static void setComboBox(ComboBox item)
        {
            item.KeyUp += (sender, e) =>
            {
                ComboBox combo = sender as ComboBox;
                if (e.KeyCode == Keys.F4)
                {
                    Viewer<View_DanhSachTaiKhoan> o = new Viewer<View_DanhSachTaiKhoan>("View_DanhSachTaiKhoan", "ModalWindows");
                    o.Instance.combo = item;
                    o.Instance.code = combo.Text;
                    o.Show("Danh sách tài khoản");
                }
            };
            item.LostFocus += (sender, e) =>
            {
                ComboBox combo = sender as ComboBox;
                // With an empty item list, the typed text and selection are left as they are.
                if (combo.Items.Count > 0)
                {
                    bool detected = false;
                    for (int i = 0; i < combo.Items.Count; i++)
                    {
                        string itemtext = combo.GetItemText(combo.Items[i]);
                        // Both sides are trimmed, so typing " 111 " matches an item shown as
                        // "111", and the first match wins.
                        if (itemtext.Trim() == combo.Text.Trim())
                        {
                            combo.SelectedIndex = i;
                            detected = true;
                            break;
                        }
                    }
                    if (!detected)
                    {
                        combo.SelectedIndex = -1;
                    }
                }
            };
        }
    }
}

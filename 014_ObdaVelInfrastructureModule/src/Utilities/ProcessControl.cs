/*
 * Static WinForms input helpers. They clear a form's text boxes, mark an empty or overlong text
 * box yellow and show a message, and select a combo box item by its displayed text.
 */
using System.Windows.Forms;
using System.Drawing;

namespace ObdaVel.Infrastructure.Module.Utilities
{
    public class ProcessControl
    {

        public static void resetTextBox(Form F, ref TextBox T)
        {

            // Only the form's direct children are visited, so text boxes nested in panels or group
            // boxes keep their text.
            foreach (Control c in F.Controls)
            {
                if (c is TextBox)
                {
                    c.Text = "";
                }
            }
            T.Focus();
        }

        public static void CheckTextBoxNull(ref TextBox T)
        {
            
            if (T.Text == "")
            {
                T.BackColor = Color.Yellow;
                // The message uses the control name without its first three characters, so
                // "txtName" gives "Name". A name shorter than three characters makes Substring
                // throw.
                MessageHelper.ShowError(T.Name.Substring(3, T.Name.Length - 3).ToString() + " chưa được nhập, xin thử lại.");
                T.Focus();
            }
            else T.BackColor = Color.White;

        }

        public static void CheckLength(ref TextBox T, int length)
        {

            if (T.Text.Length > length)
            {
                T.BackColor = Color.Yellow;
                MessageHelper.ShowMessage("Số ký tự của " + T.Name.Substring(3, T.Name.Length - 3).ToString() + " không được quá " +  length + " ký tự.");
                T.Focus();
            }
            else T.BackColor = Color.White;
        }

        public static void ComboboxSeclected(ref ComboBox CB, string text)
        {
            // The first item whose displayed text matches wins; if none matches, the selection
            // stays as it was.
            for (int i = 0; i < CB.Items.Count; i++)
            {
                if(CB.GetItemText(CB.Items[i]).ToString() == text)
                {
                    CB.SelectedIndex = i;
                    break;
                }
            }
        }

    }
}

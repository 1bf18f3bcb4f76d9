/*
 * Static helpers with no shared state. One turns changed column names into a Vietnamese change
 * note, and one moves keyboard focus in a WPF DataGrid. One compares two objects property by
 * property through reflection. An extension method turns a WinForms TextBox into a digit-only
 * field that shows group separators once focus leaves, working only through the handlers it
 * attaches.
 */
using System;
using C1.Win.C1FlexGrid;
using System.Linq;
using System.Windows.Forms;
using System.Windows;
using System.Windows.Input;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.ObjectBuilder;
using System.Collections.Generic;
using System.Reflection;
using ObdaVel.BriroRix.Client.Utilities;
namespace ObdaVel.BriroRix.Client.Utilities
{
    #region Static Function in Utility
    public static class Utility
    {
        /// <summary>
        /// Builds the note by appending a fixed Vietnamese label plus ", " for each recognised
        /// column name, so ["Imei", "ProductId"] gives " (thay đổi Imei, sản phẩm)". A repeated
        /// name adds its label twice, and a null or empty list gives an empty string.
        /// </summary>
        public static string ActionDescription(List<string> col)
        {
            if (col != null && col.Count > 0)
            {
                String action = " (thay đổi ";
                foreach (string row in col)
                {
                    if (row == "Imei")
                        action = action + "Imei, ";
                    if (row == "ContactId")
                        action = action + "khách hàng, ";
                    if (row == "ProductId")
                        action = action + "sản phẩm, ";
                    if (row == "LevelId")
                        action = action + "mức độ, ";
                    if (row == "TechnicalId")
                        action = action + "kỹ thuật viên, ";
                    if (row == "IsCare")
                        action = action + "bảo hành, ";
                    if (row == "ContactPerson")
                        action = action + "thông tin người liên lạc, ";
                }
                // Drops the ", " left after the last label before the closing parenthesis is
                // added.
                action = action.Substring(0, action.Length - 2);
                return action + ")";
            }
            else
                return "";
        }       
        public static void MoveFocusOnGrid(System.Windows.Controls.DataGrid grid)
        {
            TraversalRequest tRequest = new TraversalRequest(FocusNavigationDirection.Next);
            // Adjust the focus
            tRequest.Wrapped = true;
            grid.MoveFocus(tRequest);
        }
        /// <summary>
        /// Returns true only if every selected property read from one equals the same property read
        /// from two, and stops at the first mismatch. Properties come from one's type, so two must
        /// be that type or a subclass, or GetValue throws.
        /// </summary>
        public static bool IsEqualTo(object one, object two)
        {
            //Get Property Info and check if object property data is equal
            bool result = true;
            // Keeps only string properties and properties whose type derives from something other
            // than Object, such as value types, so other reference-typed members are skipped. A property typed as
            // an interface or as Object has a null BaseType and is skipped too.
            List<PropertyInfo> LsOne = one.GetType().GetProperties().Where(y => y.PropertyType == typeof(string) || y.PropertyType.BaseType != null && y.PropertyType.BaseType.FullName != "System.Object").ToList();
            foreach (PropertyInfo prop in LsOne)
            {
                if (!object.Equals(prop.GetValue(one, null), prop.GetValue(two, null)))
                {
                    result = false;
                    break;
                }
            }
            return result;
        }

        #region format texbox allowed only number and also autoformat

        public static void IsNumberTextBox(this TextBox item)
            {
                item.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

                //only receive some character
                item.TextChanged += (sender, e) =>
                {
                    TextBox txt = (TextBox)sender;
                    double result;
                    // Any text that does not parse as a double is wiped, including pasted text.
                    // This check also runs again when LostFocus writes formatted text.
                    if (!double.TryParse(txt.Text, out result)) txt.Text = "";
                };
                //only receive number and control character
                item.KeyPress += (sender, e) =>
                {
                    TextBox txt = (TextBox)sender;
                    if (!char.IsControl(e.KeyChar)
                        && !char.IsDigit(e.KeyChar))
                        e.Handled = true;
                };
                //remove invalid character
                item.KeyUp += (sender, e) =>
                {
                    TextBox txt = (TextBox)sender;
                    // Strips the separators added on focus loss so the number is edited as plain
                    // digits after each key release.
                    txt.Text = txt.Text.Replace(",", "");
                };
                //handled when clicked
                item.Click += (sender, e) =>
                {
                    TextBox txt = (TextBox)sender;
                    txt.SelectAll();
                };
                //handled when lost focus
                item.LostFocus += (sender, e) =>
                {
                    TextBox txt = (TextBox)sender;
                    double result;
                    // Formats with the current culture's group separator, so 1234567 becomes
                    // 1,234,567 where that separator is a comma. Zero takes the else branch
                    // because "#,###" renders 0 as an empty string.
                    if (!double.TryParse(txt.Text, out result)) txt.Text = ""; else if (result != 0) txt.Text = result.ToString("#,###"); else txt.Text = result.ToString();
                };
            }
        #endregion
    }
    #endregion
}

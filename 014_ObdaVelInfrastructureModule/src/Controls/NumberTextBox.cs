/*
 * A right-aligned, single-line text box for numbers. It shows its value in "N" format using the
 * number format of the culture current at construction. Keystrokes are limited to digits, control
 * keys and one decimal separator, and Shift+T negates the value. On validation the text is parsed
 * again and reformatted. The Text setter and the Value getter parse with the thread's current
 * culture at the time of the call, not the captured format.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;

using System.ComponentModel;
using DevComponents.DotNetBar.Controls;
namespace ObdaVel.Infrastructure.Module.Controls
{
    [System.Diagnostics.DebuggerStepThrough]
    public class NumberTextBox : TextBoxX
    {
        /// <summary>
        /// Captured once, so changes to the thread's culture after construction do not affect
        /// formatting here.
        /// </summary>
        private NumberFormatInfo mNumberFormat = null;

        public NumberTextBox()
        {
            mNumberFormat = Thread.CurrentThread.CurrentCulture.NumberFormat;

            this.RightToLeft = RightToLeft.No;
            this.TextAlign = HorizontalAlignment.Right;
            this.Multiline = false;
            // This goes through the parsing Text setter, so under en-US the box first shows
            // "0.00".
            this.Text = "0";
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        
        private bool bSelectAll = false;

        protected override void OnClick(System.EventArgs e)
        {
            base.OnClick(e);
            // Click and double-click select all the text, so the next typed digits replace it.
            bSelectAll = true;
            if (bSelectAll == true)
            {
                this.SelectAll();
            }
        }

        protected override void OnDoubleClick(System.EventArgs e)
        {
            base.OnDoubleClick(e);

            bSelectAll = true;
            if (bSelectAll == true)
            {
                this.SelectAll();
            }
        }

        protected override void OnEnter(System.EventArgs e)
        {
            base.OnEnter(e);
            // Entering an empty box puts 0 back, formatted.
            if (this.Text.Trim() == "")
            {
                this.Value = 0;
            }
        }

        protected override void OnGotFocus(System.EventArgs e)
        {
            base.OnGotFocus(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            
            // Shift+T negates the value, the only way to get a minus sign since OnKeyPress rejects
            // '-'. Unparsable or empty text counts as 0. The result goes to base.Text to skip the
            // parsing setter.
            if (e.Shift && e.KeyCode == Keys.T) // Turn the incoming value to minus value.
            {
                double v = 0;
                double.TryParse(Text, NumberStyles.Float | NumberStyles.AllowThousands, mNumberFormat, out v);
                v = (-v);

                base.Text = v.ToString("N", mNumberFormat);
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            string sSeparator = mNumberFormat.NumberDecimalSeparator;
            string t = this.Text.Trim();
            char chKey = e.KeyChar;
            // Under en-US, "12" accepts '.', but "12.5" rejects it. The check looks at the whole
            // text, not the selection, so formatted text such as "0.00" never accepts another
            // separator. Minus and group separators are always rejected.
            if (t.IndexOf(sSeparator, 0, t.Length) == -1)
            {
                if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && sSeparator.IndexOf(e.KeyChar) == -1)
                {
                    e.Handled = true;
                }
            }
            else
            {
                if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
                {
                    e.Handled = true;
                }
            }
            // Handled is set before the base call, so a rejected character never reaches the text.
            base.OnKeyPress(e);
        }

        protected override void OnValidated(System.EventArgs e)
        {
            base.OnValidated(e);

            if (this.Text.Trim() == "")
            {
                this.Text = "0";
            }
            // Parsing with the captured format accepts group separators, so "1234.5" and "1,234.5"
            // both become "1,234.50" under en-US. Unparsable text becomes 0.
            double v = 0;
            double.TryParse(Text, NumberStyles.Float | NumberStyles.AllowThousands, mNumberFormat, out v);
            base.Text = v.ToString("N", mNumberFormat);
        }

        /// <summary>
        /// Reads always report false; only the getter is overridden.
        /// </summary>
        [Browsable(false)]
        public override bool Multiline
        {
            get { return false; }
        }

        /// <summary>
        /// Assignments through this type are discarded, and reads always return '\0'.
        /// </summary>
        [Browsable(false)]
        public char PasswordChar
        {
            get { return '\0'; }
            set { }
        }

        [DefaultValue("0")]
        public override string Text
        {
            get { return base.Text; }
            set
            {
                double v = 0;
                // Unparsable text becomes 0, and the result is reformatted with the captured
                // format.
                double.TryParse(value, out v);
                base.Text = v.ToString("N", mNumberFormat);
            }
        }

        [DefaultValue(0)]
        public double Value
        {
            get
            {
                double vResult = 0;
                double.TryParse(Text, out vResult);

                return vResult;
            }
            set
            {
                // Writes base.Text directly, so the value is formatted without going through the
                // parsing setter.
                base.Text = value.ToString("N", mNumberFormat);
            }
        }
    }
}

using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using System.Globalization;
using System.Threading;

namespace ObdaVel.Infrastructure.Module.Controls
{
    public class TextBoxEx : TextBoxX
    {
        /// <summary>
        /// The number format is fixed at construction, so later changes to the thread culture do
        /// not affect parsing or display.
        /// </summary>
        private NumberFormatInfo mNumberFormat = null;

        private bool bSelectAll = false;

        #region Component Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // TextBoxEx
            // 
            this.ResumeLayout(false);
        }
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Registers with the designer container but, unlike the parameterless constructor, leaves
        /// RightToLeft and the initial text at their defaults.
        /// </summary>
        public TextBoxEx(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
            mNumberFormat = Thread.CurrentThread.CurrentCulture.NumberFormat;
        }
        #endregion
        public TextBoxEx() : base()
        {
            InitializeComponent();

            mNumberFormat = Thread.CurrentThread.CurrentCulture.NumberFormat;

            RightToLeft = RightToLeft.Yes;
            Multiline = false;
            // Goes through the overridden setter, so the box starts with the culture's formatted
            // zero, for example "0.00".
            Text = "0";
        }

        [Browsable(false)]
        public override Boolean Multiline
        {
            get { return false; }
        }
        
        [Browsable(false)]
        public Char PasswordChar
        {
            // Always reports no mask character and discards assignments, so the value is never
            // masked.
            get { return '\0'; }
            set { }
        }

        [DefaultValue("0")]
        public override String Text
        {
            get { return base.Text; }
            set
            {
                Double temp = 0;
                temp = Convert.ToDouble(value.Trim(), mNumberFormat);
                base.Text = temp.ToString("N", mNumberFormat);
            }
        }

        [DefaultValue(0)]
        public Double Value
        {
            get
            {
                Double temp = 0;
                temp = Convert.ToDouble(Text, mNumberFormat);
                return temp;
            }
            set
            {
                base.Text = value.ToString("N", mNumberFormat);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            bSelectAll = true;
            if (bSelectAll) base.SelectAll();
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            bSelectAll = true;
            if (bSelectAll) base.SelectAll();
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            if (Text.Trim() == "")
            {
                Value = 0;
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // Typing a minus sign is rejected in OnKeyPress, so Shift+T is how the sign gets
            // flipped, for example 12.00 to -12.00.
            if (e.Shift && (e.KeyCode == Keys.T))
            {
                Double temp = Convert.ToDouble(Text, mNumberFormat);
                temp = -temp;
                base.Text =  temp.ToString("N", mNumberFormat);
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            String decimalSeperator = mNumberFormat.NumberDecimalSeparator;
            String strText = Text.Trim();

            Int32 iLength = strText.IndexOf(decimalSeperator, 0, strText.Length);
            if (iLength == -1)
            {
                // Before a separator exists, the typed character may also be the separator;
                // setting e.Handled suppresses anything else, so typing lets in at most one
                // separator.
                if (!(Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar) || (decimalSeperator.IndexOf(e.KeyChar) != -1)))
                {
                    e.Handled = true;
                }
            }
            else
            {
                if (!(Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar)))
                {
                    e.Handled = true;
                }
            }
        }

        protected override void OnValidated(EventArgs e)
        {
            base.OnValidated(e);

            if (Text.Trim() == "")
            {
                Text = "0";
            }

            Double temp = Convert.ToDouble(Text, mNumberFormat);
            base.Text = temp.ToString("N", mNumberFormat);
        }
    }
}

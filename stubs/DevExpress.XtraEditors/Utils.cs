// Stands in for DevExpress.Utils (appearance, format and option classes, enums): a small working replacement.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum HKeyPrefix { Default, None, Show, Hide }
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindowsLogo }

    /// <summary>Which appearance settings are in force.</summary>
    public class AppearanceOptions
    {
        internal event EventHandler Changed;
        private bool _useFont, _useBackColor, _useForeColor, _useTextOptions, _useBorderColor;
        private void Set(ref bool f, bool v) { if (f == v) return; f = v; Changed?.Invoke(this, EventArgs.Empty); }
        public bool UseFont { get => _useFont; set => Set(ref _useFont, value); }
        public bool UseBackColor { get => _useBackColor; set => Set(ref _useBackColor, value); }
        public bool UseForeColor { get => _useForeColor; set => Set(ref _useForeColor, value); }
        public bool UseTextOptions { get => _useTextOptions; set => Set(ref _useTextOptions, value); }
        public bool UseBorderColor { get => _useBorderColor; set => Set(ref _useBorderColor, value); }
    }

    /// <summary>Text alignment and wrapping of an appearance.</summary>
    public class TextOptions
    {
        internal event EventHandler Changed;
        private HorzAlignment _h; private VertAlignment _v; private WordWrap _w; private HKeyPrefix _k;
        private void Raise() { Changed?.Invoke(this, EventArgs.Empty); }
        public HorzAlignment HAlignment { get => _h; set { _h = value; Raise(); } }
        public VertAlignment VAlignment { get => _v; set { _v = value; Raise(); } }
        public WordWrap WordWrap { get => _w; set { _w = value; Raise(); } }
        public HKeyPrefix HotkeyPrefix { get => _k; set { _k = value; Raise(); } }

        /// <summary>The WinForms content alignment these options name (left/middle when default).</summary>
        public ContentAlignment ToContentAlignment()
        {
            int col = _h == HorzAlignment.Center ? 1 : _h == HorzAlignment.Far ? 2 : 0;
            int row = _v == VertAlignment.Top ? 0 : _v == VertAlignment.Bottom ? 2 : 1;
            return (ContentAlignment)(1 << (row * 4 + col));
        }

        public HorizontalAlignment ToHorizontalAlignment()
        {
            return _h == HorzAlignment.Center ? HorizontalAlignment.Center : _h == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
        }
    }

    /// <summary>Colours, font and text options used to paint an element.</summary>
    public class AppearanceObject
    {
        private static Font _defaultFont;
        /// <summary>Font used by every appearance that sets none of its own.</summary>
        public static Font DefaultFont { get => _defaultFont ?? Control.DefaultFont; set => _defaultFont = value; }

        public event EventHandler Changed;
        private Color _backColor = Color.Empty, _foreColor = Color.Empty;
        private Font _font;

        public AppearanceObject()
        {
            Options = new AppearanceOptions();
            TextOptions = new TextOptions();
            Options.Changed += (s, e) => OnChanged();
            TextOptions.Changed += (s, e) => OnChanged();
        }

        protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        public AppearanceOptions Options { get; }
        public TextOptions TextOptions { get; }
        public Color BackColor { get => _backColor; set { _backColor = value; Options.UseBackColor = true; OnChanged(); } }
        public Color ForeColor { get => _foreColor; set { _foreColor = value; Options.UseForeColor = true; OnChanged(); } }
        public Font Font { get => _font ?? DefaultFont; set { _font = value; Options.UseFont = value != null; OnChanged(); } }

        /// <summary>Copies the settings in use onto a WinForms control.</summary>
        public void ApplyTo(Control c)
        {
            if (Options.UseFont && _font != null) c.Font = _font; else if (_defaultFont != null) c.Font = _defaultFont;
            if (Options.UseBackColor && !_backColor.IsEmpty) c.BackColor = _backColor;
            if (Options.UseForeColor && !_foreColor.IsEmpty) c.ForeColor = _foreColor;
        }

        public void Assign(AppearanceObject source)
        {
            if (source == null) return;
            _backColor = source._backColor; _foreColor = source._foreColor; _font = source._font;
            Options.UseFont = source.Options.UseFont; Options.UseBackColor = source.Options.UseBackColor; Options.UseForeColor = source.Options.UseForeColor;
            Options.UseTextOptions = source.Options.UseTextOptions; Options.UseBorderColor = source.Options.UseBorderColor;
            TextOptions.HAlignment = source.TextOptions.HAlignment; TextOptions.VAlignment = source.TextOptions.VAlignment;
            TextOptions.WordWrap = source.TextOptions.WordWrap; TextOptions.HotkeyPrefix = source.TextOptions.HotkeyPrefix;
            OnChanged();
        }

        public StringFormat GetStringFormat()
        {
            var f = new StringFormat();
            f.Alignment = TextOptions.HAlignment == HorzAlignment.Center ? StringAlignment.Center : TextOptions.HAlignment == HorzAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
            f.LineAlignment = TextOptions.VAlignment == VertAlignment.Top ? StringAlignment.Near : TextOptions.VAlignment == VertAlignment.Bottom ? StringAlignment.Far : StringAlignment.Center;
            if (TextOptions.WordWrap != WordWrap.Wrap) f.FormatFlags |= StringFormatFlags.NoWrap;
            f.HotkeyPrefix = TextOptions.HotkeyPrefix == HKeyPrefix.Show ? System.Drawing.Text.HotkeyPrefix.Show : System.Drawing.Text.HotkeyPrefix.None;
            return f;
        }

        /// <summary>Draws text with this appearance's font, colour and alignment.</summary>
        public void DrawString(Drawing.GraphicsCache cache, string text, Rectangle bounds)
        {
            using (var f = GetStringFormat())
            using (var b = new SolidBrush(_foreColor.IsEmpty ? SystemColors.ControlText : _foreColor))
                cache.Graphics.DrawString(text ?? "", Font, b, bounds, f);
        }
    }

    /// <summary>Appearance of a grid element (header, cell, footer).</summary>
    public class AppearanceObjectEx : AppearanceObject
    {
    }

    /// <summary>How a value is turned into display text.</summary>
    public class FormatInfo
    {
        public event EventHandler Changed;
        private FormatType _formatType; private string _formatString = "";
        public FormatType FormatType { get => _formatType; set { _formatType = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public string FormatString { get => _formatString; set { _formatString = value ?? ""; Changed?.Invoke(this, EventArgs.Empty); } }
        public IFormatProvider Format { get; set; }
        public bool IsEmpty => _formatType == FormatType.None && _formatString.Length == 0;

        /// <summary>Formats a value: "{0:N0}" composite strings and plain "N2"-style strings both work.</summary>
        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            if (_formatType == FormatType.None || _formatString.Length == 0) return Convert.ToString(value, CultureInfo.CurrentCulture);
            var provider = Format ?? CultureInfo.CurrentCulture;
            try
            {
                if (_formatString.Contains("{")) return string.Format(provider, _formatString, value);
                if (value is IFormattable fm) return fm.ToString(_formatString, provider);
            }
            catch (FormatException)
            {
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        public void Assign(FormatInfo source)
        {
            if (source == null) return;
            _formatType = source._formatType; _formatString = source._formatString; Format = source.Format;
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public override string ToString() => _formatString;
    }
}

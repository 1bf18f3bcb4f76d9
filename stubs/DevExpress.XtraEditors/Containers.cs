// Stands in for the DevExpress.XtraEditors container and simple controls (GroupControl, PanelControl, LabelControl,
// SimpleButton, XtraForm, XtraUserControl, XtraMessageBox, ControlNavigator).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{

    /// <summary>Panel with an optional border.</summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles _borderStyle;
        public PanelControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => { Appearance.ApplyTo(this); Invalidate(); };
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }
        public void BeginInit() { }
        public void EndInit() { }
        public AppearanceObject Appearance { get; }
        public new BorderStyles BorderStyle { get => _borderStyle; set { _borderStyle = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_borderStyle != BorderStyles.NoBorder)
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
    }

    /// <summary>Panel with a caption bar (text, image) on top; children are laid out below the caption.</summary>
    public class GroupControl : PanelControl
    {
        private Image _captionImage;
        private bool _showCaption = true;

        public GroupControl()
        {
            AppearanceCaption = new AppearanceObject();
            AppearanceCaption.Changed += (s, e) => { PerformLayout(); Invalidate(); };
        }

        public AppearanceObject AppearanceCaption { get; }
        public Image CaptionImage { get => _captionImage; set { _captionImage = value; PerformLayout(); Invalidate(); } }
        public bool ShowCaption { get => _showCaption; set { _showCaption = value; PerformLayout(); Invalidate(); } }

        private Font CaptionFont => AppearanceCaption.Options.UseFont ? AppearanceCaption.Font : Font;

        /// <summary>Height of the caption bar.</summary>
        public int CaptionHeight => !_showCaption ? 0 : Math.Max(CaptionFont.Height, _captionImage?.Height ?? 0) + 6;

        public override Rectangle DisplayRectangle
        {
            get
            {
                var r = base.DisplayRectangle;
                int h = CaptionHeight;
                return new Rectangle(r.X + 1, r.Y + h, Math.Max(0, r.Width - 2), Math.Max(0, r.Height - h - 1));
            }
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!_showCaption) return;
            var bar = new Rectangle(0, 0, Width, CaptionHeight);
            using (var b = new SolidBrush(AppearanceCaption.Options.UseBackColor ? AppearanceCaption.BackColor : SystemColors.ControlLight))
                e.Graphics.FillRectangle(b, bar);
            int x = 4;
            if (_captionImage != null)
            {
                e.Graphics.DrawImage(_captionImage, x, (bar.Height - _captionImage.Height) / 2, _captionImage.Width, _captionImage.Height);
                x += _captionImage.Width + 4;
            }
            var color = AppearanceCaption.Options.UseForeColor ? AppearanceCaption.ForeColor : ForeColor;
            TextRenderer.DrawText(e.Graphics, Text, CaptionFont, new Rectangle(x, 0, Width - x - 4, bar.Height), color, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
        }
    }

    /// <summary>Label whose Appearance sets font, colours and alignment.</summary>
    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) =>
            {
                Appearance.ApplyTo(this);
                if (Appearance.Options.UseTextOptions) TextAlign = Appearance.TextOptions.ToContentAlignment();
            };
        }
        public AppearanceObject Appearance { get; }
        public LabelAutoSizeMode AutoSizeMode { get => AutoSize ? LabelAutoSizeMode.Default : LabelAutoSizeMode.None; set => AutoSize = value != LabelAutoSizeMode.None; }
    }

    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    /// <summary>Push button whose Appearance sets font and colours.</summary>
    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }
        public AppearanceObject Appearance { get; }
    }

    public class XtraForm : Form
    {
    }

    public class XtraUserControl : UserControl
    {
    }

    /// <summary>Message box with the DevExpress call shapes.</summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) => MessageBox.Show(text);
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text, caption, buttons);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(owner, text, caption, buttons, icon);
    }

    /// <summary>Record navigator bar of a data control; keeps its tooltip text.</summary>
    public class ControlNavigator : Control
    {
        private readonly ToolTip _tip = new ToolTip();
        private string _toolTip;
        public string ToolTip { get => _toolTip; set { _toolTip = value; _tip.SetToolTip(this, value); } }
        public ControlNavigatorButtons Buttons { get; } = new ControlNavigatorButtons();
        protected override void Dispose(bool disposing) { if (disposing) _tip.Dispose(); base.Dispose(disposing); }
    }

    public class ControlNavigatorButtons
    {
        public bool ShowToolTips { get; set; } = true;
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    /// <summary>Error provider with the DevExpress name.</summary>
    public class DXErrorProvider : ErrorProvider
    {
        public DXErrorProvider() { }
        public DXErrorProvider(IContainer container) : base(container) { }
    }
}

namespace DevExpress.LookAndFeel
{
    /// <summary>Skin settings (the stand-in draws with the system look).</summary>
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName { get; set; } = "";
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public void SetSkinStyle(string skinName) { SkinName = skinName; }
    }
}

namespace DevExpress.XtraPrinting
{
    public enum TextExportMode { Value, Text }

    /// <summary>Options of an export to an Excel sheet.</summary>
    public class XlsExportOptions
    {
        public XlsExportOptions() { }
        public XlsExportOptions(TextExportMode mode) { TextExportMode = mode; }
        public bool ShowGridLines { get; set; }
        public string SheetName { get; set; } = "Sheet";
        public TextExportMode TextExportMode { get; set; } = TextExportMode.Value;
    }
}

namespace DevExpress.XtraTreeList
{
    /// <summary>Placeholder tree list (the namespace is only named in using lines).</summary>
    public class TreeList : TreeView
    {
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn
    {
        public string FieldName { get; set; }
        public string Caption { get; set; }
    }
}

namespace DevExpress
{
    /// <summary>Version of the DevExpress surface this stand-in provides.</summary>
    public static class AssemblyInfo
    {
        public const string Version = "stand-in";
    }
}

// Stands in for the DevExpress.XtraEditors container and simple controls (GroupControl, PanelControl, SimpleButton,
// ControlNavigator).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{

    /// <summary>Panel with a border.</summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => { Appearance.ApplyTo(this); Invalidate(); };
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }
        public void BeginInit() { }
        public void EndInit() { }
        public AppearanceObject Appearance { get; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
    }

    /// <summary>Panel with a caption bar (text, image) on top; children are laid out below the caption.</summary>
    public class GroupControl : PanelControl
    {
        private Image _captionImage;

        public GroupControl()
        {
            AppearanceCaption = new AppearanceObject();
            AppearanceCaption.Changed += (s, e) => { PerformLayout(); Invalidate(); };
        }

        public AppearanceObject AppearanceCaption { get; }
        public Image CaptionImage { get => _captionImage; set { _captionImage = value; PerformLayout(); Invalidate(); } }

        private Font CaptionFont => AppearanceCaption.Options.UseFont ? AppearanceCaption.Font : Font;

        /// <summary>Height of the caption bar.</summary>
        public int CaptionHeight => Math.Max(CaptionFont.Height, _captionImage?.Height ?? 0) + 6;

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

    /// <summary>Record navigator bar of a data control; keeps its tooltip text.</summary>
    public class ControlNavigator : Control
    {
        private readonly ToolTip _tip = new ToolTip();
        private string _toolTip;
        public string ToolTip { get => _toolTip; set { _toolTip = value; _tip.SetToolTip(this, value); } }
        protected override void Dispose(bool disposing) { if (disposing) _tip.Dispose(); base.Dispose(disposing); }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    /// <summary>Placeholder error provider (the namespace is only named in using lines).</summary>
    public class DXErrorProvider : ErrorProvider
    {
    }
}

namespace DevExpress.LookAndFeel
{
    /// <summary>Placeholder skin settings (the namespace is only named in using lines).</summary>
    public class UserLookAndFeel
    {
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
    /// <summary>Placeholder tree list column (the namespace is only named in using lines).</summary>
    public class TreeListColumn
    {
    }
}

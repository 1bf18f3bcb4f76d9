// Stand-in for the CodeProject LoadingCircle control (MRG.Controls.UI): a WinForms busy indicator that draws spokes
// around a centre.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MRG.Controls.UI
{
    public class LoadingCircle : Control
    {
        public enum StylePresets
        {
            Firefox,
            Custom
        }

        private Color color = Color.DarkGray;
        private StylePresets stylePreset = StylePresets.Custom;
        private int innerRadius = 8;
        private int outerRadius = 10;
        private int spokes = 10;
        private int thickness = 4;

        public LoadingCircle()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw
                | ControlStyles.SupportsTransparentBackColor, true);
        }

        public Color Color
        {
            get { return color; }
            set { color = value; Invalidate(); }
        }

        public StylePresets StylePreset
        {
            get { return stylePreset; }
            set
            {
                stylePreset = value;
                if (value == StylePresets.Firefox)
                {
                    spokes = 8;
                    thickness = 4;
                    innerRadius = 6;
                    outerRadius = 7;
                    Invalidate();
                }
            }
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            int side = (outerRadius + thickness) * 2;
            return new Size(side, side);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            var centre = new PointF(Width / 2f, Height / 2f);
            using (var pen = new Pen(Color.FromArgb(255, color), thickness))
            {
                pen.StartCap = pen.EndCap = LineCap.Round;
                // Every spoke is drawn in the same opaque colour and nothing turns; the
                // CodeProject control fades the spoke colours and rotates them on a timer.
                for (int i = 0; i < spokes; i++)
                {
                    double angle = 2 * Math.PI * i / spokes;
                    e.Graphics.DrawLine(pen,
                        centre.X + (float)(innerRadius * Math.Cos(angle)), centre.Y + (float)(innerRadius * Math.Sin(angle)),
                        centre.X + (float)(outerRadius * Math.Cos(angle)), centre.Y + (float)(outerRadius * Math.Sin(angle)));
                }
            }
        }
    }
}

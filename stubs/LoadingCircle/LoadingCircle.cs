// Stand-in for the CodeProject LoadingCircle control (MRG.Controls.UI): a WinForms busy indicator that
// draws spokes around a centre and turns them while Active.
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
            MacOSX,
            Firefox,
            IE7,
            Custom
        }

        private readonly Timer timer = new Timer();
        private Color color = Color.DarkGray;
        private StylePresets stylePreset = StylePresets.Custom;
        private int innerRadius = 8;
        private int outerRadius = 10;
        private int spokes = 10;
        private int thickness = 4;
        private int position;

        public LoadingCircle()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw
                | ControlStyles.SupportsTransparentBackColor, true);
            timer.Interval = 100;
            timer.Tick += (s, e) =>
            {
                position = (position + 1) % spokes;
                Invalidate();
            };
        }

        public Color Color
        {
            get { return color; }
            set { color = value; Invalidate(); }
        }

        public bool Active
        {
            get { return timer.Enabled; }
            set { timer.Enabled = value; Invalidate(); }
        }

        public int RotationSpeed
        {
            get { return timer.Interval; }
            set { timer.Interval = Math.Max(1, value); }
        }

        public StylePresets StylePreset
        {
            get { return stylePreset; }
            set
            {
                stylePreset = value;
                switch (value)
                {
                    case StylePresets.MacOSX:
                        SetShape(13, 2, 5, 11);
                        break;
                    case StylePresets.Firefox:
                        SetShape(8, 4, 6, 7);
                        break;
                    case StylePresets.IE7:
                        SetShape(8, 4, 6, 7);
                        break;
                }
            }
        }

        private void SetShape(int spokeCount, int spokeThickness, int inner, int outer)
        {
            spokes = spokeCount;
            thickness = spokeThickness;
            innerRadius = inner;
            outerRadius = outer;
            position %= spokes;
            Invalidate();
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
            for (int i = 0; i < spokes; i++)
            {
                double angle = 2 * Math.PI * ((position + i) % spokes) / spokes;
                int alpha = Active ? 255 * (i + 1) / spokes : 255;
                using (var pen = new Pen(Color.FromArgb(alpha, color), thickness))
                {
                    pen.StartCap = pen.EndCap = LineCap.Round;
                    e.Graphics.DrawLine(pen,
                        centre.X + (float)(innerRadius * Math.Cos(angle)), centre.Y + (float)(innerRadius * Math.Sin(angle)),
                        centre.X + (float)(outerRadius * Math.Cos(angle)), centre.Y + (float)(outerRadius * Math.Sin(angle)));
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                timer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

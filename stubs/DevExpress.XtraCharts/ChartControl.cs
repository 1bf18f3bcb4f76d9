// Stand-in for the DevExpress WinForms chart control (DevExpress.XtraCharts.ChartControl): draws its titles, its
// series (bars grouped by argument on a value axis, or the first series as a pie) and a legend with GDI+.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraCharts
{
    public class ChartControl : Control
    {
        private static readonly Color[] Palette =
        {
            Color.SteelBlue, Color.DarkOrange, Color.ForestGreen, Color.Firebrick, Color.MediumPurple,
            Color.Goldenrod, Color.Teal, Color.HotPink, Color.SlateGray, Color.YellowGreen
        };

        private const int Gap = 8;

        public ChartControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
            Series = new SeriesCollection { Changed = Invalidate };
            Titles = new ChartTitleCollection { Changed = Invalidate };
        }

        public SeriesCollection Series { get; private set; }

        public ChartTitleCollection Titles { get; private set; }

        private static Color ColorOf(int index)
        {
            return Palette[index % Palette.Length];
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle area = Rectangle.Inflate(ClientRectangle, -Gap, -Gap);
            using (Font bold = new Font(Font.FontFamily, Font.Size + 3, FontStyle.Bold))
            {
                foreach (ChartTitle title in Titles)
                {
                    int height = (int)g.MeasureString(title.Text ?? "", bold, area.Width).Height + 2;
                    using (StringFormat center = new StringFormat { Alignment = StringAlignment.Center })
                        g.DrawString(title.Text ?? "", bold, Brushes.Black, new RectangleF(area.Left, area.Top, area.Width, height), center);
                    area = new Rectangle(area.Left, area.Top + height, area.Width, area.Height - height);
                }
            }
            if (Series.Count == 0 || area.Width <= 0 || area.Height <= 0) return;

            // Points are read once a draw: a bound series reads its source again on every Points call.
            List<SeriesPoint>[] points = Series.Select(s => s.Points.ToList()).ToArray();
            // Only the first series' view type picks the layout here. With a pie, only that first
            // series' points are drawn and any further series are left out. The DevExpress control
            // can show several pie series side by side in one chart, which this stub never does.
            bool pie = Series[0].ViewType == ViewType.Pie;
            List<string> legend = pie ? points[0].Select(p => p.Argument).ToList() : Series.Select(s => s.Name).ToList();
            int legendWidth = DrawLegend(g, area, legend);
            Rectangle plot = new Rectangle(area.Left, area.Top, Math.Max(1, area.Width - legendWidth - Gap), area.Height);
            if (pie)
                DrawPie(g, plot, points[0]);
            else
                DrawBars(g, plot, points);
        }

        /// <summary>
        /// Draws the entries down the right side of the area; returns the width it took.
        /// </summary>
        private int DrawLegend(Graphics g, Rectangle area, List<string> entries)
        {
            if (entries.Count == 0) return 0;
            int line = Font.Height + 4;
            int width = (int)entries.Max(t => g.MeasureString(t ?? "", Font).Width) + line + Gap;
            width = Math.Min(width, area.Width / 3);
            int left = area.Right - width;
            for (int i = 0; i < entries.Count && (i + 1) * line <= area.Height; i++)
            {
                int top = area.Top + i * line;
                using (Brush brush = new SolidBrush(ColorOf(i)))
                    g.FillRectangle(brush, left, top + 2, line - 6, line - 6);
                g.DrawString(entries[i] ?? "", Font, Brushes.Black, new RectangleF(left + line, top, width - line, line));
            }
            return width;
        }

        private void DrawPie(Graphics g, Rectangle plot, List<SeriesPoint> points)
        {
            double total = points.Sum(p => Math.Max(0, p.Values.FirstOrDefault()));
            if (total <= 0) return;
            int size = Math.Min(plot.Width, plot.Height) - Gap;
            if (size <= 0) return;
            Rectangle circle = new Rectangle(plot.Left + (plot.Width - size) / 2, plot.Top + (plot.Height - size) / 2, size, size);
            float start = -90;
            for (int i = 0; i < points.Count; i++)
            {
                double value = Math.Max(0, points[i].Values.FirstOrDefault());
                if (value <= 0) continue;
                float sweep = (float)(360 * value / total);
                using (Brush brush = new SolidBrush(ColorOf(i)))
                    g.FillPie(brush, circle, start, sweep);
                g.DrawPie(Pens.White, circle, start, sweep);
                if (sweep >= 12)
                {
                    double middle = (start + sweep / 2) * Math.PI / 180;
                    string text = (value / total).ToString("P0");
                    SizeF measured = g.MeasureString(text, Font);
                    float x = circle.Left + size / 2f + (float)(Math.Cos(middle) * size * 0.32) - measured.Width / 2;
                    float y = circle.Top + size / 2f + (float)(Math.Sin(middle) * size * 0.32) - measured.Height / 2;
                    g.DrawString(text, Font, Brushes.White, x, y);
                }
                start += sweep;
            }
        }

        /// <summary>
        /// One group of bars an argument, one bar a series, on a value axis from the lowest value (or 0) to the
        /// highest (or 0), with five grid lines.
        /// </summary>
        private void DrawBars(Graphics g, Rectangle plot, List<SeriesPoint>[] points)
        {
            int count = points.Max(p => p.Count);
            if (count == 0) return;
            IEnumerable<double> values = points.SelectMany(p => p).Select(p => p.Values.FirstOrDefault());
            double max = Math.Max(0, values.Max()), min = Math.Min(0, values.Min());
            if (max == min) max = min + 1;
            float labelWidth = Math.Max(g.MeasureString(max.ToString("N0"), Font).Width, g.MeasureString(min.ToString("N0"), Font).Width) + 4;
            RectangleF inner = new RectangleF(plot.Left + labelWidth, plot.Top + Font.Height / 2f, plot.Width - labelWidth, plot.Height - Font.Height * 2);
            if (inner.Width <= 0 || inner.Height <= 0) return;
            Func<double, float> y = v => inner.Bottom - (float)((v - min) / (max - min)) * inner.Height;

            using (StringFormat right = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center })
            {
                for (int k = 0; k <= 5; k++)
                {
                    double v = min + (max - min) * k / 5;
                    g.DrawLine(Pens.Gainsboro, inner.Left, y(v), inner.Right, y(v));
                    g.DrawString(v.ToString("N0"), Font, Brushes.DimGray, new RectangleF(plot.Left, y(v) - Font.Height, labelWidth - 2, Font.Height * 2), right);
                }
            }
            g.DrawLine(Pens.Gray, inner.Left, y(0), inner.Right, y(0));

            float group = inner.Width / count;
            float bar = group * 0.8f / points.Length;
            using (StringFormat center = new StringFormat { Alignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap })
            {
                for (int i = 0; i < count; i++)
                {
                    float left = inner.Left + group * i + group * 0.1f;
                    for (int j = 0; j < points.Length; j++)
                    {
                        if (i >= points[j].Count) continue;
                        float top = y(Math.Max(0, points[j][i].Values.FirstOrDefault())), bottom = y(Math.Min(0, points[j][i].Values.FirstOrDefault()));
                        using (Brush brush = new SolidBrush(ColorOf(j)))
                            g.FillRectangle(brush, left + bar * j, top, Math.Max(1, bar - 1), Math.Max(1, bottom - top));
                    }
                    SeriesPoint first = points.Where(p => i < p.Count).Select(p => p[i]).First();
                    g.DrawString(first.Argument ?? "", Font, Brushes.Black, new RectangleF(inner.Left + group * i, inner.Bottom + 2, group, Font.Height + 2), center);
                }
            }
        }
    }
}

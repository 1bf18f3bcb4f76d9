using System.Drawing;

namespace ObdaVel.IndexManager.Client.Properties
{
    /// <summary>
    /// The part's button images. The resource file that held them is not in the tree, so they are
    /// drawn here: Insert a green plus, Excel a green sheet marked X.
    /// </summary>
    internal static class Resources
    {
        private static Bitmap _insert;
        private static Bitmap _excel;

        internal static Bitmap Insert
        {
            get
            {
                if (_insert == null)
                {
                    _insert = new Bitmap(16, 16);
                    using (Graphics g = Graphics.FromImage(_insert))
                    {
                        g.FillRectangle(Brushes.ForestGreen, 6, 2, 4, 12);
                        g.FillRectangle(Brushes.ForestGreen, 2, 6, 12, 4);
                    }
                }
                return _insert;
            }
        }

        internal static Bitmap Excel
        {
            get
            {
                if (_excel == null)
                {
                    _excel = new Bitmap(16, 16);
                    using (Graphics g = Graphics.FromImage(_excel))
                    using (Pen pen = new Pen(Color.White, 2))
                    {
                        g.FillRectangle(Brushes.SeaGreen, 1, 1, 14, 14);
                        g.DrawLine(pen, 4, 4, 12, 12);
                        g.DrawLine(pen, 12, 4, 4, 12);
                    }
                }
                return _excel;
            }
        }
    }
}

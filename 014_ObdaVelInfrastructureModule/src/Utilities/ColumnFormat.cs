/*
 * Holds display settings for a column: font as text, number format, and font and background
 * colours.
 */
using System.Drawing;

namespace ObdaVel.Infrastructure.Module.Utilities
{
    public class ColumnFormat
    {
        public string Font { get; set; }
        public string NumberFormat { get; set; }
        public Color FontColor { get; set; }
        public Color BackgroundColor { get; set; }
    }
}

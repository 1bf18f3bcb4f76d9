// Stand-in for DevComponents DotNetBar controls (DevComponents.DotNetBar.Controls): DataGridViewX and TextBoxX on
// the WinForms DataGridView and TextBox.
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>
    /// The empty body makes this stub a plain WinForms TextBox, while DotNetBar's TextBoxX adds
    /// members such as WatermarkText.
    /// </summary>
    public class TextBoxX : TextBox
    {
    }

    /// <summary>
    /// A DataGridView that can mark the headers of the columns holding selected cells and show a
    /// select-all sign in its top-left cell (a click there selects every cell).
    /// </summary>
    public class DataGridViewX : DataGridView
    {
        private bool selectAllSignVisible = true;
        private bool highlightSelectedColumnHeaders = true;

        public bool SelectAllSignVisible
        {
            get { return selectAllSignVisible; }
            set { selectAllSignVisible = value; Invalidate(); }
        }

        public bool HighlightSelectedColumnHeaders
        {
            get { return highlightSelectedColumnHeaders; }
            set { highlightSelectedColumnHeaders = value; Invalidate(); }
        }

        protected override void OnSelectionChanged(System.EventArgs e)
        {
            base.OnSelectionChanged(e);
            if (highlightSelectedColumnHeaders && ColumnHeadersVisible)
            {
                Invalidate(new Rectangle(0, 0, Width, ColumnHeadersHeight));
            }
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (e.Handled || e.RowIndex != -1) return;
            if (e.ColumnIndex >= 0 && highlightSelectedColumnHeaders
                && SelectedCells.Cast<DataGridViewCell>().Any(c => c.ColumnIndex == e.ColumnIndex))
            {
                e.PaintBackground(e.ClipBounds, true);
                using (var brush = new SolidBrush(Color.FromArgb(60, SystemColors.Highlight)))
                {
                    e.Graphics.FillRectangle(brush, e.CellBounds);
                }
                e.PaintContent(e.ClipBounds);
                e.Handled = true;
            }
            else if (e.ColumnIndex == -1 && selectAllSignVisible && MultiSelect)
            {
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
                Rectangle r = e.CellBounds;
                var sign = new[] { new Point(r.Right - 4, r.Bottom - 12), new Point(r.Right - 4, r.Bottom - 4), new Point(r.Right - 12, r.Bottom - 4) };
                e.Graphics.FillPolygon(SystemBrushes.ControlDark, sign);
                e.Handled = true;
            }
        }

        protected override void OnCellMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnCellMouseClick(e);
            if (e.RowIndex == -1 && e.ColumnIndex == -1 && selectAllSignVisible && MultiSelect)
            {
                SelectAll();
            }
        }
    }
}

/*
 * Moves a control into its nearest enclosing screen, docked to fill it, with the screen's other
 * visible children hidden, and later puts it back. FullScreen records where the control was in a
 * shared static table keyed by the control. ExitFullScreen reads and removes that record, so the
 * two calls work as a pair with the same root.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace ObdaVel.Infrastructure.Library.Utilities
{
    /// <summary>
    /// Cho một lưới chiếm trọn màn hình chứa nó và trả về chỗ cũ.
    /// </summary>
    public static class FullScreenControl
    {
        private class Place
        {
            public Control Parent;
            public int Index;
            public DockStyle Dock;
            public List<Control> Hidden;
        }

        /// <summary>
        /// One entry per control currently enlarged; an entry makes a second FullScreen call do
        /// nothing and lets ExitFullScreen act.
        /// </summary>
        private static readonly Dictionary<Control, Place> Places = new Dictionary<Control, Place>();

        /// <summary>Màn hình (IXSATORUserControl) gần nhất chứa control, hoặc null.</summary>
        public static IXSATORUserControl GetRoot(Control control)
        {
            Control parent = control.Parent;
            while (parent != null && !(parent is IXSATORUserControl))
                parent = parent.Parent;
            return parent as IXSATORUserControl;
        }

        public static void FullScreen(IXSATORUserControl root, Control grid)
        {
            if (Places.ContainsKey(grid) || grid.Parent == null) return;
            // The child index is saved because docked siblings are laid out by z-order, and
            // SetChildIndex uses it on exit to restore the control's slot.
            var place = new Place { Parent = grid.Parent, Index = grid.Parent.Controls.GetChildIndex(grid), Dock = grid.Dock, Hidden = new List<Control>() };
            foreach (Control c in root.Controls)
                if (c.Visible)
                {
                    place.Hidden.Add(c);
                    c.Visible = false;
                }
            place.Parent.Controls.Remove(grid);
            root.Controls.Add(grid);
            grid.Dock = DockStyle.Fill;
            grid.BringToFront();
            Places[grid] = place;
        }

        public static void ExitFullScreen(IXSATORUserControl root, Control grid)
        {
            Place place;
            if (!Places.TryGetValue(grid, out place)) return;
            Places.Remove(grid);
            root.Controls.Remove(grid);
            place.Parent.Controls.Add(grid);
            place.Parent.Controls.SetChildIndex(grid, place.Index);
            grid.Dock = place.Dock;
            foreach (Control c in place.Hidden)
                c.Visible = true;
        }
    }
}

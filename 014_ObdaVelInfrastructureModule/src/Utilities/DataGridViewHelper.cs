/*
 * Attaches behavior to WinForms DataGridViews by subscribing anonymous handlers: cell validation
 * with a shifted error icon, a confirmation before row deletion, and a per-column combo-box
 * SelectedIndexChanged hookup. Each Setup or Registe call adds new handlers, so calling one twice
 * on the same grid runs the logic twice. Plain helpers set default grid options and test whether a
 * click falls below the column headers.
 */
using System;
using System.Windows.Forms;
using System.Security.Policy;
using ObdaVel.Infrastructure.Module.Controls;

namespace ObdaVel.Infrastructure.Module.Utilities
{
    public static class DataGridViewHelper
    {
        public static bool IsHasSelected(DataGridView data)
        {
            // True only when a row is selected and the first selected row is currently scrolled
            // into view.
            return (data.SelectedRows != null) && (data.SelectedRows.Count > 0) && (data.SelectedRows[0].Displayed);
        }

        /// <summary>
        /// Subscribes three handlers that work as a set: validating marks the cell and pads it,
        /// painting draws the error icon into that padding, and end-edit restores the padding. The
        /// helper does nothing if the grid or condition is null.
        /// </summary>
        public static void SetupValidate(DataGridView dataGridView, int Column, Func<DataGridViewCellValidatingEventArgs, bool> condition, string errorText, bool isShowTooltip)
        {
            if ((dataGridView != null) && (condition != null))
            {
                dataGridView.CellValidating += delegate(object sender, DataGridViewCellValidatingEventArgs e)
                {
                    // Only edited cells in the given column are checked, so moving through
                    // unchanged cells never triggers the condition.
                    if (dataGridView.IsCurrentCellDirty)
                    {
                        if ((e.ColumnIndex == Column) && (!condition(e)))
                        {
                            DataGridViewCell cell = dataGridView[e.ColumnIndex, e.RowIndex];
                            cell.ErrorText = errorText;

                            if (isShowTooltip)
                            {
                                dataGridView.Rows[e.RowIndex].ErrorText = errorText;
                            }

                            // The original padding is saved in Tag only when Tag is null, then 18
                            // pixels of right padding make room for the icon that CellPainting
                            // shifts 18 pixels.
                            if (cell.Tag == null)
                            {
                                cell.Tag = cell.Style.Padding;
                                cell.Style.Padding = new Padding(0, 0, 18, 0);
                            }

                            // Cancelling keeps the user in the invalid cell until the value passes
                            // or the edit is abandoned.
                            e.Cancel = true;
                        }
                    }
                };

                dataGridView.CellEndEdit += delegate(object sender, DataGridViewCellEventArgs e)
                {
                    if (dataGridView[e.ColumnIndex, e.RowIndex].ErrorText != string.Empty)
                    {
                        var cell = dataGridView[e.ColumnIndex, e.RowIndex];
                        cell.ErrorText = null;
                        dataGridView.Rows[e.RowIndex].ErrorText = null;
                        // Assumes Tag holds the padding saved during validation; the cast fails if
                        // Tag holds anything else.
                        cell.Style.Padding = (Padding)cell.Tag;
                    }
                };

                dataGridView.CellPainting += delegate(object sender, DataGridViewCellPaintingEventArgs e)
                {
                    if (dataGridView.IsCurrentCellDirty && !string.IsNullOrEmpty(e.ErrorText))
                    {

                        e.Paint(e.ClipBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentBackground | DataGridViewPaintParts.ContentForeground | DataGridViewPaintParts.Focus | DataGridViewPaintParts.SelectionBackground);
                        // shift the icon by about 18 pixels for some extra space

                        System.Drawing.Drawing2D.GraphicsContainer container = e.Graphics.BeginContainer();
                        // The container limits the 18-pixel shift to the error icon; EndContainer
                        // restores the previous transform before other cells paint.
                        e.Graphics.TranslateTransform(18, 00f);

                        e.Paint(dataGridView.ClientRectangle, DataGridViewPaintParts.ErrorIcon);
                        e.Graphics.EndContainer(container);
                        // Handled suppresses default painting, which would otherwise draw the icon
                        // again at its normal position.
                        e.Handled = true;
                    }
                };
            }
        }

        public static void SetupDeleteRowQuestion(DataGridView dataGridView, string message)
        {
            SetupDeleteRowQuestion(dataGridView, message, "IXSATOR System");
        }

        public static void SetupDeleteRowQuestion(DataGridView dataGridView, string message, string title)
        {
            dataGridView.UserDeletingRow += delegate(Object sender, DataGridViewRowCancelEventArgs e)
            {
                // The uncommitted new row is deleted without asking; for other rows, a declined
                // question cancels the deletion.
                if (!e.Row.IsNewRow)
                {
                    // The message argument is shown as the question.
                    if (!MessageHelper.ShowQuestion(message))
                    {
                        e.Cancel = true;
                    }
                }
            };
        }

        /// <summary>
        /// Nếu để trợ giúp trong cell chưa active thì tương tác nó phức tạp hơn chút.
        /// </summary>
        /// <param name="dataGridView"></param>
        public static void RegisteSelectedIndexChanged(DataGridView dataGridView, int columnIndex, EventHandler eventHandler)
        {
            dataGridView.EditingControlShowing += delegate(object sender, DataGridViewEditingControlShowingEventArgs e)
            {
                var combo = e.Control as ComboBox;
                if (combo != null)
                {
                    // The grid reuses one editing ComboBox across cells, so the handler is removed
                    // first to avoid stacking and is added back only when the current cell is in
                    // columnIndex.
                    combo.SelectedIndexChanged -= eventHandler;
                    if (((DataGridView)sender).CurrentCellAddress.X == columnIndex)
                    {
                        combo.SelectedIndexChanged += eventHandler;
                    }
                }
            };
        }

        public static void SetDefault(DataGridViewEx source)
        {
            source.AllowUserToOrderColumns = true;
            source.AllowUserToResizeRows = false;
            source.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            source.MultiSelect = false;
            source.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            source.HighlightSelectedColumnHeaders = false;
            source.SelectAllSignVisible = false;
        }

        public static bool IsItemClick(DataGridView dataGridView_main, MouseEventArgs e)
        {
            // Compares only the vertical position: with a 23-pixel header, Y 30 returns true and Y
            // 10 returns false, even when no row lies under the click.
            return e.Y > // Kích thước của header
                         dataGridView_main.ColumnHeadersHeight;
        }

    }
}

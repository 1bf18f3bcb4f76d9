/*
 * Exports the rows of a C1FlexGrid or a DevExpress GridControl to an .xls file the user picks in a
 * save dialog, then offers to open it. Both overloads follow the same path: an empty grid does
 * nothing, a cancelled dialog does nothing, and a successful save leads to a yes/no prompt. Any
 * error is logged and reported in one message box.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using C1.Win.C1FlexGrid;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.Infrastructure.Module.Utilities
{
    /// <summary>
    /// Export excel từ lưới dữ liệu
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    public static class ExportExcel
    {
        /// <summary>
        /// xuất Excel từ C1FlexGrid, sử dụng SaveAs File
        /// </summary>
        public static void Export(C1FlexGrid grid, string fileName)
        {
            try
            {
                // With no rows the method returns silently, without showing a dialog.
                if (grid.Rows.Count > 0)
                {
                    var sfd = new SaveFileDialog {Filter = @"Excel (*.xls)|*.xls", FileName = fileName};
                    // Cancelling the dialog or leaving the name empty skips the export entirely.
                    if (sfd.ShowDialog() == DialogResult.OK && !string.IsNullOrEmpty(sfd.FileName))
                    {
                        grid.SaveExcel(sfd.FileName, "Sheet1", (FileFlags)27);
                        if (MessageHelper.ShowQuestion("Xuất thành công\n Bạn có muốn mở tập tin để xem không?"))
                        {
                            try
                            {
                                // Failure to open the saved file has its own catch, so an export
                                // that succeeded is not reported as a failed export.
                                var p = new System.Diagnostics.Process();
                                p.StartInfo.FileName = sfd.FileName;
                                p.Start();
                            }
                            catch
                            {
                                MessageHelper.ShowError("Không Xem file Excel được.");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The full exception text is logged before the user sees the short stop message;
                // this outer catch also covers the dialog, the save and the prompt.
                ExceptionHelper.WriteMess(ex.ToString());
                MessageHelper.ShowStop("Xuất Excel thất bại. Hình như file này đang mở.");
            }
        }

        /// <summary>
        /// xuất excel từ grid control, sử dụng SaveAs File
        /// </summary>
        public static void Export(GridControl grid, string fileName)
        {
            try
            {
                // Counts rows through MainView; an empty view returns without a dialog.
                if (grid.MainView.RowCount > 0)
                {
                    var sfd = new SaveFileDialog {Filter = @"Excel (*.xls)|*.xls", FileName = fileName};

                    if (sfd.ShowDialog() == DialogResult.OK && !string.IsNullOrEmpty(sfd.FileName))
                    {
                        var optsExcel = new DevExpress.XtraPrinting.XlsExportOptions {ShowGridLines = true};

                        // Only a GridView default view gets the print options below; other view
                        // types export with their current settings.
                        if (grid.DefaultView != null)
                        {
                            var gridView = grid.DefaultView as GridView;

                            if (gridView != null)
                            {
                                // The export uses the view's print options, so these two settings
                                // apply to the saved file: columns keep their own widths, and
                                // detail rows are expanded.
                                gridView.OptionsPrint.AutoWidth = false;
                                gridView.OptionsPrint.ExpandAllDetails = true;
                            }
                        }

                        // Writes the file with grid lines shown.
                        grid.ExportToXls(sfd.FileName, optsExcel);
                        if (MessageHelper.ShowQuestion("Xuất thành công\n Bạn có muốn mở tập tin để xem không?"))
                        {
                            try
                            {
                                var p = new System.Diagnostics.Process();
                                p.StartInfo.FileName = sfd.FileName;
                                p.Start();
                            }
                            catch
                            {
                                MessageHelper.ShowError("Không Xem file Excel được.");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.WriteMess(ex.ToString());
                MessageHelper.ShowStop("Xuất Excel thất bại. Hình như file này đang mở.");
            }
        }
    }
}

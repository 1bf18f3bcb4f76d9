/*
 * Exports a grid's data to an Excel workbook under a header of company details and up to three
 * titles. Each QuickExport overload passes the grid and its data source to LocalQuickExport. That
 * method asks for a path, builds an ERPExcelSource, reads the grid's structure, saves the file and
 * then offers to open it. Around the save it compares Excel process IDs so that it can end an
 * Excel process that appeared during the export. Any exception from building or saving is caught
 * and shown as an error message.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.Office.Interop.Excel;
using ObdaVel.Infrastructure.Module.Controls;
using Application = Microsoft.Office.Interop.Excel.Application;
using DataTable = System.Data.DataTable;
using ListSortDirection = System.ComponentModel.ListSortDirection;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.Infrastructure.Module.Utilities
{
    /// <summary>
    /// Adds only a constructor and static helpers; it fills the inherited Template and DataSource.
    /// </summary>
    public class ERPExcelSource : ExcelSource
    {
        public ERPExcelSource(string Title, string SubTitle, string SubTitleSecond, object DataSource)
            : base()
        {
            // Data is written from cell A8 onward. The apostrophe before the tax code makes Excel
            // store it as text, so leading zeros survive.
            this.Template = new ExcelTempate()
            {
                DataRangeFromCell = "A8",
                CompanyName = SystemConfig.CompanyName,
                CompanyAddress = SystemConfig.CenterAddress,
                CompanyTaxCode = "'" + SystemConfig.TaxCode,
                Title = Title,
                SubTitle = SubTitle,
                SubTitleSecond = SubTitleSecond
            };
            this.DataSource = DataSource;
        }

        /// <summary>
        /// Does nothing if the dialog is cancelled or returns an empty file name.
        /// </summary>
        private static void LocalQuickExport(object control, string fileName, string Title, string SubTitle, string SubTitleSecond, object DataSource)
        {
            var saveFileDialog = new SaveFileDialog { Filter = "Excel (*.xls)|*.xls", FileName = fileName };
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                if (!string.IsNullOrEmpty(saveFileDialog.FileName))
                {
                    try
                    {
                        // Snapshots Excel process IDs before the save. If the count differs
                        // afterwards, the first process whose ID is not in the snapshot is killed.
                        // For example, IDs {10,12} before and {10,12,31} after kill 31. If one
                        // Excel closes while another opens, the counts match and nothing is
                        // killed.
                        var LastProcesses = Process.GetProcessesByName("Excel").Select(c => c.Id).ToList();
                        ERPExcelSource export = new ERPExcelSource(Title, SubTitle, SubTitleSecond, DataSource);
                        // The export's structure is taken from the control before Save writes the
                        // file.
                        export.InitStructByControl(control);
                        export.Save(saveFileDialog.FileName, true, "");
                        var pHandle = Process.GetProcessesByName("Excel");
                        if (LastProcesses.Count != pHandle.Length)
                        {
                            var myStrangeProcess = pHandle.FirstOrDefault(c => !LastProcesses.Contains(c.Id));
                            if (myStrangeProcess != null)
                                myStrangeProcess.Kill();
                        }
                        // If the user confirms, the saved file path is started as a process.
                        if (MessageHelper.ShowQuestion(string.Format("Xuất thành công\n Bạn có muốn mở tập tin để xem không?")))
                        {
                            Process process = new Process();
                            process.StartInfo.FileName = saveFileDialog.FileName;
                            process.Start();
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageHelper.ShowError("Xuất file thất bại.\n" + ex.Message);
                    }
                }
            }
        }

        public static void QuickExport(GridControl control, string fileName, string Title, string SubTitle, string SubTitleSecond)
        {
            // Uses the MainView's DataSource, which is what the grid actually displays.
            LocalQuickExport(control, fileName, Title, SubTitle, SubTitleSecond, control.MainView.DataSource);
        }

        public static void QuickExport(GridControl control, string fileName, string Title, string SubTitle)
        {
            // Passes an empty second subtitle.
            QuickExport(control, fileName, Title, SubTitle, "");
        }

        public static void QuickExport(DataGridViewEx control, string fileName, string Title, string SubTitle, string SubTitleSecond)
        {
            LocalQuickExport(control, fileName ,Title, SubTitle, SubTitleSecond, control.DataSource);
        }

        public static void QuickExport(C1FlexGrid control, string fileName, string Title, string SubTitle, string SubTitleSecond)
        {
            LocalQuickExport(control, fileName, Title, SubTitle, SubTitleSecond, control.DataSource);
        }
    }
}

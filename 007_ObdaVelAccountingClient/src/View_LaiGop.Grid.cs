/*
 * Holds the loaded report rows, the selected date range, the filter controls and the helpers that
 * build the banded grid's layout in code. CreateBand adds a visible band to gridview and returns
 * it. CreateColumn places a column in a given band, with an optional width, total and display
 * format.
 */
using System;
using System.Collections.Generic;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Phần của View_LaiGop.Screen.cs mà bản đó để ở View_LaiGop.cs và View_LaiGop.BoPhan.cs (không build cùng nó):
    /// các ô của designer, dữ liệu đã nạp và cách dựng cột lưới.
    /// </summary>
    partial class View_LaiGop
    {
        /// <summary>
        /// Starts as an empty list rather than null, so code can read it before any data has been
        /// loaded.
        /// </summary>
        List<ManagementReportDetailInfo> localBillExportDetail = new List<ManagementReportDetailInfo>();
        private DateTime fromDate;
        private DateTime toDate;

        #region Grid
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The band is added to gridview.Bands before it is returned. Columns attached to it later
        /// therefore appear without a separate registration step.
        /// </summary>
        private GridBand CreateBand(string caption, string name = null)
        {
            GridBand band = new GridBand() { Caption = caption, Name = name, Visible = true };
            this.gridview.Bands.Add(band);
            return band;
        }

        /// <summary>
        /// SummaryItemType.Custom: cột không có tổng; FormatType.None: giữ định dạng sẵn có.
        /// </summary>
        private BandedGridColumn CreateColumn(GridBand band, string caption, string fieldName, SummaryItemType sumType,
                    string sumformatString, FormatType formatType, string formatString, bool IsVisible = true, int width = 0)
        {
            BandedGridColumn column = new BandedGridColumn() { Caption = caption, FieldName = fieldName, Visible = IsVisible };
            // A width of 0, the default, leaves the grid's own column width unchanged.
            if (width > 0)
                column.Width = width;
            // When a total is requested, the same summary type and format are used in two places:
            // the column's footer summary and a group summary for that field. A column with a
            // total therefore shows it both at the bottom of the grid and on each group row. For
            // example, passing Sum with format "{0:n0}" gives a footer sum and a per-group sum,
            // both formatted that way.
            if (sumType != SummaryItemType.Custom)
            {
                column.SummaryItem.SummaryType = sumType;
                column.SummaryItem.DisplayFormat = sumformatString;
                this.gridview.GroupSummary.Add(new GridGroupSummaryItem(sumType, fieldName, column, sumformatString));
            }
            // Passing FormatType.None skips this block, so formatString is then ignored.
            if (formatType != FormatType.None)
            {
                column.DisplayFormat.FormatType = formatType;
                column.DisplayFormat.FormatString = formatString;
            }
            // Every column built here uses a checked-list filter popup, which lets several values
            // be selected at once.
            column.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
            band.Columns.Add(column);
            return column;
        }
        #endregion

        /// <summary>
        /// Filter and layout controls of the report screen, declared here so code in this partial
        /// class can use them.
        /// </summary>
        private System.Windows.Forms.CheckBox ckbIsStock;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl dradelixGridControl1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridview;
        private System.Windows.Forms.Label lblInputStoreId;
        private System.Windows.Forms.Label lblProductGroupId;
        private System.Windows.Forms.Label lblContactGroupId;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lblProductTypeId;
        private System.Windows.Forms.Label lblContactTypeId;
        private System.Windows.Forms.Label lblProductId;
        private System.Windows.Forms.Label lblContactId;
        private System.Windows.Forms.Label lblBranchId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboProductGroupId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboContactGroupId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboBranchId;
        private ObdaVel.Infrastructure.Module.Controls.WeekControl weekControl1;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboInputStoreId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboProductTypeId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboContactTypeId;
        private DevExpress.CustomEditors.ProductEdit cboProductId;
        private ObdaVel.Infrastructure.Module.Controls.ContactEdit cboContactId;
        private System.Windows.Forms.ComboBox cboReportType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboMethodId;
        private System.Windows.Forms.Button button_CapNhat;
    }
}

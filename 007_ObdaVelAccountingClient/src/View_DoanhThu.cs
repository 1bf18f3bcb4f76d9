/*
 * Holds the state of a report view that is registered as a smart part: a date range, a local list
 * of sale report detail rows, and the controls it uses. The controls are multi-select filter
 * pickers for store, product group, product type, branch and contact group, along with a week
 * picker, a report-type selector, a checkbox and a banded grid. Only fields are declared, with no
 * logic.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.CompositeUI.SmartParts;
using System.Windows;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using ObdaVel.Accounting.Shared;
using ObdaVel.Accounting.Client.ReportClass;
using ObdaVel.Infrastructure.Shared;
using ObdaVel.Infrastructure.Library;
using System.Windows.Forms;

using ObdaVel.Infrastructure.Module;
using ObdaVel.Infrastructure.Module.Controls;





namespace ObdaVel.Accounting.Client
{
    [SmartPart]
    public partial class View_DoanhThu : IXSATORUserControl, IView_DoanhThu
    {
        /// <summary>
        /// Bounds of the reporting period, private by default and shared by every member of the
        /// class.
        /// </summary>
        DateTime fromDate, toDate;
        /// <summary>
        /// Detail rows kept on the view itself, and left null until something assigns them.
        /// </summary>
        private List<SaleReportDetailInfo> localBillExportDetail;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lblInputStoreId;
        private System.Windows.Forms.Label lblProductGroupId;
        private System.Windows.Forms.Label lblProductTypeId;
        private System.Windows.Forms.Label lblBranchId;
        /// <summary>
        /// DevExpress checked combo boxes let the user tick several values, so each filter can hold
        /// more than one selection.
        /// </summary>
        private CheckedComboBoxEdit cboProductGroupId;
        private CheckedComboBoxEdit cboBranchId;
        private WeekControl weekControl1;
        private CheckedComboBoxEdit cboInputStoreId;
        private CheckedComboBoxEdit cboProductTypeId;
        private System.Windows.Forms.ComboBox cboReportType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblContactGroupId;
        private CheckedComboBoxEdit cboContactGroupId;
        private System.Windows.Forms.Panel panel1;
        private TQCGridControl tqcGridControl1;
        /// <summary>
        /// A banded view groups its columns under shared header bands.
        /// </summary>
        private BandedGridView gridview;
        private System.Windows.Forms.CheckBox chkShow;
    }
}

/*
 * Declares the fields of a SmartPart user control that implements IView_BaoCaoTongHop: filter
 * inputs (checked combo boxes, contact and product editors, a week control, a stock check box and
 * a report-type combo box) with their labels, the table panels and group boxes holding them, and a
 * grid with a banded view. It also keeps a date range and a list of SaleReportDetailInfo rows. The
 * class is partial, and its constructor and event-handler regions are empty.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.CustomEditors;
using DevExpress.XtraEditors;
using ObdaVel.Accounting.Shared;
using ObdaVel.Accounting.Client.ReportClass;

using Microsoft.Practices.CompositeUI.SmartParts;
using ObdaVel.Infrastructure.Module.Controls;
using ObdaVel.Infrastructure.Library;
using DevExpress.XtraGrid.Columns;
using ObdaVel.Infrastructure.Shared;
using DevExpress.XtraGrid.Views.BandedGrid;
using CrystalDecisions.CrystalReports.Engine;

namespace ObdaVel.Accounting.Client
{
    [SmartPart]
    public partial class View_BaoCaoTongHop : IXSATORUserControl, IView_BaoCaoTongHop
    {
        #region Members

        private ContactEdit cboContactId;
        private System.Windows.Forms.CheckBox ckbIsStock;
        private Label lblInputStoreId;
        private Label lblProductGroupId;
        private Label lblContactGroupId;
        private Label lblContactTypeId;
        private Label lblProductId;
        private Label lblProductTypeId;
        private Label lblContactId;
        private GroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel2;
        private Label lblBranchId;
        /// <summary>
        /// A DevExpress CheckedComboBoxEdit lets the user tick several items in one dropdown.
        /// </summary>
        private CheckedComboBoxEdit cboProductGroupId;
        private CheckedComboBoxEdit cboContactGroupId;
        private CheckedComboBoxEdit cboBranchId;
        private WeekControl weekControl1;
        private CheckedComboBoxEdit cboInputStoreId;
        private CheckedComboBoxEdit cboProductTypeId;
        private CheckedComboBoxEdit cboContactTypeId;
        private ProductEdit cboProductId;
        private TableLayoutPanel tableLayoutPanel1;
        private GroupBox groupBox2;
        private TQCGridControl tqcGridControl1;
        private BandedGridView gridview;
        private System.Windows.Forms.ComboBox cboReportType;
        private Label label1;
        private CheckedComboBoxEdit cboStaffName;
        private Label label2;

        /// <summary>
        /// As DateTime fields, these hold DateTime.MinValue until something assigns them.
        /// </summary>
        DateTime fromDate;
        DateTime toDate;
        /// <summary>
        /// This field starts as null until a list is assigned.
        /// </summary>
        List<SaleReportDetailInfo> localBillExportDetail;
        #endregion

        #region Constructors and Destructor
        #endregion

        #region Event Handlers of Form

        #endregion
    }
}

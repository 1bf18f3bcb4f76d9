/*
 * Lists ScnappInfo records for one store and one week in a grid and opens each record in
 * View_LapRap. OnLoad readies the presenter, fills the store combo and selects the current week,
 * then runs reload. Reload asks the presenter for data, which comes back through ShowData and is
 * bound to the grid. Every command that opens View_LapRap reloads afterwards, and a completed
 * delete reloads through ShowDelete. Space ticks IsSelect on the selected rows, and btn_ChayLai
 * opens each ticked record in turn in auto-fix edit mode.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using System.Linq;
using DevExpress.XtraGrid.Views.Base;
using ObdaVel.Infrastructure.Module.Controls;
using ObdaVel.Infrastructure.Module.Utilities;

using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Shared;
using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeUI.SmartParts;
using DevExpress.XtraGrid.Views.Grid;

namespace ObdaVel.Accounting.Client
{
    [SmartPart]
    public class View_DanhSachLapRap : IXSATORUserControl, IView_DanhSachLapRap
    {
        private WeekControl weekControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lblInputStoreId;
        private System.Windows.Forms.ComboBox cboStoreId;
        private DRADELIXGridView dradelixGridView1;
        private DRADELIXGridControl dradelixGridControl1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraGrid.Columns.GridColumn colMasterAutoCode;
        private DevExpress.XtraGrid.Columns.GridColumn colMasterCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colMasterProductName;
        private DevExpress.XtraGrid.Columns.GridColumn colMasterProductCode;
        private DevExpress.XtraGrid.Columns.GridColumn colMasterQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colMasterDescription;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colIsScnapp;
        private DevExpress.XtraGrid.Columns.GridColumn colMasterStoreName;
        private DevExpress.XtraGrid.Columns.GridColumn colMasterPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colMasterAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colMasterQuantity_Test;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelect;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btn_ChayLai;

        /// <summary>
        /// Injected through the Presenter setter. OnLoad and the command handlers call it without a
        /// null check, so it must be set before the control loads.
        /// </summary>
        private View_DanhSachLapRapPresenter _presenter = null;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null) _presenter.Dispose();
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Grid columns bind by FieldName, and AutoPopulateColumns is off, so only the columns
        /// declared here appear. The footer sums MasterQuantity and MasterAmount.
        /// </summary>
        private void InitializeComponent()
        {
            this.weekControl1 = new WeekControl();
            this.lblInputStoreId = new System.Windows.Forms.Label();
            this.dradelixGridView1 = new DRADELIXGridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsSelect = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsScnapp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMasterStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMasterAutoCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMasterCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMasterProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMasterProductCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMasterQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMasterPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMasterAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMasterDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMasterQuantity_Test = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dradelixGridControl1 = new DRADELIXGridControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.cboStoreId = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_ChayLai = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControl1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // weekControl1
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.weekControl1, 4);
            this.weekControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.weekControl1.FromDate = new System.DateTime(2014, 1, 1, 0, 0, 0, 0);
            this.weekControl1.Location = new System.Drawing.Point(3, 3);
            this.weekControl1.Name = "weekControl1";
            this.weekControl1.SelectedWeek = 1;
            this.weekControl1.Size = new System.Drawing.Size(744, 22);
            this.weekControl1.TabIndex = 145;
            this.weekControl1.ToDate = new System.DateTime(2014, 1, 5, 0, 0, 0, 0);
            // 
            // lblInputStoreId
            // 
            this.lblInputStoreId.AutoSize = true;
            this.lblInputStoreId.Location = new System.Drawing.Point(753, 0);
            this.lblInputStoreId.Name = "lblInputStoreId";
            this.lblInputStoreId.Size = new System.Drawing.Size(53, 14);
            this.lblInputStoreId.TabIndex = 0;
            this.lblInputStoreId.Text = "Tên kho";
            this.lblInputStoreId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dradelixGridView1
            // 
            this.dradelixGridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.dradelixGridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dradelixGridView1.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dradelixGridView1.Appearance.Row.Options.UseTextOptions = true;
            this.dradelixGridView1.Appearance.Row.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Show;
            this.dradelixGridView1.BestFitMaxRowCount = 20;
            this.dradelixGridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.colIsSelect,
            this.colIsScnapp,
            this.colMasterStoreName,
            this.colMasterAutoCode,
            this.colMasterCreateDate,
            this.colMasterProductName,
            this.colMasterProductCode,
            this.colMasterQuantity,
            this.colMasterPrice,
            this.colMasterAmount,
            this.colMasterDescription,
            this.colMasterQuantity_Test});
            this.dradelixGridView1.FixedLineWidth = 1;
            this.dradelixGridView1.GridControl = this.dradelixGridControl1;
            this.dradelixGridView1.GroupPanelText = "Kéo thả cột nào đó vào đây để gom nhóm";
            this.dradelixGridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Quantity", null, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ProductAmount", null, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImportTaxAmount", null, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "VATAmount", null, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "FeeAmount", null, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DiscountAmount", null, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount", null, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "UnpaidAmount", null, "{0:N0}")});
            this.dradelixGridView1.Name = "dradelixGridView1";
            this.dradelixGridView1.NewItemRowText = "Click vào đây để bắt đầu thêm mới";
            this.dradelixGridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.dradelixGridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.dradelixGridView1.OptionsBehavior.AutoExpandAllGroups = true;
            this.dradelixGridView1.OptionsBehavior.AutoPopulateColumns = false;
            this.dradelixGridView1.OptionsDetail.EnableMasterViewMode = false;
            this.dradelixGridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.dradelixGridView1.OptionsNavigation.UseTabKey = false;
            this.dradelixGridView1.OptionsPrint.AutoWidth = false;
            this.dradelixGridView1.OptionsPrint.ExpandAllDetails = true;
            this.dradelixGridView1.OptionsPrint.PrintDetails = true;
            this.dradelixGridView1.OptionsSelection.MultiSelect = true;
            this.dradelixGridView1.OptionsView.ColumnAutoWidth = false;
            this.dradelixGridView1.OptionsView.ShowAutoFilterRow = true;
            this.dradelixGridView1.OptionsView.ShowFooter = true;
            this.dradelixGridView1.OptionsView.ShowGroupedColumns = true;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "TT";
            this.gridColumn1.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowFocus = false;
            this.gridColumn1.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.OptionsColumn.AllowMove = false;
            this.gridColumn1.OptionsColumn.AllowShowHide = false;
            this.gridColumn1.OptionsColumn.AllowSize = false;
            this.gridColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn1.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            this.gridColumn1.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 40;
            // 
            // colIsSelect
            // 
            this.colIsSelect.Caption = "Chọn";
            this.colIsSelect.FieldName = "IsSelect";
            this.colIsSelect.Name = "colIsSelect";
            this.colIsSelect.Visible = true;
            this.colIsSelect.VisibleIndex = 1;
            // 
            // colIsScnapp
            // 
            this.colIsScnapp.Caption = "Lắp ráp";
            this.colIsScnapp.FieldName = "IsScnapp";
            this.colIsScnapp.Name = "colIsScnapp";
            this.colIsScnapp.OptionsColumn.AllowEdit = false;
            this.colIsScnapp.Visible = true;
            this.colIsScnapp.VisibleIndex = 2;
            this.colIsScnapp.Width = 63;
            // 
            // colMasterStoreName
            // 
            this.colMasterStoreName.Caption = "Tên kho";
            this.colMasterStoreName.FieldName = "MasterStoreName";
            this.colMasterStoreName.Name = "colMasterStoreName";
            this.colMasterStoreName.OptionsColumn.AllowEdit = false;
            this.colMasterStoreName.Visible = true;
            this.colMasterStoreName.VisibleIndex = 3;
            // 
            // colMasterAutoCode
            // 
            this.colMasterAutoCode.Caption = "Số phiếu";
            this.colMasterAutoCode.FieldName = "MasterAutoCode";
            this.colMasterAutoCode.Name = "colMasterAutoCode";
            this.colMasterAutoCode.OptionsColumn.AllowEdit = false;
            this.colMasterAutoCode.Visible = true;
            this.colMasterAutoCode.VisibleIndex = 4;
            // 
            // colMasterCreateDate
            // 
            this.colMasterCreateDate.Caption = "Ngày lắp, tháo";
            this.colMasterCreateDate.FieldName = "MasterCreateDate";
            this.colMasterCreateDate.Name = "colMasterCreateDate";
            this.colMasterCreateDate.OptionsColumn.AllowEdit = false;
            this.colMasterCreateDate.Visible = true;
            this.colMasterCreateDate.VisibleIndex = 5;
            this.colMasterCreateDate.Width = 103;
            // 
            // colMasterProductName
            // 
            this.colMasterProductName.Caption = "Tên hàng";
            this.colMasterProductName.FieldName = "MasterProductName";
            this.colMasterProductName.Name = "colMasterProductName";
            this.colMasterProductName.OptionsColumn.AllowEdit = false;
            this.colMasterProductName.Visible = true;
            this.colMasterProductName.VisibleIndex = 6;
            this.colMasterProductName.Width = 116;
            // 
            // colMasterProductCode
            // 
            this.colMasterProductCode.Caption = "Mã hàng";
            this.colMasterProductCode.FieldName = "MasterProductCode";
            this.colMasterProductCode.Name = "colMasterProductCode";
            this.colMasterProductCode.OptionsColumn.AllowEdit = false;
            this.colMasterProductCode.Visible = true;
            this.colMasterProductCode.VisibleIndex = 7;
            this.colMasterProductCode.Width = 92;
            // 
            // colMasterQuantity
            // 
            this.colMasterQuantity.Caption = "Số lượng";
            this.colMasterQuantity.DisplayFormat.FormatString = "N0";
            this.colMasterQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colMasterQuantity.FieldName = "MasterQuantity";
            this.colMasterQuantity.Name = "colMasterQuantity";
            this.colMasterQuantity.OptionsColumn.AllowEdit = false;
            this.colMasterQuantity.SummaryItem.DisplayFormat = "{0:N0}";
            this.colMasterQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colMasterQuantity.Visible = true;
            this.colMasterQuantity.VisibleIndex = 8;
            this.colMasterQuantity.Width = 76;
            // 
            // colMasterPrice
            // 
            this.colMasterPrice.Caption = "Đơn giá";
            this.colMasterPrice.DisplayFormat.FormatString = "N2";
            this.colMasterPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colMasterPrice.FieldName = "MasterPrice";
            this.colMasterPrice.Name = "colMasterPrice";
            this.colMasterPrice.OptionsColumn.AllowEdit = false;
            this.colMasterPrice.Visible = true;
            this.colMasterPrice.VisibleIndex = 9;
            // 
            // colMasterAmount
            // 
            this.colMasterAmount.Caption = "Thành tiền";
            this.colMasterAmount.DisplayFormat.FormatString = "N0";
            this.colMasterAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colMasterAmount.FieldName = "MasterAmount";
            this.colMasterAmount.Name = "colMasterAmount";
            this.colMasterAmount.OptionsColumn.AllowEdit = false;
            this.colMasterAmount.SummaryItem.DisplayFormat = "{0:N0}";
            this.colMasterAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colMasterAmount.Visible = true;
            this.colMasterAmount.VisibleIndex = 10;
            // 
            // colMasterDescription
            // 
            this.colMasterDescription.Caption = "Diễn giải";
            this.colMasterDescription.FieldName = "MasterDescription";
            this.colMasterDescription.Name = "colMasterDescription";
            this.colMasterDescription.OptionsColumn.AllowEdit = false;
            this.colMasterDescription.Visible = true;
            this.colMasterDescription.VisibleIndex = 11;
            this.colMasterDescription.Width = 189;
            // 
            // colMasterQuantity_Test
            // 
            this.colMasterQuantity_Test.Caption = "Test";
            this.colMasterQuantity_Test.FieldName = "MasterQuantity_Test";
            this.colMasterQuantity_Test.Name = "colMasterQuantity_Test";
            this.colMasterQuantity_Test.OptionsColumn.AllowEdit = false;
            this.colMasterQuantity_Test.Visible = true;
            this.colMasterQuantity_Test.VisibleIndex = 12;
            // 
            // dradelixGridControl1
            // 
            this.dradelixGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dradelixGridControl1.Location = new System.Drawing.Point(3, 18);
            this.dradelixGridControl1.MainView = this.dradelixGridView1;
            this.dradelixGridControl1.Name = "dradelixGridControl1";
            this.dradelixGridControl1.Size = new System.Drawing.Size(998, 292);
            this.dradelixGridControl1.TabIndex = 0;
            this.dradelixGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dradelixGridView1});
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1004, 55);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tham số báo cáo";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 6;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.43559F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.12883F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.43559F));
            this.tableLayoutPanel2.Controls.Add(this.weekControl1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblInputStoreId, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.cboStoreId, 5, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 18);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(998, 34);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // cboStoreId
            // 
            this.cboStoreId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStoreId.FormattingEnabled = true;
            this.cboStoreId.Location = new System.Drawing.Point(812, 3);
            this.cboStoreId.Name = "cboStoreId";
            this.cboStoreId.Size = new System.Drawing.Size(166, 22);
            this.cboStoreId.TabIndex = 155;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1010, 418);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dradelixGridControl1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(3, 64);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1004, 313);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Nội dung";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_ChayLai);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 380);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1010, 38);
            this.panel1.TabIndex = 2;
            // 
            // btn_ChayLai
            // 
            this.btn_ChayLai.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ChayLai.Image = global::ObdaVel.Accounting.Client.Properties.Resources.Go;
            this.btn_ChayLai.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_ChayLai.Location = new System.Drawing.Point(855, 3);
            this.btn_ChayLai.Name = "btn_ChayLai";
            this.btn_ChayLai.Size = new System.Drawing.Size(149, 31);
            this.btn_ChayLai.TabIndex = 0;
            this.btn_ChayLai.Text = "Chạy lại giá vốn";
            this.btn_ChayLai.UseVisualStyleBackColor = true;
            // 
            // View_DanhSachLapRap
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "View_DanhSachLapRap";
            this.Size = new System.Drawing.Size(1010, 418);
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControl1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Handlers are attached only after InitializeComponent, because they refer to the grid and
        /// button it creates.
        /// </summary>
        public View_DanhSachLapRap()
        {
            InitializeComponent();

            #region "Command"

            CommandReload.Click += CommandReload_Click;
            CommandInsert.Click += CommandInsert_Click;
            CommandExcel.Click += CommandExcel_Click;
            CommandUpdate.Click += CommandUpdate_Click;
            CommandDelete.Click += CommandDelete_Click;
           
          
            #endregion
            dradelixGridView1.DoubleClick += dradelixGridView1_DoubleClick;
            dradelixGridView1.RowCellStyle += dradelixGridView1_RowCellStyle;
            dradelixGridView1.KeyDown += dradelixGridView1_KeyDown;
            btn_ChayLai.Click += btn_ChayLai_Click;
        }

        void btn_ChayLai_Click(object sender, EventArgs e)
        {
            // Works only when the grid was bound by ShowData to a List<ScnappInfo>; any other
            // DataSource ends the method.
            List<ScnappInfo> list = dradelixGridControl1.DataSource as List<ScnappInfo>;
            if (list == null) return;
            // Because OrderBy is stable, the second OrderBy makes the date the main key, and rows
            // on the same date keep their ascending IsScnapp order from the first sort.
            list = list.Where(c => c.IsSelect).OrderBy(c => c.IsScnapp).OrderBy(c => c.MasterCreateDate.Date).ToList();
            if (list.Count <= 0) return;
            // i holds the fixed total, so the title counts as "1/3", "2/3", "3/3" for three ticked
            // rows.
            for (int i = list.Count, j = 0; j < i; j++)
            {
                if (list[0] == null) continue;
                // Each ticked record opens in the "ModalWindows" workspace with EditMode and
                // IsAutoFix set and IdCurrent taken from row j.
                var viewer = new Viewer<View_LapRap>("View_LapRap","ModalWindows") { ShowCommandBar = true,Instance={EditMode = true,IsAutoFix = true,IdCurrent = list[j].Id}};
                viewer.Show(string.Format("Lắp ráp, tháo dỡ {0}/{1}", j + 1, i));
            }
            // The grid is reloaded once, after every record has been shown.
            CommandReload.Run();
        }

        private void dradelixGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                var arrRows = dradelixGridView1.GetSelectedRows();
                if (arrRows.Length > 0)
                {
                    // The first selected row decides the new state, and every selected row gets
                    // it. For example, A ticked and B unticked both become unticked. If the first
                    // row is not a ScnappInfo, the state defaults to ticked.
                    bool isSelect = true;
                    var e1 = dradelixGridView1.GetRow(arrRows[0]) as ScnappInfo;
                    if (e1 != null) isSelect = !e1.IsSelect;
                    foreach (int r in arrRows)
                    {
                        e1 = dradelixGridView1.GetRow(r) as ScnappInfo;
                        if (e1 != null) e1.IsSelect = isSelect;
                    }
                }
                // The rows' IsSelect values are changed directly, so the grid is refreshed to show
                // them.
                dradelixGridView1.RefreshData();
            }
        }

        void dradelixGridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var row = dradelixGridView1.GetRow(e.RowHandle) as ScnappInfo;
            // Rows with IsFireIMEI false turn light blue.
            if (row != null && !row.IsFireIMEI)
            {
                e.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            }
            // This check runs second, so red overrides blue. For example, MasterQuantity 5 with
            // MasterQuantity_Test 4, or with no test value, turns the row red.
            if (row != null && (row.MasterQuantity != row.MasterQuantity_Test || !row.MasterQuantity_Test.HasValue))
            {
                e.Appearance.BackColor = System.Drawing.Color.Red;
            }
        }

        private void CommandDelete_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var row = dradelixGridView1.GetRow(dradelixGridView1.FocusedRowHandle) as ScnappInfo;
            if (row == null) return;
            // The user must confirm the delete and then give a non-blank reason before the
            // presenter is asked to delete. The presenter answers through ShowDelete, which
            // reloads the grid.
            if (!MessageHelper.ShowQuestion(MessageHelper.GetMess("0013"))) return;
            var ctl = new Viewer<View_ReasonUpdate>("View_ReasonUpdate", "ModalWindows");
            ctl.Show("Lý do");
            if (!string.IsNullOrWhiteSpace(ctl.Instance.Reason))
                _presenter.GetDelete(row.Id, ctl.Instance.Reason);
        }
        #region Action

        void dradelixGridView1_DoubleClick(object sender, EventArgs e)
        {
            var row = dradelixGridView1.GetRow(dradelixGridView1.FocusedRowHandle) as ScnappInfo;
            if (row == null) return;
            // EditMode is not set here, unlike the update command, which opens the same view with
            // EditMode true.
            var ctl = new Viewer<View_LapRap>("View_LapRap", "ModalWindows") {ShowCommandBar = true, Instance = { IdCurrent = row.Id }};
            ctl.Show("Lắp ráp, tháo dỡ");
            CommandReload.Run();
        }
        private void CommandUpdate_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = true;
            var row = dradelixGridView1.GetRow(dradelixGridView1.FocusedRowHandle) as ScnappInfo;
            if (row == null) return;
            var ctl = new Viewer<View_LapRap>("View_LapRap","ModalWindows") { ShowCommandBar = true, Instance = { EditMode = true, IdCurrent = row.Id } };
            ctl.Show("Lắp ráp, tháo dỡ");
            CommandReload.Run();
        }

        void CommandExcel_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            dradelixGridControl1.ExportToExcel("danhsachlaprap.xls");
        }

        private void CommandInsert_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = true;
            // Opens a new, empty record with no IdCurrent, in the "TabWorkspace" workspace instead
            // of the modal one.
            var ctl = new Viewer<View_LapRap>("ketoan_LapRapThaoDo","TabWorkspace") { ShowCommandBar = true,Instance={EditMode = true}};
            ctl.Show("Lắp ráp, tháo dỡ");
            CommandReload.Run();
        }

        private void CommandReload_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The blank store entry has Id 0, and Convert.ToInt16 also gives 0 for a null
            // SelectedValue. Data is requested only when both week dates have values.
            var storeId = Convert.ToInt16(cboStoreId.SelectedValue);
            if (weekControl1.FromDate.HasValue && weekControl1.ToDate.HasValue)
                _presenter.GetData(storeId, weekControl1.FromDate.Value, weekControl1.ToDate.Value);
        }
        #endregion
        protected override void OnLoad(EventArgs e)
        {
            // The presenter is readied before the base load and before the first reload.
            _presenter.OnViewReady();
            base.OnLoad(e);
            var lstStore = SharedData.StoreList(null, IsAdmin);
            // A blank store with Id 0 is put first in the list, so the combo has an empty choice.
            lstStore.Insert(0, new ERP_Store { Id = 0, Name = "" });
            cboStoreId.DisplayMember = "Name";
            // DisplayMember and ValueMember are set before DataSource, so the binding uses them
            // from the start.
            cboStoreId.ValueMember = "Id";
            cboStoreId.DataSource = lstStore;
            weekControl1.SelectedWeek = WeekControl.GetWeekByDate(DateTime.Now);
            CommandReload.Run();
        }

        #region Interface Members
        [CreateNew]
        public View_DanhSachLapRapPresenter Presenter
        {
            set
            {
                _presenter = value;
                // Links the presenter back to this view so it can call ShowData and ShowDelete.
                _presenter.View = this;
            }
        }

        public void ShowData(List<ScnappInfo> result)
        {
            // btn_ChayLai_Click reads this DataSource back as the same List<ScnappInfo>.
            dradelixGridControl1.DataSource = result;
            dradelixGridView1.BestFitColumns();
        }

        public void ShowDelete()
        {
            MessageHelper.ShowMessage("Xóa thành công");
            CommandReload.Run();
        }

        #endregion
    }
}

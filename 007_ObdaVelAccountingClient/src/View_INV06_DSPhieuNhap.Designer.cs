using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using ObdaVel.Infrastructure.Library;
using DevExpress.XtraGrid.Columns;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Shared;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Infrastructure.Module.Controls;
using System.ComponentModel;
using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeUI.SmartParts;
using System.Windows.Forms;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Accounting.Shared;
using ObdaVel.Accounting.Shared.ClientClass;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using System.Drawing;
using CrystalDecisions.Windows.Forms;
using ObdaVel.Infrastructure.Module;
using System.Linq;
using CrystalDecisions.CrystalReports.Engine;
namespace ObdaVel.Accounting.Client
{
    [SmartPart]
    public class View_INV06_DSPhieuNhap : IXSATORUserControl, IView_INV06_DSPhieuNhap
    {
        [CreateNew]
		public View_INV06_DSPhieuNhapPresenter Presenter
		{
			set { _presenter = value; _presenter.View = this; }
		}
        #region Designer
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null) _presenter.Dispose();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lblInputStoreId;
        private System.Windows.Forms.Label lblContactGroupId;
        private System.Windows.Forms.Label lblContactTypeId;
        private System.Windows.Forms.Label lblMethodId;
        private DRADELIXGridControl dradelixGridControl1;
        private DRADELIXGridView dradelixGridView1;
        private Label lblContactId;
        private Label lblBranchId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboContactGroupId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboBranchId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboMethodId;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colInputStoreName;
        private DevExpress.XtraGrid.Columns.GridColumn colOutputStoreName;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colProductAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colAutoCode;
        private DevExpress.XtraGrid.Columns.GridColumn colContactName;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedByName;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private WeekControl weekControl1;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboContactTypeId;
        private DevExpress.XtraGrid.Columns.GridColumn colImportTaxAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colVATAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscountAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colFeeAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colBillDate;
        private DevExpress.XtraGrid.Columns.GridColumn colBillNo;
        private Label label1;
        private TextBox txtAutoCode;
        private Label label2;
        private TextBox txtBillNo;
        private ComboBox cboStoreId;
        private Label label3;
        private ComboBox cboCreatedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colMethodName;
        private DevExpress.XtraGrid.Columns.GridColumn colContactAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colSaleEmployeeName;
        private ContactEdit cboContactId;
        private DevExpress.XtraGrid.Columns.GridColumn colFiredImei;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscountAmountPercent; 
        private DevExpress.XtraGrid.Columns.GridColumn colUnpaidAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colPrintbyUser;
        private DevExpress.XtraGrid.Columns.GridColumn colPrintDate;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private Button btnPrintAppendix;
        private TextBox txtThanhTien;
        private TextBox txtSoLuong;
        private Label label4;
        private Label label5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;

        /// <summary>
        /// Biến dùng để phân quyền kho
        /// </summary>
        public bool IsStore;
        private DateTime fromDate;
        private DateTime toDate;
        
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblInputStoreId = new System.Windows.Forms.Label();
            this.lblContactGroupId = new System.Windows.Forms.Label();
            this.lblContactTypeId = new System.Windows.Forms.Label();
            this.lblMethodId = new System.Windows.Forms.Label();
            this.lblContactId = new System.Windows.Forms.Label();
            this.lblBranchId = new System.Windows.Forms.Label();
            this.cboContactGroupId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cboBranchId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cboMethodId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.weekControl1 = new ObdaVel.Infrastructure.Module.Controls.WeekControl();
            this.cboContactTypeId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txtAutoCode = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtBillNo = new System.Windows.Forms.TextBox();
            this.cboStoreId = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cboCreatedBy = new System.Windows.Forms.ComboBox();
            this.cboContactId = new ObdaVel.Infrastructure.Module.Controls.ContactEdit();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dradelixGridControl1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl();
            this.dradelixGridView1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAutoCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMethodName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFiredImei = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImportTaxAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVATAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFeeAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscountAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscountAmountPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnpaidAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInputStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOutputStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedByName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaleEmployeeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrintbyUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrintDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.btnPrintAppendix = new System.Windows.Forms.Button();
            this.txtThanhTien = new System.Windows.Forms.TextBox();
            this.txtSoLuong = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactGroupId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBranchId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMethodId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactTypeId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactId.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridView1)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(907, 498);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(901, 130);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tham số báo cáo";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 6;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.43558F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.12883F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.43558F));
            this.tableLayoutPanel2.Controls.Add(this.lblInputStoreId, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblContactGroupId, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblContactTypeId, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblMethodId, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblContactId, 4, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblBranchId, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.cboContactGroupId, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.cboBranchId, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.cboMethodId, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.weekControl1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.cboContactTypeId, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.label1, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.txtAutoCode, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.label2, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.txtBillNo, 3, 3);
            this.tableLayoutPanel2.Controls.Add(this.cboStoreId, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.label3, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.cboCreatedBy, 5, 1);
            this.tableLayoutPanel2.Controls.Add(this.cboContactId, 5, 2);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 18);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(895, 109);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // lblInputStoreId
            // 
            this.lblInputStoreId.AutoSize = true;
            this.lblInputStoreId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInputStoreId.Location = new System.Drawing.Point(3, 28);
            this.lblInputStoreId.Name = "lblInputStoreId";
            this.lblInputStoreId.Size = new System.Drawing.Size(76, 28);
            this.lblInputStoreId.TabIndex = 0;
            this.lblInputStoreId.Text = "Tên kho";
            this.lblInputStoreId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblContactGroupId
            // 
            this.lblContactGroupId.AutoSize = true;
            this.lblContactGroupId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblContactGroupId.Location = new System.Drawing.Point(3, 56);
            this.lblContactGroupId.Name = "lblContactGroupId";
            this.lblContactGroupId.Size = new System.Drawing.Size(76, 26);
            this.lblContactGroupId.TabIndex = 0;
            this.lblContactGroupId.Text = "Nhóm đơn vị";
            this.lblContactGroupId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblContactTypeId
            // 
            this.lblContactTypeId.AutoSize = true;
            this.lblContactTypeId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblContactTypeId.Location = new System.Drawing.Point(306, 56);
            this.lblContactTypeId.Name = "lblContactTypeId";
            this.lblContactTypeId.Size = new System.Drawing.Size(80, 26);
            this.lblContactTypeId.TabIndex = 0;
            this.lblContactTypeId.Text = "Loại đơn vị";
            this.lblContactTypeId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMethodId
            // 
            this.lblMethodId.AutoSize = true;
            this.lblMethodId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMethodId.Location = new System.Drawing.Point(306, 28);
            this.lblMethodId.Name = "lblMethodId";
            this.lblMethodId.Size = new System.Drawing.Size(80, 28);
            this.lblMethodId.TabIndex = 0;
            this.lblMethodId.Text = "Phương thức";
            this.lblMethodId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblContactId
            // 
            this.lblContactId.AutoSize = true;
            this.lblContactId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblContactId.Location = new System.Drawing.Point(611, 56);
            this.lblContactId.Name = "lblContactId";
            this.lblContactId.Size = new System.Drawing.Size(59, 26);
            this.lblContactId.TabIndex = 0;
            this.lblContactId.Text = "Đơn vị";
            this.lblContactId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBranchId
            // 
            this.lblBranchId.AutoSize = true;
            this.lblBranchId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBranchId.Location = new System.Drawing.Point(611, 0);
            this.lblBranchId.Name = "lblBranchId";
            this.lblBranchId.Size = new System.Drawing.Size(59, 28);
            this.lblBranchId.TabIndex = 0;
            this.lblBranchId.Text = "Cửa hàng";
            this.lblBranchId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboContactGroupId
            // 
            this.cboContactGroupId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboContactGroupId.Location = new System.Drawing.Point(85, 59);
            this.cboContactGroupId.Name = "cboContactGroupId";
            this.cboContactGroupId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboContactGroupId.Size = new System.Drawing.Size(215, 20);
            this.cboContactGroupId.TabIndex = 143;
            // 
            // cboBranchId
            // 
            this.cboBranchId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboBranchId.Location = new System.Drawing.Point(676, 3);
            this.cboBranchId.Name = "cboBranchId";
            this.cboBranchId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboBranchId.Size = new System.Drawing.Size(216, 20);
            this.cboBranchId.TabIndex = 143;
            // 
            // cboMethodId
            // 
            this.cboMethodId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboMethodId.Location = new System.Drawing.Point(392, 31);
            this.cboMethodId.Name = "cboMethodId";
            this.cboMethodId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboMethodId.Size = new System.Drawing.Size(213, 20);
            this.cboMethodId.TabIndex = 143;
            // 
            // weekControl1
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.weekControl1, 4);
            this.weekControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.weekControl1.FromDate = new DateTime(2014, 01, 01);
            this.weekControl1.Location = new System.Drawing.Point(3, 3);
            this.weekControl1.Name = "weekControl1";
            this.weekControl1.SelectedWeek = 1;
            this.weekControl1.Size = new System.Drawing.Size(602, 22);
            this.weekControl1.TabIndex = 145;
            this.weekControl1.ToDate = new DateTime(2014, 01, 05);
            // 
            // cboContactTypeId
            // 
            this.cboContactTypeId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboContactTypeId.Location = new System.Drawing.Point(392, 59);
            this.cboContactTypeId.Name = "cboContactTypeId";
            this.cboContactTypeId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboContactTypeId.Size = new System.Drawing.Size(213, 20);
            this.cboContactTypeId.TabIndex = 143;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(3, 82);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 28);
            this.label1.TabIndex = 153;
            this.label1.Text = "Mã phiếu";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAutoCode
            // 
            this.txtAutoCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAutoCode.Location = new System.Drawing.Point(85, 85);
            this.txtAutoCode.Name = "txtAutoCode";
            this.txtAutoCode.Size = new System.Drawing.Size(215, 22);
            this.txtAutoCode.TabIndex = 154;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(306, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 28);
            this.label2.TabIndex = 153;
            this.label2.Text = "Số HĐ";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBillNo
            // 
            this.txtBillNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBillNo.Location = new System.Drawing.Point(392, 85);
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.Size = new System.Drawing.Size(213, 22);
            this.txtBillNo.TabIndex = 154;
            // 
            // cboStoreId
            // 
            this.cboStoreId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboStoreId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStoreId.FormattingEnabled = true;
            this.cboStoreId.Location = new System.Drawing.Point(85, 31);
            this.cboStoreId.Name = "cboStoreId";
            this.cboStoreId.Size = new System.Drawing.Size(215, 22);
            this.cboStoreId.TabIndex = 155;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Location = new System.Drawing.Point(611, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 28);
            this.label3.TabIndex = 0;
            this.label3.Text = "Người lập";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboCreatedBy
            // 
            this.cboCreatedBy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboCreatedBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCreatedBy.FormattingEnabled = true;
            this.cboCreatedBy.Location = new System.Drawing.Point(676, 31);
            this.cboCreatedBy.Name = "cboCreatedBy";
            this.cboCreatedBy.Size = new System.Drawing.Size(216, 22);
            this.cboCreatedBy.TabIndex = 155;
            // 
            // cboContactId
            // 
            this.cboContactId.ContactId = null;
            this.cboContactId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboContactId.EditValue = "";
            this.cboContactId.Location = new System.Drawing.Point(676, 59);
            this.cboContactId.Name = "cboContactId";
            this.cboContactId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cboContactId.Properties.DataSource = null;
            this.cboContactId.Properties.IsDisplayCode = false;
            this.cboContactId.SelectedItem = null;
            this.cboContactId.Size = new System.Drawing.Size(216, 20);
            this.cboContactId.TabIndex = 156;
            this.cboContactId.Tag = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dradelixGridControl1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(3, 139);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(901, 326);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Nội dung";
            // 
            // dradelixGridControl1
            // 
            this.dradelixGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dradelixGridControl1.Location = new System.Drawing.Point(3, 18);
            this.dradelixGridControl1.MainView = this.dradelixGridView1;
            this.dradelixGridControl1.Name = "dradelixGridControl1";
            this.dradelixGridControl1.Size = new System.Drawing.Size(895, 305);
            this.dradelixGridControl1.TabIndex = 0;
            this.dradelixGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dradelixGridView1});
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
            this.colCreateDate,
            this.colAutoCode,
            this.colBillNo,
            this.colBillDate,
            this.colContactName,
            this.colContactAddress,
            this.colMethodName,
            this.colQuantity,
            this.colFiredImei,
            this.colProductAmount,
            this.colImportTaxAmount,
            this.colVATAmount,
            this.colFeeAmount,
            this.colDiscountAmount,
            this.colDiscountAmountPercent,
            this.colUnpaidAmount,
            this.colAmount,
            this.colInputStoreName,
            this.colOutputStoreName,
            this.colDescription,
            this.colCreatedByName,
            this.colSaleEmployeeName,
            this.colPrintbyUser,
            this.colPrintDate});
            this.dradelixGridView1.FixedLineWidth = 1;
            this.dradelixGridView1.GridControl = this.dradelixGridControl1;
            this.dradelixGridView1.GroupPanelText = "Kéo thả cột nào đó vào đây để gom nhóm";
            this.dradelixGridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Quantity", this.colQuantity, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ProductAmount", this.colProductAmount, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImportTaxAmount", this.colImportTaxAmount, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "VATAmount", this.colVATAmount, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "FeeAmount", this.colFeeAmount, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DiscountAmount", this.colDiscountAmount, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount", this.colAmount, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "UnpaidAmount", this.colUnpaidAmount, "{0:N0}")});
            this.dradelixGridView1.Name = "dradelixGridView1";
            this.dradelixGridView1.NewItemRowText = "Click vào đây để bắt đầu thêm mới";
            this.dradelixGridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.dradelixGridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.dradelixGridView1.OptionsBehavior.AutoExpandAllGroups = true;
            this.dradelixGridView1.OptionsBehavior.AutoPopulateColumns = false;
            this.dradelixGridView1.OptionsBehavior.Editable = false;
            this.dradelixGridView1.OptionsBehavior.ReadOnly = true;
            this.dradelixGridView1.OptionsDetail.EnableMasterViewMode = false;
            this.dradelixGridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.dradelixGridView1.OptionsNavigation.UseTabKey = false;
            this.dradelixGridView1.OptionsPrint.AutoWidth = false;
            this.dradelixGridView1.OptionsPrint.ExpandAllDetails = true;
            this.dradelixGridView1.OptionsPrint.PrintDetails = true;
            this.dradelixGridView1.OptionsSelection.MultiSelect = true;
            this.dradelixGridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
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
            // colCreateDate
            // 
            this.colCreateDate.Caption = "Ngày lập";
            this.colCreateDate.FieldName = "CreateDate";
            this.colCreateDate.Name = "colCreateDate";
            this.colCreateDate.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colCreateDate.OptionsColumn.FixedWidth = true;
            this.colCreateDate.Visible = true;
            this.colCreateDate.VisibleIndex = 1;
            this.colCreateDate.Width = 80;
            // 
            // colAutoCode
            // 
            this.colAutoCode.Caption = "Số phiếu";
            this.colAutoCode.FieldName = "AutoCode";
            this.colAutoCode.Name = "colAutoCode";
            this.colAutoCode.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colAutoCode.OptionsColumn.FixedWidth = true;
            this.colAutoCode.Visible = true;
            this.colAutoCode.VisibleIndex = 4;
            this.colAutoCode.Width = 84;
            // 
            // colBillNo
            // 
            this.colBillNo.Caption = "Số HĐ";
            this.colBillNo.FieldName = "BillNo";
            this.colBillNo.Name = "colBillNo";
            this.colBillNo.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colBillNo.OptionsColumn.FixedWidth = true;
            this.colBillNo.Visible = true;
            this.colBillNo.VisibleIndex = 19;
            this.colBillNo.Width = 80;
            // 
            // colBillDate
            // 
            this.colBillDate.Caption = "Ngày HĐ";
            this.colBillDate.FieldName = "BillDate";
            this.colBillDate.Name = "colBillDate";
            this.colBillDate.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colBillDate.OptionsColumn.FixedWidth = true;
            this.colBillDate.Visible = true;
            this.colBillDate.VisibleIndex = 18;
            this.colBillDate.Width = 80;
            // 
            // colContactName
            // 
            this.colContactName.Caption = "Đơn vị";
            this.colContactName.FieldName = "ContactName";
            this.colContactName.Name = "colContactName";
            this.colContactName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colContactName.Visible = true;
            this.colContactName.VisibleIndex = 5;
            this.colContactName.Width = 115;
            // 
            // colContactAddress
            // 
            this.colContactAddress.Caption = "Địa chỉ";
            this.colContactAddress.FieldName = "ContactAddress";
            this.colContactAddress.Name = "colContactAddress";
            this.colContactAddress.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colContactAddress.OptionsColumn.FixedWidth = true;
            this.colContactAddress.Visible = true;
            this.colContactAddress.VisibleIndex = 17;
            this.colContactAddress.Width = 102;
            // 
            // colMethodName
            // 
            this.colMethodName.Caption = "Phương thức";
            this.colMethodName.FieldName = "MethodName";
            this.colMethodName.Name = "colMethodName";
            this.colMethodName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colMethodName.OptionsColumn.FixedWidth = true;
            this.colMethodName.Visible = true;
            this.colMethodName.VisibleIndex = 20;
            this.colMethodName.Width = 120;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "Số lượng";
            this.colQuantity.DisplayFormat.FormatString = "N0";
            this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.GroupFormat.FormatString = "N0";
            this.colQuantity.GroupFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colQuantity.OptionsColumn.FixedWidth = true;
            this.colQuantity.SummaryItem.DisplayFormat = "{0:N0}";
            this.colQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 7;
            this.colQuantity.Width = 60;
            // 
            // colFiredImei
            // 
            this.colFiredImei.Caption = "SL IMEI";
            this.colFiredImei.DisplayFormat.FormatString = "N0";
            this.colFiredImei.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colFiredImei.FieldName = "FiredImei";
            this.colFiredImei.GroupFormat.FormatString = "{0:N0}";
            this.colFiredImei.GroupFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colFiredImei.Name = "colFiredImei";
            this.colFiredImei.SummaryItem.DisplayFormat = "{0:N0}";
            this.colFiredImei.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colFiredImei.Visible = true;
            this.colFiredImei.VisibleIndex = 16;
            // 
            // colProductAmount
            // 
            this.colProductAmount.Caption = "Tiền hàng";
            this.colProductAmount.DisplayFormat.FormatString = "N0";
            this.colProductAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colProductAmount.FieldName = "ProductAmount";
            this.colProductAmount.GroupFormat.FormatString = "N0";
            this.colProductAmount.GroupFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colProductAmount.Name = "colProductAmount";
            this.colProductAmount.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProductAmount.OptionsColumn.FixedWidth = true;
            this.colProductAmount.SummaryItem.DisplayFormat = "{0:N0}";
            this.colProductAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colProductAmount.Visible = true;
            this.colProductAmount.VisibleIndex = 9;
            this.colProductAmount.Width = 100;
            // 
            // colImportTaxAmount
            // 
            this.colImportTaxAmount.Caption = "Tiền TNK";
            this.colImportTaxAmount.DisplayFormat.FormatString = "N0";
            this.colImportTaxAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colImportTaxAmount.FieldName = "ImportTaxAmount";
            this.colImportTaxAmount.Name = "colImportTaxAmount";
            this.colImportTaxAmount.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colImportTaxAmount.OptionsColumn.FixedWidth = true;
            this.colImportTaxAmount.SummaryItem.DisplayFormat = "{0:N0}";
            this.colImportTaxAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colImportTaxAmount.Visible = true;
            this.colImportTaxAmount.VisibleIndex = 10;
            this.colImportTaxAmount.Width = 100;
            // 
            // colVATAmount
            // 
            this.colVATAmount.Caption = "Tiền thuế";
            this.colVATAmount.DisplayFormat.FormatString = "N0";
            this.colVATAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colVATAmount.FieldName = "VATAmount";
            this.colVATAmount.Name = "colVATAmount";
            this.colVATAmount.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colVATAmount.OptionsColumn.FixedWidth = true;
            this.colVATAmount.SummaryItem.DisplayFormat = "{0:N0}";
            this.colVATAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colVATAmount.Visible = true;
            this.colVATAmount.VisibleIndex = 14;
            this.colVATAmount.Width = 100;
            // 
            // colFeeAmount
            // 
            this.colFeeAmount.Caption = "Tiền phí";
            this.colFeeAmount.DisplayFormat.FormatString = "N0";
            this.colFeeAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colFeeAmount.FieldName = "FeeAmount";
            this.colFeeAmount.Name = "colFeeAmount";
            this.colFeeAmount.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colFeeAmount.OptionsColumn.FixedWidth = true;
            this.colFeeAmount.SummaryItem.DisplayFormat = "{0:N0}";
            this.colFeeAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colFeeAmount.Visible = true;
            this.colFeeAmount.VisibleIndex = 11;
            this.colFeeAmount.Width = 100;
            // 
            // colDiscountAmount
            // 
            this.colDiscountAmount.Caption = "Giảm giá";
            this.colDiscountAmount.DisplayFormat.FormatString = "N0";
            this.colDiscountAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colDiscountAmount.FieldName = "DiscountAmount";
            this.colDiscountAmount.Name = "colDiscountAmount";
            this.colDiscountAmount.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colDiscountAmount.OptionsColumn.FixedWidth = true;
            this.colDiscountAmount.SummaryItem.DisplayFormat = "{0:N0}";
            this.colDiscountAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colDiscountAmount.Visible = true;
            this.colDiscountAmount.VisibleIndex = 13;
            this.colDiscountAmount.Width = 100;
            // 
            // colDiscountAmountPercent
            // 
            this.colDiscountAmountPercent.Caption = "% Giảm";
            this.colDiscountAmountPercent.DisplayFormat.FormatString = "P2";
            this.colDiscountAmountPercent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colDiscountAmountPercent.FieldName = "DiscountAmountPercent";
            this.colDiscountAmountPercent.Name = "colDiscountAmountPercent";
            this.colDiscountAmountPercent.Visible = true;
            this.colDiscountAmountPercent.VisibleIndex = 15;
            // 
            // colUnpaidAmount
            // 
            this.colUnpaidAmount.Caption = "CK";
            this.colUnpaidAmount.DisplayFormat.FormatString = "N0";
            this.colUnpaidAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colUnpaidAmount.FieldName = "UnpaidAmount";
            this.colUnpaidAmount.Name = "colUnpaidAmount";
            this.colUnpaidAmount.SummaryItem.DisplayFormat = "{0:N0}";
            this.colUnpaidAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colUnpaidAmount.Visible = true;
            this.colUnpaidAmount.VisibleIndex = 12;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "Thanh toán";
            this.colAmount.DisplayFormat.FormatString = "N0";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colAmount.OptionsColumn.FixedWidth = true;
            this.colAmount.SummaryItem.DisplayFormat = "{0:N0}";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 8;
            this.colAmount.Width = 100;
            // 
            // colInputStoreName
            // 
            this.colInputStoreName.Caption = "Tên kho";
            this.colInputStoreName.FieldName = "InputStoreName";
            this.colInputStoreName.Name = "colInputStoreName";
            this.colInputStoreName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colInputStoreName.OptionsColumn.FixedWidth = true;
            this.colInputStoreName.Visible = true;
            this.colInputStoreName.VisibleIndex = 3;
            this.colInputStoreName.Width = 68;
            // 
            // colOutputStoreName
            // 
            this.colOutputStoreName.Caption = "Tên kho";
            this.colOutputStoreName.FieldName = "OutputStoreName";
            this.colOutputStoreName.Name = "colOutputStoreName";
            this.colOutputStoreName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colOutputStoreName.Visible = true;
            this.colOutputStoreName.VisibleIndex = 2;
            this.colOutputStoreName.Width = 70;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Diễn giải";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colDescription.OptionsColumn.FixedWidth = true;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 6;
            this.colDescription.Width = 100;
            // 
            // colCreatedByName
            // 
            this.colCreatedByName.Caption = "Người lập";
            this.colCreatedByName.FieldName = "CreatedByName";
            this.colCreatedByName.Name = "colCreatedByName";
            this.colCreatedByName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colCreatedByName.OptionsColumn.FixedWidth = true;
            this.colCreatedByName.Visible = true;
            this.colCreatedByName.VisibleIndex = 21;
            this.colCreatedByName.Width = 120;
            // 
            // colSaleEmployeeName
            // 
            this.colSaleEmployeeName.Caption = "Nhân viên phụ trách";
            this.colSaleEmployeeName.FieldName = "SaleEmployeeName";
            this.colSaleEmployeeName.Name = "colSaleEmployeeName";
            this.colSaleEmployeeName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colSaleEmployeeName.Visible = true;
            this.colSaleEmployeeName.VisibleIndex = 22;
            this.colSaleEmployeeName.Width = 100;
            // 
            // colPrintbyUser
            // 
            this.colPrintbyUser.Caption = "Người in";
            this.colPrintbyUser.FieldName = "PrintbyUser";
            this.colPrintbyUser.Name = "colPrintbyUser";
            this.colPrintbyUser.Visible = true;
            this.colPrintbyUser.VisibleIndex = 23;
            // 
            // colPrintDate
            // 
            this.colPrintDate.Caption = "Ngày in";
            this.colPrintDate.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.colPrintDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colPrintDate.FieldName = "PrintDate";
            this.colPrintDate.Name = "colPrintDate";
            this.colPrintDate.Visible = true;
            this.colPrintDate.VisibleIndex = 24;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 6;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.btnPrintAppendix, 5, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtThanhTien, 4, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtSoLuong, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.label4, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.label5, 1, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 468);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(907, 30);
            this.tableLayoutPanel3.TabIndex = 2;
            // 
            // btnPrintAppendix
            // 
            this.btnPrintAppendix.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrintAppendix.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrintAppendix.Image = global::ObdaVel.Accounting.Client.Properties.Resources.Print;
            this.btnPrintAppendix.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrintAppendix.Location = new System.Drawing.Point(768, 0);
            this.btnPrintAppendix.Margin = new System.Windows.Forms.Padding(0);
            this.btnPrintAppendix.Name = "btnPrintAppendix";
            this.btnPrintAppendix.Size = new System.Drawing.Size(139, 28);
            this.btnPrintAppendix.TabIndex = 147;
            this.btnPrintAppendix.Text = "F8 In Phụ &lục";
            this.btnPrintAppendix.UseVisualStyleBackColor = true;
            // 
            // txtThanhTien
            // 
            this.txtThanhTien.Location = new System.Drawing.Point(608, 3);
            this.txtThanhTien.Name = "txtThanhTien";
            this.txtThanhTien.ReadOnly = true;
            this.txtThanhTien.Size = new System.Drawing.Size(157, 22);
            this.txtThanhTien.TabIndex = 148;
            this.txtThanhTien.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSoLuong
            // 
            this.txtSoLuong.Location = new System.Drawing.Point(379, 3);
            this.txtSoLuong.Name = "txtSoLuong";
            this.txtSoLuong.ReadOnly = true;
            this.txtSoLuong.Size = new System.Drawing.Size(156, 22);
            this.txtSoLuong.TabIndex = 148;
            this.txtSoLuong.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(541, 4);
            this.label4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 14);
            this.label4.TabIndex = 149;
            this.label4.Text = "Tổng tiền";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(317, 4);
            this.label5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 14);
            this.label5.TabIndex = 149;
            this.label5.Text = "Số lượng";
            // 
            // View_INV06_DSPhieuNhap
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "View_INV06_DSPhieuNhap";
            this.Size = new System.Drawing.Size(907, 498);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactGroupId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBranchId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMethodId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactTypeId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactId.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridView1)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        View_INV06_DSPhieuNhapPresenter _presenter = null;
        #region Khai báo

        public byte BillType = 3; // Mặc định là nhập 

        List<ERP_Store> stores = new List<ERP_Store>();
        List<ERP_Employee> employees = new List<ERP_Employee>();
        List<StoreImportInfo> sources = new List<StoreImportInfo>();
        #endregion

        public View_INV06_DSPhieuNhap()
        {
            InitializeComponent();
            this.CommandInsert.Click += CommandInsert_Click;
            this.CommandUpdate.Click += CommandUpdate_Click;
            this.CommandDelete.Click += CommandDelete_Click;
            this.CommandReload.Click += CommandReload_Click;
            this.CommandExcel.Click += CommandExcel_Click;
            this.CommandPrint.Click += CommandPrint_Click;
            cboBranchId.EditValueChanged += cboBranchId_EditValueChanged;
            dradelixGridView1.DoubleClick += dradelixGridView1_DoubleClick;
            dradelixGridView1.RowStyle += dradelixGridView1_RowStyle;
            dradelixGridView1.KeyDown += dradelixGridView1_KeyDown;
            this.btnPrintAppendix.Click += btnPrintAppendix_Click;
            dradelixGridView1.SelectionChanged += dradelixGridView1_SelectionChanged;
        }

        void dradelixGridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            int soLuong = 0;
            decimal thanhTien = 0;

            int[] rows = this.dradelixGridView1.GetSelectedRows();
            if (rows.Length > 0)
            {
                for (int i = 0; i < rows.Length; i++)
                {
                    StoreImportInfo item = dradelixGridView1.GetRow(rows[i]) as StoreImportInfo;
                    if (item != null)
                    {
                        soLuong += item.Quantity;
                        thanhTien += item.Amount;
                    }
                }
            }

            // Hien thi ket qua
            this.txtSoLuong.Text = soLuong.ToString("N0");
            this.txtThanhTien.Text = thanhTien.ToString("N0");
        }

        void btnPrintAppendix_Click(object sender, EventArgs e)
        {
            StoreImportInfo item = dradelixGridView1.GetRow(dradelixGridView1.FocusedRowHandle) as StoreImportInfo;
            if (item == null) return;

            // Lấy Imei của phiếu 
            this._presenter.GetImei(item.GeneralId);
        }

        private void PrintAppendix(Acc_StoreBill storeBill)
        {
            /// Nhóm các object cho report 
            List<ImeiAppendix> lstApps = new List<ImeiAppendix>();
            foreach (Acc_StoreBillDetail detailItem in storeBill.Acc_StoreBillDetails)
            {
                if (detailItem.Store_LogImeis != null && detailItem.Store_LogImeis.Count > 0)
                {
                    List<Store_LogImei> storeLogImeis = detailItem.Store_LogImeis.ToList();
                    for (int i = 0; i < storeLogImeis.Count; i += 5)
                    {
                        ImeiAppendix itemApp = new ImeiAppendix();
                        itemApp.ProductCode = detailItem.ERP_Product.Shared_Product.Code;
                        itemApp.ProductName = detailItem.ERP_Product.Shared_Product.Name;
                        for (int j = 0; j < 5; j++)
                        {
                            if (i + j < storeLogImeis.Count)
                                itemApp.ImeiList += storeLogImeis[i + j].ImeiId + "    ";
                        }
                        lstApps.Add(itemApp);
                    }
                }
            }

            /// Load Report 
            Viewer<View_ShowReport> viewReport = new Viewer<View_ShowReport>("View_ShowReport", "ModalWindows");
            List<String> ReportParaName = new List<string>();
            ReportParaName.Add("CenterName");
            ReportParaName.Add("CenterAddress");
            ReportParaName.Add("CreateDate");
            ReportParaName.Add("CurrentDate");
            ReportParaName.Add("AutoCode");
            ReportParaName.Add("ContactName");
            ReportParaName.Add("ContactAddress");
            ReportParaName.Add("Description");

            List<Object> ReportParaValue = new List<Object>();
            ReportParaValue.Add(String.Format("{0}", SystemConfig.CompanyName));
            ReportParaValue.Add(String.Format("{0}", SystemConfig.CenterAddress));
            ReportParaValue.Add(String.Format("{0}", "Ngày " + storeBill.Acc_General.CreateDate.Day.ToString("0#") +
                                                        " tháng " + storeBill.Acc_General.CreateDate.Month.ToString("0#") +
                                                        " năm " + storeBill.Acc_General.CreateDate.Year.ToString()));
            ReportParaValue.Add(String.Format("{0}", "Ngày " + storeBill.Acc_General.CreateDate.Day.ToString("0#") +
                                                        " tháng " + storeBill.Acc_General.CreateDate.Month.ToString("0#") +
                                                        " năm " + storeBill.Acc_General.CreateDate.Year.ToString()));
            ReportParaValue.Add(storeBill.Acc_General.AutoCode);
            ReportParaValue.Add(!string.IsNullOrEmpty(storeBill.ContactName) ? storeBill.ContactName :
                                                storeBill.Shared_Contact != null ? storeBill.Shared_Contact.Name : "");
            ReportParaValue.Add(!string.IsNullOrEmpty(storeBill.ContactAddress) ? storeBill.ContactAddress :
                                                storeBill.Shared_Contact != null ? storeBill.Shared_Contact.Address : "");
            ReportParaValue.Add(storeBill.Acc_General.Description);

            ReportDocument report = viewReport.Instance.SetupReport(@"ReportDocuments\RPT_PhuLuc.rpt",
                                                                    lstApps,
                                                                    ReportParaName,
                                                                    ReportParaValue,
                                                                    null);
            viewReport.IsMaximum = true;
            viewReport.Show("Xem báo cáo");

            if (report != null)
            {
                report.Close();
                report.Dispose();
            }
        }

        void dradelixGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) CommandUpdate.Run();
            else if (e.KeyCode == Keys.F8)
            {
                if (btnPrintAppendix.Enabled && btnPrintAppendix.Visible) btnPrintAppendix_Click(null, null);
            }
        }

        /// <summary>
        /// Gán màu cho phiếu đã bắn IMEI xong hoặc đã in
        /// </summary>
        void dradelixGridView1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            StoreImportInfo item = dradelixGridView1.GetRow(e.RowHandle) as StoreImportInfo;
            if (item == null) return;

            if (item.FireCompleted.HasValue && item.FireCompleted.Value)
            {
                e.Appearance.BackColor = Color.LightSkyBlue;
            }
            else if (!string.IsNullOrWhiteSpace(item.PrintbyUser))
                e.Appearance.BackColor = Color.LightPink;
        }

        /// <summary>
        /// Nạp dữ liệu vào các combobox Kho và người lập thep chi nhánh
        /// </summary>
        void cboBranchId_EditValueChanged(object sender, EventArgs e)
        {
            if (cboBranchId.EditValue == null) return;

            #region Kho

            List<short> branchIds = cboBranchId.Properties.Items.GetCheckedValues().Cast<object>().Select(c => (short)c).ToList(); ;
            if (branchIds.Count <= 0)
                branchIds = CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.Import_Export_PCKT_XN_Statistics_Report)
                    .Select(c => c.Id).ToList();
            List<ERP_Store> lstStore = stores.Where(c => branchIds.Contains(c.BranchId)).ToList();
            lstStore.Insert(0, new ERP_Store { Id = 0, Name = "" });
            cboStoreId.DisplayMember = "Name";
            cboStoreId.ValueMember = "Id";
            cboStoreId.DataSource = lstStore;
            #endregion

            #region Người lập phiếu
            List<Employee> lstEmployee = employees.Where(c => branchIds.Contains(c.Shared_Person.BranchId))
                .Select(c => new Employee
                {
                    Code = c.Shared_Person.Code,
                    BranchId = (int)c.Shared_Person.BranchId,
                    CenterBranchId = c.Shared_Person.ERP_SubBranch.CenterId,
                    Id = c.Id,
                    Inactive = c.Shared_Person.Inactive,
                    Name = c.Shared_Person.FullName,
                    Timestamp = c.Shared_Person.Timestamp
                }).ToList();
            lstEmployee.Insert(0, new Employee { Id = 0, Name = "" });
            cboCreatedBy.DisplayMember = "Name";
            cboCreatedBy.ValueMember = "Id";
            cboCreatedBy.DataSource = lstEmployee;
            #endregion
        }

        void dradelixGridView1_DoubleClick(object sender, EventArgs e)
        {
            StoreImportInfo item = dradelixGridView1.GetRow(dradelixGridView1.FocusedRowHandle) as StoreImportInfo;
            if (item == null) return;
            if (!IsStore)
                AccountUtility.ShowBill(item.GeneralId, true);
            else
            {
                AccountUtility.ShowConfirmBill(item.GeneralId, false);
            }
        }

        void CommandPrint_Click(object sender, CancelEventArgs e)
        {
            if (IsStore) return;
            else Print();
        }

        void Print()
        {
        }

        void CommandExcel_Click(object sender, CancelEventArgs e)
        {
            //Xuất excel
            this.dradelixGridControl1.ExportToExcel("BaoCaoNhapKho.xls");
        }

        void CommandReload_Click(object sender, CancelEventArgs e)
        {
            if (weekControl1.FromDate != null && weekControl1.ToDate != null)
            {
                List<short> branchIds = cboBranchId.Properties.Items.GetCheckedValues().Cast<object>().Select(c => (short)c).ToList(); ;
                if (branchIds.Count <= 0)
                    branchIds = CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.Import_Export_PCKT_XN_Statistics_Report)
                        .Select(c => c.Id).ToList();
                List<byte> methodIds = cboMethodId.Properties.Items.GetCheckedValues().Cast<object>().Select(c => (byte)c).ToList();
                if (methodIds.Count == 0)
                {
                    List<Store_ImportExportMethod> lstMethod = cboMethodId.Properties.DataSource as List<Store_ImportExportMethod>;
                    if (lstMethod != null)
                        methodIds = lstMethod.Select(c => c.Id).ToList();
                }
                List<short> contactGroupIds = cboContactGroupId.Properties.Items.GetCheckedValues().Cast<object>().Select(c => (short)c).ToList();
                short storeId = Convert.ToInt16(cboStoreId.SelectedValue);
                short createdBy = Convert.ToInt16(cboCreatedBy.SelectedValue);
                List<short> contactTypeIds = cboContactTypeId.Properties.Items.GetCheckedValues().Cast<object>().Select(c => (short)c).ToList();
                int contactId = cboContactId.ContactId ?? 0;

                fromDate = weekControl1.FromDate.Value;
                toDate = weekControl1.ToDate.Value;

                this._presenter.GetData(branchIds, txtAutoCode.Text.Trim(), txtBillNo.Text.Trim(), storeId, createdBy, methodIds, contactGroupIds, contactTypeIds, contactId, fromDate, toDate, BillType, IsAdmin);
            }
            else MessageHelper.ShowMessage(MessageHelper.GetMess("0005"));
        }

        void CommandDelete_Click(object sender, CancelEventArgs e)
        {
            StoreImportInfo item = dradelixGridView1.GetRow(dradelixGridView1.FocusedRowHandle) as StoreImportInfo;
            if (item == null) return;

            #region Check
            if (!CenterHelper.CanUpdate(item.BranchId))
            {
                MessageHelper.ShowWarning("Không có quyền xóa phiếu cửa hàng khác");
                return;
            }

            if (!AccSecurity.CheckDate(item.CreateDate))
            {
                MessageHelper.ShowWarning(MessageHelper.GetMess("0007"));
                return;
            }

            #endregion

            if (BillType == 3) // Xóa phiếu nhập
            {
                if (MessageHelper.ShowQuestion(MessageHelper.GetMess("0013")))
                {
                    Viewer<View_ReasonUpdate> viewReason = new Viewer<View_ReasonUpdate>("View_ReasonUpdate", "ModalWindows");
                    viewReason.Show("Lý do");
                    if (!string.IsNullOrWhiteSpace(viewReason.Instance.Reason))
                        this._presenter.DeleteImportBill(item.GeneralId, item.Timestamp, viewReason.Instance.Reason);
                }
            }
            else if (BillType == 2) //Xóa phiếu xuất
            {
                if (MessageHelper.ShowQuestion(MessageHelper.GetMess("0013")))
                {
                    Viewer<View_ReasonUpdate> viewReason = new Viewer<View_ReasonUpdate>("View_ReasonUpdate", "ModalWindows");
                    viewReason.Show("Lý do");
                    if (!string.IsNullOrWhiteSpace(viewReason.Instance.Reason))
                        this._presenter.DeleteExportBill(item.GeneralId, item.Timestamp, viewReason.Instance.Reason);
                }
            }
        }

        void CommandUpdate_Click(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            var item = dradelixGridView1.GetRow(dradelixGridView1.FocusedRowHandle) as StoreImportInfo;
            if (item == null) return;
            if (item.Timestamp != _presenter.GetTimestamp(item.GeneralId))
            {
                MessageHelper.ShowMessage("Dữ liệu này đã bị thay đổi bởi người khác.\nBạn nên nạp lại dữ liệu.");
                return;
            }

            if (!IsStore)
            {
                if (!AccSecurity.CheckDate(item.CreateDate))
                {
                    MessageHelper.ShowWarning(MessageHelper.GetMess("0007"));
                    return;
                }

                if (AccountUtility.ShowBill(item.GeneralId, false))
                    CommandReload.Run();
            }
            else
            {
                AccountUtility.ShowConfirmBill(item.GeneralId, false);
            }
        }

        void CommandInsert_Click(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            if (BillType == 3) // Thêm phiếu nhập
            {
                Viewer<View_INV01_PhieuNhap> viewImport;
                if (WorkspaceName == "TabWorkspace")
                    viewImport = new Viewer<View_INV01_PhieuNhap>("Acc.Import", "TabWorkspace");
                else
                {
                    viewImport = new Viewer<View_INV01_PhieuNhap>("View_INV01_PhieuNhap", "ModalWindows");
                    viewImport.IsMaximum = true;
                }
                viewImport.Instance.State = BillState.AddNew;
                viewImport.Instance.IdCurrent = 0;
                viewImport.ShowCommandBar = true;
                viewImport.Show("Phiếu nhập kho");
            }
            else if (BillType == 2) // Thêm phiếu xuất
            {
                Viewer<View_PhieuXuat_New> viewExport;
                if (WorkspaceName == "TabWorkspace")
                    viewExport = new Viewer<View_PhieuXuat_New>("Acc.Export", "TabWorkspace");
                else
                {
                    viewExport = new Viewer<View_PhieuXuat_New>("View_PhieuXuat_New", "ModalWindows");
                    viewExport.IsMaximum = true;
                }
                viewExport.Instance.State = BillState.AddNew;
                viewExport.Instance.IdCurrent = 0;
                viewExport.ShowCommandBar = true;
                viewExport.Show("Phiếu xuất kho");
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            /// Nạp dữ liệu cho các combobox
            InitData();
            DataDefault();
            if (this.IsStore)
            {
                this.dradelixGridView1.Columns.Remove(colProductAmount);
                this.dradelixGridView1.Columns.Remove(colImportTaxAmount);
                this.dradelixGridView1.Columns.Remove(colVATAmount);
                this.dradelixGridView1.Columns.Remove(colFeeAmount);
                this.dradelixGridView1.Columns.Remove(colDiscountAmount);
                this.dradelixGridView1.Columns.Remove(colAmount);
                colProductAmount.Visible = false;
                colImportTaxAmount.Visible = false;
                colVATAmount.Visible = false;
                colFeeAmount.Visible = false;
                colDiscountAmount.Visible = false;
                colAmount.Visible = false;

                CommandInsert.CustomEnable = false;
                CommandDelete.CustomEnable = false;
            }

            if (BillType == 3) // Nhập
            {
                colOutputStoreName.Visible = false;
                colSaleEmployeeName.Visible = false;
            }
            else if (BillType == 2)//Xuất
            {
                colInputStoreName.Visible = false;
                colFeeAmount.Visible = false;
            }

            // Nạp dữ liệu
            CommandReload.Run();
        }

        /// <summary>
        /// Tải dữ liệu vào combo
        /// </summary>
        void InitData()
        {
            // Kho
            stores = SharedData.StoreList(null, IsAdmin);

            // Phương thức
            List<Store_ImportExportMethod> methods = SharedData.MethodList(null);

            // Nhóm hàng
            List<Shared_ProductGroup> productGroups = SharedData.ProductGroupList(null);

            // Loại hàng
            List<Shared_ProductType> productTypes = SharedData.ProductTypeList(null);
            List<ERP_Product> products = SharedData.ERP_ProductList(null);

            // Nhóm đơn vị
            List<Shared_ContactGroup> contactGroups = SharedData.ContactGroupList(null);

            // Loại đơn vị
            List<ContactTypeInfo> contactTypes = SharedData.ContactTypeList(false);

            // Đơn vị
            List<ObdaVel.Infrastructure.Shared.Shared_Contact> contacts = SharedData.ContactList(null, true);

            //Employees
            employees = SharedData.EmployeeAllList(null);

            if (BillType == 3) // nhập
            {
                methods = methods.Where(c => c.MethodType == 1 && c.Id != 17 && c.Id != 67 && c.Id != 68 && c.Id != 69 &&
                    c.Id != 8 && c.Id != 39 && c.Id != 40 && c.Id != 41 && c.Id != 14 && c.Id != 56 && c.Id != 57 && c.Id != 58).ToList();
                colImportTaxAmount.Visible = true;
            }
            else if (BillType == 2) // xuất
            {
                methods = methods.Where(c => c.MethodType == 2 && c.Id != 17 && c.Id != 67 && c.Id != 68 && c.Id != 69 &&
                    c.Id != 8 && c.Id != 39 && c.Id != 40 && c.Id != 41 && c.Id != 14 && c.Id != 56 && c.Id != 57 && c.Id != 58).ToList();
                colImportTaxAmount.Visible = false;
            }

            List<ProductSearchInfo> products2 = products.Select(c => new ProductSearchInfo
            {
                ProductId = c.Id,
                ProductCode = c.Shared_Product.Code,
                ProductName = c.Shared_Product.Name,
                UnitId = c.Shared_Product.UnitId,
                UnitName = c.Shared_Product.ERP_Unit.Name,
                ProductTypeId = c.Shared_Product.ProductTypeId,
                ProductGroupId = c.Shared_Product.ProductGroupId,
                ProductTypeName = c.Shared_Product.Shared_ProductType.Name,
                ProductGroupName = c.Shared_Product.Shared_ProductGroup.Name,
                IsStock = c.IsStock
            }).ToList();

            #region Cửa hàng
            List<ERP_SubBranch> branches = CenterHelper.GetBranchByList(SystemConfig.CenterId,
                BranchPermission.Import_Export_PCKT_XN_Statistics_Report);

            cboBranchId.Properties.DisplayMember = "Name";
            cboBranchId.Properties.ValueMember = "Id";
            cboBranchId.Properties.DataSource = branches;
            #endregion

            #region Phương thức
            cboMethodId.Properties.DisplayMember = "Name";
            cboMethodId.Properties.ValueMember = "Id";
            cboMethodId.Properties.DataSource = methods;
            #endregion

            #region Nhóm đơn vị
            cboContactGroupId.Properties.DisplayMember = "Name";
            cboContactGroupId.Properties.ValueMember = "Id";
            cboContactGroupId.Properties.DataSource = contactGroups;
            #endregion

            #region Loại đơn vị
            cboContactTypeId.Properties.DisplayMember = "Name";
            cboContactTypeId.Properties.ValueMember = "Id";
            cboContactTypeId.Properties.DataSource = contactTypes;
            #endregion

            #region Đơn vị
            cboContactId.Properties.DataSource = contacts.Select(c => new ObdaVel.Infrastructure.Shared.Shared_Contact
            {
                Id = c.Id,
                Address = c.Address,
                Name = c.Name,
                CenterId = c.CenterId,
                Code = c.Code,
                Email = c.Email,
                Fax = c.Fax,
                Phone = c.Phone,
                TaxCode = c.TaxCode,
                Inactive = c.Inactive,
                ContactGroupId = c.ContactGroupId
            }).ToList();
            #endregion
        }

        /// <summary>
        /// Trạng thái mặc định cho các control nhập liệu
        /// </summary>
        void DataDefault()
        {
            cboBranchId.SetEditValue(SystemConfig.SubBranchId);
            weekControl1.SelectedWeek = WeekControl.GetWeekByDate(DateTime.Now);
        }

        /// <summary>
        /// Hiển thị dữ liệu báo cáo nhập kho
        /// </summary>
        /// <param name="storeBills"></param>
        public void Show_Data(List<StoreImportInfo> storeBills)
        {
            sources = storeBills;
            dradelixGridControl1.DataSource = sources;
            dradelixGridView1.BestFitColumns();
            weekControl1.Focus();
            dradelixGridControl1.Focus();
            if (colContactName.Width > 150) colContactName.Width = 150;
        }

        public void Show_Delete()
        {
            MessageHelper.ShowMessage(MessageHelper.GetMess("0001"));
            this.CommandReload.Run();
        }

        public void ShowImei(Acc_StoreBill storeBill)
        {
            PrintAppendix(storeBill);
        }


    }

}

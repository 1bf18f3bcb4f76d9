namespace ObdaVel.Accounting.Client
{
    partial class View_TuoiNo
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl gridControl1;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView gridView1;
        private System.Windows.Forms.Label lblCenter;
        private DevExpress.XtraEditors.LookUpEdit cboCenter;
        private System.Windows.Forms.Label lblReportDate;
        private System.Windows.Forms.DateTimePicker dtpReportDate;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupName;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colMaxDeadline;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colMonth0;
        private DevExpress.XtraGrid.Columns.GridColumn colMonth1;
        private DevExpress.XtraGrid.Columns.GridColumn colMonth2;
        private DevExpress.XtraGrid.Columns.GridColumn colMonth3;
        private DevExpress.XtraGrid.Columns.GridColumn colMonth4;
        private DevExpress.XtraGrid.Columns.GridColumn colMonth5;
        private DevExpress.XtraGrid.Columns.GridColumn colMonth6;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.gridControl1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl();
            this.gridView1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView();
            this.lblCenter = new System.Windows.Forms.Label();
            this.cboCenter = new DevExpress.XtraEditors.LookUpEdit();
            this.lblReportDate = new System.Windows.Forms.Label();
            this.dtpReportDate = new System.Windows.Forms.DateTimePicker();
            this.colGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaxDeadline = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonth0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonth1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonth2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonth3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonth4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonth5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonth6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gridControl1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.lblCenter);
            this.flowLayoutPanel1.Controls.Add(this.cboCenter);
            this.flowLayoutPanel1.Controls.Add(this.lblReportDate);
            this.flowLayoutPanel1.Controls.Add(this.dtpReportDate);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // lblCenter
            // 
            this.lblCenter.AutoSize = true;
            this.lblCenter.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this.lblCenter.Name = "lblCenter";
            this.lblCenter.Text = "Chi nhánh";
            // 
            // cboCenter
            // 
            this.cboCenter.Name = "cboCenter";
            this.cboCenter.Properties.DisplayMember = "Name";
            this.cboCenter.Properties.ValueMember = "Id";
            this.cboCenter.Properties.NullText = "";
            this.cboCenter.Size = new System.Drawing.Size(200, 20);
            // 
            // lblReportDate
            // 
            this.lblReportDate.AutoSize = true;
            this.lblReportDate.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this.lblReportDate.Name = "lblReportDate";
            this.lblReportDate.Text = "Ngày báo cáo";
            // 
            // dtpReportDate
            // 
            this.dtpReportDate.Name = "dtpReportDate";
            this.dtpReportDate.CustomFormat = "dd/MM/yyyy";
            this.dtpReportDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpReportDate.Size = new System.Drawing.Size(100, 20);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGroupName,
            this.colCode,
            this.colName,
            this.colPhone,
            this.colMaxDeadline,
            this.colTotalAmount,
            this.colMonth0,
            this.colMonth1,
            this.colMonth2,
            this.colMonth3,
            this.colMonth4,
            this.colMonth5,
            this.colMonth6});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowFooter = true;
            // 
            // colGroupName
            // 
            this.colGroupName.Caption = "Nhóm";
            this.colGroupName.FieldName = "GroupName";
            this.colGroupName.Name = "colGroupName";
            this.colGroupName.Visible = true;
            this.colGroupName.VisibleIndex = 0;
            this.colGroupName.Width = 120;
            // 
            // colCode
            // 
            this.colCode.Caption = "Mã khách hàng";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 1;
            this.colCode.Width = 90;
            // 
            // colName
            // 
            this.colName.Caption = "Tên khách hàng";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 2;
            this.colName.Width = 220;
            // 
            // colPhone
            // 
            this.colPhone.Caption = "Điện thoại";
            this.colPhone.FieldName = "Phone";
            this.colPhone.Name = "colPhone";
            this.colPhone.Visible = true;
            this.colPhone.VisibleIndex = 3;
            this.colPhone.Width = 90;
            // 
            // colMaxDeadline
            // 
            this.colMaxDeadline.Caption = "Hạn nợ (ngày)";
            this.colMaxDeadline.FieldName = "MaxDeadline";
            this.colMaxDeadline.Name = "colMaxDeadline";
            this.colMaxDeadline.Visible = true;
            this.colMaxDeadline.VisibleIndex = 4;
            this.colMaxDeadline.Width = 70;
            // 
            // colTotalAmount
            // 
            this.colTotalAmount.Caption = "Tổng nợ";
            this.colTotalAmount.FieldName = "TotalAmount";
            this.colTotalAmount.Name = "colTotalAmount";
            this.colTotalAmount.DisplayFormat.FormatString = "N0";
            this.colTotalAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalAmount.SummaryItem.DisplayFormat = "{0:N0}";
            this.colTotalAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTotalAmount.Visible = true;
            this.colTotalAmount.VisibleIndex = 5;
            this.colTotalAmount.Width = 110;
            // 
            // colMonth0
            // 
            this.colMonth0.Caption = "Trong hạn";
            this.colMonth0.FieldName = "Month0";
            this.colMonth0.Name = "colMonth0";
            this.colMonth0.DisplayFormat.FormatString = "N0";
            this.colMonth0.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMonth0.SummaryItem.DisplayFormat = "{0:N0}";
            this.colMonth0.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colMonth0.Visible = true;
            this.colMonth0.VisibleIndex = 6;
            this.colMonth0.Width = 100;
            // 
            // colMonth1
            // 
            this.colMonth1.Caption = "1 tháng";
            this.colMonth1.FieldName = "Month1";
            this.colMonth1.Name = "colMonth1";
            this.colMonth1.DisplayFormat.FormatString = "N0";
            this.colMonth1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMonth1.SummaryItem.DisplayFormat = "{0:N0}";
            this.colMonth1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colMonth1.Visible = true;
            this.colMonth1.VisibleIndex = 7;
            this.colMonth1.Width = 100;
            // 
            // colMonth2
            // 
            this.colMonth2.Caption = "2 tháng";
            this.colMonth2.FieldName = "Month2";
            this.colMonth2.Name = "colMonth2";
            this.colMonth2.DisplayFormat.FormatString = "N0";
            this.colMonth2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMonth2.SummaryItem.DisplayFormat = "{0:N0}";
            this.colMonth2.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colMonth2.Visible = true;
            this.colMonth2.VisibleIndex = 8;
            this.colMonth2.Width = 100;
            // 
            // colMonth3
            // 
            this.colMonth3.Caption = "3 tháng";
            this.colMonth3.FieldName = "Month3";
            this.colMonth3.Name = "colMonth3";
            this.colMonth3.DisplayFormat.FormatString = "N0";
            this.colMonth3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMonth3.SummaryItem.DisplayFormat = "{0:N0}";
            this.colMonth3.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colMonth3.Visible = true;
            this.colMonth3.VisibleIndex = 9;
            this.colMonth3.Width = 100;
            // 
            // colMonth4
            // 
            this.colMonth4.Caption = "4 tháng";
            this.colMonth4.FieldName = "Month4";
            this.colMonth4.Name = "colMonth4";
            this.colMonth4.DisplayFormat.FormatString = "N0";
            this.colMonth4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMonth4.SummaryItem.DisplayFormat = "{0:N0}";
            this.colMonth4.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colMonth4.Visible = true;
            this.colMonth4.VisibleIndex = 10;
            this.colMonth4.Width = 100;
            // 
            // colMonth5
            // 
            this.colMonth5.Caption = "5 tháng";
            this.colMonth5.FieldName = "Month5";
            this.colMonth5.Name = "colMonth5";
            this.colMonth5.DisplayFormat.FormatString = "N0";
            this.colMonth5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMonth5.SummaryItem.DisplayFormat = "{0:N0}";
            this.colMonth5.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colMonth5.Visible = true;
            this.colMonth5.VisibleIndex = 11;
            this.colMonth5.Width = 100;
            // 
            // colMonth6
            // 
            this.colMonth6.Caption = "Trên 5 tháng";
            this.colMonth6.FieldName = "Month6";
            this.colMonth6.Name = "colMonth6";
            this.colMonth6.DisplayFormat.FormatString = "N0";
            this.colMonth6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMonth6.SummaryItem.DisplayFormat = "{0:N0}";
            this.colMonth6.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colMonth6.Visible = true;
            this.colMonth6.VisibleIndex = 12;
            this.colMonth6.Width = 100;
            // 
            // View_TuoiNo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "View_TuoiNo";
            this.Size = new System.Drawing.Size(1000, 420);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}

namespace ObdaVel.Accounting.Client
{
    partial class View_TongHopNoDenHan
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
        private DevExpress.XtraGrid.Columns.GridColumn colAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colMaxDeadline;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colOverDueAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colDueAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colUnDueAmount;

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
            this.colAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaxDeadline = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOverDueAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDueAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnDueAmount = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.colAddress,
            this.colPhone,
            this.colMaxDeadline,
            this.colTotalAmount,
            this.colOverDueAmount,
            this.colDueAmount,
            this.colUnDueAmount});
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
            // colAddress
            // 
            this.colAddress.Caption = "Địa chỉ";
            this.colAddress.FieldName = "Address";
            this.colAddress.Name = "colAddress";
            this.colAddress.Visible = true;
            this.colAddress.VisibleIndex = 3;
            this.colAddress.Width = 180;
            // 
            // colPhone
            // 
            this.colPhone.Caption = "Điện thoại";
            this.colPhone.FieldName = "Phone";
            this.colPhone.Name = "colPhone";
            this.colPhone.Visible = true;
            this.colPhone.VisibleIndex = 4;
            this.colPhone.Width = 90;
            // 
            // colMaxDeadline
            // 
            this.colMaxDeadline.Caption = "Hạn nợ (ngày)";
            this.colMaxDeadline.FieldName = "MaxDeadline";
            this.colMaxDeadline.Name = "colMaxDeadline";
            this.colMaxDeadline.Visible = true;
            this.colMaxDeadline.VisibleIndex = 5;
            this.colMaxDeadline.Width = 70;
            // 
            // colTotalAmount
            // 
            this.colTotalAmount.Caption = "Tồn nợ";
            this.colTotalAmount.FieldName = "TotalAmount";
            this.colTotalAmount.Name = "colTotalAmount";
            this.colTotalAmount.DisplayFormat.FormatString = "N0";
            this.colTotalAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalAmount.SummaryItem.DisplayFormat = "{0:N0}";
            this.colTotalAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTotalAmount.Visible = true;
            this.colTotalAmount.VisibleIndex = 6;
            this.colTotalAmount.Width = 110;
            // 
            // colOverDueAmount
            // 
            this.colOverDueAmount.Caption = "Quá hạn";
            this.colOverDueAmount.FieldName = "OverDueAmount";
            this.colOverDueAmount.Name = "colOverDueAmount";
            this.colOverDueAmount.DisplayFormat.FormatString = "N0";
            this.colOverDueAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOverDueAmount.SummaryItem.DisplayFormat = "{0:N0}";
            this.colOverDueAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colOverDueAmount.Visible = true;
            this.colOverDueAmount.VisibleIndex = 7;
            this.colOverDueAmount.Width = 110;
            // 
            // colDueAmount
            // 
            this.colDueAmount.Caption = "Đến hạn";
            this.colDueAmount.FieldName = "DueAmount";
            this.colDueAmount.Name = "colDueAmount";
            this.colDueAmount.DisplayFormat.FormatString = "N0";
            this.colDueAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDueAmount.SummaryItem.DisplayFormat = "{0:N0}";
            this.colDueAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colDueAmount.Visible = true;
            this.colDueAmount.VisibleIndex = 8;
            this.colDueAmount.Width = 110;
            // 
            // colUnDueAmount
            // 
            this.colUnDueAmount.Caption = "Chưa đến hạn";
            this.colUnDueAmount.FieldName = "UnDueAmount";
            this.colUnDueAmount.Name = "colUnDueAmount";
            this.colUnDueAmount.DisplayFormat.FormatString = "N0";
            this.colUnDueAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colUnDueAmount.SummaryItem.DisplayFormat = "{0:N0}";
            this.colUnDueAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colUnDueAmount.Visible = true;
            this.colUnDueAmount.VisibleIndex = 9;
            this.colUnDueAmount.Width = 110;
            // 
            // View_TongHopNoDenHan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "View_TongHopNoDenHan";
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

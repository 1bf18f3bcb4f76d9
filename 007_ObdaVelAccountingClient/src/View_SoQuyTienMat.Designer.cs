namespace ObdaVel.Accounting.Client
{
    partial class View_SoQuyTienMat
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl gridControl1;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView gridView1;
        private System.Windows.Forms.Label lblCenter;
        private DevExpress.XtraEditors.LookUpEdit cboCenter;
        private System.Windows.Forms.Label lblAccount;
        private DevExpress.XtraEditors.LookUpEdit cboAccount;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.DateTimePicker dtpFromDate;
        private System.Windows.Forms.Label lblToDate;
        private System.Windows.Forms.DateTimePicker dtpToDate;
        private System.Windows.Forms.CheckBox chkTongHop;
        private DevExpress.XtraGrid.Columns.GridColumn colDateDisplay;
        private DevExpress.XtraGrid.Columns.GridColumn colShowBillDate;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiptBillNo;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentBillNo;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colContactName;
        private DevExpress.XtraGrid.Columns.GridColumn colReciprocalAccount;
        private DevExpress.XtraGrid.Columns.GridColumn colReceipt;
        private DevExpress.XtraGrid.Columns.GridColumn colPayment;
        private DevExpress.XtraGrid.Columns.GridColumn colSave;
        private DevExpress.XtraGrid.Columns.GridColumn colForeignReceipt;
        private DevExpress.XtraGrid.Columns.GridColumn colForeignPayment;
        private DevExpress.XtraGrid.Columns.GridColumn colForeignSave;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedByName;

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
            this.lblAccount = new System.Windows.Forms.Label();
            this.cboAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.dtpFromDate = new System.Windows.Forms.DateTimePicker();
            this.lblToDate = new System.Windows.Forms.Label();
            this.dtpToDate = new System.Windows.Forms.DateTimePicker();
            this.chkTongHop = new System.Windows.Forms.CheckBox();
            this.colDateDisplay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShowBillDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiptBillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentBillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReciprocalAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceipt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSave = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colForeignReceipt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colForeignPayment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colForeignSave = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedByName = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.flowLayoutPanel1.Controls.Add(this.lblAccount);
            this.flowLayoutPanel1.Controls.Add(this.cboAccount);
            this.flowLayoutPanel1.Controls.Add(this.lblFromDate);
            this.flowLayoutPanel1.Controls.Add(this.dtpFromDate);
            this.flowLayoutPanel1.Controls.Add(this.lblToDate);
            this.flowLayoutPanel1.Controls.Add(this.dtpToDate);
            this.flowLayoutPanel1.Controls.Add(this.chkTongHop);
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
            // lblAccount
            // 
            this.lblAccount.AutoSize = true;
            this.lblAccount.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Text = "Tài khoản";
            // 
            // cboAccount
            // 
            this.cboAccount.Name = "cboAccount";
            this.cboAccount.Properties.DisplayMember = "Code";
            this.cboAccount.Properties.ValueMember = "Id";
            this.cboAccount.Properties.NullText = "";
            this.cboAccount.Size = new System.Drawing.Size(90, 20);
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Text = "Từ ngày";
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Size = new System.Drawing.Size(100, 20);
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Text = "Đến ngày";
            // 
            // dtpToDate
            // 
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.CustomFormat = "dd/MM/yyyy";
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Size = new System.Drawing.Size(100, 20);
            // 
            // chkTongHop
            // 
            this.chkTongHop.Name = "chkTongHop";
            this.chkTongHop.AutoSize = true;
            this.chkTongHop.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.chkTongHop.Text = "Tổng hợp tài khoản con";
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
            this.colDateDisplay,
            this.colShowBillDate,
            this.colReceiptBillNo,
            this.colPaymentBillNo,
            this.colDescription,
            this.colContactName,
            this.colReciprocalAccount,
            this.colReceipt,
            this.colPayment,
            this.colSave,
            this.colForeignReceipt,
            this.colForeignPayment,
            this.colForeignSave,
            this.colCreatedByName});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowFooter = true;
            // 
            // colDateDisplay
            // 
            this.colDateDisplay.Caption = "Ngày ghi sổ";
            this.colDateDisplay.FieldName = "DateDisplay";
            this.colDateDisplay.Name = "colDateDisplay";
            this.colDateDisplay.Visible = true;
            this.colDateDisplay.VisibleIndex = 0;
            this.colDateDisplay.Width = 80;
            // 
            // colShowBillDate
            // 
            this.colShowBillDate.Caption = "Ngày chứng từ";
            this.colShowBillDate.FieldName = "ShowBillDate";
            this.colShowBillDate.Name = "colShowBillDate";
            this.colShowBillDate.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.colShowBillDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colShowBillDate.Visible = true;
            this.colShowBillDate.VisibleIndex = 1;
            this.colShowBillDate.Width = 80;
            // 
            // colReceiptBillNo
            // 
            this.colReceiptBillNo.Caption = "Số phiếu thu";
            this.colReceiptBillNo.FieldName = "ReceiptBillNo";
            this.colReceiptBillNo.Name = "colReceiptBillNo";
            this.colReceiptBillNo.Visible = true;
            this.colReceiptBillNo.VisibleIndex = 2;
            this.colReceiptBillNo.Width = 90;
            // 
            // colPaymentBillNo
            // 
            this.colPaymentBillNo.Caption = "Số phiếu chi";
            this.colPaymentBillNo.FieldName = "PaymentBillNo";
            this.colPaymentBillNo.Name = "colPaymentBillNo";
            this.colPaymentBillNo.Visible = true;
            this.colPaymentBillNo.VisibleIndex = 3;
            this.colPaymentBillNo.Width = 90;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Diễn giải";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 4;
            this.colDescription.Width = 220;
            // 
            // colContactName
            // 
            this.colContactName.Caption = "Đối tượng";
            this.colContactName.FieldName = "ContactName";
            this.colContactName.Name = "colContactName";
            this.colContactName.Visible = true;
            this.colContactName.VisibleIndex = 5;
            this.colContactName.Width = 150;
            // 
            // colReciprocalAccount
            // 
            this.colReciprocalAccount.Caption = "TK đối ứng";
            this.colReciprocalAccount.FieldName = "ReciprocalAccount";
            this.colReciprocalAccount.Name = "colReciprocalAccount";
            this.colReciprocalAccount.Visible = true;
            this.colReciprocalAccount.VisibleIndex = 6;
            this.colReciprocalAccount.Width = 70;
            // 
            // colReceipt
            // 
            this.colReceipt.Caption = "Thu";
            this.colReceipt.FieldName = "Receipt";
            this.colReceipt.Name = "colReceipt";
            this.colReceipt.DisplayFormat.FormatString = "N0";
            this.colReceipt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colReceipt.SummaryItem.DisplayFormat = "{0:N0}";
            this.colReceipt.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colReceipt.Visible = true;
            this.colReceipt.VisibleIndex = 7;
            this.colReceipt.Width = 100;
            // 
            // colPayment
            // 
            this.colPayment.Caption = "Chi";
            this.colPayment.FieldName = "Payment";
            this.colPayment.Name = "colPayment";
            this.colPayment.DisplayFormat.FormatString = "N0";
            this.colPayment.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPayment.SummaryItem.DisplayFormat = "{0:N0}";
            this.colPayment.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colPayment.Visible = true;
            this.colPayment.VisibleIndex = 8;
            this.colPayment.Width = 100;
            // 
            // colSave
            // 
            this.colSave.Caption = "Tồn";
            this.colSave.FieldName = "Save";
            this.colSave.Name = "colSave";
            this.colSave.DisplayFormat.FormatString = "N0";
            this.colSave.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSave.SummaryItem.DisplayFormat = "{0:N0}";
            this.colSave.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colSave.Visible = true;
            this.colSave.VisibleIndex = 9;
            this.colSave.Width = 110;
            // 
            // colForeignReceipt
            // 
            this.colForeignReceipt.Caption = "Thu ngoại tệ";
            this.colForeignReceipt.FieldName = "ForeignReceipt";
            this.colForeignReceipt.Name = "colForeignReceipt";
            this.colForeignReceipt.DisplayFormat.FormatString = "N0";
            this.colForeignReceipt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colForeignReceipt.SummaryItem.DisplayFormat = "{0:N0}";
            this.colForeignReceipt.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colForeignReceipt.Visible = true;
            this.colForeignReceipt.VisibleIndex = 10;
            this.colForeignReceipt.Width = 90;
            // 
            // colForeignPayment
            // 
            this.colForeignPayment.Caption = "Chi ngoại tệ";
            this.colForeignPayment.FieldName = "ForeignPayment";
            this.colForeignPayment.Name = "colForeignPayment";
            this.colForeignPayment.DisplayFormat.FormatString = "N0";
            this.colForeignPayment.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colForeignPayment.SummaryItem.DisplayFormat = "{0:N0}";
            this.colForeignPayment.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colForeignPayment.Visible = true;
            this.colForeignPayment.VisibleIndex = 11;
            this.colForeignPayment.Width = 90;
            // 
            // colForeignSave
            // 
            this.colForeignSave.Caption = "Tồn ngoại tệ";
            this.colForeignSave.FieldName = "ForeignSave";
            this.colForeignSave.Name = "colForeignSave";
            this.colForeignSave.DisplayFormat.FormatString = "N0";
            this.colForeignSave.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colForeignSave.SummaryItem.DisplayFormat = "{0:N0}";
            this.colForeignSave.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colForeignSave.Visible = true;
            this.colForeignSave.VisibleIndex = 12;
            this.colForeignSave.Width = 90;
            // 
            // colCreatedByName
            // 
            this.colCreatedByName.Caption = "Người lập";
            this.colCreatedByName.FieldName = "CreatedByName";
            this.colCreatedByName.Name = "colCreatedByName";
            this.colCreatedByName.Visible = true;
            this.colCreatedByName.VisibleIndex = 13;
            this.colCreatedByName.Width = 120;
            // 
            // View_SoQuyTienMat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "View_SoQuyTienMat";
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

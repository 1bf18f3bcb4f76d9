namespace ObdaVel.Accounting.Client
{
    partial class View_BaoCaoThuChi
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl gridControl1;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView gridView1;
        private System.Windows.Forms.Label lblAccount;
        private DevExpress.XtraEditors.LookUpEdit cboAccount;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.DateTimePicker dtpFromDate;
        private System.Windows.Forms.Label lblToDate;
        private System.Windows.Forms.DateTimePicker dtpToDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colAutoCode;
        private DevExpress.XtraGrid.Columns.GridColumn colContactName;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountCode;
        private DevExpress.XtraGrid.Columns.GridColumn colOtherAccountCode;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colForeignAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colBankAccountCode;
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
            this.lblAccount = new System.Windows.Forms.Label();
            this.cboAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.dtpFromDate = new System.Windows.Forms.DateTimePicker();
            this.lblToDate = new System.Windows.Forms.Label();
            this.dtpToDate = new System.Windows.Forms.DateTimePicker();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAutoCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOtherAccountCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colForeignAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBankAccountCode = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.flowLayoutPanel1.Controls.Add(this.lblAccount);
            this.flowLayoutPanel1.Controls.Add(this.cboAccount);
            this.flowLayoutPanel1.Controls.Add(this.lblFromDate);
            this.flowLayoutPanel1.Controls.Add(this.dtpFromDate);
            this.flowLayoutPanel1.Controls.Add(this.lblToDate);
            this.flowLayoutPanel1.Controls.Add(this.dtpToDate);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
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
            this.colCreateDate,
            this.colAutoCode,
            this.colContactName,
            this.colDescription,
            this.colAccountCode,
            this.colOtherAccountCode,
            this.colAmount,
            this.colForeignAmount,
            this.colBankAccountCode,
            this.colCreatedByName});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowFooter = true;
            // 
            // colCreateDate
            // 
            this.colCreateDate.Caption = "Ngày";
            this.colCreateDate.FieldName = "CreateDate";
            this.colCreateDate.Name = "colCreateDate";
            this.colCreateDate.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.colCreateDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCreateDate.Visible = true;
            this.colCreateDate.VisibleIndex = 0;
            this.colCreateDate.Width = 80;
            // 
            // colAutoCode
            // 
            this.colAutoCode.Caption = "Số phiếu";
            this.colAutoCode.FieldName = "AutoCode";
            this.colAutoCode.Name = "colAutoCode";
            this.colAutoCode.Visible = true;
            this.colAutoCode.VisibleIndex = 1;
            this.colAutoCode.Width = 100;
            // 
            // colContactName
            // 
            this.colContactName.Caption = "Đối tượng";
            this.colContactName.FieldName = "ContactName";
            this.colContactName.Name = "colContactName";
            this.colContactName.Visible = true;
            this.colContactName.VisibleIndex = 2;
            this.colContactName.Width = 180;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Diễn giải";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 3;
            this.colDescription.Width = 240;
            // 
            // colAccountCode
            // 
            this.colAccountCode.Caption = "Tài khoản";
            this.colAccountCode.FieldName = "AccountCode";
            this.colAccountCode.Name = "colAccountCode";
            this.colAccountCode.Visible = true;
            this.colAccountCode.VisibleIndex = 4;
            this.colAccountCode.Width = 70;
            // 
            // colOtherAccountCode
            // 
            this.colOtherAccountCode.Caption = "TK đối ứng";
            this.colOtherAccountCode.FieldName = "OtherAccountCode";
            this.colOtherAccountCode.Name = "colOtherAccountCode";
            this.colOtherAccountCode.Visible = true;
            this.colOtherAccountCode.VisibleIndex = 5;
            this.colOtherAccountCode.Width = 70;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "Số tiền";
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.DisplayFormat.FormatString = "N0";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount.SummaryItem.DisplayFormat = "{0:N0}";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 6;
            this.colAmount.Width = 110;
            // 
            // colForeignAmount
            // 
            this.colForeignAmount.Caption = "Ngoại tệ";
            this.colForeignAmount.FieldName = "ForeignAmount";
            this.colForeignAmount.Name = "colForeignAmount";
            this.colForeignAmount.DisplayFormat.FormatString = "N0";
            this.colForeignAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colForeignAmount.SummaryItem.DisplayFormat = "{0:N0}";
            this.colForeignAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colForeignAmount.Visible = true;
            this.colForeignAmount.VisibleIndex = 7;
            this.colForeignAmount.Width = 90;
            // 
            // colBankAccountCode
            // 
            this.colBankAccountCode.Caption = "Tài khoản ngân hàng";
            this.colBankAccountCode.FieldName = "BankAccountCode";
            this.colBankAccountCode.Name = "colBankAccountCode";
            this.colBankAccountCode.Visible = true;
            this.colBankAccountCode.VisibleIndex = 8;
            this.colBankAccountCode.Width = 120;
            // 
            // colCreatedByName
            // 
            this.colCreatedByName.Caption = "Người lập";
            this.colCreatedByName.FieldName = "CreatedByName";
            this.colCreatedByName.Name = "colCreatedByName";
            this.colCreatedByName.Visible = true;
            this.colCreatedByName.VisibleIndex = 9;
            this.colCreatedByName.Width = 120;
            // 
            // View_BaoCaoThuChi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "View_BaoCaoThuChi";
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

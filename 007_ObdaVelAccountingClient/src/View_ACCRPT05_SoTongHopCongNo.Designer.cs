namespace ObdaVel.Accounting.Client
{
    partial class View_ACCRPT05_SoTongHopCongNo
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
        private System.Windows.Forms.Label lblContactGroup;
        private DevExpress.XtraEditors.LookUpEdit cboContactGroup;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.DateTimePicker dtpFromDate;
        private System.Windows.Forms.Label lblToDate;
        private System.Windows.Forms.DateTimePicker dtpToDate;
        private DevExpress.XtraGrid.Columns.GridColumn colContactId;
        private DevExpress.XtraGrid.Columns.GridColumn colContactAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colDebitBalance;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditBalance;
        private DevExpress.XtraGrid.Columns.GridColumn colDebitInMonth;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditInMonth;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalDebit;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalCredit;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repContact;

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
            this.lblContactGroup = new System.Windows.Forms.Label();
            this.cboContactGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.dtpFromDate = new System.Windows.Forms.DateTimePicker();
            this.lblToDate = new System.Windows.Forms.Label();
            this.dtpToDate = new System.Windows.Forms.DateTimePicker();
            this.colContactId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDebitBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDebitInMonth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditInMonth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalDebit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalCredit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repContact = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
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
            this.flowLayoutPanel1.Controls.Add(this.lblContactGroup);
            this.flowLayoutPanel1.Controls.Add(this.cboContactGroup);
            this.flowLayoutPanel1.Controls.Add(this.lblFromDate);
            this.flowLayoutPanel1.Controls.Add(this.dtpFromDate);
            this.flowLayoutPanel1.Controls.Add(this.lblToDate);
            this.flowLayoutPanel1.Controls.Add(this.dtpToDate);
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
            // lblContactGroup
            // 
            this.lblContactGroup.AutoSize = true;
            this.lblContactGroup.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this.lblContactGroup.Name = "lblContactGroup";
            this.lblContactGroup.Text = "Nhóm đối tượng";
            // 
            // cboContactGroup
            // 
            this.cboContactGroup.Name = "cboContactGroup";
            this.cboContactGroup.Properties.DisplayMember = "Name";
            this.cboContactGroup.Properties.ValueMember = "Id";
            this.cboContactGroup.Properties.NullText = "";
            this.cboContactGroup.Size = new System.Drawing.Size(200, 20);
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
            this.colContactId,
            this.colContactAddress,
            this.colDebitBalance,
            this.colCreditBalance,
            this.colDebitInMonth,
            this.colCreditInMonth,
            this.colTotalDebit,
            this.colTotalCredit});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowFooter = true;
            // 
            // colContactId
            // 
            this.colContactId.Caption = "Đối tượng";
            this.colContactId.FieldName = "ContactId";
            this.colContactId.Name = "colContactId";
            this.colContactId.ColumnEdit = this.repContact;
            this.colContactId.Visible = true;
            this.colContactId.VisibleIndex = 0;
            this.colContactId.Width = 220;
            // 
            // colContactAddress
            // 
            this.colContactAddress.Caption = "Địa chỉ";
            this.colContactAddress.FieldName = "ContactAddress";
            this.colContactAddress.Name = "colContactAddress";
            this.colContactAddress.Visible = true;
            this.colContactAddress.VisibleIndex = 1;
            this.colContactAddress.Width = 220;
            // 
            // colDebitBalance
            // 
            this.colDebitBalance.Caption = "Dư nợ đầu kỳ";
            this.colDebitBalance.FieldName = "DebitBalance";
            this.colDebitBalance.Name = "colDebitBalance";
            this.colDebitBalance.DisplayFormat.FormatString = "N0";
            this.colDebitBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDebitBalance.SummaryItem.DisplayFormat = "{0:N0}";
            this.colDebitBalance.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colDebitBalance.Visible = true;
            this.colDebitBalance.VisibleIndex = 2;
            this.colDebitBalance.Width = 110;
            // 
            // colCreditBalance
            // 
            this.colCreditBalance.Caption = "Dư có đầu kỳ";
            this.colCreditBalance.FieldName = "CreditBalance";
            this.colCreditBalance.Name = "colCreditBalance";
            this.colCreditBalance.DisplayFormat.FormatString = "N0";
            this.colCreditBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCreditBalance.SummaryItem.DisplayFormat = "{0:N0}";
            this.colCreditBalance.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colCreditBalance.Visible = true;
            this.colCreditBalance.VisibleIndex = 3;
            this.colCreditBalance.Width = 110;
            // 
            // colDebitInMonth
            // 
            this.colDebitInMonth.Caption = "Phát sinh nợ";
            this.colDebitInMonth.FieldName = "DebitInMonth";
            this.colDebitInMonth.Name = "colDebitInMonth";
            this.colDebitInMonth.DisplayFormat.FormatString = "N0";
            this.colDebitInMonth.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDebitInMonth.SummaryItem.DisplayFormat = "{0:N0}";
            this.colDebitInMonth.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colDebitInMonth.Visible = true;
            this.colDebitInMonth.VisibleIndex = 4;
            this.colDebitInMonth.Width = 110;
            // 
            // colCreditInMonth
            // 
            this.colCreditInMonth.Caption = "Phát sinh có";
            this.colCreditInMonth.FieldName = "CreditInMonth";
            this.colCreditInMonth.Name = "colCreditInMonth";
            this.colCreditInMonth.DisplayFormat.FormatString = "N0";
            this.colCreditInMonth.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCreditInMonth.SummaryItem.DisplayFormat = "{0:N0}";
            this.colCreditInMonth.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colCreditInMonth.Visible = true;
            this.colCreditInMonth.VisibleIndex = 5;
            this.colCreditInMonth.Width = 110;
            // 
            // colTotalDebit
            // 
            this.colTotalDebit.Caption = "Dư nợ cuối kỳ";
            this.colTotalDebit.FieldName = "TotalDebit";
            this.colTotalDebit.Name = "colTotalDebit";
            this.colTotalDebit.DisplayFormat.FormatString = "N0";
            this.colTotalDebit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalDebit.SummaryItem.DisplayFormat = "{0:N0}";
            this.colTotalDebit.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTotalDebit.Visible = true;
            this.colTotalDebit.VisibleIndex = 6;
            this.colTotalDebit.Width = 110;
            // 
            // colTotalCredit
            // 
            this.colTotalCredit.Caption = "Dư có cuối kỳ";
            this.colTotalCredit.FieldName = "TotalCredit";
            this.colTotalCredit.Name = "colTotalCredit";
            this.colTotalCredit.DisplayFormat.FormatString = "N0";
            this.colTotalCredit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalCredit.SummaryItem.DisplayFormat = "{0:N0}";
            this.colTotalCredit.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTotalCredit.Visible = true;
            this.colTotalCredit.VisibleIndex = 7;
            this.colTotalCredit.Width = 110;
            // 
            // repContact
            // 
            this.repContact.DisplayMember = "Name";
            this.repContact.ValueMember = "Id";
            this.repContact.NullText = "";
            // 
            // View_ACCRPT05_SoTongHopCongNo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "View_ACCRPT05_SoTongHopCongNo";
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

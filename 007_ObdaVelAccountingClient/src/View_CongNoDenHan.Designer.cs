namespace ObdaVel.Accounting.Client
{
    partial class View_CongNoDenHan
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl gridControl1;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView gridView1;
        private System.Windows.Forms.Label lblCenter;
        private DevExpress.XtraEditors.LookUpEdit cboCenter;
        private System.Windows.Forms.Label lblContact;
        private DevExpress.XtraEditors.LookUpEdit cboContact;
        private System.Windows.Forms.Label lblReportDate;
        private System.Windows.Forms.DateTimePicker dtpReportDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colAutoCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colDebit;
        private DevExpress.XtraGrid.Columns.GridColumn colCredit;
        private DevExpress.XtraGrid.Columns.GridColumn colRemain;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditAutoCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDebtAge;
        private DevExpress.XtraGrid.Columns.GridColumn colDueday;
        private DevExpress.XtraGrid.Columns.GridColumn colOverday;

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
            this.lblContact = new System.Windows.Forms.Label();
            this.cboContact = new DevExpress.XtraEditors.LookUpEdit();
            this.lblReportDate = new System.Windows.Forms.Label();
            this.dtpReportDate = new System.Windows.Forms.DateTimePicker();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAutoCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDebit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCredit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemain = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditAutoCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDebtAge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDueday = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOverday = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.flowLayoutPanel1.Controls.Add(this.lblContact);
            this.flowLayoutPanel1.Controls.Add(this.cboContact);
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
            // lblContact
            // 
            this.lblContact.AutoSize = true;
            this.lblContact.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this.lblContact.Name = "lblContact";
            this.lblContact.Text = "Đối tượng";
            // 
            // cboContact
            // 
            this.cboContact.Name = "cboContact";
            this.cboContact.Properties.DisplayMember = "Name";
            this.cboContact.Properties.ValueMember = "Id";
            this.cboContact.Properties.NullText = "";
            this.cboContact.Size = new System.Drawing.Size(200, 20);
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
            this.colCreateDate,
            this.colAutoCode,
            this.colDescription,
            this.colDebit,
            this.colCredit,
            this.colRemain,
            this.colCreditAutoCode,
            this.colDebtAge,
            this.colDueday,
            this.colOverday});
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
            this.colAutoCode.Caption = "Số chứng từ";
            this.colAutoCode.FieldName = "AutoCode";
            this.colAutoCode.Name = "colAutoCode";
            this.colAutoCode.Visible = true;
            this.colAutoCode.VisibleIndex = 1;
            this.colAutoCode.Width = 100;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Diễn giải";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 2;
            this.colDescription.Width = 240;
            // 
            // colDebit
            // 
            this.colDebit.Caption = "Phải thu";
            this.colDebit.FieldName = "Debit";
            this.colDebit.Name = "colDebit";
            this.colDebit.DisplayFormat.FormatString = "N0";
            this.colDebit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDebit.SummaryItem.DisplayFormat = "{0:N0}";
            this.colDebit.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colDebit.Visible = true;
            this.colDebit.VisibleIndex = 3;
            this.colDebit.Width = 110;
            // 
            // colCredit
            // 
            this.colCredit.Caption = "Đã thu";
            this.colCredit.FieldName = "Credit";
            this.colCredit.Name = "colCredit";
            this.colCredit.DisplayFormat.FormatString = "N0";
            this.colCredit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCredit.SummaryItem.DisplayFormat = "{0:N0}";
            this.colCredit.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colCredit.Visible = true;
            this.colCredit.VisibleIndex = 4;
            this.colCredit.Width = 110;
            // 
            // colRemain
            // 
            this.colRemain.Caption = "Còn lại";
            this.colRemain.FieldName = "Remain";
            this.colRemain.Name = "colRemain";
            this.colRemain.DisplayFormat.FormatString = "N0";
            this.colRemain.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRemain.SummaryItem.DisplayFormat = "{0:N0}";
            this.colRemain.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colRemain.Visible = true;
            this.colRemain.VisibleIndex = 5;
            this.colRemain.Width = 110;
            // 
            // colCreditAutoCode
            // 
            this.colCreditAutoCode.Caption = "Phiếu thu";
            this.colCreditAutoCode.FieldName = "CreditAutoCode";
            this.colCreditAutoCode.Name = "colCreditAutoCode";
            this.colCreditAutoCode.Visible = true;
            this.colCreditAutoCode.VisibleIndex = 6;
            this.colCreditAutoCode.Width = 100;
            // 
            // colDebtAge
            // 
            this.colDebtAge.Caption = "Tuổi nợ";
            this.colDebtAge.FieldName = "DebtAge";
            this.colDebtAge.Name = "colDebtAge";
            this.colDebtAge.Visible = true;
            this.colDebtAge.VisibleIndex = 7;
            this.colDebtAge.Width = 60;
            // 
            // colDueday
            // 
            this.colDueday.Caption = "Còn hạn (ngày)";
            this.colDueday.FieldName = "Dueday";
            this.colDueday.Name = "colDueday";
            this.colDueday.Visible = true;
            this.colDueday.VisibleIndex = 8;
            this.colDueday.Width = 70;
            // 
            // colOverday
            // 
            this.colOverday.Caption = "Quá hạn (ngày)";
            this.colOverday.FieldName = "Overday";
            this.colOverday.Name = "colOverday";
            this.colOverday.Visible = true;
            this.colOverday.VisibleIndex = 9;
            this.colOverday.Width = 70;
            // 
            // View_CongNoDenHan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "View_CongNoDenHan";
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

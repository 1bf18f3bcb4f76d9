namespace ObdaVel.Accounting.Client
{
    partial class View_BienBanDoiChieuCongNo
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl gridControl1;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView gridView1;
        private System.Windows.Forms.Label lblContact;
        private DevExpress.XtraEditors.LookUpEdit cboContact;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.DateTimePicker dtpFromDate;
        private System.Windows.Forms.Label lblToDate;
        private System.Windows.Forms.DateTimePicker dtpToDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colAutoCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBillNo;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colDebit;
        private DevExpress.XtraGrid.Columns.GridColumn colCredit;
        private DevExpress.XtraGrid.Columns.GridColumn colRemain;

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
            this.lblContact = new System.Windows.Forms.Label();
            this.cboContact = new DevExpress.XtraEditors.LookUpEdit();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.dtpFromDate = new System.Windows.Forms.DateTimePicker();
            this.lblToDate = new System.Windows.Forms.Label();
            this.dtpToDate = new System.Windows.Forms.DateTimePicker();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAutoCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDebit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCredit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemain = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.flowLayoutPanel1.Controls.Add(this.lblContact);
            this.flowLayoutPanel1.Controls.Add(this.cboContact);
            this.flowLayoutPanel1.Controls.Add(this.lblFromDate);
            this.flowLayoutPanel1.Controls.Add(this.dtpFromDate);
            this.flowLayoutPanel1.Controls.Add(this.lblToDate);
            this.flowLayoutPanel1.Controls.Add(this.dtpToDate);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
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
            this.colBillNo,
            this.colDescription,
            this.colDebit,
            this.colCredit,
            this.colRemain});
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
            // colBillNo
            // 
            this.colBillNo.Caption = "Số hóa đơn";
            this.colBillNo.FieldName = "BillNo";
            this.colBillNo.Name = "colBillNo";
            this.colBillNo.Visible = true;
            this.colBillNo.VisibleIndex = 2;
            this.colBillNo.Width = 90;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Diễn giải";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 3;
            this.colDescription.Width = 260;
            // 
            // colDebit
            // 
            this.colDebit.Caption = "Phát sinh nợ";
            this.colDebit.FieldName = "Debit";
            this.colDebit.Name = "colDebit";
            this.colDebit.DisplayFormat.FormatString = "N0";
            this.colDebit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDebit.SummaryItem.DisplayFormat = "{0:N0}";
            this.colDebit.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colDebit.Visible = true;
            this.colDebit.VisibleIndex = 4;
            this.colDebit.Width = 110;
            // 
            // colCredit
            // 
            this.colCredit.Caption = "Phát sinh có";
            this.colCredit.FieldName = "Credit";
            this.colCredit.Name = "colCredit";
            this.colCredit.DisplayFormat.FormatString = "N0";
            this.colCredit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCredit.SummaryItem.DisplayFormat = "{0:N0}";
            this.colCredit.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colCredit.Visible = true;
            this.colCredit.VisibleIndex = 5;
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
            this.colRemain.VisibleIndex = 6;
            this.colRemain.Width = 110;
            // 
            // View_BienBanDoiChieuCongNo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "View_BienBanDoiChieuCongNo";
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

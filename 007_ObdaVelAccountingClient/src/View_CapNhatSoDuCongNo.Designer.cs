#pragma warning disable 1591

namespace ObdaVel.Accounting.Client
{
    partial class View_CapNhatSoDuCongNo
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                    _presenter.Dispose();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.LookUpEdit cboAccountId;
        private System.Windows.Forms.Label lblAccountId;
        private System.Windows.Forms.Label lblTerm;
        private DevExpress.XtraEditors.LookUpEdit cboTerm;
        private DevExpress.XtraEditors.LookUpEdit cboBranch;
        private System.Windows.Forms.Label lblBranch;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl dradelixGridControl1;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView dradelixGridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditBalance;
        private DevExpress.XtraGrid.Columns.GridColumn colDebitBalance;
        private System.Windows.Forms.Button btnImportFile;

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnImportFile = new System.Windows.Forms.Button();
            this.dradelixGridControl1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl();
            this.dradelixGridView1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView();
            this.colGroupCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDebitBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblBranch = new System.Windows.Forms.Label();
            this.cboBranch = new DevExpress.XtraEditors.LookUpEdit();
            this.cboTerm = new DevExpress.XtraEditors.LookUpEdit();
            this.lblTerm = new System.Windows.Forms.Label();
            this.lblAccountId = new System.Windows.Forms.Label();
            this.cboAccountId = new DevExpress.XtraEditors.LookUpEdit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridView1)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTerm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAccountId.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.btnImportFile, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.dradelixGridControl1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1000, 520);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // btnImportFile
            // 
            this.btnImportFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImportFile.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImportFile.Image = global::ObdaVel.Accounting.Client.Properties.Resources.Excel;
            this.btnImportFile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImportFile.Location = new System.Drawing.Point(882, 485);
            this.btnImportFile.Margin = new System.Windows.Forms.Padding(0);
            this.btnImportFile.Name = "btnImportFile";
            this.btnImportFile.Size = new System.Drawing.Size(118, 35);
            this.btnImportFile.TabIndex = 7;
            this.btnImportFile.Text = "Nhập File";
            this.btnImportFile.UseVisualStyleBackColor = true;
            // 
            // dradelixGridControl1
            // 
            this.dradelixGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dradelixGridControl1.Location = new System.Drawing.Point(3, 31);
            this.dradelixGridControl1.MainView = this.dradelixGridView1;
            this.dradelixGridControl1.Name = "dradelixGridControl1";
            this.dradelixGridControl1.Size = new System.Drawing.Size(994, 451);
            this.dradelixGridControl1.TabIndex = 2;
            this.dradelixGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dradelixGridView1});
            // 
            // dradelixGridView1
            // 
            this.dradelixGridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.dradelixGridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dradelixGridView1.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dradelixGridView1.BestFitMaxRowCount = 24;
            this.dradelixGridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGroupCode,
            this.colCode,
            this.colName,
            this.colCreditBalance,
            this.colDebitBalance});
            this.dradelixGridView1.FixedLineWidth = 1;
            this.dradelixGridView1.GridControl = this.dradelixGridControl1;
            this.dradelixGridView1.GroupPanelText = "Kéo thả cột nào đó vào đây để gom nhóm";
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
            this.dradelixGridView1.OptionsView.ColumnAutoWidth = false;
            this.dradelixGridView1.OptionsView.ShowAutoFilterRow = true;
            this.dradelixGridView1.OptionsView.ShowFooter = true;
            this.dradelixGridView1.OptionsView.ShowGroupedColumns = true;
            // 
            // colGroupCode
            // 
            this.colGroupCode.Caption = "Mã nhóm";
            this.colGroupCode.FieldName = "GroupCode";
            this.colGroupCode.Name = "colGroupCode";
            this.colGroupCode.OptionsColumn.AllowEdit = false;
            this.colGroupCode.OptionsColumn.FixedWidth = true;
            this.colGroupCode.OptionsColumn.ReadOnly = true;
            this.colGroupCode.OptionsColumn.TabStop = false;
            this.colGroupCode.Visible = true;
            this.colGroupCode.VisibleIndex = 0;
            this.colGroupCode.Width = 80;
            // 
            // colCode
            // 
            this.colCode.Caption = "Mã đơn vị";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.OptionsColumn.AllowEdit = false;
            this.colCode.OptionsColumn.FixedWidth = true;
            this.colCode.OptionsColumn.ReadOnly = true;
            this.colCode.OptionsColumn.TabStop = false;
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 1;
            this.colCode.Width = 100;
            // 
            // colName
            // 
            this.colName.Caption = "Tên đơn vị";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.OptionsColumn.ReadOnly = true;
            this.colName.OptionsColumn.TabStop = false;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 2;
            this.colName.Width = 387;
            // 
            // colCreditBalance
            // 
            this.colCreditBalance.Caption = "Có đầu kỳ";
            this.colCreditBalance.DisplayFormat.FormatString = "N0";
            this.colCreditBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colCreditBalance.FieldName = "CreditBalance";
            this.colCreditBalance.Name = "colCreditBalance";
            this.colCreditBalance.OptionsColumn.FixedWidth = true;
            this.colCreditBalance.SummaryItem.DisplayFormat = "{0:N0}";
            this.colCreditBalance.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colCreditBalance.Visible = true;
            this.colCreditBalance.VisibleIndex = 3;
            this.colCreditBalance.Width = 120;
            // 
            // colDebitBalance
            // 
            this.colDebitBalance.Caption = "Nợ đầu kỳ";
            this.colDebitBalance.DisplayFormat.FormatString = "N0";
            this.colDebitBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colDebitBalance.FieldName = "DebitBalance";
            this.colDebitBalance.Name = "colDebitBalance";
            this.colDebitBalance.OptionsColumn.FixedWidth = true;
            this.colDebitBalance.SummaryItem.DisplayFormat = "{0:N0}";
            this.colDebitBalance.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colDebitBalance.Visible = true;
            this.colDebitBalance.VisibleIndex = 4;
            this.colDebitBalance.Width = 120;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 6;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.lblBranch, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.cboBranch, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.cboTerm, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblTerm, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblAccountId, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.cboAccountId, 5, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1000, 28);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // lblBranch
            // 
            this.lblBranch.AutoSize = true;
            this.lblBranch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBranch.Location = new System.Drawing.Point(3, 3);
            this.lblBranch.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Size = new System.Drawing.Size(65, 25);
            this.lblBranch.TabIndex = 15;
            this.lblBranch.Text = "Cửa hàng";
            this.lblBranch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboBranch
            // 
            this.cboBranch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboBranch.Location = new System.Drawing.Point(74, 3);
            this.cboBranch.Name = "cboBranch";
            this.cboBranch.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cboBranch.Properties.Appearance.Options.UseFont = true;
            this.cboBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboBranch.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "Id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", 100, "Tên công ty"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", 200, "Tên")});
            this.cboBranch.Properties.DisplayMember = "Name";
            this.cboBranch.Properties.DropDownRows = 30;
            this.cboBranch.Properties.NullText = "";
            this.cboBranch.Properties.ValueMember = "Id";
            this.cboBranch.Size = new System.Drawing.Size(335, 21);
            this.cboBranch.TabIndex = 14;
            // 
            // cboTerm
            // 
            this.cboTerm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboTerm.Location = new System.Drawing.Point(487, 3);
            this.cboTerm.Name = "cboTerm";
            this.cboTerm.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cboTerm.Properties.Appearance.Options.UseFont = true;
            this.cboTerm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTerm.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "Id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", 150, "Tên"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("BeginDate", "Từ", 60, DevExpress.Utils.FormatType.Custom, "dd/MM/yyyy", true, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("EndDate", "Đến", 60, DevExpress.Utils.FormatType.Custom, "dd/MM/yyyy", true, DevExpress.Utils.HorzAlignment.Default)});
            this.cboTerm.Properties.DisplayMember = "Name";
            this.cboTerm.Properties.DropDownRows = 30;
            this.cboTerm.Properties.NullText = "";
            this.cboTerm.Properties.ValueMember = "Id";
            this.cboTerm.Size = new System.Drawing.Size(335, 21);
            this.cboTerm.TabIndex = 13;
            // 
            // lblTerm
            // 
            this.lblTerm.AutoSize = true;
            this.lblTerm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTerm.Location = new System.Drawing.Point(415, 3);
            this.lblTerm.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblTerm.Name = "lblTerm";
            this.lblTerm.Size = new System.Drawing.Size(66, 25);
            this.lblTerm.TabIndex = 12;
            this.lblTerm.Text = "Kỳ kế toán";
            this.lblTerm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAccountId
            // 
            this.lblAccountId.AutoSize = true;
            this.lblAccountId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAccountId.Location = new System.Drawing.Point(828, 3);
            this.lblAccountId.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblAccountId.Name = "lblAccountId";
            this.lblAccountId.Size = new System.Drawing.Size(60, 25);
            this.lblAccountId.TabIndex = 11;
            this.lblAccountId.Text = "Tài khoản";
            this.lblAccountId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboAccountId
            // 
            this.cboAccountId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboAccountId.Location = new System.Drawing.Point(894, 3);
            this.cboAccountId.MinimumSize = new System.Drawing.Size(100, 0);
            this.cboAccountId.Name = "cboAccountId";
            this.cboAccountId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboAccountId.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "Id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", 60, "Mã TK"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", 100, "Tên tài khoản")});
            this.cboAccountId.Properties.DisplayMember = "Code";
            this.cboAccountId.Properties.DropDownRows = 30;
            this.cboAccountId.Properties.NullText = "";
            this.cboAccountId.Properties.ValueMember = "Id";
            this.cboAccountId.Size = new System.Drawing.Size(103, 20);
            this.cboAccountId.TabIndex = 10;
            // 
            // View_CapNhatSoDuCongNo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "View_CapNhatSoDuCongNo";
            this.Size = new System.Drawing.Size(1000, 520);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridView1)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTerm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAccountId.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}

#pragma warning restore 1591

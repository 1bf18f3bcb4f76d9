namespace ObdaVel.IndexManager.Client
{
    partial class View_TaiKhoanNganHang
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.dradelixGridControl1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl();
            this.dradelixGridView1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView();
            this.colBankAccountCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegisteredBankName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegisteredAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboAccount = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colBankId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboBank = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colInactive = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBank)).BeginInit();
            this.SuspendLayout();
            // 
            // dradelixGridControl1
            // 
            this.dradelixGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dradelixGridControl1.Location = new System.Drawing.Point(0, 0);
            this.dradelixGridControl1.MainView = this.dradelixGridView1;
            this.dradelixGridControl1.Name = "dradelixGridControl1";
            this.dradelixGridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cboBank,
            this.cboAccount});
            this.dradelixGridControl1.Size = new System.Drawing.Size(854, 409);
            this.dradelixGridControl1.TabIndex = 1;
            this.dradelixGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dradelixGridView1});
            // 
            // dradelixGridView1
            // 
            this.dradelixGridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.dradelixGridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dradelixGridView1.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dradelixGridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBankAccountCode,
            this.colRegisteredBankName,
            this.colRegisteredAddress,
            this.colAccountId,
            this.colBankId,
            this.colInactive});
            this.dradelixGridView1.GridControl = this.dradelixGridControl1;
            this.dradelixGridView1.GroupPanelText = "Kéo thả cột nào đó vào đây để gom nhóm";
            this.dradelixGridView1.Name = "dradelixGridView1";
            this.dradelixGridView1.NewItemRowText = "Click vào đây để bắt đầu thêm mới";
            this.dradelixGridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.dradelixGridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.dradelixGridView1.OptionsBehavior.AutoPopulateColumns = false;
            this.dradelixGridView1.OptionsDetail.EnableMasterViewMode = false;
            this.dradelixGridView1.OptionsPrint.AutoWidth = false;
            this.dradelixGridView1.OptionsPrint.ExpandAllDetails = true;
            this.dradelixGridView1.OptionsPrint.PrintDetails = true;
            this.dradelixGridView1.OptionsView.ColumnAutoWidth = false;
            this.dradelixGridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.dradelixGridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colBankAccountCode
            // 
            this.colBankAccountCode.Caption = "Số TK";
            this.colBankAccountCode.FieldName = "BankAccountCode";
            this.colBankAccountCode.Name = "colBankAccountCode";
            this.colBankAccountCode.Visible = true;
            this.colBankAccountCode.VisibleIndex = 2;
            this.colBankAccountCode.Width = 95;
            // 
            // colRegisteredBankName
            // 
            this.colRegisteredBankName.Caption = "Tên ngân hàng";
            this.colRegisteredBankName.FieldName = "RegisteredBankName";
            this.colRegisteredBankName.Name = "colRegisteredBankName";
            this.colRegisteredBankName.Visible = true;
            this.colRegisteredBankName.VisibleIndex = 3;
            this.colRegisteredBankName.Width = 177;
            // 
            // colRegisteredAddress
            // 
            this.colRegisteredAddress.Caption = "Địa chỉ ngân hàng";
            this.colRegisteredAddress.FieldName = "RegisteredAddress";
            this.colRegisteredAddress.Name = "colRegisteredAddress";
            this.colRegisteredAddress.Visible = true;
            this.colRegisteredAddress.VisibleIndex = 4;
            this.colRegisteredAddress.Width = 173;
            // 
            // colAccountId
            // 
            this.colAccountId.Caption = "Hạch toán";
            this.colAccountId.ColumnEdit = this.cboAccount;
            this.colAccountId.FieldName = "AccountId";
            this.colAccountId.Name = "colAccountId";
            this.colAccountId.Visible = true;
            this.colAccountId.VisibleIndex = 0;
            this.colAccountId.Width = 87;
            // 
            // cboAccount
            // 
            this.cboAccount.AutoHeight = false;
            this.cboAccount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboAccount.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", 80, "Mã số"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", 200, "Tên tài khoản")});
            this.cboAccount.DisplayMember = "Code";
            this.cboAccount.Name = "cboAccount";
            this.cboAccount.NullText = "";
            this.cboAccount.ValueMember = "Id";
            // 
            // colBankId
            // 
            this.colBankId.Caption = "Ngân hàng";
            this.colBankId.ColumnEdit = this.cboBank;
            this.colBankId.FieldName = "BankId";
            this.colBankId.Name = "colBankId";
            this.colBankId.Visible = true;
            this.colBankId.VisibleIndex = 1;
            this.colBankId.Width = 197;
            // 
            // cboBank
            // 
            this.cboBank.AutoHeight = false;
            this.cboBank.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboBank.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("BankName", 150, "Ngân hàng"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("BankAddress", 200, "Địa chỉ")});
            this.cboBank.DisplayMember = "BankName";
            this.cboBank.Name = "cboBank";
            this.cboBank.NullText = "";
            this.cboBank.ValueMember = "Id";
            // 
            // colInactive
            // 
            this.colInactive.Caption = "Ngưng dùng";
            this.colInactive.FieldName = "Inactive";
            this.colInactive.Name = "colInactive";
            this.colInactive.Visible = true;
            this.colInactive.VisibleIndex = 5;
            this.colInactive.Width = 77;
            // 
            // View_TaiKhoanNganHang
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dradelixGridControl1);
            this.Name = "View_TaiKhoanNganHang";
            this.Size = new System.Drawing.Size(854, 409);
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBank)).EndInit();
            this.ResumeLayout(false);

        }

        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl dradelixGridControl1;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView dradelixGridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colBankAccountCode;
        private DevExpress.XtraGrid.Columns.GridColumn colRegisteredBankName;
        private DevExpress.XtraGrid.Columns.GridColumn colRegisteredAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboAccount;
        private DevExpress.XtraGrid.Columns.GridColumn colBankId;
        private DevExpress.XtraGrid.Columns.GridColumn colInactive;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboBank;
    }
}

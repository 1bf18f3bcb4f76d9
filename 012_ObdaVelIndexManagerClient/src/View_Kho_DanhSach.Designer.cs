namespace ObdaVel.IndexManager.Client
{
    partial class View_Kho_DanhSach
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tqcGridControl1 = new ObdaVel.Infrastructure.Module.Controls.TQCGridControl();
            this.tqcGridView1 = new ObdaVel.Infrastructure.Module.Controls.TQCGridView();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBranchName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInactive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompanyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompanyTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompanyPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDefaultPrinterName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDefaultReportName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDefaultVATReportName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.tqcGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tqcGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // tqcGridControl1
            // 
            this.tqcGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tqcGridControl1.Location = new System.Drawing.Point(0, 0);
            this.tqcGridControl1.MainView = this.tqcGridView1;
            this.tqcGridControl1.Name = "tqcGridControl1";
            this.tqcGridControl1.Size = new System.Drawing.Size(851, 312);
            this.tqcGridControl1.TabIndex = 0;
            this.tqcGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tqcGridView1});
            // 
            // tqcGridView1
            // 
            this.tqcGridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F);
            this.tqcGridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.tqcGridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.tqcGridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tqcGridView1.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tqcGridView1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.tqcGridView1.Appearance.Row.Options.UseFont = true;
            this.tqcGridView1.BestFitMaxRowCount = 24;
            this.tqcGridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.colCode,
            this.colName,
            this.colStoreTypeName,
            this.colAddress,
            this.colBranchName,
            this.colNote,
            this.colInactive,
            this.colCompanyName,
            this.colCompanyTax,
            this.colCompanyPhone,
            this.colDefaultPrinterName,
            this.colDefaultReportName,
            this.colDefaultVATReportName});
            this.tqcGridView1.FixedLineWidth = 1;
            this.tqcGridView1.GridControl = this.tqcGridControl1;
            this.tqcGridView1.GroupPanelText = "Kéo thả cột nào đó vào đây để gom nhóm";
            this.tqcGridView1.Name = "tqcGridView1";
            this.tqcGridView1.NewItemRowText = "Click vào đây để bắt đầu thêm mới";
            this.tqcGridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.tqcGridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.tqcGridView1.OptionsBehavior.AutoPopulateColumns = false;
            this.tqcGridView1.OptionsBehavior.Editable = false;
            this.tqcGridView1.OptionsBehavior.ReadOnly = true;
            this.tqcGridView1.OptionsDetail.EnableMasterViewMode = false;
            this.tqcGridView1.OptionsPrint.AutoWidth = false;
            this.tqcGridView1.OptionsPrint.ExpandAllDetails = true;
            this.tqcGridView1.OptionsPrint.PrintDetails = true;
            this.tqcGridView1.OptionsSelection.MultiSelect = true;
            this.tqcGridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;
            this.tqcGridView1.OptionsView.ColumnAutoWidth = false;
            this.tqcGridView1.OptionsView.ShowAutoFilterRow = true;
            this.tqcGridView1.OptionsView.ShowGroupPanel = false;
            this.tqcGridView1.RowHeight = 25;
            // 
            // colCode
            // 
            this.colCode.Caption = "Mã kho";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.OptionsColumn.FixedWidth = true;
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 1;
            this.colCode.Width = 80;
            // 
            // colName
            // 
            this.colName.Caption = "Tên kho";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 2;
            this.colName.Width = 107;
            // 
            // colStoreTypeName
            // 
            this.colStoreTypeName.Caption = "Loại kho";
            this.colStoreTypeName.FieldName = "StoreTypeName";
            this.colStoreTypeName.Name = "colStoreTypeName";
            this.colStoreTypeName.OptionsColumn.FixedWidth = true;
            this.colStoreTypeName.Width = 100;
            // 
            // colAddress
            // 
            this.colAddress.Caption = "Địa chỉ";
            this.colAddress.FieldName = "Address";
            this.colAddress.Name = "colAddress";
            this.colAddress.Width = 107;
            // 
            // colBranchName
            // 
            this.colBranchName.Caption = "Chi nhánh";
            this.colBranchName.FieldName = "BranchName";
            this.colBranchName.Name = "colBranchName";
            this.colBranchName.Visible = true;
            this.colBranchName.VisibleIndex = 3;
            this.colBranchName.Width = 140;
            // 
            // colNote
            // 
            this.colNote.Caption = "Ghi chú";
            this.colNote.FieldName = "Note";
            this.colNote.Name = "colNote";
            this.colNote.Width = 111;
            // 
            // colInactive
            // 
            this.colInactive.Caption = "Ngưng dùng";
            this.colInactive.FieldName = "Inactive";
            this.colInactive.Name = "colInactive";
            this.colInactive.OptionsColumn.FixedWidth = true;
            this.colInactive.Visible = true;
            this.colInactive.VisibleIndex = 4;
            this.colInactive.Width = 104;
            // 
            // colCompanyName
            // 
            this.colCompanyName.AppearanceHeader.Options.UseTextOptions = true;
            this.colCompanyName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCompanyName.Caption = "Tên công ty";
            this.colCompanyName.FieldName = "CompanyName";
            this.colCompanyName.Name = "colCompanyName";
            this.colCompanyName.Width = 159;
            // 
            // colCompanyTax
            // 
            this.colCompanyTax.AppearanceHeader.Options.UseTextOptions = true;
            this.colCompanyTax.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCompanyTax.Caption = "Mã số thuế";
            this.colCompanyTax.FieldName = "CompanyTax";
            this.colCompanyTax.Name = "colCompanyTax";
            this.colCompanyTax.Width = 97;
            // 
            // colCompanyPhone
            // 
            this.colCompanyPhone.AppearanceHeader.Options.UseTextOptions = true;
            this.colCompanyPhone.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCompanyPhone.Caption = "Điện thoại";
            this.colCompanyPhone.FieldName = "CompanyPhone";
            this.colCompanyPhone.Name = "colCompanyPhone";
            this.colCompanyPhone.Width = 93;
            // 
            // colDefaultPrinterName
            // 
            this.colDefaultPrinterName.AppearanceHeader.Options.UseTextOptions = true;
            this.colDefaultPrinterName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDefaultPrinterName.Caption = "Tên máy in";
            this.colDefaultPrinterName.FieldName = "DefaultPrinterName";
            this.colDefaultPrinterName.Name = "colDefaultPrinterName";
            this.colDefaultPrinterName.Width = 100;
            // 
            // colDefaultReportName
            // 
            this.colDefaultReportName.AppearanceHeader.Options.UseTextOptions = true;
            this.colDefaultReportName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDefaultReportName.Caption = "Tên báo cáo";
            this.colDefaultReportName.FieldName = "DefaultReportName";
            this.colDefaultReportName.Name = "colDefaultReportName";
            this.colDefaultReportName.Width = 110;
            // 
            // colDefaultVATReportName
            // 
            this.colDefaultVATReportName.AppearanceHeader.Options.UseTextOptions = true;
            this.colDefaultVATReportName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDefaultVATReportName.Caption = "Tên báo cáo thuế";
            this.colDefaultVATReportName.FieldName = "DefaultVATReportName";
            this.colDefaultVATReportName.Name = "colDefaultVATReportName";
            this.colDefaultVATReportName.Width = 93;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "TT";
            this.gridColumn1.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowFocus = false;
            this.gridColumn1.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn1.OptionsColumn.AllowMove = false;
            this.gridColumn1.OptionsColumn.AllowShowHide = false;
            this.gridColumn1.OptionsColumn.AllowSize = false;
            this.gridColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn1.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn1.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            this.gridColumn1.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 40;
            // 
            // View_Kho_DanhSach
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tqcGridControl1);
            this.Name = "View_Kho_DanhSach";
            this.Size = new System.Drawing.Size(851, 312);
            ((System.ComponentModel.ISupportInitialize)(this.tqcGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tqcGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ObdaVel.Infrastructure.Module.Controls.TQCGridControl tqcGridControl1;
        private ObdaVel.Infrastructure.Module.Controls.TQCGridView tqcGridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colBranchName;
        private DevExpress.XtraGrid.Columns.GridColumn colNote;
        private DevExpress.XtraGrid.Columns.GridColumn colInactive;
        private DevExpress.XtraGrid.Columns.GridColumn colCompanyName;
        private DevExpress.XtraGrid.Columns.GridColumn colCompanyTax;
        private DevExpress.XtraGrid.Columns.GridColumn colCompanyPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colDefaultPrinterName;
        private DevExpress.XtraGrid.Columns.GridColumn colDefaultReportName;
        private DevExpress.XtraGrid.Columns.GridColumn colDefaultVATReportName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    }
}

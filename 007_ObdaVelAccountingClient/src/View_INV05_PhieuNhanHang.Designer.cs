namespace ObdaVel.Accounting.Client
{
    partial class View_INV05_PhieuNhanHang
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.dradelixGridControlProduct = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl();
            this.dradelixGridViewProduct = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView();
            this.colProductId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboProductId = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProductCode2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colForeignPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colForeignProductAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colForeignDiscountAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colForeignImportTaxAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colForeignVATAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colForeignFeeAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colForeignAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBatchNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImportCostPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSO = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.lblCode = new System.Windows.Forms.Label();
            this.lblCreateDate = new System.Windows.Forms.Label();
            this.lblInputStoreId = new System.Windows.Forms.Label();
            this.cboInputStoreId = new System.Windows.Forms.ComboBox();
            this.txtSeriNo = new System.Windows.Forms.TextBox();
            this.lblSeriNo = new System.Windows.Forms.Label();
            this.lblBillNo = new System.Windows.Forms.Label();
            this.txtBillNo = new System.Windows.Forms.TextBox();
            this.lblBillDate = new System.Windows.Forms.Label();
            this.lblVAT = new System.Windows.Forms.Label();
            this.cboVAT = new System.Windows.Forms.ComboBox();
            this.lblContactId = new System.Windows.Forms.Label();
            this.cboContactId = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.cboContactIdView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colContactCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.lblCurrencyId = new System.Windows.Forms.Label();
            this.txtContactName = new System.Windows.Forms.TextBox();
            this.dtpCreateDate = new ObdaVel.Infrastructure.Module.Controls.HDateTimePicker();
            this.dtpBillDate = new ObdaVel.Infrastructure.Module.Controls.HDateTimePicker();
            this.foreignCurrency1 = new ObdaVel.Infrastructure.Module.Controls.ForeignCurrency();
            this.lblSaleEmployeeId = new System.Windows.Forms.Label();
            this.cboSaleEmployeeId = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.cboSaleEmployeeIdView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colEmployeeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployeeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblImportTaxRate = new System.Windows.Forms.Label();
            this.numImportTaxRate = new System.Windows.Forms.NumericUpDown();
            this.txtExportBill = new System.Windows.Forms.TextBox();
            this.cboMethodId = new System.Windows.Forms.ComboBox();
            this.lblMethodId = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.accountPanel1 = new ObdaVel.Accounting.Client.Controls.AccountPanel();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControlProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridViewProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSO)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactIdView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSaleEmployeeId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSaleEmployeeIdView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numImportTaxRate)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.dradelixGridControlProduct, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1000, 426);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // dradelixGridControlProduct
            // 
            this.dradelixGridControlProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dradelixGridControlProduct.Location = new System.Drawing.Point(3, 173);
            this.dradelixGridControlProduct.MainView = this.dradelixGridViewProduct;
            this.dradelixGridControlProduct.Name = "dradelixGridControlProduct";
            this.dradelixGridControlProduct.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cboProductId,
            this.btnSO});
            this.dradelixGridControlProduct.Size = new System.Drawing.Size(994, 250);
            this.dradelixGridControlProduct.TabIndex = 3;
            this.dradelixGridControlProduct.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dradelixGridViewProduct});
            // 
            // dradelixGridViewProduct
            // 
            this.dradelixGridViewProduct.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.dradelixGridViewProduct.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dradelixGridViewProduct.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dradelixGridViewProduct.BestFitMaxRowCount = 24;
            this.dradelixGridViewProduct.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProductId,
            this.colProductName,
            this.colUnitName,
            this.colQuantity,
            this.colForeignPrice,
            this.colForeignProductAmount,
            this.colForeignDiscountAmount,
            this.colForeignImportTaxAmount,
            this.colForeignVATAmount,
            this.colForeignFeeAmount,
            this.colForeignAmount,
            this.colBatchNo,
            this.colImportCostPrice});
            this.dradelixGridViewProduct.FixedLineWidth = 1;
            this.dradelixGridViewProduct.GridControl = this.dradelixGridControlProduct;
            this.dradelixGridViewProduct.GroupPanelText = "Kéo thả cột nào đó vào đây để gom nhóm";
            this.dradelixGridViewProduct.Name = "dradelixGridViewProduct";
            this.dradelixGridViewProduct.NewItemRowText = "Click vào đây để bắt đầu thêm mới";
            this.dradelixGridViewProduct.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.dradelixGridViewProduct.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.dradelixGridViewProduct.OptionsBehavior.AutoExpandAllGroups = true;
            this.dradelixGridViewProduct.OptionsBehavior.AutoPopulateColumns = false;
            this.dradelixGridViewProduct.OptionsBehavior.Editable = false;
            this.dradelixGridViewProduct.OptionsBehavior.ReadOnly = true;
            this.dradelixGridViewProduct.OptionsDetail.EnableMasterViewMode = false;
            this.dradelixGridViewProduct.OptionsNavigation.EnterMoveNextColumn = true;
            this.dradelixGridViewProduct.OptionsNavigation.UseTabKey = false;
            this.dradelixGridViewProduct.OptionsPrint.AutoWidth = false;
            this.dradelixGridViewProduct.OptionsPrint.ExpandAllDetails = true;
            this.dradelixGridViewProduct.OptionsPrint.PrintDetails = true;
            this.dradelixGridViewProduct.OptionsView.ColumnAutoWidth = false;
            this.dradelixGridViewProduct.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.dradelixGridViewProduct.OptionsView.ShowFooter = true;
            this.dradelixGridViewProduct.OptionsView.ShowGroupPanel = false;
            // 
            // colProductId
            // 
            this.colProductId.Caption = "Mã số";
            this.colProductId.ColumnEdit = this.cboProductId;
            this.colProductId.FieldName = "ProductId";
            this.colProductId.Name = "colProductId";
            this.colProductId.OptionsColumn.AllowEdit = false;
            this.colProductId.OptionsColumn.FixedWidth = true;
            this.colProductId.OptionsColumn.ReadOnly = true;
            this.colProductId.Visible = true;
            this.colProductId.VisibleIndex = 0;
            this.colProductId.Width = 100;
            // 
            // cboProductId
            // 
            this.cboProductId.AutoHeight = false;
            this.cboProductId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProductId.Name = "cboProductId";
            this.cboProductId.NullText = "";
            this.cboProductId.PopupFormSize = new System.Drawing.Size(600, 400);
            this.cboProductId.View = this.gridView1;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProductCode2,
            this.colProductName2,
            this.colUnitName2,
            this.colPrice1,
            this.colProductGroupName,
            this.colProductTypeName});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colProductCode2
            // 
            this.colProductCode2.Caption = "Mã vật tư";
            this.colProductCode2.FieldName = "ProductCode";
            this.colProductCode2.Name = "colProductCode2";
            this.colProductCode2.OptionsColumn.FixedWidth = true;
            this.colProductCode2.Visible = true;
            this.colProductCode2.VisibleIndex = 0;
            this.colProductCode2.Width = 90;
            // 
            // colProductName2
            // 
            this.colProductName2.Caption = "Tên vật tư";
            this.colProductName2.FieldName = "ProductName";
            this.colProductName2.Name = "colProductName2";
            this.colProductName2.Visible = true;
            this.colProductName2.VisibleIndex = 1;
            this.colProductName2.Width = 20;
            // 
            // colUnitName2
            // 
            this.colUnitName2.Caption = "ĐVT";
            this.colUnitName2.FieldName = "UnitName";
            this.colUnitName2.Name = "colUnitName2";
            this.colUnitName2.OptionsColumn.FixedWidth = true;
            this.colUnitName2.Visible = true;
            this.colUnitName2.VisibleIndex = 2;
            this.colUnitName2.Width = 50;
            // 
            // colPrice1
            // 
            this.colPrice1.Caption = "Giá mua";
            this.colPrice1.FieldName = "Price";
            this.colPrice1.Name = "colPrice1";
            this.colPrice1.OptionsColumn.FixedWidth = true;
            this.colPrice1.Visible = true;
            this.colPrice1.VisibleIndex = 3;
            this.colPrice1.Width = 70;
            // 
            // colProductGroupName
            // 
            this.colProductGroupName.Caption = "Nhóm vật tư";
            this.colProductGroupName.FieldName = "ProductGroupName";
            this.colProductGroupName.Name = "colProductGroupName";
            this.colProductGroupName.OptionsColumn.FixedWidth = true;
            this.colProductGroupName.Visible = true;
            this.colProductGroupName.VisibleIndex = 4;
            this.colProductGroupName.Width = 90;
            // 
            // colProductTypeName
            // 
            this.colProductTypeName.Caption = "Loại vật tư";
            this.colProductTypeName.FieldName = "ProductTypeName";
            this.colProductTypeName.Name = "colProductTypeName";
            this.colProductTypeName.OptionsColumn.FixedWidth = true;
            this.colProductTypeName.Visible = true;
            this.colProductTypeName.VisibleIndex = 5;
            this.colProductTypeName.Width = 80;
            // 
            // colProductName
            // 
            this.colProductName.Caption = "Tên hàng";
            this.colProductName.FieldName = "ProductName";
            this.colProductName.Name = "colProductName";
            this.colProductName.OptionsColumn.AllowEdit = false;
            this.colProductName.OptionsColumn.ReadOnly = true;
            this.colProductName.OptionsColumn.TabStop = false;
            this.colProductName.Visible = true;
            this.colProductName.VisibleIndex = 1;
            this.colProductName.Width = 101;
            // 
            // colUnitName
            // 
            this.colUnitName.Caption = "ĐVT";
            this.colUnitName.FieldName = "UnitName";
            this.colUnitName.Name = "colUnitName";
            this.colUnitName.OptionsColumn.AllowEdit = false;
            this.colUnitName.OptionsColumn.FixedWidth = true;
            this.colUnitName.OptionsColumn.ReadOnly = true;
            this.colUnitName.OptionsColumn.TabStop = false;
            this.colUnitName.Visible = true;
            this.colUnitName.VisibleIndex = 2;
            this.colUnitName.Width = 50;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "Số lượng";
            this.colQuantity.DisplayFormat.FormatString = "N0";
            this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowEdit = false;
            this.colQuantity.OptionsColumn.FixedWidth = true;
            this.colQuantity.OptionsColumn.ReadOnly = true;
            this.colQuantity.SummaryItem.DisplayFormat = "{0:N0}";
            this.colQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 3;
            this.colQuantity.Width = 60;
            // 
            // colForeignPrice
            // 
            this.colForeignPrice.Caption = "Đơn giá";
            this.colForeignPrice.DisplayFormat.FormatString = "N2";
            this.colForeignPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colForeignPrice.FieldName = "ForeignPrice";
            this.colForeignPrice.Name = "colForeignPrice";
            this.colForeignPrice.OptionsColumn.FixedWidth = true;
            this.colForeignPrice.Visible = true;
            this.colForeignPrice.VisibleIndex = 4;
            this.colForeignPrice.Width = 90;
            // 
            // colForeignProductAmount
            // 
            this.colForeignProductAmount.Caption = "Tiền hàng";
            this.colForeignProductAmount.DisplayFormat.FormatString = "N2";
            this.colForeignProductAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colForeignProductAmount.FieldName = "ForeignProductAmount";
            this.colForeignProductAmount.Name = "colForeignProductAmount";
            this.colForeignProductAmount.OptionsColumn.AllowEdit = false;
            this.colForeignProductAmount.OptionsColumn.FixedWidth = true;
            this.colForeignProductAmount.OptionsColumn.ReadOnly = true;
            this.colForeignProductAmount.OptionsColumn.TabStop = false;
            this.colForeignProductAmount.SummaryItem.DisplayFormat = "{0:N2}";
            this.colForeignProductAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colForeignProductAmount.Visible = true;
            this.colForeignProductAmount.VisibleIndex = 5;
            this.colForeignProductAmount.Width = 110;
            // 
            // colForeignDiscountAmount
            // 
            this.colForeignDiscountAmount.Caption = "Giảm giá";
            this.colForeignDiscountAmount.DisplayFormat.FormatString = "N2";
            this.colForeignDiscountAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colForeignDiscountAmount.FieldName = "ForeignDiscountAmount";
            this.colForeignDiscountAmount.Name = "colForeignDiscountAmount";
            this.colForeignDiscountAmount.OptionsColumn.FixedWidth = true;
            this.colForeignDiscountAmount.SummaryItem.DisplayFormat = "{0:N2}";
            this.colForeignDiscountAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colForeignDiscountAmount.Visible = true;
            this.colForeignDiscountAmount.VisibleIndex = 6;
            this.colForeignDiscountAmount.Width = 85;
            // 
            // colForeignImportTaxAmount
            // 
            this.colForeignImportTaxAmount.Caption = "Tiền TNK";
            this.colForeignImportTaxAmount.DisplayFormat.FormatString = "N2";
            this.colForeignImportTaxAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colForeignImportTaxAmount.FieldName = "ForeignImportTaxAmount";
            this.colForeignImportTaxAmount.Name = "colForeignImportTaxAmount";
            this.colForeignImportTaxAmount.OptionsColumn.AllowEdit = false;
            this.colForeignImportTaxAmount.OptionsColumn.FixedWidth = true;
            this.colForeignImportTaxAmount.OptionsColumn.ReadOnly = true;
            this.colForeignImportTaxAmount.OptionsColumn.TabStop = false;
            this.colForeignImportTaxAmount.SummaryItem.DisplayFormat = "{0:N2}";
            this.colForeignImportTaxAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colForeignImportTaxAmount.Visible = true;
            this.colForeignImportTaxAmount.VisibleIndex = 7;
            this.colForeignImportTaxAmount.Width = 85;
            // 
            // colForeignVATAmount
            // 
            this.colForeignVATAmount.Caption = "Tiền thuế";
            this.colForeignVATAmount.DisplayFormat.FormatString = "N2";
            this.colForeignVATAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colForeignVATAmount.FieldName = "ForeignVATAmount";
            this.colForeignVATAmount.Name = "colForeignVATAmount";
            this.colForeignVATAmount.OptionsColumn.FixedWidth = true;
            this.colForeignVATAmount.SummaryItem.DisplayFormat = "{0:N2}";
            this.colForeignVATAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colForeignVATAmount.Visible = true;
            this.colForeignVATAmount.VisibleIndex = 8;
            this.colForeignVATAmount.Width = 85;
            // 
            // colForeignFeeAmount
            // 
            this.colForeignFeeAmount.Caption = "Tiền phí";
            this.colForeignFeeAmount.DisplayFormat.FormatString = "N2";
            this.colForeignFeeAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colForeignFeeAmount.FieldName = "ForeignFeeAmount";
            this.colForeignFeeAmount.Name = "colForeignFeeAmount";
            this.colForeignFeeAmount.OptionsColumn.FixedWidth = true;
            this.colForeignFeeAmount.SummaryItem.DisplayFormat = "{0:N2}";
            this.colForeignFeeAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colForeignFeeAmount.Visible = true;
            this.colForeignFeeAmount.VisibleIndex = 9;
            this.colForeignFeeAmount.Width = 85;
            // 
            // colForeignAmount
            // 
            this.colForeignAmount.Caption = "Thanh toán";
            this.colForeignAmount.DisplayFormat.FormatString = "N2";
            this.colForeignAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colForeignAmount.FieldName = "ForeignAmount";
            this.colForeignAmount.Name = "colForeignAmount";
            this.colForeignAmount.OptionsColumn.AllowEdit = false;
            this.colForeignAmount.OptionsColumn.FixedWidth = true;
            this.colForeignAmount.OptionsColumn.ReadOnly = true;
            this.colForeignAmount.OptionsColumn.TabStop = false;
            this.colForeignAmount.SummaryItem.DisplayFormat = "{0:N2}";
            this.colForeignAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colForeignAmount.Visible = true;
            this.colForeignAmount.VisibleIndex = 10;
            this.colForeignAmount.Width = 110;
            // 
            // colBatchNo
            // 
            this.colBatchNo.Caption = "Số lô";
            this.colBatchNo.FieldName = "BatchNo";
            this.colBatchNo.Name = "colBatchNo";
            this.colBatchNo.OptionsColumn.AllowEdit = false;
            this.colBatchNo.OptionsColumn.FixedWidth = true;
            this.colBatchNo.OptionsColumn.ReadOnly = true;
            this.colBatchNo.OptionsColumn.TabStop = false;
            this.colBatchNo.Visible = true;
            this.colBatchNo.VisibleIndex = 11;
            this.colBatchNo.Width = 120;
            // 
            // colImportCostPrice
            // 
            this.colImportCostPrice.Caption = "Giá vốn";
            this.colImportCostPrice.DisplayFormat.FormatString = "N2";
            this.colImportCostPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colImportCostPrice.FieldName = "ImportCostPrice";
            this.colImportCostPrice.Name = "colImportCostPrice";
            this.colImportCostPrice.OptionsColumn.AllowEdit = false;
            this.colImportCostPrice.OptionsColumn.FixedWidth = true;
            this.colImportCostPrice.OptionsColumn.ReadOnly = true;
            this.colImportCostPrice.OptionsColumn.TabStop = false;
            this.colImportCostPrice.SummaryItem.DisplayFormat = "{0:N2}";
            this.colImportCostPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colImportCostPrice.Width = 110;
            // 
            // btnSO
            // 
            this.btnSO.AutoHeight = false;
            this.btnSO.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnSO.Name = "btnSO";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.accountPanel1, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1000, 170);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 8;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.Controls.Add(this.lblCode, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblCreateDate, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblInputStoreId, 4, 0);
            this.tableLayoutPanel3.Controls.Add(this.cboInputStoreId, 5, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtSeriNo, 7, 2);
            this.tableLayoutPanel3.Controls.Add(this.lblSeriNo, 6, 2);
            this.tableLayoutPanel3.Controls.Add(this.lblBillNo, 2, 2);
            this.tableLayoutPanel3.Controls.Add(this.txtBillNo, 3, 2);
            this.tableLayoutPanel3.Controls.Add(this.lblBillDate, 4, 2);
            this.tableLayoutPanel3.Controls.Add(this.lblVAT, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.cboVAT, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.lblContactId, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.cboContactId, 1, 4);
            this.tableLayoutPanel3.Controls.Add(this.lblDescription, 0, 6);
            this.tableLayoutPanel3.Controls.Add(this.txtDescription, 1, 6);
            this.tableLayoutPanel3.Controls.Add(this.lblCurrencyId, 4, 1);
            this.tableLayoutPanel3.Controls.Add(this.txtContactName, 2, 4);
            this.tableLayoutPanel3.Controls.Add(this.dtpCreateDate, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.dtpBillDate, 5, 2);
            this.tableLayoutPanel3.Controls.Add(this.foreignCurrency1, 5, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblSaleEmployeeId, 0, 5);
            this.tableLayoutPanel3.Controls.Add(this.cboSaleEmployeeId, 1, 5);
            this.tableLayoutPanel3.Controls.Add(this.lblImportTaxRate, 4, 5);
            this.tableLayoutPanel3.Controls.Add(this.numImportTaxRate, 5, 5);
            this.tableLayoutPanel3.Controls.Add(this.txtExportBill, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.cboMethodId, 3, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblMethodId, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.label1, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.txtCode, 1, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 7;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(700, 170);
            this.tableLayoutPanel3.TabIndex = 2;
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCode.Location = new System.Drawing.Point(3, 0);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(84, 28);
            this.lblCode.TabIndex = 0;
            this.lblCode.Text = "Mã phiếu xuất";
            this.lblCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCreateDate
            // 
            this.lblCreateDate.AutoSize = true;
            this.lblCreateDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCreateDate.Location = new System.Drawing.Point(196, 0);
            this.lblCreateDate.Name = "lblCreateDate";
            this.lblCreateDate.Size = new System.Drawing.Size(80, 28);
            this.lblCreateDate.TabIndex = 2;
            this.lblCreateDate.Text = "Ngày ghi sổ";
            this.lblCreateDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblInputStoreId
            // 
            this.lblInputStoreId.AutoSize = true;
            this.lblInputStoreId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInputStoreId.Location = new System.Drawing.Point(385, 0);
            this.lblInputStoreId.Name = "lblInputStoreId";
            this.lblInputStoreId.Size = new System.Drawing.Size(54, 28);
            this.lblInputStoreId.TabIndex = 4;
            this.lblInputStoreId.Text = "Tên kho";
            this.lblInputStoreId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboInputStoreId
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.cboInputStoreId, 3);
            this.cboInputStoreId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboInputStoreId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInputStoreId.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboInputStoreId.FormattingEnabled = true;
            this.cboInputStoreId.Location = new System.Drawing.Point(445, 3);
            this.cboInputStoreId.Name = "cboInputStoreId";
            this.cboInputStoreId.Size = new System.Drawing.Size(252, 22);
            this.cboInputStoreId.TabIndex = 5;
            // 
            // txtSeriNo
            // 
            this.txtSeriNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSeriNo.Location = new System.Drawing.Point(599, 59);
            this.txtSeriNo.Name = "txtSeriNo";
            this.txtSeriNo.Size = new System.Drawing.Size(98, 22);
            this.txtSeriNo.TabIndex = 17;
            // 
            // lblSeriNo
            // 
            this.lblSeriNo.AutoSize = true;
            this.lblSeriNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSeriNo.Location = new System.Drawing.Point(548, 56);
            this.lblSeriNo.Name = "lblSeriNo";
            this.lblSeriNo.Size = new System.Drawing.Size(45, 28);
            this.lblSeriNo.TabIndex = 16;
            this.lblSeriNo.Text = "Số Seri";
            this.lblSeriNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBillNo
            // 
            this.lblBillNo.AutoSize = true;
            this.lblBillNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBillNo.Location = new System.Drawing.Point(196, 56);
            this.lblBillNo.Name = "lblBillNo";
            this.lblBillNo.Size = new System.Drawing.Size(80, 28);
            this.lblBillNo.TabIndex = 12;
            this.lblBillNo.Text = "Số HĐ";
            this.lblBillNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBillNo
            // 
            this.txtBillNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBillNo.Location = new System.Drawing.Point(282, 59);
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.Size = new System.Drawing.Size(97, 22);
            this.txtBillNo.TabIndex = 13;
            // 
            // lblBillDate
            // 
            this.lblBillDate.AutoSize = true;
            this.lblBillDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBillDate.Location = new System.Drawing.Point(385, 56);
            this.lblBillDate.Name = "lblBillDate";
            this.lblBillDate.Size = new System.Drawing.Size(54, 28);
            this.lblBillDate.TabIndex = 14;
            this.lblBillDate.Text = "Ngày HĐ";
            this.lblBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVAT
            // 
            this.lblVAT.AutoSize = true;
            this.lblVAT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVAT.Location = new System.Drawing.Point(3, 56);
            this.lblVAT.Name = "lblVAT";
            this.lblVAT.Size = new System.Drawing.Size(84, 28);
            this.lblVAT.TabIndex = 10;
            this.lblVAT.Text = "VAT";
            this.lblVAT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboVAT
            // 
            this.cboVAT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboVAT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVAT.FormattingEnabled = true;
            this.cboVAT.Items.AddRange(new object[] {
            "None ",
            "0",
            "5",
            "10"});
            this.cboVAT.Location = new System.Drawing.Point(93, 59);
            this.cboVAT.Name = "cboVAT";
            this.cboVAT.Size = new System.Drawing.Size(97, 22);
            this.cboVAT.TabIndex = 11;
            // 
            // lblContactId
            // 
            this.lblContactId.AutoSize = true;
            this.lblContactId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblContactId.Location = new System.Drawing.Point(3, 84);
            this.lblContactId.Name = "lblContactId";
            this.lblContactId.Size = new System.Drawing.Size(84, 28);
            this.lblContactId.TabIndex = 18;
            this.lblContactId.Text = "Đơn vị";
            this.lblContactId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboContactId
            // 
            this.cboContactId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboContactId.EditValue = "";
            this.cboContactId.Location = new System.Drawing.Point(93, 87);
            this.cboContactId.Name = "cboContactId";
            this.cboContactId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboContactId.Properties.NullText = "";
            this.cboContactId.Properties.PopupFormSize = new System.Drawing.Size(600, 400);
            this.cboContactId.Properties.View = this.cboContactIdView;
            this.cboContactId.Size = new System.Drawing.Size(97, 20);
            this.cboContactId.TabIndex = 19;
            // 
            // cboContactIdView
            // 
            this.cboContactIdView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colContactCode,
            this.colContactName,
            this.colAddress,
            this.colPhone,
            this.colTaxCode});
            this.cboContactIdView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.cboContactIdView.Name = "cboContactIdView";
            this.cboContactIdView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.cboContactIdView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.cboContactIdView.OptionsBehavior.Editable = false;
            this.cboContactIdView.OptionsBehavior.ReadOnly = true;
            this.cboContactIdView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.cboContactIdView.OptionsView.ShowGroupPanel = false;
            // 
            // colContactCode
            // 
            this.colContactCode.Caption = "Mã số";
            this.colContactCode.FieldName = "Code";
            this.colContactCode.Name = "colContactCode";
            this.colContactCode.OptionsColumn.FixedWidth = true;
            this.colContactCode.Visible = true;
            this.colContactCode.VisibleIndex = 0;
            this.colContactCode.Width = 90;
            // 
            // colContactName
            // 
            this.colContactName.Caption = "Tên đơn vị";
            this.colContactName.FieldName = "Name";
            this.colContactName.Name = "colContactName";
            this.colContactName.Visible = true;
            this.colContactName.VisibleIndex = 1;
            this.colContactName.Width = 67;
            // 
            // colAddress
            // 
            this.colAddress.Caption = "Địa chỉ";
            this.colAddress.FieldName = "Address";
            this.colAddress.Name = "colAddress";
            this.colAddress.Visible = true;
            this.colAddress.VisibleIndex = 2;
            this.colAddress.Width = 72;
            // 
            // colPhone
            // 
            this.colPhone.Caption = "Điện thoại";
            this.colPhone.FieldName = "Phone";
            this.colPhone.Name = "colPhone";
            this.colPhone.OptionsColumn.FixedWidth = true;
            this.colPhone.Visible = true;
            this.colPhone.VisibleIndex = 3;
            this.colPhone.Width = 80;
            // 
            // colTaxCode
            // 
            this.colTaxCode.Caption = "Mã số thuế";
            this.colTaxCode.FieldName = "TaxCode";
            this.colTaxCode.Name = "colTaxCode";
            this.colTaxCode.OptionsColumn.FixedWidth = true;
            this.colTaxCode.Visible = true;
            this.colTaxCode.VisibleIndex = 4;
            this.colTaxCode.Width = 80;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Location = new System.Drawing.Point(3, 140);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(84, 30);
            this.lblDescription.TabIndex = 27;
            this.lblDescription.Text = "Diễn giải";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDescription
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.txtDescription, 7);
            this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescription.Location = new System.Drawing.Point(93, 143);
            this.txtDescription.MaxLength = 256;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(604, 22);
            this.txtDescription.TabIndex = 28;
            // 
            // lblCurrencyId
            // 
            this.lblCurrencyId.AutoSize = true;
            this.lblCurrencyId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurrencyId.Location = new System.Drawing.Point(385, 28);
            this.lblCurrencyId.Name = "lblCurrencyId";
            this.lblCurrencyId.Size = new System.Drawing.Size(54, 28);
            this.lblCurrencyId.TabIndex = 8;
            this.lblCurrencyId.Text = "Ngoại tệ";
            this.lblCurrencyId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtContactName
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.txtContactName, 6);
            this.txtContactName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContactName.Location = new System.Drawing.Point(196, 87);
            this.txtContactName.Name = "txtContactName";
            this.txtContactName.Size = new System.Drawing.Size(501, 22);
            this.txtContactName.TabIndex = 20;
            // 
            // dtpCreateDate
            // 
            this.dtpCreateDate.CustomFormat = "dd/MM/yyyy";
            this.dtpCreateDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpCreateDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpCreateDate.Location = new System.Drawing.Point(282, 3);
            this.dtpCreateDate.Name = "dtpCreateDate";
            this.dtpCreateDate.Size = new System.Drawing.Size(97, 22);
            this.dtpCreateDate.TabIndex = 3;
            this.dtpCreateDate.Value = new System.DateTime(2011, 12, 28, 14, 25, 1, 498);
            // 
            // dtpBillDate
            // 
            this.dtpBillDate.CustomFormat = "dd/MM/yyyy";
            this.dtpBillDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBillDate.Location = new System.Drawing.Point(445, 59);
            this.dtpBillDate.Name = "dtpBillDate";
            this.dtpBillDate.Size = new System.Drawing.Size(97, 22);
            this.dtpBillDate.TabIndex = 15;
            this.dtpBillDate.Value = new System.DateTime(2011, 12, 28, 14, 25, 8, 422);
            // 
            // foreignCurrency1
            // 
            this.foreignCurrency1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel3.SetColumnSpan(this.foreignCurrency1, 3);
            this.foreignCurrency1.CurrencyId = ((short)(0));
            this.foreignCurrency1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.foreignCurrency1.ForeignRate = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.foreignCurrency1.Location = new System.Drawing.Point(445, 31);
            this.foreignCurrency1.Name = "foreignCurrency1";
            this.foreignCurrency1.Size = new System.Drawing.Size(252, 22);
            this.foreignCurrency1.TabIndex = 9;
            // 
            // lblSaleEmployeeId
            // 
            this.lblSaleEmployeeId.AutoSize = true;
            this.lblSaleEmployeeId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSaleEmployeeId.Location = new System.Drawing.Point(3, 112);
            this.lblSaleEmployeeId.Name = "lblSaleEmployeeId";
            this.lblSaleEmployeeId.Size = new System.Drawing.Size(84, 28);
            this.lblSaleEmployeeId.TabIndex = 23;
            this.lblSaleEmployeeId.Text = "NV phụ trách";
            this.lblSaleEmployeeId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboSaleEmployeeId
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.cboSaleEmployeeId, 3);
            this.cboSaleEmployeeId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboSaleEmployeeId.Location = new System.Drawing.Point(93, 115);
            this.cboSaleEmployeeId.Name = "cboSaleEmployeeId";
            this.cboSaleEmployeeId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSaleEmployeeId.Properties.NullText = "";
            this.cboSaleEmployeeId.Properties.View = this.cboSaleEmployeeIdView;
            this.cboSaleEmployeeId.Size = new System.Drawing.Size(286, 20);
            this.cboSaleEmployeeId.TabIndex = 24;
            // 
            // cboSaleEmployeeIdView
            // 
            this.cboSaleEmployeeIdView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colEmployeeCode,
            this.colEmployeeName});
            this.cboSaleEmployeeIdView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.cboSaleEmployeeIdView.Name = "cboSaleEmployeeIdView";
            this.cboSaleEmployeeIdView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.cboSaleEmployeeIdView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.cboSaleEmployeeIdView.OptionsBehavior.Editable = false;
            this.cboSaleEmployeeIdView.OptionsBehavior.ReadOnly = true;
            this.cboSaleEmployeeIdView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.cboSaleEmployeeIdView.OptionsView.ShowGroupPanel = false;
            // 
            // colEmployeeCode
            // 
            this.colEmployeeCode.Caption = "Mã nhân viên";
            this.colEmployeeCode.FieldName = "Code";
            this.colEmployeeCode.Name = "colEmployeeCode";
            this.colEmployeeCode.OptionsColumn.FixedWidth = true;
            this.colEmployeeCode.Visible = true;
            this.colEmployeeCode.VisibleIndex = 0;
            this.colEmployeeCode.Width = 90;
            // 
            // colEmployeeName
            // 
            this.colEmployeeName.Caption = "Tên nhân viên";
            this.colEmployeeName.FieldName = "Name";
            this.colEmployeeName.Name = "colEmployeeName";
            this.colEmployeeName.Visible = true;
            this.colEmployeeName.VisibleIndex = 1;
            this.colEmployeeName.Width = 294;
            // 
            // lblImportTaxRate
            // 
            this.lblImportTaxRate.AutoSize = true;
            this.lblImportTaxRate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblImportTaxRate.Location = new System.Drawing.Point(385, 112);
            this.lblImportTaxRate.Name = "lblImportTaxRate";
            this.lblImportTaxRate.Size = new System.Drawing.Size(54, 28);
            this.lblImportTaxRate.TabIndex = 25;
            this.lblImportTaxRate.Text = "TNK";
            this.lblImportTaxRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numImportTaxRate
            // 
            this.numImportTaxRate.DecimalPlaces = 2;
            this.numImportTaxRate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numImportTaxRate.Location = new System.Drawing.Point(445, 115);
            this.numImportTaxRate.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.numImportTaxRate.Name = "numImportTaxRate";
            this.numImportTaxRate.Size = new System.Drawing.Size(97, 22);
            this.numImportTaxRate.TabIndex = 26;
            this.numImportTaxRate.ThousandsSeparator = true;
            // 
            // txtExportBill
            // 
            this.txtExportBill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtExportBill.Location = new System.Drawing.Point(93, 3);
            this.txtExportBill.Name = "txtExportBill";
            this.txtExportBill.Size = new System.Drawing.Size(97, 22);
            this.txtExportBill.TabIndex = 29;
            // 
            // cboMethodId
            // 
            this.cboMethodId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboMethodId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMethodId.FormattingEnabled = true;
            this.cboMethodId.Location = new System.Drawing.Point(282, 31);
            this.cboMethodId.Name = "cboMethodId";
            this.cboMethodId.Size = new System.Drawing.Size(97, 22);
            this.cboMethodId.TabIndex = 7;
            // 
            // lblMethodId
            // 
            this.lblMethodId.AutoSize = true;
            this.lblMethodId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMethodId.Location = new System.Drawing.Point(196, 28);
            this.lblMethodId.Name = "lblMethodId";
            this.lblMethodId.Size = new System.Drawing.Size(80, 28);
            this.lblMethodId.TabIndex = 6;
            this.lblMethodId.Text = "Phương thức";
            this.lblMethodId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(3, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 28);
            this.label1.TabIndex = 0;
            this.label1.Text = "Số phiếu";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCode
            // 
            this.txtCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCode.Location = new System.Drawing.Point(93, 31);
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.Size = new System.Drawing.Size(97, 22);
            this.txtCode.TabIndex = 29;
            // 
            // accountPanel1
            // 
            this.accountPanel1.AutoSize = true;
            this.accountPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.accountPanel1.IsEditable = true;
            this.accountPanel1.Location = new System.Drawing.Point(700, 0);
            this.accountPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.accountPanel1.Name = "accountPanel1";
            this.accountPanel1.Size = new System.Drawing.Size(300, 170);
            this.accountPanel1.TabIndex = 2;
            this.accountPanel1.TabStop = false;
            // 
            // View_INV05_PhieuNhanHang
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "View_INV05_PhieuNhanHang";
            this.Size = new System.Drawing.Size(1000, 426);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControlProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridViewProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSO)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactIdView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSaleEmployeeId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSaleEmployeeIdView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numImportTaxRate)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl dradelixGridControlProduct;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView dradelixGridViewProduct;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnSO;
        private DevExpress.XtraGrid.Columns.GridColumn colProductId;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit cboProductId;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colProductCode2;
        private DevExpress.XtraGrid.Columns.GridColumn colProductName2;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitName2;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice1;
        private DevExpress.XtraGrid.Columns.GridColumn colProductGroupName;
        private DevExpress.XtraGrid.Columns.GridColumn colProductTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colProductName;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colForeignPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colForeignProductAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colForeignDiscountAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colForeignImportTaxAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colForeignVATAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colForeignFeeAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colForeignAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colBatchNo;
        private DevExpress.XtraGrid.Columns.GridColumn colImportCostPrice;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.Label lblMethodId;
        private System.Windows.Forms.ComboBox cboMethodId;
        private System.Windows.Forms.Label lblCreateDate;
        private System.Windows.Forms.Label lblInputStoreId;
        private System.Windows.Forms.ComboBox cboInputStoreId;
        private System.Windows.Forms.TextBox txtSeriNo;
        private System.Windows.Forms.Label lblSeriNo;
        private System.Windows.Forms.Label lblBillNo;
        private System.Windows.Forms.TextBox txtBillNo;
        private System.Windows.Forms.Label lblBillDate;
        private System.Windows.Forms.Label lblVAT;
        private System.Windows.Forms.ComboBox cboVAT;
        private System.Windows.Forms.Label lblContactId;
        private DevExpress.XtraEditors.SearchLookUpEdit cboContactId;
        private DevExpress.XtraGrid.Views.Grid.GridView cboContactIdView;
        private DevExpress.XtraGrid.Columns.GridColumn colContactCode;
        private DevExpress.XtraGrid.Columns.GridColumn colContactName;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colTaxCode;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label lblCurrencyId;
        private System.Windows.Forms.TextBox txtContactName;
        private ObdaVel.Infrastructure.Module.Controls.HDateTimePicker dtpCreateDate;
        private ObdaVel.Infrastructure.Module.Controls.HDateTimePicker dtpBillDate;
        private ObdaVel.Infrastructure.Module.Controls.ForeignCurrency foreignCurrency1;
        private System.Windows.Forms.Label lblSaleEmployeeId;
        private DevExpress.XtraEditors.SearchLookUpEdit cboSaleEmployeeId;
        private DevExpress.XtraGrid.Views.Grid.GridView cboSaleEmployeeIdView;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeeName;
        private System.Windows.Forms.Label lblImportTaxRate;
        private System.Windows.Forms.NumericUpDown numImportTaxRate;
        private System.Windows.Forms.TextBox txtExportBill;
        private ObdaVel.Accounting.Client.Controls.AccountPanel accountPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtCode;
    }
}

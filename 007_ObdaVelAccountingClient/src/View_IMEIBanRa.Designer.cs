namespace ObdaVel.Accounting.Client
{
    partial class View_IMEIBanRa
    {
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.lblInputStoreId = new System.Windows.Forms.Label();
            this.lblProductGroupId = new System.Windows.Forms.Label();
            this.lblContactGroupId = new System.Windows.Forms.Label();
            this.dradelixGridControl1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl();
            this.dradelixGridView1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView();
            this.colContactName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIMEI = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRootImportDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRootPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProfix = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAutoCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblProductTypeId = new System.Windows.Forms.Label();
            this.lblContactTypeId = new System.Windows.Forms.Label();
            this.lblProductId = new System.Windows.Forms.Label();
            this.lblContactId = new System.Windows.Forms.Label();
            this.ckbIsStock = new System.Windows.Forms.CheckBox();
            this.cboContactId = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.cboContactIdView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colContactCode2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblBranchId = new System.Windows.Forms.Label();
            this.cboProductGroupId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cboContactGroupId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cboBranchId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cboProductId = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProductCode2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductGroupName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductTypeName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.weekControl1 = new ObdaVel.Infrastructure.Module.Controls.WeekControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.cboInputStoreId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cboProductTypeId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cboContactTypeId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactIdView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductGroupId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactGroupId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBranchId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboInputStoreId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductTypeId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactTypeId.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblInputStoreId
            // 
            this.lblInputStoreId.AutoSize = true;
            this.lblInputStoreId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInputStoreId.Location = new System.Drawing.Point(3, 28);
            this.lblInputStoreId.Name = "lblInputStoreId";
            this.lblInputStoreId.Size = new System.Drawing.Size(77, 26);
            this.lblInputStoreId.TabIndex = 0;
            this.lblInputStoreId.Text = "Tên kho";
            this.lblInputStoreId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblProductGroupId
            // 
            this.lblProductGroupId.AutoSize = true;
            this.lblProductGroupId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblProductGroupId.Location = new System.Drawing.Point(3, 54);
            this.lblProductGroupId.Name = "lblProductGroupId";
            this.lblProductGroupId.Size = new System.Drawing.Size(77, 26);
            this.lblProductGroupId.TabIndex = 0;
            this.lblProductGroupId.Text = "Nhóm vật tư";
            this.lblProductGroupId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblContactGroupId
            // 
            this.lblContactGroupId.AutoSize = true;
            this.lblContactGroupId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblContactGroupId.Location = new System.Drawing.Point(3, 80);
            this.lblContactGroupId.Name = "lblContactGroupId";
            this.lblContactGroupId.Size = new System.Drawing.Size(77, 29);
            this.lblContactGroupId.TabIndex = 0;
            this.lblContactGroupId.Text = "Nhóm đơn vị";
            this.lblContactGroupId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dradelixGridControl1
            // 
            this.dradelixGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dradelixGridControl1.Location = new System.Drawing.Point(3, 18);
            this.dradelixGridControl1.MainView = this.dradelixGridView1;
            this.dradelixGridControl1.Name = "dradelixGridControl1";
            this.dradelixGridControl1.Size = new System.Drawing.Size(840, 255);
            this.dradelixGridControl1.TabIndex = 0;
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
            this.colContactName,
            this.colProductGroupName,
            this.colModel,
            this.colIMEI,
            this.colRootImportDate,
            this.colCreateDate,
            this.colPrice,
            this.colRootPrice,
            this.colProfix,
            this.colAutoCode});
            this.dradelixGridView1.FixedLineWidth = 1;
            this.dradelixGridView1.GridControl = this.dradelixGridControl1;
            this.dradelixGridView1.GroupPanelText = "Kéo thả cột nào đó vào đây để gom nhóm";
            this.dradelixGridView1.Name = "dradelixGridView1";
            this.dradelixGridView1.NewItemRowText = "Click vào đây để bắt đầu thêm mới";
            this.dradelixGridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.dradelixGridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.dradelixGridView1.OptionsBehavior.AutoExpandAllGroups = true;
            this.dradelixGridView1.OptionsBehavior.AutoPopulateColumns = false;
            this.dradelixGridView1.OptionsBehavior.Editable = false;
            this.dradelixGridView1.OptionsBehavior.ReadOnly = true;
            this.dradelixGridView1.OptionsDetail.EnableMasterViewMode = false;
            this.dradelixGridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.dradelixGridView1.OptionsNavigation.UseTabKey = false;
            this.dradelixGridView1.OptionsPrint.AutoWidth = false;
            this.dradelixGridView1.OptionsPrint.ExpandAllDetails = true;
            this.dradelixGridView1.OptionsPrint.PrintDetails = true;
            this.dradelixGridView1.OptionsView.ColumnAutoWidth = false;
            this.dradelixGridView1.OptionsView.ShowAutoFilterRow = true;
            this.dradelixGridView1.OptionsView.ShowFooter = true;
            // 
            // colContactName
            // 
            this.colContactName.Caption = "Khách hàng";
            this.colContactName.FieldName = "ContactName";
            this.colContactName.Name = "colContactName";
            this.colContactName.Visible = true;
            this.colContactName.VisibleIndex = 1;
            // 
            // colProductGroupName
            // 
            this.colProductGroupName.Caption = "Tên hãng";
            this.colProductGroupName.FieldName = "ProductGroupName";
            this.colProductGroupName.Name = "colProductGroupName";
            this.colProductGroupName.Visible = true;
            this.colProductGroupName.VisibleIndex = 0;
            // 
            // colModel
            // 
            this.colModel.Caption = "Tên hàng";
            this.colModel.FieldName = "Model";
            this.colModel.Name = "colModel";
            this.colModel.Visible = true;
            this.colModel.VisibleIndex = 2;
            // 
            // colIMEI
            // 
            this.colIMEI.Caption = "Số IMEI";
            this.colIMEI.FieldName = "sIMEI";
            this.colIMEI.Name = "colIMEI";
            this.colIMEI.Visible = true;
            this.colIMEI.VisibleIndex = 3;
            // 
            // colRootImportDate
            // 
            this.colRootImportDate.Caption = "Ngày mua";
            this.colRootImportDate.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.colRootImportDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colRootImportDate.FieldName = "RootImportDate";
            this.colRootImportDate.Name = "colRootImportDate";
            this.colRootImportDate.Visible = true;
            this.colRootImportDate.VisibleIndex = 4;
            // 
            // colCreateDate
            // 
            this.colCreateDate.Caption = "Ngày bán";
            this.colCreateDate.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.colCreateDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colCreateDate.FieldName = "CreateDate";
            this.colCreateDate.Name = "colCreateDate";
            this.colCreateDate.Visible = true;
            this.colCreateDate.VisibleIndex = 5;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "Giá bán";
            this.colPrice.DisplayFormat.FormatString = "#,###";
            this.colPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.SummaryItem.DisplayFormat = "{0:#,###}";
            this.colPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 6;
            // 
            // colRootPrice
            // 
            this.colRootPrice.Caption = "Giá vốn";
            this.colRootPrice.DisplayFormat.FormatString = "#,###";
            this.colRootPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colRootPrice.FieldName = "RootPrice";
            this.colRootPrice.Name = "colRootPrice";
            this.colRootPrice.SummaryItem.DisplayFormat = "{0:#,###}";
            this.colRootPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colRootPrice.Visible = true;
            this.colRootPrice.VisibleIndex = 7;
            // 
            // colProfix
            // 
            this.colProfix.Caption = "Lãi gộp";
            this.colProfix.DisplayFormat.FormatString = "#,###";
            this.colProfix.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colProfix.FieldName = "Profix";
            this.colProfix.Name = "colProfix";
            this.colProfix.SummaryItem.DisplayFormat = "{0:#,###}";
            this.colProfix.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colProfix.Visible = true;
            this.colProfix.VisibleIndex = 8;
            // 
            // colAutoCode
            // 
            this.colAutoCode.Caption = "PX";
            this.colAutoCode.FieldName = "AutoCode";
            this.colAutoCode.Name = "colAutoCode";
            this.colAutoCode.Visible = true;
            this.colAutoCode.VisibleIndex = 9;
            // 
            // lblProductTypeId
            // 
            this.lblProductTypeId.AutoSize = true;
            this.lblProductTypeId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblProductTypeId.Location = new System.Drawing.Point(291, 54);
            this.lblProductTypeId.Name = "lblProductTypeId";
            this.lblProductTypeId.Size = new System.Drawing.Size(66, 26);
            this.lblProductTypeId.TabIndex = 0;
            this.lblProductTypeId.Text = "Loại vật tư";
            this.lblProductTypeId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblContactTypeId
            // 
            this.lblContactTypeId.AutoSize = true;
            this.lblContactTypeId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblContactTypeId.Location = new System.Drawing.Point(291, 80);
            this.lblContactTypeId.Name = "lblContactTypeId";
            this.lblContactTypeId.Size = new System.Drawing.Size(66, 29);
            this.lblContactTypeId.TabIndex = 0;
            this.lblContactTypeId.Text = "Loại đơn vị";
            this.lblContactTypeId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblProductId
            // 
            this.lblProductId.AutoSize = true;
            this.lblProductId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblProductId.Location = new System.Drawing.Point(566, 54);
            this.lblProductId.Name = "lblProductId";
            this.lblProductId.Size = new System.Drawing.Size(65, 26);
            this.lblProductId.TabIndex = 0;
            this.lblProductId.Text = "Vật tư";
            this.lblProductId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblContactId
            // 
            this.lblContactId.AutoSize = true;
            this.lblContactId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblContactId.Location = new System.Drawing.Point(566, 80);
            this.lblContactId.Name = "lblContactId";
            this.lblContactId.Size = new System.Drawing.Size(65, 29);
            this.lblContactId.TabIndex = 0;
            this.lblContactId.Text = "Đơn vị";
            this.lblContactId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ckbIsStock
            // 
            this.ckbIsStock.AutoSize = true;
            this.ckbIsStock.Checked = true;
            this.ckbIsStock.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbIsStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckbIsStock.Location = new System.Drawing.Point(637, 31);
            this.ckbIsStock.Name = "ckbIsStock";
            this.ckbIsStock.Size = new System.Drawing.Size(200, 20);
            this.ckbIsStock.TabIndex = 151;
            this.ckbIsStock.Text = "Có tồn kho";
            this.ckbIsStock.ThreeState = true;
            this.ckbIsStock.UseVisualStyleBackColor = true;
            // 
            // cboContactId
            // 
            this.cboContactId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboContactId.EditValue = "";
            this.cboContactId.Location = new System.Drawing.Point(637, 83);
            this.cboContactId.Name = "cboContactId";
            this.cboContactId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboContactId.Properties.NullText = "";
            this.cboContactId.Properties.PopupFormSize = new System.Drawing.Size(600, 400);
            this.cboContactId.Properties.View = this.cboContactIdView;
            this.cboContactId.Size = new System.Drawing.Size(200, 20);
            this.cboContactId.TabIndex = 143;
            // 
            // cboContactIdView
            // 
            this.cboContactIdView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colContactCode2,
            this.colContactName2,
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
            // colContactCode2
            // 
            this.colContactCode2.Caption = "Mã số";
            this.colContactCode2.FieldName = "Code";
            this.colContactCode2.Name = "colContactCode2";
            this.colContactCode2.OptionsColumn.FixedWidth = true;
            this.colContactCode2.Visible = true;
            this.colContactCode2.VisibleIndex = 0;
            this.colContactCode2.Width = 90;
            // 
            // colContactName2
            // 
            this.colContactName2.Caption = "Tên đơn vị";
            this.colContactName2.FieldName = "Name";
            this.colContactName2.Name = "colContactName2";
            this.colContactName2.Visible = true;
            this.colContactName2.VisibleIndex = 1;
            this.colContactName2.Width = 67;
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
            // lblBranchId
            // 
            this.lblBranchId.AutoSize = true;
            this.lblBranchId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBranchId.Location = new System.Drawing.Point(566, 0);
            this.lblBranchId.Name = "lblBranchId";
            this.lblBranchId.Size = new System.Drawing.Size(65, 28);
            this.lblBranchId.TabIndex = 0;
            this.lblBranchId.Text = "Cửa hàng";
            this.lblBranchId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboProductGroupId
            // 
            this.cboProductGroupId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboProductGroupId.Location = new System.Drawing.Point(86, 57);
            this.cboProductGroupId.Name = "cboProductGroupId";
            this.cboProductGroupId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProductGroupId.Size = new System.Drawing.Size(199, 20);
            this.cboProductGroupId.TabIndex = 143;
            // 
            // cboContactGroupId
            // 
            this.cboContactGroupId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboContactGroupId.Location = new System.Drawing.Point(86, 83);
            this.cboContactGroupId.Name = "cboContactGroupId";
            this.cboContactGroupId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboContactGroupId.Size = new System.Drawing.Size(199, 20);
            this.cboContactGroupId.TabIndex = 143;
            // 
            // cboBranchId
            // 
            this.cboBranchId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboBranchId.Location = new System.Drawing.Point(637, 3);
            this.cboBranchId.Name = "cboBranchId";
            this.cboBranchId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboBranchId.Size = new System.Drawing.Size(200, 20);
            this.cboBranchId.TabIndex = 143;
            // 
            // cboProductId
            // 
            this.cboProductId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboProductId.EditValue = "";
            this.cboProductId.Location = new System.Drawing.Point(637, 57);
            this.cboProductId.Name = "cboProductId";
            this.cboProductId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProductId.Properties.NullText = "";
            this.cboProductId.Properties.PopupFormSize = new System.Drawing.Size(600, 400);
            this.cboProductId.Properties.View = this.gridView1;
            this.cboProductId.Size = new System.Drawing.Size(200, 20);
            this.cboProductId.TabIndex = 142;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProductCode2,
            this.colProductName2,
            this.colUnitName2,
            this.colProductGroupName2,
            this.colProductTypeName2});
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
            this.colProductName2.Width = 84;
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
            // colProductGroupName2
            // 
            this.colProductGroupName2.Caption = "Nhóm vật tư";
            this.colProductGroupName2.FieldName = "ProductGroupName";
            this.colProductGroupName2.Name = "colProductGroupName2";
            this.colProductGroupName2.OptionsColumn.FixedWidth = true;
            this.colProductGroupName2.Visible = true;
            this.colProductGroupName2.VisibleIndex = 3;
            this.colProductGroupName2.Width = 90;
            // 
            // colProductTypeName2
            // 
            this.colProductTypeName2.Caption = "Loại vật tư";
            this.colProductTypeName2.FieldName = "ProductTypeName";
            this.colProductTypeName2.Name = "colProductTypeName2";
            this.colProductTypeName2.OptionsColumn.FixedWidth = true;
            this.colProductTypeName2.Visible = true;
            this.colProductTypeName2.VisibleIndex = 4;
            this.colProductTypeName2.Width = 80;
            // 
            // weekControl1
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.weekControl1, 4);
            this.weekControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.weekControl1.FromDate = new System.DateTime(2014, 1, 1, 0, 0, 0, 0);
            this.weekControl1.Location = new System.Drawing.Point(3, 3);
            this.weekControl1.Name = "weekControl1";
            this.weekControl1.SelectedWeek = 1;
            this.weekControl1.Size = new System.Drawing.Size(557, 22);
            this.weekControl1.TabIndex = 145;
            this.weekControl1.ToDate = new System.DateTime(2014, 1, 5, 0, 0, 0, 0);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(852, 418);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(846, 130);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tham số báo cáo";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 6;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.02752F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.ckbIsStock, 5, 1);
            this.tableLayoutPanel2.Controls.Add(this.cboContactId, 5, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblInputStoreId, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblProductGroupId, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblContactGroupId, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblProductTypeId, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblContactTypeId, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblProductId, 4, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblContactId, 4, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblBranchId, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.cboProductGroupId, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.cboContactGroupId, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.cboBranchId, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.cboProductId, 5, 2);
            this.tableLayoutPanel2.Controls.Add(this.weekControl1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.cboInputStoreId, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.cboProductTypeId, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.cboContactTypeId, 3, 3);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 18);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(840, 109);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // cboInputStoreId
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.cboInputStoreId, 4);
            this.cboInputStoreId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboInputStoreId.Location = new System.Drawing.Point(86, 31);
            this.cboInputStoreId.Name = "cboInputStoreId";
            this.cboInputStoreId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboInputStoreId.Size = new System.Drawing.Size(545, 20);
            this.cboInputStoreId.TabIndex = 143;
            // 
            // cboProductTypeId
            // 
            this.cboProductTypeId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboProductTypeId.Location = new System.Drawing.Point(363, 57);
            this.cboProductTypeId.Name = "cboProductTypeId";
            this.cboProductTypeId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProductTypeId.Size = new System.Drawing.Size(197, 20);
            this.cboProductTypeId.TabIndex = 143;
            // 
            // cboContactTypeId
            // 
            this.cboContactTypeId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboContactTypeId.Location = new System.Drawing.Point(363, 83);
            this.cboContactTypeId.Name = "cboContactTypeId";
            this.cboContactTypeId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboContactTypeId.Size = new System.Drawing.Size(197, 20);
            this.cboContactTypeId.TabIndex = 143;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dradelixGridControl1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(3, 139);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(846, 276);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Nội dung";
            // 
            // View_IMEIBanRa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "View_IMEIBanRa";
            this.Size = new System.Drawing.Size(852, 418);
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactIdView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductGroupId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactGroupId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBranchId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboInputStoreId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductTypeId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactTypeId.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblInputStoreId;
        private System.Windows.Forms.Label lblProductGroupId;
        private System.Windows.Forms.Label lblContactGroupId;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl dradelixGridControl1;
        private System.Windows.Forms.Label lblProductTypeId;
        private System.Windows.Forms.Label lblContactTypeId;
        private System.Windows.Forms.Label lblProductId;
        private System.Windows.Forms.Label lblContactId;
        private System.Windows.Forms.CheckBox ckbIsStock;
        private DevExpress.XtraEditors.SearchLookUpEdit cboContactId;
        private DevExpress.XtraGrid.Views.Grid.GridView cboContactIdView;
        private DevExpress.XtraGrid.Columns.GridColumn colContactCode2;
        private DevExpress.XtraGrid.Columns.GridColumn colContactName2;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colTaxCode;
        private System.Windows.Forms.Label lblBranchId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboProductGroupId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboContactGroupId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboBranchId;
        private DevExpress.XtraEditors.SearchLookUpEdit cboProductId;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colProductCode2;
        private DevExpress.XtraGrid.Columns.GridColumn colProductName2;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitName2;
        private DevExpress.XtraGrid.Columns.GridColumn colProductGroupName2;
        private DevExpress.XtraGrid.Columns.GridColumn colProductTypeName2;
        private ObdaVel.Infrastructure.Module.Controls.WeekControl weekControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboInputStoreId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboProductTypeId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboContactTypeId;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView dradelixGridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colProductGroupName;
        private DevExpress.XtraGrid.Columns.GridColumn colContactName;
        private DevExpress.XtraGrid.Columns.GridColumn colModel;
        private DevExpress.XtraGrid.Columns.GridColumn colIMEI;
        private DevExpress.XtraGrid.Columns.GridColumn colRootImportDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colRootPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colProfix;
        private DevExpress.XtraGrid.Columns.GridColumn colAutoCode;
    }
}

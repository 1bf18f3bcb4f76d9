namespace ObdaVel.Accounting.Client
{
    partial class View_SALE04_BaoCaoTongHopBanHang
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.cboProductId = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProductCode2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductGroupName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductTypeName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblProductId = new System.Windows.Forms.Label();
            this.lblProductTypeId = new System.Windows.Forms.Label();
            this.lblProductGroupId = new System.Windows.Forms.Label();
            this.cboProductTypeId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cboContactId = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.cboContactIdView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colContactCode2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboProductGroupId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lblInputStoreId = new System.Windows.Forms.Label();
            this.lblContactGroupId = new System.Windows.Forms.Label();
            this.lblContactTypeId = new System.Windows.Forms.Label();
            this.lblContactId = new System.Windows.Forms.Label();
            this.lblBranchId = new System.Windows.Forms.Label();
            this.cboContactGroupId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cboBranchId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.weekControl1 = new ObdaVel.Infrastructure.Module.Controls.WeekControl();
            this.cboInputStoreId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cboContactTypeId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.ckbIsStock = new System.Windows.Forms.CheckBox();
            this.dradelixGridControl1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl();
            this.bandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colContactCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colContactName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colProductGroupName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colProductCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colProductName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colQuantityImport = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colProductAmountImport = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colAmountImport = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colQuantityExport = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colProductAmountExport = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colAmountExport = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand7 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colProductAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand10 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colPercentDiscount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDiscountAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandProject = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colProject = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSaleType = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductTypeId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactIdView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductGroupId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactGroupId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBranchId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInputStoreId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactTypeId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.dradelixGridControl1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1000, 520);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 6;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.43559F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.12883F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.43559F));
            this.tableLayoutPanel2.Controls.Add(this.cboProductId, 5, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblProductId, 4, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblProductTypeId, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblProductGroupId, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.cboProductTypeId, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.cboContactId, 5, 3);
            this.tableLayoutPanel2.Controls.Add(this.cboProductGroupId, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblInputStoreId, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblContactGroupId, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblContactTypeId, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblContactId, 4, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblBranchId, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.cboContactGroupId, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.cboBranchId, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.weekControl1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.cboInputStoreId, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.cboContactTypeId, 3, 3);
            this.tableLayoutPanel2.Controls.Add(this.ckbIsStock, 5, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(994, 105);
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // cboProductId
            // 
            this.cboProductId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboProductId.EditValue = "";
            this.cboProductId.Location = new System.Drawing.Point(739, 57);
            this.cboProductId.Name = "cboProductId";
            this.cboProductId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProductId.Properties.NullText = "";
            this.cboProductId.Properties.PopupFormSize = new System.Drawing.Size(600, 400);
            this.cboProductId.Properties.View = this.gridView1;
            this.cboProductId.Size = new System.Drawing.Size(252, 20);
            this.cboProductId.TabIndex = 147;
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
            // lblProductId
            // 
            this.lblProductId.AutoSize = true;
            this.lblProductId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblProductId.Location = new System.Drawing.Point(668, 54);
            this.lblProductId.Name = "lblProductId";
            this.lblProductId.Size = new System.Drawing.Size(65, 26);
            this.lblProductId.TabIndex = 144;
            this.lblProductId.Text = "Vật tư";
            this.lblProductId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblProductTypeId
            // 
            this.lblProductTypeId.AutoSize = true;
            this.lblProductTypeId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblProductTypeId.Location = new System.Drawing.Point(342, 54);
            this.lblProductTypeId.Name = "lblProductTypeId";
            this.lblProductTypeId.Size = new System.Drawing.Size(66, 26);
            this.lblProductTypeId.TabIndex = 145;
            this.lblProductTypeId.Text = "Loại vật tư";
            this.lblProductTypeId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblProductGroupId
            // 
            this.lblProductGroupId.AutoSize = true;
            this.lblProductGroupId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblProductGroupId.Location = new System.Drawing.Point(3, 54);
            this.lblProductGroupId.Name = "lblProductGroupId";
            this.lblProductGroupId.Size = new System.Drawing.Size(77, 26);
            this.lblProductGroupId.TabIndex = 146;
            this.lblProductGroupId.Text = "Nhóm vật tư";
            this.lblProductGroupId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboProductTypeId
            // 
            this.cboProductTypeId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboProductTypeId.Location = new System.Drawing.Point(414, 57);
            this.cboProductTypeId.Name = "cboProductTypeId";
            this.cboProductTypeId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProductTypeId.Size = new System.Drawing.Size(248, 20);
            this.cboProductTypeId.TabIndex = 148;
            // 
            // cboContactId
            // 
            this.cboContactId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboContactId.EditValue = "";
            this.cboContactId.Location = new System.Drawing.Point(739, 83);
            this.cboContactId.Name = "cboContactId";
            this.cboContactId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboContactId.Properties.NullText = "";
            this.cboContactId.Properties.PopupFormSize = new System.Drawing.Size(600, 400);
            this.cboContactId.Properties.View = this.cboContactIdView;
            this.cboContactId.Size = new System.Drawing.Size(252, 20);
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
            // cboProductGroupId
            // 
            this.cboProductGroupId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboProductGroupId.Location = new System.Drawing.Point(86, 57);
            this.cboProductGroupId.Name = "cboProductGroupId";
            this.cboProductGroupId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProductGroupId.Size = new System.Drawing.Size(250, 20);
            this.cboProductGroupId.TabIndex = 149;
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
            // lblContactGroupId
            // 
            this.lblContactGroupId.AutoSize = true;
            this.lblContactGroupId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblContactGroupId.Location = new System.Drawing.Point(3, 80);
            this.lblContactGroupId.Name = "lblContactGroupId";
            this.lblContactGroupId.Size = new System.Drawing.Size(77, 26);
            this.lblContactGroupId.TabIndex = 0;
            this.lblContactGroupId.Text = "Nhóm đơn vị";
            this.lblContactGroupId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblContactTypeId
            // 
            this.lblContactTypeId.AutoSize = true;
            this.lblContactTypeId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblContactTypeId.Location = new System.Drawing.Point(342, 80);
            this.lblContactTypeId.Name = "lblContactTypeId";
            this.lblContactTypeId.Size = new System.Drawing.Size(66, 26);
            this.lblContactTypeId.TabIndex = 0;
            this.lblContactTypeId.Text = "Loại đơn vị";
            this.lblContactTypeId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblContactId
            // 
            this.lblContactId.AutoSize = true;
            this.lblContactId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblContactId.Location = new System.Drawing.Point(668, 80);
            this.lblContactId.Name = "lblContactId";
            this.lblContactId.Size = new System.Drawing.Size(65, 26);
            this.lblContactId.TabIndex = 0;
            this.lblContactId.Text = "Đơn vị";
            this.lblContactId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBranchId
            // 
            this.lblBranchId.AutoSize = true;
            this.lblBranchId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBranchId.Location = new System.Drawing.Point(668, 0);
            this.lblBranchId.Name = "lblBranchId";
            this.lblBranchId.Size = new System.Drawing.Size(65, 28);
            this.lblBranchId.TabIndex = 0;
            this.lblBranchId.Text = "Cửa hàng";
            this.lblBranchId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboContactGroupId
            // 
            this.cboContactGroupId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboContactGroupId.Location = new System.Drawing.Point(86, 83);
            this.cboContactGroupId.Name = "cboContactGroupId";
            this.cboContactGroupId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboContactGroupId.Size = new System.Drawing.Size(250, 20);
            this.cboContactGroupId.TabIndex = 143;
            // 
            // cboBranchId
            // 
            this.cboBranchId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboBranchId.Location = new System.Drawing.Point(739, 3);
            this.cboBranchId.Name = "cboBranchId";
            this.cboBranchId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboBranchId.Size = new System.Drawing.Size(252, 20);
            this.cboBranchId.TabIndex = 143;
            // 
            // weekControl1
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.weekControl1, 4);
            this.weekControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.weekControl1.FromDate = new System.DateTime(2012, 1, 1, 0, 0, 0, 0);
            this.weekControl1.Location = new System.Drawing.Point(3, 3);
            this.weekControl1.Name = "weekControl1";
            this.weekControl1.SelectedWeek = 1;
            this.weekControl1.Size = new System.Drawing.Size(659, 22);
            this.weekControl1.TabIndex = 145;
            this.weekControl1.ToDate = new System.DateTime(2012, 1, 8, 0, 0, 0, 0);
            // 
            // cboInputStoreId
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.cboInputStoreId, 4);
            this.cboInputStoreId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboInputStoreId.Location = new System.Drawing.Point(86, 31);
            this.cboInputStoreId.Name = "cboInputStoreId";
            this.cboInputStoreId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboInputStoreId.Size = new System.Drawing.Size(647, 20);
            this.cboInputStoreId.TabIndex = 143;
            // 
            // cboContactTypeId
            // 
            this.cboContactTypeId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboContactTypeId.Location = new System.Drawing.Point(414, 83);
            this.cboContactTypeId.Name = "cboContactTypeId";
            this.cboContactTypeId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboContactTypeId.Size = new System.Drawing.Size(248, 20);
            this.cboContactTypeId.TabIndex = 143;
            // 
            // ckbIsStock
            // 
            this.ckbIsStock.AutoSize = true;
            this.ckbIsStock.Checked = true;
            this.ckbIsStock.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbIsStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckbIsStock.Location = new System.Drawing.Point(739, 31);
            this.ckbIsStock.Name = "ckbIsStock";
            this.ckbIsStock.Size = new System.Drawing.Size(252, 20);
            this.ckbIsStock.TabIndex = 150;
            this.ckbIsStock.Text = "Có tồn kho";
            this.ckbIsStock.ThreeState = true;
            this.ckbIsStock.UseVisualStyleBackColor = true;
            // 
            // dradelixGridControl1
            // 
            this.dradelixGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dradelixGridControl1.Location = new System.Drawing.Point(3, 114);
            this.dradelixGridControl1.MainView = this.bandedGridView1;
            this.dradelixGridControl1.Name = "dradelixGridControl1";
            this.dradelixGridControl1.Size = new System.Drawing.Size(994, 403);
            this.dradelixGridControl1.TabIndex = 1;
            this.dradelixGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridView1});
            // 
            // bandedGridView1
            // 
            this.bandedGridView1.Appearance.BandPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bandedGridView1.Appearance.BandPanel.Options.UseFont = true;
            this.bandedGridView1.Appearance.BandPanel.Options.UseTextOptions = true;
            this.bandedGridView1.Appearance.BandPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.bandedGridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridView1.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand5,
            this.gridBand1,
            this.gridBand2,
            this.gridBand3,
            this.gridBand7,
            this.gridBand10,
            this.bandProject});
            this.bandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.bandedGridColumn1,
            this.colContactCode,
            this.colContactName,
            this.colProductGroupName,
            this.colProductCode,
            this.colProductName,
            this.colQuantityImport,
            this.colProductAmountImport,
            this.colAmountImport,
            this.colQuantityExport,
            this.colProductAmountExport,
            this.colAmountExport,
            this.colQuantity,
            this.colProductAmount,
            this.colAmount,
            this.colPercentDiscount,
            this.colDiscountAmount,
            this.colProject,
            this.colSaleType});
            this.bandedGridView1.GridControl = this.dradelixGridControl1;
            this.bandedGridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Quantity", this.colQuantity, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ProductAmount", this.colProductAmount, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DiscountAmount", this.colDiscountAmount, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount", this.colAmount, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.None, "QuantityImport", this.colQuantityImport, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.None, "QuantityExport", this.colQuantityExport, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.None, "ProductAmountImport", this.colProductAmountImport, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.None, "ProductAmountExport", this.colProductAmountExport, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.None, "AmountImport", this.colAmountImport, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.None, "AmountExport", this.colAmountExport, "{0:N0}")});
            this.bandedGridView1.Name = "bandedGridView1";
            this.bandedGridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridView1.OptionsBehavior.AutoExpandAllGroups = true;
            this.bandedGridView1.OptionsBehavior.AutoPopulateColumns = false;
            this.bandedGridView1.OptionsBehavior.Editable = false;
            this.bandedGridView1.OptionsBehavior.ReadOnly = true;
            this.bandedGridView1.OptionsDetail.EnableMasterViewMode = false;
            this.bandedGridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.bandedGridView1.OptionsPrint.AutoWidth = false;
            this.bandedGridView1.OptionsPrint.ExpandAllDetails = true;
            this.bandedGridView1.OptionsPrint.PrintDetails = true;
            this.bandedGridView1.OptionsView.AllowCellMerge = true;
            this.bandedGridView1.OptionsView.ColumnAutoWidth = false;
            this.bandedGridView1.OptionsView.ShowAutoFilterRow = true;
            this.bandedGridView1.OptionsView.ShowFooter = true;
            // 
            // gridBand5
            // 
            this.gridBand5.Caption = "TT";
            this.gridBand5.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridBand5.MinWidth = 20;
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.OptionsBand.AllowHotTrack = false;
            this.gridBand5.OptionsBand.AllowMove = false;
            this.gridBand5.OptionsBand.AllowPress = false;
            this.gridBand5.OptionsBand.AllowSize = false;
            this.gridBand5.OptionsBand.ShowInCustomizationForm = false;
            this.gridBand5.Width = 40;
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "Hàng hóa";
            this.gridBand1.Columns.Add(this.colContactCode);
            this.gridBand1.Columns.Add(this.colContactName);
            this.gridBand1.Columns.Add(this.colProductGroupName);
            this.gridBand1.Columns.Add(this.colProductCode);
            this.gridBand1.Columns.Add(this.colProductName);
            this.gridBand1.MinWidth = 20;
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 460;
            // 
            // colContactCode
            // 
            this.colContactCode.Caption = "Mã KH";
            this.colContactCode.FieldName = "ContactCode";
            this.colContactCode.Name = "colContactCode";
            this.colContactCode.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colContactCode.Visible = true;
            this.colContactCode.Width = 60;
            // 
            // colContactName
            // 
            this.colContactName.Caption = "Khách hàng";
            this.colContactName.FieldName = "ContactName";
            this.colContactName.Name = "colContactName";
            this.colContactName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colContactName.Visible = true;
            this.colContactName.Width = 120;
            // 
            // colProductGroupName
            // 
            this.colProductGroupName.Caption = "Ngành hàng";
            this.colProductGroupName.FieldName = "ProductGroupName";
            this.colProductGroupName.Name = "colProductGroupName";
            this.colProductGroupName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colProductGroupName.Visible = true;
            this.colProductGroupName.Width = 100;
            // 
            // colProductCode
            // 
            this.colProductCode.Caption = "Mã hàng";
            this.colProductCode.FieldName = "ProductCode";
            this.colProductCode.Name = "colProductCode";
            this.colProductCode.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProductCode.Visible = true;
            this.colProductCode.Width = 60;
            // 
            // colProductName
            // 
            this.colProductName.Caption = "Tên hàng";
            this.colProductName.FieldName = "ProductName";
            this.colProductName.Name = "colProductName";
            this.colProductName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProductName.Visible = true;
            this.colProductName.Width = 120;
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "Hàng trả lại";
            this.gridBand2.Columns.Add(this.colQuantityImport);
            this.gridBand2.Columns.Add(this.colProductAmountImport);
            this.gridBand2.Columns.Add(this.colAmountImport);
            this.gridBand2.MinWidth = 20;
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.Width = 220;
            // 
            // colQuantityImport
            // 
            this.colQuantityImport.Caption = "SL";
            this.colQuantityImport.DisplayFormat.FormatString = "N0";
            this.colQuantityImport.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colQuantityImport.FieldName = "QuantityImport";
            this.colQuantityImport.Name = "colQuantityImport";
            this.colQuantityImport.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colQuantityImport.SummaryItem.DisplayFormat = "{0:N0}";
            this.colQuantityImport.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQuantityImport.Visible = true;
            this.colQuantityImport.Width = 60;
            // 
            // colProductAmountImport
            // 
            this.colProductAmountImport.Caption = "Tiền hàng";
            this.colProductAmountImport.DisplayFormat.FormatString = "N0";
            this.colProductAmountImport.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colProductAmountImport.FieldName = "ProductAmountImport";
            this.colProductAmountImport.Name = "colProductAmountImport";
            this.colProductAmountImport.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProductAmountImport.SummaryItem.DisplayFormat = "{0:N0}";
            this.colProductAmountImport.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colProductAmountImport.Visible = true;
            this.colProductAmountImport.Width = 80;
            // 
            // colAmountImport
            // 
            this.colAmountImport.Caption = "Doanh thu";
            this.colAmountImport.DisplayFormat.FormatString = "N0";
            this.colAmountImport.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colAmountImport.FieldName = "AmountImport";
            this.colAmountImport.Name = "colAmountImport";
            this.colAmountImport.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colAmountImport.SummaryItem.DisplayFormat = "{0:N0}";
            this.colAmountImport.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmountImport.Visible = true;
            this.colAmountImport.Width = 80;
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "Hàng xuất bán";
            this.gridBand3.Columns.Add(this.colQuantityExport);
            this.gridBand3.Columns.Add(this.colProductAmountExport);
            this.gridBand3.Columns.Add(this.colAmountExport);
            this.gridBand3.MinWidth = 20;
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.Width = 220;
            // 
            // colQuantityExport
            // 
            this.colQuantityExport.Caption = "SL";
            this.colQuantityExport.DisplayFormat.FormatString = "N0";
            this.colQuantityExport.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colQuantityExport.FieldName = "QuantityExport";
            this.colQuantityExport.Name = "colQuantityExport";
            this.colQuantityExport.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colQuantityExport.SummaryItem.DisplayFormat = "{0:N0}";
            this.colQuantityExport.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQuantityExport.Visible = true;
            this.colQuantityExport.Width = 60;
            // 
            // colProductAmountExport
            // 
            this.colProductAmountExport.Caption = "Tiền hàng";
            this.colProductAmountExport.DisplayFormat.FormatString = "N0";
            this.colProductAmountExport.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colProductAmountExport.FieldName = "ProductAmountExport";
            this.colProductAmountExport.Name = "colProductAmountExport";
            this.colProductAmountExport.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProductAmountExport.SummaryItem.DisplayFormat = "{0:N0}";
            this.colProductAmountExport.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colProductAmountExport.Visible = true;
            this.colProductAmountExport.Width = 80;
            // 
            // colAmountExport
            // 
            this.colAmountExport.Caption = "Doanh thu";
            this.colAmountExport.DisplayFormat.FormatString = "N0";
            this.colAmountExport.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colAmountExport.FieldName = "AmountExport";
            this.colAmountExport.Name = "colAmountExport";
            this.colAmountExport.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colAmountExport.SummaryItem.DisplayFormat = "{0:N0}";
            this.colAmountExport.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmountExport.Visible = true;
            this.colAmountExport.Width = 80;
            // 
            // gridBand7
            // 
            this.gridBand7.Caption = "Thực bán";
            this.gridBand7.Columns.Add(this.colQuantity);
            this.gridBand7.Columns.Add(this.colProductAmount);
            this.gridBand7.Columns.Add(this.colAmount);
            this.gridBand7.MinWidth = 20;
            this.gridBand7.Name = "gridBand7";
            this.gridBand7.Width = 220;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "SL";
            this.colQuantity.DisplayFormat.FormatString = "N0";
            this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colQuantity.SummaryItem.DisplayFormat = "{0:N0}";
            this.colQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQuantity.Visible = true;
            this.colQuantity.Width = 60;
            // 
            // colProductAmount
            // 
            this.colProductAmount.Caption = "Tiền hàng";
            this.colProductAmount.DisplayFormat.FormatString = "N0";
            this.colProductAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colProductAmount.FieldName = "ProductAmount";
            this.colProductAmount.Name = "colProductAmount";
            this.colProductAmount.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProductAmount.SummaryItem.DisplayFormat = "{0:N0}";
            this.colProductAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colProductAmount.Visible = true;
            this.colProductAmount.Width = 80;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "Doanh thu";
            this.colAmount.DisplayFormat.FormatString = "N0";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colAmount.SummaryItem.DisplayFormat = "{0:N0}";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.Width = 80;
            // 
            // gridBand10
            // 
            this.gridBand10.Caption = "Giảm giá";
            this.gridBand10.Columns.Add(this.colPercentDiscount);
            this.gridBand10.Columns.Add(this.colDiscountAmount);
            this.gridBand10.MinWidth = 20;
            this.gridBand10.Name = "gridBand10";
            this.gridBand10.Width = 140;
            // 
            // colPercentDiscount
            // 
            this.colPercentDiscount.Caption = "%Giảm giá";
            this.colPercentDiscount.DisplayFormat.FormatString = "P2";
            this.colPercentDiscount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colPercentDiscount.FieldName = "PercentDiscount";
            this.colPercentDiscount.Name = "colPercentDiscount";
            this.colPercentDiscount.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPercentDiscount.Visible = true;
            this.colPercentDiscount.Width = 60;
            // 
            // colDiscountAmount
            // 
            this.colDiscountAmount.Caption = "Tiền giảm giá";
            this.colDiscountAmount.DisplayFormat.FormatString = "N0";
            this.colDiscountAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colDiscountAmount.FieldName = "DiscountAmount";
            this.colDiscountAmount.Name = "colDiscountAmount";
            this.colDiscountAmount.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colDiscountAmount.SummaryItem.DisplayFormat = "{0:N0}";
            this.colDiscountAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colDiscountAmount.Visible = true;
            this.colDiscountAmount.Width = 80;
            // 
            // bandProject
            // 
            this.bandProject.Caption = "Dự án";
            this.bandProject.Columns.Add(this.colProject);
            this.bandProject.Columns.Add(this.colSaleType);
            this.bandProject.MinWidth = 20;
            this.bandProject.Name = "bandProject";
            this.bandProject.Width = 150;
            // 
            // colProject
            // 
            this.colProject.Caption = "Dự án";
            this.colProject.FieldName = "Project";
            this.colProject.Name = "colProject";
            this.colProject.Visible = true;
            // 
            // colSaleType
            // 
            this.colSaleType.Caption = "Loại doanh số";
            this.colSaleType.FieldName = "SaleType";
            this.colSaleType.Name = "colSaleType";
            this.colSaleType.Visible = true;
            // 
            // bandedGridColumn1
            // 
            this.bandedGridColumn1.Caption = "TT";
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            this.bandedGridColumn1.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn1.OptionsColumn.AllowFocus = false;
            this.bandedGridColumn1.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridColumn1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridColumn1.OptionsColumn.AllowMove = false;
            this.bandedGridColumn1.OptionsColumn.AllowShowHide = false;
            this.bandedGridColumn1.OptionsColumn.AllowSize = false;
            this.bandedGridColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridColumn1.OptionsColumn.ShowInCustomizationForm = false;
            this.bandedGridColumn1.OptionsFilter.AllowAutoFilter = false;
            this.bandedGridColumn1.OptionsFilter.AllowFilter = false;
            this.bandedGridColumn1.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridColumn1.Visible = true;
            this.bandedGridColumn1.Width = 40;
            // 
            // View_SALE04_BaoCaoTongHopBanHang
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "View_SALE04_BaoCaoTongHopBanHang";
            this.Size = new System.Drawing.Size(1000, 520);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductTypeId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactIdView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductGroupId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactGroupId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBranchId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInputStoreId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactTypeId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.SearchLookUpEdit cboProductId;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colProductCode2;
        private DevExpress.XtraGrid.Columns.GridColumn colProductName2;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitName2;
        private DevExpress.XtraGrid.Columns.GridColumn colProductGroupName2;
        private DevExpress.XtraGrid.Columns.GridColumn colProductTypeName2;
        private System.Windows.Forms.Label lblProductId;
        private System.Windows.Forms.Label lblProductTypeId;
        private System.Windows.Forms.Label lblProductGroupId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboProductTypeId;
        private DevExpress.XtraEditors.SearchLookUpEdit cboContactId;
        private DevExpress.XtraGrid.Views.Grid.GridView cboContactIdView;
        private DevExpress.XtraGrid.Columns.GridColumn colContactCode2;
        private DevExpress.XtraGrid.Columns.GridColumn colContactName2;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colTaxCode;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboProductGroupId;
        private System.Windows.Forms.Label lblInputStoreId;
        private System.Windows.Forms.Label lblContactGroupId;
        private System.Windows.Forms.Label lblContactTypeId;
        private System.Windows.Forms.Label lblContactId;
        private System.Windows.Forms.Label lblBranchId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboContactGroupId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboBranchId;
        private ObdaVel.Infrastructure.Module.Controls.WeekControl weekControl1;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboInputStoreId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboContactTypeId;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl dradelixGridControl1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colContactCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colContactName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProductCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProductName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colQuantityImport;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProductAmountImport;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAmountImport;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colQuantityExport;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProductAmountExport;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAmountExport;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colQuantity;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProductAmount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAmount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDiscountAmount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProductGroupName;
        private System.Windows.Forms.CheckBox ckbIsStock;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProject;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSaleType;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPercentDiscount;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand7;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand10;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandProject;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;
    }
}

namespace ObdaVel.Accounting.Client
{
    partial class View_DoanhSoNhapIMEI
    {
        private System.ComponentModel.IContainer components = null;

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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.ckbIsStock = new System.Windows.Forms.CheckBox();
            this.cboContactId = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.cboContactIdView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colContactCode2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblInputStoreId = new System.Windows.Forms.Label();
            this.lblProductGroupId = new System.Windows.Forms.Label();
            this.lblContactGroupId = new System.Windows.Forms.Label();
            this.lblProductTypeId = new System.Windows.Forms.Label();
            this.lblContactTypeId = new System.Windows.Forms.Label();
            this.lblProductId = new System.Windows.Forms.Label();
            this.lblContactId = new System.Windows.Forms.Label();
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
            this.cboInputStoreId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cboProductTypeId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cboContactTypeId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dradelixGridControl1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl();
            this.bandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandBaoCao = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colCreateDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colIMEI = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colContactName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colProductSubCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colProductName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandChungTu = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colAutoCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colStoreName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colProductCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDescription = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colContactCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colContactAddress = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactIdView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductGroupId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactGroupId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBranchId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInputStoreId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductTypeId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactTypeId.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).BeginInit();
            this.SuspendLayout();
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
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1034, 513);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1028, 130);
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
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1022, 109);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // ckbIsStock
            // 
            this.ckbIsStock.AutoSize = true;
            this.ckbIsStock.Checked = true;
            this.ckbIsStock.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbIsStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckbIsStock.Location = new System.Drawing.Point(758, 31);
            this.ckbIsStock.Name = "ckbIsStock";
            this.ckbIsStock.Size = new System.Drawing.Size(261, 20);
            this.ckbIsStock.TabIndex = 151;
            this.ckbIsStock.Text = "Có tồn kho";
            this.ckbIsStock.ThreeState = true;
            this.ckbIsStock.UseVisualStyleBackColor = true;
            // 
            // cboContactId
            // 
            this.cboContactId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboContactId.EditValue = "";
            this.cboContactId.Location = new System.Drawing.Point(758, 83);
            this.cboContactId.Name = "cboContactId";
            this.cboContactId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboContactId.Properties.NullText = "";
            this.cboContactId.Properties.PopupFormSize = new System.Drawing.Size(600, 400);
            this.cboContactId.Properties.View = this.cboContactIdView;
            this.cboContactId.Size = new System.Drawing.Size(261, 20);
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
            // lblProductTypeId
            // 
            this.lblProductTypeId.AutoSize = true;
            this.lblProductTypeId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblProductTypeId.Location = new System.Drawing.Point(352, 54);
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
            this.lblContactTypeId.Location = new System.Drawing.Point(352, 80);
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
            this.lblProductId.Location = new System.Drawing.Point(687, 54);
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
            this.lblContactId.Location = new System.Drawing.Point(687, 80);
            this.lblContactId.Name = "lblContactId";
            this.lblContactId.Size = new System.Drawing.Size(65, 29);
            this.lblContactId.TabIndex = 0;
            this.lblContactId.Text = "Đơn vị";
            this.lblContactId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBranchId
            // 
            this.lblBranchId.AutoSize = true;
            this.lblBranchId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBranchId.Location = new System.Drawing.Point(687, 0);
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
            this.cboProductGroupId.Size = new System.Drawing.Size(260, 20);
            this.cboProductGroupId.TabIndex = 143;
            // 
            // cboContactGroupId
            // 
            this.cboContactGroupId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboContactGroupId.Location = new System.Drawing.Point(86, 83);
            this.cboContactGroupId.Name = "cboContactGroupId";
            this.cboContactGroupId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboContactGroupId.Size = new System.Drawing.Size(260, 20);
            this.cboContactGroupId.TabIndex = 143;
            // 
            // cboBranchId
            // 
            this.cboBranchId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboBranchId.Location = new System.Drawing.Point(758, 3);
            this.cboBranchId.Name = "cboBranchId";
            this.cboBranchId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboBranchId.Size = new System.Drawing.Size(261, 20);
            this.cboBranchId.TabIndex = 143;
            // 
            // cboProductId
            // 
            this.cboProductId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboProductId.EditValue = "";
            this.cboProductId.Location = new System.Drawing.Point(758, 57);
            this.cboProductId.Name = "cboProductId";
            this.cboProductId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProductId.Properties.NullText = "";
            this.cboProductId.Properties.PopupFormSize = new System.Drawing.Size(600, 400);
            this.cboProductId.Properties.View = this.gridView1;
            this.cboProductId.Size = new System.Drawing.Size(261, 20);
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
            this.weekControl1.Size = new System.Drawing.Size(678, 22);
            this.weekControl1.TabIndex = 145;
            this.weekControl1.ToDate = new System.DateTime(2014, 1, 5, 0, 0, 0, 0);
            // 
            // cboInputStoreId
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.cboInputStoreId, 4);
            this.cboInputStoreId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboInputStoreId.Location = new System.Drawing.Point(86, 31);
            this.cboInputStoreId.Name = "cboInputStoreId";
            this.cboInputStoreId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboInputStoreId.Size = new System.Drawing.Size(666, 20);
            this.cboInputStoreId.TabIndex = 143;
            // 
            // cboProductTypeId
            // 
            this.cboProductTypeId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboProductTypeId.Location = new System.Drawing.Point(424, 57);
            this.cboProductTypeId.Name = "cboProductTypeId";
            this.cboProductTypeId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProductTypeId.Size = new System.Drawing.Size(257, 20);
            this.cboProductTypeId.TabIndex = 143;
            // 
            // cboContactTypeId
            // 
            this.cboContactTypeId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboContactTypeId.Location = new System.Drawing.Point(424, 83);
            this.cboContactTypeId.Name = "cboContactTypeId";
            this.cboContactTypeId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboContactTypeId.Size = new System.Drawing.Size(257, 20);
            this.cboContactTypeId.TabIndex = 143;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dradelixGridControl1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(3, 139);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1028, 371);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Nội dung";
            // 
            // dradelixGridControl1
            // 
            this.dradelixGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dradelixGridControl1.Location = new System.Drawing.Point(3, 18);
            this.dradelixGridControl1.MainView = this.bandedGridView1;
            this.dradelixGridControl1.Name = "dradelixGridControl1";
            this.dradelixGridControl1.Size = new System.Drawing.Size(1022, 350);
            this.dradelixGridControl1.TabIndex = 0;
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
            this.gridBand1,
            this.bandBaoCao,
            this.bandChungTu});
            this.bandedGridView1.BestFitMaxRowCount = 24;
            this.bandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.bandedGridColumn1,
            this.colCreateDate,
            this.colAutoCode,
            this.colDescription,
            this.colContactCode,
            this.colContactName,
            this.colStoreName,
            this.colProductCode,
            this.colProductName,
            this.colQuantity,
            this.colPrice,
            this.colIMEI,
            this.colContactAddress,
            this.colProductSubCode});
            this.bandedGridView1.GridControl = this.dradelixGridControl1;
            this.bandedGridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DiscountAmount", null, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Quantity", this.colQuantity, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ProductAmount", null, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount", null, "{0:N0}")});
            this.bandedGridView1.Name = "bandedGridView1";
            this.bandedGridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridView1.OptionsBehavior.AutoExpandAllGroups = true;
            this.bandedGridView1.OptionsBehavior.AutoPopulateColumns = false;
            this.bandedGridView1.OptionsDetail.EnableMasterViewMode = false;
            this.bandedGridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.bandedGridView1.OptionsPrint.AutoWidth = false;
            this.bandedGridView1.OptionsPrint.ExpandAllDetails = true;
            this.bandedGridView1.OptionsPrint.PrintDetails = true;
            this.bandedGridView1.OptionsSelection.MultiSelect = true;
            this.bandedGridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.bandedGridView1.OptionsView.ColumnAutoWidth = false;
            this.bandedGridView1.OptionsView.ShowAutoFilterRow = true;
            this.bandedGridView1.OptionsView.ShowFooter = true;
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "TT";
            this.gridBand1.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridBand1.MinWidth = 20;
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.OptionsBand.AllowHotTrack = false;
            this.gridBand1.OptionsBand.AllowMove = false;
            this.gridBand1.OptionsBand.AllowPress = false;
            this.gridBand1.OptionsBand.AllowSize = false;
            this.gridBand1.OptionsBand.ShowInCustomizationForm = false;
            this.gridBand1.Width = 40;
            // 
            // bandBaoCao
            // 
            this.bandBaoCao.Caption = "Báo cáo";
            this.bandBaoCao.Columns.Add(this.colCreateDate);
            this.bandBaoCao.Columns.Add(this.colIMEI);
            this.bandBaoCao.Columns.Add(this.colContactName);
            this.bandBaoCao.Columns.Add(this.colProductSubCode);
            this.bandBaoCao.Columns.Add(this.colProductName);
            this.bandBaoCao.Columns.Add(this.colQuantity);
            this.bandBaoCao.Columns.Add(this.colPrice);
            this.bandBaoCao.MinWidth = 20;
            this.bandBaoCao.Name = "bandBaoCao";
            this.bandBaoCao.Width = 644;
            // 
            // colCreateDate
            // 
            this.colCreateDate.Caption = "Ngày HĐ";
            this.colCreateDate.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.colCreateDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colCreateDate.FieldName = "CreateDate";
            this.colCreateDate.Name = "colCreateDate";
            this.colCreateDate.OptionsColumn.AllowEdit = false;
            this.colCreateDate.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colCreateDate.Visible = true;
            this.colCreateDate.Width = 80;
            // 
            // colIMEI
            // 
            this.colIMEI.Caption = "IMEI";
            this.colIMEI.FieldName = "IMEI";
            this.colIMEI.Name = "colIMEI";
            this.colIMEI.OptionsColumn.AllowEdit = false;
            this.colIMEI.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colIMEI.Visible = true;
            this.colIMEI.Width = 100;
            // 
            // colContactName
            // 
            this.colContactName.Caption = "Khách hàng";
            this.colContactName.FieldName = "ContactName";
            this.colContactName.Name = "colContactName";
            this.colContactName.OptionsColumn.AllowEdit = false;
            this.colContactName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colContactName.Visible = true;
            this.colContactName.Width = 134;
            // 
            // colProductSubCode
            // 
            this.colProductSubCode.Caption = "Mã phụ";
            this.colProductSubCode.FieldName = "ProductSubCode";
            this.colProductSubCode.Name = "colProductSubCode";
            this.colProductSubCode.OptionsColumn.AllowEdit = false;
            this.colProductSubCode.Visible = true;
            // 
            // colProductName
            // 
            this.colProductName.Caption = "Tên hàng";
            this.colProductName.FieldName = "ProductName";
            this.colProductName.Name = "colProductName";
            this.colProductName.OptionsColumn.AllowEdit = false;
            this.colProductName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProductName.Visible = true;
            this.colProductName.Width = 120;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "SL";
            this.colQuantity.DisplayFormat.FormatString = "N0";
            this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowEdit = false;
            this.colQuantity.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colQuantity.SummaryItem.DisplayFormat = "{0:N0}";
            this.colQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQuantity.Visible = true;
            this.colQuantity.Width = 60;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "Giá";
            this.colPrice.DisplayFormat.FormatString = "N0";
            this.colPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.AllowEdit = false;
            this.colPrice.SummaryItem.DisplayFormat = "{0:N0}";
            this.colPrice.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colPrice.Visible = true;
            // 
            // bandChungTu
            // 
            this.bandChungTu.Caption = "Chứng từ";
            this.bandChungTu.Columns.Add(this.colAutoCode);
            this.bandChungTu.Columns.Add(this.colStoreName);
            this.bandChungTu.Columns.Add(this.colProductCode);
            this.bandChungTu.Columns.Add(this.colDescription);
            this.bandChungTu.Columns.Add(this.colContactCode);
            this.bandChungTu.Columns.Add(this.colContactAddress);
            this.bandChungTu.MinWidth = 20;
            this.bandChungTu.Name = "bandChungTu";
            this.bandChungTu.Width = 482;
            // 
            // colAutoCode
            // 
            this.colAutoCode.Caption = "Số phiếu";
            this.colAutoCode.FieldName = "AutoCode";
            this.colAutoCode.Name = "colAutoCode";
            this.colAutoCode.OptionsColumn.AllowEdit = false;
            this.colAutoCode.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colAutoCode.Visible = true;
            this.colAutoCode.Width = 100;
            // 
            // colStoreName
            // 
            this.colStoreName.Caption = "Kho";
            this.colStoreName.FieldName = "StoreName";
            this.colStoreName.Name = "colStoreName";
            this.colStoreName.OptionsColumn.AllowEdit = false;
            this.colStoreName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colStoreName.Visible = true;
            this.colStoreName.Width = 87;
            // 
            // colProductCode
            // 
            this.colProductCode.Caption = "Mã hàng";
            this.colProductCode.FieldName = "ProductCode";
            this.colProductCode.Name = "colProductCode";
            this.colProductCode.OptionsColumn.AllowEdit = false;
            this.colProductCode.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProductCode.Visible = true;
            this.colProductCode.Width = 60;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Diễn giải";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colDescription.Visible = true;
            this.colDescription.Width = 100;
            // 
            // colContactCode
            // 
            this.colContactCode.Caption = "Mã KH";
            this.colContactCode.FieldName = "ContactCode";
            this.colContactCode.Name = "colContactCode";
            this.colContactCode.OptionsColumn.AllowEdit = false;
            this.colContactCode.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colContactCode.Visible = true;
            this.colContactCode.Width = 60;
            // 
            // colContactAddress
            // 
            this.colContactAddress.Caption = "Địa chỉ";
            this.colContactAddress.FieldName = "ContactAddress";
            this.colContactAddress.Name = "colContactAddress";
            this.colContactAddress.OptionsColumn.AllowEdit = false;
            this.colContactAddress.Visible = true;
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
            // View_DoanhSoNhapIMEI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "View_DoanhSoNhapIMEI";
            this.Size = new System.Drawing.Size(1034, 513);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactIdView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductGroupId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactGroupId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBranchId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInputStoreId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductTypeId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactTypeId.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.CheckBox ckbIsStock;
        private DevExpress.XtraEditors.SearchLookUpEdit cboContactId;
        private DevExpress.XtraGrid.Views.Grid.GridView cboContactIdView;
        private DevExpress.XtraGrid.Columns.GridColumn colContactCode2;
        private DevExpress.XtraGrid.Columns.GridColumn colContactName2;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colTaxCode;
        private System.Windows.Forms.Label lblInputStoreId;
        private System.Windows.Forms.Label lblProductGroupId;
        private System.Windows.Forms.Label lblContactGroupId;
        private System.Windows.Forms.Label lblProductTypeId;
        private System.Windows.Forms.Label lblContactTypeId;
        private System.Windows.Forms.Label lblProductId;
        private System.Windows.Forms.Label lblContactId;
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
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboInputStoreId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboProductTypeId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboContactTypeId;
        private System.Windows.Forms.GroupBox groupBox2;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl dradelixGridControl1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandBaoCao;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCreateDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIMEI;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colContactName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProductSubCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProductName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colQuantity;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPrice;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandChungTu;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAutoCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colStoreName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProductCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDescription;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colContactCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colContactAddress;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;
    }
}

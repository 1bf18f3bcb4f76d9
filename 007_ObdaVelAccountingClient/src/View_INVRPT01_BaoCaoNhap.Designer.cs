namespace ObdaVel.Accounting.Client
{
    partial class View_INVRPT01_BaoCaoNhap
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// The Presenter.
        /// </summary>
        private View_INVRPT01_BaoCaoNhapPresenter _presenter = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (_presenter != null)) _presenter.Dispose();
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// The presenter. This property can never be <see langword="null" />.
        /// </summary>
        [Microsoft.Practices.ObjectBuilder.CreateNew]
        public View_INVRPT01_BaoCaoNhapPresenter Presenter
        {
            set { _presenter = value; _presenter.View = this; }
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.ckbIsStock = new System.Windows.Forms.CheckBox();
            this.lblStoreId = new System.Windows.Forms.Label();
            this.lblProductGroupId = new System.Windows.Forms.Label();
            this.lblContactGroupId = new System.Windows.Forms.Label();
            this.lblProductTypeId = new System.Windows.Forms.Label();
            this.lblContactTypeId = new System.Windows.Forms.Label();
            this.lblMethodId = new System.Windows.Forms.Label();
            this.lblProductId = new System.Windows.Forms.Label();
            this.lblContactId = new System.Windows.Forms.Label();
            this.lblBranchId = new System.Windows.Forms.Label();
            this.cboProductGroupId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cboContactGroupId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cboBranchId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cboMethodId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.weekControl1 = new ObdaVel.Infrastructure.Module.Controls.WeekControl();
            this.cboStoreId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cboProductTypeId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cboContactTypeId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cboContactId = new ObdaVel.Infrastructure.Module.Controls.ContactEdit();
            this.cboProductId = new DevExpress.CustomEditors.ProductEdit();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dradelixGridControl1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl();
            this.dradelixGridView1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImportTaxAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVATAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFeeAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscountAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnpaidAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscountAmountPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAutoCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedByName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProject = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaleType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCostAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductGroupId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactGroupId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBranchId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMethodId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStoreId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductTypeId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactTypeId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductId.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridView1)).BeginInit();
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
            this.tableLayoutPanel1.Size = new System.Drawing.Size(907, 498);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(901, 130);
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
            this.tableLayoutPanel2.Controls.Add(this.ckbIsStock, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblStoreId, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblProductGroupId, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblContactGroupId, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblProductTypeId, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblContactTypeId, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblMethodId, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblProductId, 4, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblContactId, 4, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblBranchId, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.cboProductGroupId, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.cboContactGroupId, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.cboBranchId, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.cboMethodId, 5, 1);
            this.tableLayoutPanel2.Controls.Add(this.weekControl1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.cboStoreId, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.cboProductTypeId, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.cboContactTypeId, 3, 3);
            this.tableLayoutPanel2.Controls.Add(this.cboContactId, 5, 3);
            this.tableLayoutPanel2.Controls.Add(this.cboProductId, 5, 2);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 18);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(895, 109);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // ckbIsStock
            // 
            this.ckbIsStock.AutoSize = true;
            this.ckbIsStock.Checked = true;
            this.ckbIsStock.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbIsStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckbIsStock.Location = new System.Drawing.Point(376, 31);
            this.ckbIsStock.Name = "ckbIsStock";
            this.ckbIsStock.Size = new System.Drawing.Size(210, 20);
            this.ckbIsStock.TabIndex = 152;
            this.ckbIsStock.Text = "Có tồn kho";
            this.ckbIsStock.ThreeState = true;
            this.ckbIsStock.UseVisualStyleBackColor = true;
            // 
            // lblStoreId
            // 
            this.lblStoreId.AutoSize = true;
            this.lblStoreId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStoreId.Location = new System.Drawing.Point(3, 28);
            this.lblStoreId.Name = "lblInputStoreId";
            this.lblStoreId.Size = new System.Drawing.Size(77, 26);
            this.lblStoreId.TabIndex = 0;
            this.lblStoreId.Text = "Tên kho";
            this.lblStoreId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.lblProductTypeId.Location = new System.Drawing.Point(304, 54);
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
            this.lblContactTypeId.Location = new System.Drawing.Point(304, 80);
            this.lblContactTypeId.Name = "lblContactTypeId";
            this.lblContactTypeId.Size = new System.Drawing.Size(66, 29);
            this.lblContactTypeId.TabIndex = 0;
            this.lblContactTypeId.Text = "Loại đơn vị";
            this.lblContactTypeId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMethodId
            // 
            this.lblMethodId.AutoSize = true;
            this.lblMethodId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMethodId.Location = new System.Drawing.Point(592, 28);
            this.lblMethodId.Name = "lblMethodId";
            this.lblMethodId.Size = new System.Drawing.Size(80, 26);
            this.lblMethodId.TabIndex = 0;
            this.lblMethodId.Text = "Phương thức";
            this.lblMethodId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblProductId
            // 
            this.lblProductId.AutoSize = true;
            this.lblProductId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblProductId.Location = new System.Drawing.Point(592, 54);
            this.lblProductId.Name = "lblProductId";
            this.lblProductId.Size = new System.Drawing.Size(80, 26);
            this.lblProductId.TabIndex = 0;
            this.lblProductId.Text = "Vật tư";
            this.lblProductId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblContactId
            // 
            this.lblContactId.AutoSize = true;
            this.lblContactId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblContactId.Location = new System.Drawing.Point(592, 80);
            this.lblContactId.Name = "lblContactId";
            this.lblContactId.Size = new System.Drawing.Size(80, 29);
            this.lblContactId.TabIndex = 0;
            this.lblContactId.Text = "Đơn vị";
            this.lblContactId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBranchId
            // 
            this.lblBranchId.AutoSize = true;
            this.lblBranchId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBranchId.Location = new System.Drawing.Point(592, 0);
            this.lblBranchId.Name = "lblBranchId";
            this.lblBranchId.Size = new System.Drawing.Size(80, 28);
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
            this.cboProductGroupId.Size = new System.Drawing.Size(212, 20);
            this.cboProductGroupId.TabIndex = 4;
            // 
            // cboContactGroupId
            // 
            this.cboContactGroupId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboContactGroupId.Location = new System.Drawing.Point(86, 83);
            this.cboContactGroupId.Name = "cboContactGroupId";
            this.cboContactGroupId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboContactGroupId.Size = new System.Drawing.Size(212, 20);
            this.cboContactGroupId.TabIndex = 7;
            // 
            // cboBranchId
            // 
            this.cboBranchId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboBranchId.Location = new System.Drawing.Point(678, 3);
            this.cboBranchId.Name = "cboBranchId";
            this.cboBranchId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboBranchId.Size = new System.Drawing.Size(214, 20);
            this.cboBranchId.TabIndex = 1;
            // 
            // cboMethodId
            // 
            this.cboMethodId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboMethodId.Location = new System.Drawing.Point(678, 31);
            this.cboMethodId.Name = "cboMethodId";
            this.cboMethodId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboMethodId.Size = new System.Drawing.Size(214, 20);
            this.cboMethodId.TabIndex = 3;
            // 
            // weekControl1
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.weekControl1, 4);
            this.weekControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.weekControl1.FromDate = new System.DateTime(2013, 1, 1, 0, 0, 0, 0);
            this.weekControl1.Location = new System.Drawing.Point(3, 3);
            this.weekControl1.Name = "weekControl1";
            this.weekControl1.SelectedWeek = 1;
            this.weekControl1.Size = new System.Drawing.Size(583, 22);
            this.weekControl1.TabIndex = 0;
            this.weekControl1.ToDate = new System.DateTime(2013, 1, 6, 0, 0, 0, 0);
            // 
            // cboStoreId
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.cboStoreId, 2);
            this.cboStoreId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboStoreId.Location = new System.Drawing.Point(86, 31);
            this.cboStoreId.Name = "cboInputStoreId";
            this.cboStoreId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboStoreId.Size = new System.Drawing.Size(284, 20);
            this.cboStoreId.TabIndex = 2;
            // 
            // cboProductTypeId
            // 
            this.cboProductTypeId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboProductTypeId.Location = new System.Drawing.Point(376, 57);
            this.cboProductTypeId.Name = "cboProductTypeId";
            this.cboProductTypeId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProductTypeId.Size = new System.Drawing.Size(210, 20);
            this.cboProductTypeId.TabIndex = 5;
            // 
            // cboContactTypeId
            // 
            this.cboContactTypeId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboContactTypeId.Location = new System.Drawing.Point(376, 83);
            this.cboContactTypeId.Name = "cboContactTypeId";
            this.cboContactTypeId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboContactTypeId.Size = new System.Drawing.Size(210, 20);
            this.cboContactTypeId.TabIndex = 8;
            // 
            // cboContactId
            // 
            this.cboContactId.ContactId = null;
            this.cboContactId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboContactId.EditValue = "";
            this.cboContactId.Location = new System.Drawing.Point(678, 83);
            this.cboContactId.Name = "cboContactId";
            this.cboContactId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cboContactId.Properties.DataSource = null;
            this.cboContactId.Properties.IsDisplayCode = false;
            this.cboContactId.SelectedItem = null;
            this.cboContactId.Size = new System.Drawing.Size(214, 20);
            this.cboContactId.TabIndex = 9;
            this.cboContactId.Tag = 0;
            // 
            // cboProductId
            // 
            this.cboProductId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboProductId.EditValue = "";
            this.cboProductId.Location = new System.Drawing.Point(678, 57);
            this.cboProductId.Name = "cboProductId";
            this.cboProductId.ProductId = null;
            this.cboProductId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cboProductId.Properties.DataSource = null;
            this.cboProductId.Properties.IsDisplayCode = false;
            this.cboProductId.Properties.IsShowInventoryOnly = false;
            this.cboProductId.Properties.StoreId = 0;
            this.cboProductId.SelectedItem = null;
            this.cboProductId.Size = new System.Drawing.Size(214, 20);
            this.cboProductId.TabIndex = 153;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dradelixGridControl1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(3, 139);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(901, 356);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Nội dung";
            // 
            // dradelixGridControl1
            // 
            this.dradelixGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dradelixGridControl1.Location = new System.Drawing.Point(3, 18);
            this.dradelixGridControl1.MainView = this.dradelixGridView1;
            this.dradelixGridControl1.Name = "dradelixGridControl1";
            this.dradelixGridControl1.Size = new System.Drawing.Size(895, 335);
            this.dradelixGridControl1.TabIndex = 0;
            this.dradelixGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dradelixGridView1});
            // 
            // dradelixGridView1
            // 
            this.dradelixGridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.dradelixGridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dradelixGridView1.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dradelixGridView1.BestFitMaxRowCount = 20;
            this.dradelixGridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.colCreateDate,
            this.colProductCode,
            this.colProductName,
            this.colUnitName,
            this.colQuantity,
            this.colPrice,
            this.colProductAmount,
            this.colImportTaxAmount,
            this.colVATAmount,
            this.colFeeAmount,
            this.colDiscountAmount,
            this.colUnpaidAmount,
            this.colDiscountAmountPercent,
            this.colAmount,
            this.colBillDate,
            this.colBillNo,
            this.colAutoCode,
            this.colContactName,
            this.colContactAddress,
            this.colCreatedByName,
            this.colProductGroupName,
            this.colProject,
            this.colSaleType,
            this.colCostAmount});
            this.dradelixGridView1.FixedLineWidth = 1;
            this.dradelixGridView1.GridControl = this.dradelixGridControl1;
            this.dradelixGridView1.GroupPanelText = "Kéo thả cột nào đó vào đây để gom nhóm";
            this.dradelixGridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Quantity", this.colQuantity, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ProductAmount", this.colProductAmount, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImportTaxAmount", this.colImportTaxAmount, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "VATAmount", this.colVATAmount, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "FeeAmount", this.colFeeAmount, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DiscountAmount", this.colDiscountAmount, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount", this.colAmount, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "UnpaidAmount", this.colUnpaidAmount, "{0:N0}")});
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
            this.dradelixGridView1.OptionsView.AllowCellMerge = true;
            this.dradelixGridView1.OptionsView.ColumnAutoWidth = false;
            this.dradelixGridView1.OptionsView.ShowAutoFilterRow = true;
            this.dradelixGridView1.OptionsView.ShowFooter = true;
            this.dradelixGridView1.OptionsView.ShowGroupedColumns = true;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "TT";
            this.gridColumn1.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowFocus = false;
            this.gridColumn1.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.OptionsColumn.AllowMove = false;
            this.gridColumn1.OptionsColumn.AllowShowHide = false;
            this.gridColumn1.OptionsColumn.AllowSize = false;
            this.gridColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn1.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            this.gridColumn1.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 40;
            // 
            // colCreateDate
            // 
            this.colCreateDate.Caption = "Ngày lập";
            this.colCreateDate.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.colCreateDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colCreateDate.FieldName = "CreateDate";
            this.colCreateDate.Name = "colCreateDate";
            this.colCreateDate.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colCreateDate.OptionsColumn.FixedWidth = true;
            this.colCreateDate.Visible = true;
            this.colCreateDate.VisibleIndex = 1;
            this.colCreateDate.Width = 80;
            // 
            // colProductCode
            // 
            this.colProductCode.Caption = "Mã số";
            this.colProductCode.FieldName = "ProductCode";
            this.colProductCode.Name = "colProductCode";
            this.colProductCode.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProductCode.OptionsColumn.FixedWidth = true;
            this.colProductCode.Visible = true;
            this.colProductCode.VisibleIndex = 5;
            this.colProductCode.Width = 80;
            // 
            // colProductName
            // 
            this.colProductName.Caption = "Tên hàng";
            this.colProductName.FieldName = "ProductName";
            this.colProductName.Name = "colProductName";
            this.colProductName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProductName.Visible = true;
            this.colProductName.VisibleIndex = 6;
            this.colProductName.Width = 160;
            // 
            // colUnitName
            // 
            this.colUnitName.Caption = "ĐVT";
            this.colUnitName.FieldName = "UnitName";
            this.colUnitName.Name = "colUnitName";
            this.colUnitName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colUnitName.OptionsColumn.FixedWidth = true;
            this.colUnitName.Visible = true;
            this.colUnitName.VisibleIndex = 7;
            this.colUnitName.Width = 50;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "Số lượng";
            this.colQuantity.DisplayFormat.FormatString = "N0";
            this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.GroupFormat.FormatString = "N0";
            this.colQuantity.GroupFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colQuantity.OptionsColumn.FixedWidth = true;
            this.colQuantity.SummaryItem.DisplayFormat = "{0:N0}";
            this.colQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 8;
            this.colQuantity.Width = 60;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "Đơn giá";
            this.colPrice.DisplayFormat.FormatString = "N0";
            this.colPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPrice.OptionsColumn.FixedWidth = true;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 9;
            this.colPrice.Width = 90;
            // 
            // colProductAmount
            // 
            this.colProductAmount.Caption = "Tiền hàng";
            this.colProductAmount.DisplayFormat.FormatString = "N0";
            this.colProductAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colProductAmount.FieldName = "ProductAmount";
            this.colProductAmount.GroupFormat.FormatString = "N0";
            this.colProductAmount.GroupFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colProductAmount.Name = "colProductAmount";
            this.colProductAmount.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProductAmount.OptionsColumn.FixedWidth = true;
            this.colProductAmount.SummaryItem.DisplayFormat = "{0:N0}";
            this.colProductAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colProductAmount.Visible = true;
            this.colProductAmount.VisibleIndex = 10;
            this.colProductAmount.Width = 100;
            // 
            // colImportTaxAmount
            // 
            this.colImportTaxAmount.Caption = "Tiền TNK";
            this.colImportTaxAmount.DisplayFormat.FormatString = "N0";
            this.colImportTaxAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colImportTaxAmount.FieldName = "ImportTaxAmount";
            this.colImportTaxAmount.Name = "colImportTaxAmount";
            this.colImportTaxAmount.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colImportTaxAmount.OptionsColumn.FixedWidth = true;
            this.colImportTaxAmount.SummaryItem.DisplayFormat = "{0:N0}";
            this.colImportTaxAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colImportTaxAmount.Visible = true;
            this.colImportTaxAmount.VisibleIndex = 14;
            this.colImportTaxAmount.Width = 100;
            // 
            // colVATAmount
            // 
            this.colVATAmount.Caption = "Tiền thuế";
            this.colVATAmount.DisplayFormat.FormatString = "N0";
            this.colVATAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colVATAmount.FieldName = "VATAmount";
            this.colVATAmount.Name = "colVATAmount";
            this.colVATAmount.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colVATAmount.OptionsColumn.FixedWidth = true;
            this.colVATAmount.SummaryItem.DisplayFormat = "{0:N0}";
            this.colVATAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colVATAmount.Visible = true;
            this.colVATAmount.VisibleIndex = 17;
            this.colVATAmount.Width = 100;
            // 
            // colFeeAmount
            // 
            this.colFeeAmount.Caption = "Tiền phí";
            this.colFeeAmount.DisplayFormat.FormatString = "N0";
            this.colFeeAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colFeeAmount.FieldName = "FeeAmount";
            this.colFeeAmount.Name = "colFeeAmount";
            this.colFeeAmount.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colFeeAmount.OptionsColumn.FixedWidth = true;
            this.colFeeAmount.SummaryItem.DisplayFormat = "{0:N0}";
            this.colFeeAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colFeeAmount.Visible = true;
            this.colFeeAmount.VisibleIndex = 15;
            this.colFeeAmount.Width = 100;
            // 
            // colDiscountAmount
            // 
            this.colDiscountAmount.Caption = "Giảm giá";
            this.colDiscountAmount.DisplayFormat.FormatString = "N0";
            this.colDiscountAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colDiscountAmount.FieldName = "DiscountAmount";
            this.colDiscountAmount.Name = "colDiscountAmount";
            this.colDiscountAmount.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colDiscountAmount.OptionsColumn.FixedWidth = true;
            this.colDiscountAmount.SummaryItem.DisplayFormat = "{0:N0}";
            this.colDiscountAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colDiscountAmount.Visible = true;
            this.colDiscountAmount.VisibleIndex = 16;
            this.colDiscountAmount.Width = 100;
            // 
            // colUnpaidAmount
            // 
            this.colUnpaidAmount.Caption = "CK";
            this.colUnpaidAmount.DisplayFormat.FormatString = "N0";
            this.colUnpaidAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colUnpaidAmount.FieldName = "UnpaidAmount";
            this.colUnpaidAmount.Name = "colUnpaidAmount";
            this.colUnpaidAmount.SummaryItem.DisplayFormat = "{0:N0}";
            this.colUnpaidAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colUnpaidAmount.Visible = true;
            this.colUnpaidAmount.VisibleIndex = 12;
            // 
            // colDiscountAmountPercent
            // 
            this.colDiscountAmountPercent.Caption = "% Giảm";
            this.colDiscountAmountPercent.DisplayFormat.FormatString = "P2";
            this.colDiscountAmountPercent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colDiscountAmountPercent.FieldName = "DiscountAmountPercent";
            this.colDiscountAmountPercent.Name = "colDiscountAmountPercent";
            this.colDiscountAmountPercent.Visible = true;
            this.colDiscountAmountPercent.VisibleIndex = 13;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "Thanh toán";
            this.colAmount.DisplayFormat.FormatString = "N0";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colAmount.OptionsColumn.FixedWidth = true;
            this.colAmount.SummaryItem.DisplayFormat = "{0:N0}";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 18;
            this.colAmount.Width = 100;
            // 
            // colBillDate
            // 
            this.colBillDate.Caption = "Ngày HĐ";
            this.colBillDate.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.colBillDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colBillDate.FieldName = "BillDate";
            this.colBillDate.Name = "colBillDate";
            this.colBillDate.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colBillDate.OptionsColumn.FixedWidth = true;
            this.colBillDate.Visible = true;
            this.colBillDate.VisibleIndex = 19;
            this.colBillDate.Width = 80;
            // 
            // colBillNo
            // 
            this.colBillNo.Caption = "Số HĐ";
            this.colBillNo.FieldName = "BillNo";
            this.colBillNo.Name = "colBillNo";
            this.colBillNo.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colBillNo.OptionsColumn.FixedWidth = true;
            this.colBillNo.Visible = true;
            this.colBillNo.VisibleIndex = 20;
            this.colBillNo.Width = 80;
            // 
            // colAutoCode
            // 
            this.colAutoCode.Caption = "Số phiếu";
            this.colAutoCode.FieldName = "AutoCode";
            this.colAutoCode.Name = "colAutoCode";
            this.colAutoCode.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colAutoCode.OptionsColumn.FixedWidth = true;
            this.colAutoCode.Visible = true;
            this.colAutoCode.VisibleIndex = 2;
            this.colAutoCode.Width = 110;
            // 
            // colContactName
            // 
            this.colContactName.Caption = "Đơn vị";
            this.colContactName.FieldName = "ContactName";
            this.colContactName.Name = "colContactName";
            this.colContactName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colContactName.Visible = true;
            this.colContactName.VisibleIndex = 3;
            this.colContactName.Width = 140;
            // 
            // colContactAddress
            // 
            this.colContactAddress.Caption = "Địa chỉ";
            this.colContactAddress.FieldName = "ContactAddress";
            this.colContactAddress.Name = "colContactAddress";
            this.colContactAddress.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colContactAddress.OptionsColumn.FixedWidth = true;
            this.colContactAddress.Visible = true;
            this.colContactAddress.VisibleIndex = 4;
            this.colContactAddress.Width = 120;
            // 
            // colCreatedByName
            // 
            this.colCreatedByName.Caption = "Người lập";
            this.colCreatedByName.FieldName = "CreatedByName";
            this.colCreatedByName.Name = "colCreatedByName";
            this.colCreatedByName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colCreatedByName.OptionsColumn.FixedWidth = true;
            this.colCreatedByName.Visible = true;
            this.colCreatedByName.VisibleIndex = 21;
            this.colCreatedByName.Width = 120;
            // 
            // colProductGroupName
            // 
            this.colProductGroupName.Caption = "Nhóm vật tư";
            this.colProductGroupName.FieldName = "ProductGroupName";
            this.colProductGroupName.Name = "colProductGroupName";
            this.colProductGroupName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProductGroupName.OptionsColumn.FixedWidth = true;
            this.colProductGroupName.Visible = true;
            this.colProductGroupName.VisibleIndex = 22;
            this.colProductGroupName.Width = 100;
            // 
            // colProject
            // 
            this.colProject.Caption = "Dự án";
            this.colProject.FieldName = "ProjectName";
            this.colProject.Name = "colProject";
            this.colProject.Visible = true;
            this.colProject.VisibleIndex = 23;
            // 
            // colSaleType
            // 
            this.colSaleType.Caption = "Loại doanh thu";
            this.colSaleType.FieldName = "SaleType";
            this.colSaleType.Name = "colSaleType";
            this.colSaleType.Visible = true;
            this.colSaleType.VisibleIndex = 24;
            // 
            // colCostAmount
            // 
            this.colCostAmount.Caption = "Giá vốn";
            this.colCostAmount.DisplayFormat.FormatString = "N0";
            this.colCostAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colCostAmount.FieldName = "CostAmount";
            this.colCostAmount.GroupFormat.FormatString = "{0:N0}";
            this.colCostAmount.GroupFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colCostAmount.Name = "colCostAmount";
            this.colCostAmount.SummaryItem.DisplayFormat = "{0:N0}";
            this.colCostAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colCostAmount.Visible = true;
            this.colCostAmount.VisibleIndex = 11;
            // 
            // View_INVRPT01_BaoCaoNhap
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "View_INVRPT01_BaoCaoNhap";
            this.Size = new System.Drawing.Size(907, 498);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductGroupId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactGroupId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBranchId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMethodId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStoreId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductTypeId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactTypeId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductId.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl dradelixGridControl1;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView dradelixGridView1;
        private System.Windows.Forms.Label lblStoreId;
        private System.Windows.Forms.Label lblProductGroupId;
        private System.Windows.Forms.Label lblContactGroupId;
        private System.Windows.Forms.Label lblProductTypeId;
        private System.Windows.Forms.Label lblContactTypeId;
        private System.Windows.Forms.Label lblMethodId;
        private System.Windows.Forms.Label lblProductId;
        private System.Windows.Forms.Label lblContactId;
        private System.Windows.Forms.Label lblBranchId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboProductGroupId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboContactGroupId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboBranchId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboMethodId;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colProductCode;
        private DevExpress.XtraGrid.Columns.GridColumn colProductName;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colProductAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colAutoCode;
        private DevExpress.XtraGrid.Columns.GridColumn colContactName;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedByName;
        private DevExpress.XtraGrid.Columns.GridColumn colProductGroupName;
        private ObdaVel.Infrastructure.Module.Controls.WeekControl weekControl1;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboStoreId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboProductTypeId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboContactTypeId;
        private DevExpress.XtraGrid.Columns.GridColumn colImportTaxAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colVATAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscountAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colFeeAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private System.Windows.Forms.CheckBox ckbIsStock;
        private DevExpress.XtraGrid.Columns.GridColumn colBillDate;
        private DevExpress.XtraGrid.Columns.GridColumn colBillNo;
        private DevExpress.XtraGrid.Columns.GridColumn colProject;
        private DevExpress.XtraGrid.Columns.GridColumn colSaleType;
        private DevExpress.XtraGrid.Columns.GridColumn colContactAddress;
        private ObdaVel.Infrastructure.Module.Controls.ContactEdit cboContactId;
        private DevExpress.CustomEditors.ProductEdit cboProductId;
        private DevExpress.XtraGrid.Columns.GridColumn colCostAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colUnpaidAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscountAmountPercent;
    }
}

namespace ObdaVel.Accounting.Client
{
    partial class View_MR02_ChiTietLaiGop
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null) _presenter.Dispose();
                if (components != null) components.Dispose();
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
            this.weekControl1 = new ObdaVel.Infrastructure.Module.Controls.WeekControl();
            this.cboInputStoreId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cboProductTypeId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cboContactTypeId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cboContactId = new ObdaVel.Infrastructure.Module.Controls.ContactEdit();
            this.cboProductId = new DevExpress.CustomEditors.ProductEdit();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dradelixGridControl1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl();
            this.bandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colStoreName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCreateDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colAutoCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colContactCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colContactName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colProductCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colProductName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colQuantityImport = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colProductAmountImport = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCostAmountImport = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colQuantityExport = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colProductAmountExport = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCostAmountExport = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDiscountAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colProfit = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colSaleStaffName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colProject = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSaleType = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBatchNo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductGroupId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactGroupId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBranchId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInputStoreId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductTypeId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactTypeId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductId.Properties)).BeginInit();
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
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1000, 520);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(994, 130);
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
            this.tableLayoutPanel2.Controls.Add(this.weekControl1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.cboInputStoreId, 1, 1);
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
            this.tableLayoutPanel2.Size = new System.Drawing.Size(988, 109);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // ckbIsStock
            // 
            this.ckbIsStock.AutoSize = true;
            this.ckbIsStock.Checked = true;
            this.ckbIsStock.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbIsStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckbIsStock.Location = new System.Drawing.Point(735, 31);
            this.ckbIsStock.Name = "ckbIsStock";
            this.ckbIsStock.Size = new System.Drawing.Size(250, 20);
            this.ckbIsStock.TabIndex = 3;
            this.ckbIsStock.Text = "Có tồn kho";
            this.ckbIsStock.ThreeState = true;
            this.ckbIsStock.UseVisualStyleBackColor = true;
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
            this.lblProductTypeId.Location = new System.Drawing.Point(340, 54);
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
            this.lblContactTypeId.Location = new System.Drawing.Point(340, 80);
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
            this.lblProductId.Location = new System.Drawing.Point(664, 54);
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
            this.lblContactId.Location = new System.Drawing.Point(664, 80);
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
            this.lblBranchId.Location = new System.Drawing.Point(664, 0);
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
            this.cboProductGroupId.Size = new System.Drawing.Size(248, 20);
            this.cboProductGroupId.TabIndex = 4;
            // 
            // cboContactGroupId
            // 
            this.cboContactGroupId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboContactGroupId.Location = new System.Drawing.Point(86, 83);
            this.cboContactGroupId.Name = "cboContactGroupId";
            this.cboContactGroupId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboContactGroupId.Size = new System.Drawing.Size(248, 20);
            this.cboContactGroupId.TabIndex = 7;
            // 
            // cboBranchId
            // 
            this.cboBranchId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboBranchId.Location = new System.Drawing.Point(735, 3);
            this.cboBranchId.Name = "cboBranchId";
            this.cboBranchId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboBranchId.Size = new System.Drawing.Size(250, 20);
            this.cboBranchId.TabIndex = 1;
            // 
            // weekControl1
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.weekControl1, 4);
            this.weekControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.weekControl1.FromDate = new System.DateTime(2012, 1, 1, 0, 0, 0, 0);
            this.weekControl1.Location = new System.Drawing.Point(3, 3);
            this.weekControl1.Name = "weekControl1";
            this.weekControl1.SelectedWeek = 1;
            this.weekControl1.Size = new System.Drawing.Size(655, 22);
            this.weekControl1.TabIndex = 0;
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
            this.cboInputStoreId.Size = new System.Drawing.Size(643, 20);
            this.cboInputStoreId.TabIndex = 2;
            // 
            // cboProductTypeId
            // 
            this.cboProductTypeId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboProductTypeId.Location = new System.Drawing.Point(412, 57);
            this.cboProductTypeId.Name = "cboProductTypeId";
            this.cboProductTypeId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProductTypeId.Size = new System.Drawing.Size(246, 20);
            this.cboProductTypeId.TabIndex = 5;
            // 
            // cboContactTypeId
            // 
            this.cboContactTypeId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboContactTypeId.Location = new System.Drawing.Point(412, 83);
            this.cboContactTypeId.Name = "cboContactTypeId";
            this.cboContactTypeId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboContactTypeId.Size = new System.Drawing.Size(246, 20);
            this.cboContactTypeId.TabIndex = 8;
            // 
            // cboContactId
            // 
            this.cboContactId.ContactId = null;
            this.cboContactId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboContactId.EditValue = "";
            this.cboContactId.Location = new System.Drawing.Point(735, 83);
            this.cboContactId.Name = "cboContactId";
            this.cboContactId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cboContactId.Properties.DataSource = null;
            this.cboContactId.Properties.IsDisplayCode = false;
            this.cboContactId.SelectedItem = null;
            this.cboContactId.Size = new System.Drawing.Size(250, 20);
            this.cboContactId.TabIndex = 9;
            this.cboContactId.Tag = 0;
            // 
            // cboProductId
            // 
            this.cboProductId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboProductId.EditValue = "";
            this.cboProductId.Location = new System.Drawing.Point(735, 57);
            this.cboProductId.Name = "cboProductId";
            this.cboProductId.ProductId = null;
            this.cboProductId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cboProductId.Properties.DataSource = null;
            this.cboProductId.Properties.IsDisplayCode = false;
            this.cboProductId.Properties.IsShowInventoryOnly = false;
            this.cboProductId.Properties.StoreId = 0;
            this.cboProductId.SelectedItem = null;
            this.cboProductId.Size = new System.Drawing.Size(250, 20);
            this.cboProductId.TabIndex = 6;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dradelixGridControl1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(3, 139);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(994, 378);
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
            this.dradelixGridControl1.Size = new System.Drawing.Size(988, 357);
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
            this.gridBand2,
            this.gridBand1,
            this.gridBand3,
            this.gridBand4,
            this.gridBand5});
            this.bandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colCreateDate,
            this.colStoreName,
            this.colAutoCode,
            this.colContactCode,
            this.colContactName,
            this.colProductCode,
            this.colProductName,
            this.colQuantityImport,
            this.colProductAmountImport,
            this.colCostAmountImport,
            this.colQuantityExport,
            this.colProductAmountExport,
            this.colCostAmountExport,
            this.colDiscountAmount,
            this.colProfit,
            this.colSaleStaffName,
            this.colBatchNo,
            this.colSaleType,
            this.colProject});
            this.bandedGridView1.GridControl = this.dradelixGridControl1;
            this.bandedGridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "QuantityImport", this.colQuantityImport, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ProductAmountImport", this.colProductAmountImport, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CostAmountImport", this.colCostAmountImport, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DiscountAmount", this.colDiscountAmount, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Profit", this.colProfit, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "QuantityExport", this.colQuantityExport, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ProductAmountExport", this.colProductAmountExport, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CostAmountExport", this.colCostAmountExport, "{0:N0}")});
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
            // gridBand2
            // 
            this.gridBand2.Caption = "Hàng hóa";
            this.gridBand2.Columns.Add(this.colStoreName);
            this.gridBand2.Columns.Add(this.colCreateDate);
            this.gridBand2.Columns.Add(this.colAutoCode);
            this.gridBand2.Columns.Add(this.colContactCode);
            this.gridBand2.Columns.Add(this.colContactName);
            this.gridBand2.Columns.Add(this.colProductCode);
            this.gridBand2.Columns.Add(this.colProductName);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.Width = 640;
            // 
            // colStoreName
            // 
            this.colStoreName.Caption = "Kho";
            this.colStoreName.FieldName = "StoreName";
            this.colStoreName.Name = "colStoreName";
            this.colStoreName.Visible = true;
            this.colStoreName.Width = 100;
            // 
            // colCreateDate
            // 
            this.colCreateDate.Caption = "Ngày";
            this.colCreateDate.FieldName = "CreateDate";
            this.colCreateDate.Name = "colCreateDate";
            this.colCreateDate.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colCreateDate.Visible = true;
            this.colCreateDate.Width = 80;
            // 
            // colAutoCode
            // 
            this.colAutoCode.Caption = "Số phiếu";
            this.colAutoCode.FieldName = "AutoCode";
            this.colAutoCode.Name = "colAutoCode";
            this.colAutoCode.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colAutoCode.Visible = true;
            this.colAutoCode.Width = 100;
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
            // colProductCode
            // 
            this.colProductCode.Caption = "Mã hàng";
            this.colProductCode.FieldName = "ProductCode";
            this.colProductCode.Name = "colProductCode";
            this.colProductCode.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colProductCode.Visible = true;
            this.colProductCode.Width = 60;
            // 
            // colProductName
            // 
            this.colProductName.Caption = "Tên hàng";
            this.colProductName.FieldName = "ProductName";
            this.colProductName.Name = "colProductName";
            this.colProductName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colProductName.Visible = true;
            this.colProductName.Width = 120;
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "Hàng trả lại";
            this.gridBand1.Columns.Add(this.colQuantityImport);
            this.gridBand1.Columns.Add(this.colProductAmountImport);
            this.gridBand1.Columns.Add(this.colCostAmountImport);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 220;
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
            // colCostAmountImport
            // 
            this.colCostAmountImport.Caption = "Tiền vốn";
            this.colCostAmountImport.DisplayFormat.FormatString = "N0";
            this.colCostAmountImport.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colCostAmountImport.FieldName = "CostAmountImport";
            this.colCostAmountImport.Name = "colCostAmountImport";
            this.colCostAmountImport.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colCostAmountImport.SummaryItem.DisplayFormat = "{0:N0}";
            this.colCostAmountImport.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colCostAmountImport.Visible = true;
            this.colCostAmountImport.Width = 80;
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "Hàng bán";
            this.gridBand3.Columns.Add(this.colQuantityExport);
            this.gridBand3.Columns.Add(this.colProductAmountExport);
            this.gridBand3.Columns.Add(this.colCostAmountExport);
            this.gridBand3.Columns.Add(this.colDiscountAmount);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.Width = 300;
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
            // colCostAmountExport
            // 
            this.colCostAmountExport.Caption = "Tiền vốn";
            this.colCostAmountExport.DisplayFormat.FormatString = "N0";
            this.colCostAmountExport.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colCostAmountExport.FieldName = "CostAmountExport";
            this.colCostAmountExport.Name = "colCostAmountExport";
            this.colCostAmountExport.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colCostAmountExport.SummaryItem.DisplayFormat = "{0:N0}";
            this.colCostAmountExport.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colCostAmountExport.Visible = true;
            this.colCostAmountExport.Width = 80;
            // 
            // colDiscountAmount
            // 
            this.colDiscountAmount.Caption = "Giảm giá";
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
            // gridBand4
            // 
            this.gridBand4.Caption = "Lãi gộp";
            this.gridBand4.Columns.Add(this.colProfit);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.Width = 80;
            // 
            // colProfit
            // 
            this.colProfit.Caption = "Lãi gộp";
            this.colProfit.DisplayFormat.FormatString = "N0";
            this.colProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colProfit.FieldName = "Profit";
            this.colProfit.Name = "colProfit";
            this.colProfit.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProfit.SummaryItem.DisplayFormat = "{0:N0}";
            this.colProfit.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colProfit.Visible = true;
            this.colProfit.Width = 80;
            // 
            // gridBand5
            // 
            this.gridBand5.Caption = "Khác";
            this.gridBand5.Columns.Add(this.colSaleStaffName);
            this.gridBand5.Columns.Add(this.colProject);
            this.gridBand5.Columns.Add(this.colSaleType);
            this.gridBand5.Columns.Add(this.colBatchNo);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.Width = 250;
            // 
            // colSaleStaffName
            // 
            this.colSaleStaffName.Caption = "NV bán";
            this.colSaleStaffName.FieldName = "SaleStaffName";
            this.colSaleStaffName.Name = "colSaleStaffName";
            this.colSaleStaffName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colSaleStaffName.Visible = true;
            this.colSaleStaffName.Width = 100;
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
            this.colSaleType.Caption = "Loại doanh thu";
            this.colSaleType.FieldName = "SaleType";
            this.colSaleType.Name = "colSaleType";
            this.colSaleType.Visible = true;
            // 
            // colBatchNo
            // 
            this.colBatchNo.Caption = "Số lô";
            this.colBatchNo.FieldName = "BatchNo";
            this.colBatchNo.Name = "colBatchNo";
            this.colBatchNo.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colBatchNo.Width = 100;
            // 
            // View_MR02_ChiTietLaiGop
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "View_MR02_ChiTietLaiGop";
            this.Size = new System.Drawing.Size(1000, 520);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductGroupId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactGroupId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBranchId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInputStoreId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductTypeId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactTypeId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductId.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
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
        private ObdaVel.Infrastructure.Module.Controls.WeekControl weekControl1;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboInputStoreId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboProductTypeId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboContactTypeId;
        private System.Windows.Forms.GroupBox groupBox2;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl dradelixGridControl1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCreateDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAutoCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colContactCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colContactName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProductCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProductName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colQuantityImport;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProductAmountImport;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCostAmountImport;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colQuantityExport;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProductAmountExport;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCostAmountExport;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDiscountAmount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProfit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSaleStaffName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBatchNo;
        private System.Windows.Forms.CheckBox ckbIsStock;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSaleType;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProject;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colStoreName;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private ObdaVel.Infrastructure.Module.Controls.ContactEdit cboContactId;
        private DevExpress.CustomEditors.ProductEdit cboProductId;
    }
}

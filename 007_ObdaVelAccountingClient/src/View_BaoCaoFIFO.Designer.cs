namespace ObdaVel.Accounting.Client
{
    partial class View_BaoCaoFIFO
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.cboProductGroupId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cboInputStoreId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cboCenter = new DevExpress.XtraEditors.LookUpEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.weekControl1 = new ObdaVel.Infrastructure.Module.Controls.WeekControl();
            this.cboProductId = new DevExpress.CustomEditors.ProductEdit();
            this.dradelixGridControl1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl();
            this.bandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colBatchNo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colImportDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colProductCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colProductName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colQuantityImport = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colUnitName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colImportCostPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTotalExportQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colExportDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colExportNo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colQuantityExport = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPriceExport = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colAmountExport = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colContactName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDescription = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCreatedByName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.chkIsChange = new System.Windows.Forms.CheckBox();
            this.colIsChange = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductGroupId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInputStoreId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCenter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductId.Properties)).BeginInit();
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
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(853, 438);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 8;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.cboProductGroupId, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.cboInputStoreId, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.cboCenter, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.label2, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.label5, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.label6, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.weekControl1, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.cboProductId, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.chkIsChange, 7, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(853, 55);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // cboProductGroupId
            // 
            this.cboProductGroupId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboProductGroupId.Location = new System.Drawing.Point(86, 31);
            this.cboProductGroupId.Name = "cboProductGroupId";
            this.cboProductGroupId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProductGroupId.Properties.DisplayMember = "Name";
            this.cboProductGroupId.Properties.ValueMember = "Id";
            this.cboProductGroupId.Size = new System.Drawing.Size(148, 20);
            this.cboProductGroupId.TabIndex = 150;
            // 
            // cboInputStoreId
            // 
            this.cboInputStoreId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboInputStoreId.Location = new System.Drawing.Point(299, 3);
            this.cboInputStoreId.Name = "cboInputStoreId";
            this.cboInputStoreId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboInputStoreId.Properties.DisplayMember = "Name";
            this.cboInputStoreId.Properties.ValueMember = "Id";
            this.cboInputStoreId.Size = new System.Drawing.Size(148, 20);
            this.cboInputStoreId.TabIndex = 149;
            // 
            // cboCenter
            // 
            this.cboCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboCenter.Location = new System.Drawing.Point(86, 3);
            this.cboCenter.Name = "cboCenter";
            this.cboCenter.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cboCenter.Properties.Appearance.Options.UseFont = true;
            this.cboCenter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCenter.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", 80, "Tên"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Company", 100, "Công ty"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Address", 100, "Địa chỉ")});
            this.cboCenter.Properties.DisplayMember = "Name";
            this.cboCenter.Properties.DropDownRows = 30;
            this.cboCenter.Properties.NullText = "";
            this.cboCenter.Properties.ValueMember = "Id";
            this.cboCenter.Size = new System.Drawing.Size(148, 21);
            this.cboCenter.TabIndex = 148;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "Chi nhánh";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(240, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 14);
            this.label2.TabIndex = 0;
            this.label2.Text = "Tên kho";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 28);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 14);
            this.label5.TabIndex = 0;
            this.label5.Text = "Nhóm vật tư";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(240, 28);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(43, 14);
            this.label6.TabIndex = 0;
            this.label6.Text = "Vật tư";
            // 
            // weekControl1
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.weekControl1, 4);
            this.weekControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.weekControl1.FromDate = new System.DateTime(2013, 1, 1, 0, 0, 0, 0);
            this.weekControl1.Location = new System.Drawing.Point(453, 3);
            this.weekControl1.Name = "weekControl1";
            this.weekControl1.SelectedWeek = 1;
            this.weekControl1.Size = new System.Drawing.Size(397, 22);
            this.weekControl1.TabIndex = 147;
            this.weekControl1.ToDate = new System.DateTime(2013, 1, 6, 0, 0, 0, 0);
            // 
            // cboProductId
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.cboProductId, 3);
            this.cboProductId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboProductId.EditValue = "";
            this.cboProductId.Location = new System.Drawing.Point(299, 31);
            this.cboProductId.Name = "cboProductId";
            this.cboProductId.ProductId = null;
            this.cboProductId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cboProductId.Properties.DataSource = null;
            this.cboProductId.Properties.IsDisplayCode = false;
            this.cboProductId.Properties.IsShowInventoryOnly = false;
            this.cboProductId.Properties.StoreId = 0;
            this.cboProductId.SelectedItem = null;
            this.cboProductId.Size = new System.Drawing.Size(336, 20);
            this.cboProductId.TabIndex = 151;
            // 
            // dradelixGridControl1
            // 
            this.dradelixGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dradelixGridControl1.Location = new System.Drawing.Point(3, 58);
            this.dradelixGridControl1.MainView = this.bandedGridView1;
            this.dradelixGridControl1.Name = "dradelixGridControl1";
            this.dradelixGridControl1.Size = new System.Drawing.Size(847, 377);
            this.dradelixGridControl1.TabIndex = 1;
            this.dradelixGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridView1});
            // 
            // bandedGridView1
            // 
            this.bandedGridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.bandedGridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridView1.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2});
            this.bandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colBatchNo,
            this.colImportDate,
            this.colProductCode,
            this.colProductName,
            this.colUnitName,
            this.colQuantityImport,
            this.colImportCostPrice,
            this.colTotalExportQuantity,
            this.colExportDate,
            this.colQuantityExport,
            this.colPriceExport,
            this.colAmountExport,
            this.colContactName,
            this.colDescription,
            this.colCreatedByName,
            this.colExportNo,
            this.colIsChange});
            this.bandedGridView1.GridControl = this.dradelixGridControl1;
            this.bandedGridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "QuantityImport", this.colQuantityImport, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "QuantityExport", this.colQuantityExport, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AmountExport", this.colAmountExport, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalExportQuantity", this.colTotalExportQuantity, "{0:N0}")});
            this.bandedGridView1.Name = "bandedGridView1";
            this.bandedGridView1.OptionsBehavior.Editable = false;
            this.bandedGridView1.OptionsDetail.EnableMasterViewMode = false;
            this.bandedGridView1.OptionsPrint.AutoWidth = false;
            this.bandedGridView1.OptionsPrint.ExpandAllDetails = true;
            this.bandedGridView1.OptionsPrint.PrintDetails = true;
            this.bandedGridView1.OptionsView.ColumnAutoWidth = false;
            this.bandedGridView1.OptionsView.ShowAutoFilterRow = true;
            this.bandedGridView1.OptionsView.ShowFooter = true;
            // 
            // gridBand1
            // 
            this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridBand1.Caption = "Hàng nhập";
            this.gridBand1.Columns.Add(this.colBatchNo);
            this.gridBand1.Columns.Add(this.colImportDate);
            this.gridBand1.Columns.Add(this.colProductCode);
            this.gridBand1.Columns.Add(this.colProductName);
            this.gridBand1.Columns.Add(this.colQuantityImport);
            this.gridBand1.Columns.Add(this.colUnitName);
            this.gridBand1.Columns.Add(this.colImportCostPrice);
            this.gridBand1.Columns.Add(this.colTotalExportQuantity);
            this.gridBand1.MinWidth = 20;
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 665;
            // 
            // colBatchNo
            // 
            this.colBatchNo.Caption = "Số lô";
            this.colBatchNo.FieldName = "BatchNo";
            this.colBatchNo.Name = "colBatchNo";
            this.colBatchNo.Visible = true;
            this.colBatchNo.Width = 102;
            // 
            // colImportDate
            // 
            this.colImportDate.Caption = "Ngày nhập";
            this.colImportDate.FieldName = "ImportDate";
            this.colImportDate.Name = "colImportDate";
            this.colImportDate.Visible = true;
            this.colImportDate.Width = 69;
            // 
            // colProductCode
            // 
            this.colProductCode.Caption = "Mã hàng";
            this.colProductCode.FieldName = "ProductCode";
            this.colProductCode.Name = "colProductCode";
            this.colProductCode.Visible = true;
            this.colProductCode.Width = 97;
            // 
            // colProductName
            // 
            this.colProductName.Caption = "Tên hàng";
            this.colProductName.FieldName = "ProductName";
            this.colProductName.Name = "colProductName";
            this.colProductName.Visible = true;
            this.colProductName.Width = 126;
            // 
            // colQuantityImport
            // 
            this.colQuantityImport.Caption = "SL Nhập";
            this.colQuantityImport.DisplayFormat.FormatString = "N0";
            this.colQuantityImport.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantityImport.FieldName = "QuantityImport";
            this.colQuantityImport.GroupFormat.FormatString = "{0:N0}";
            this.colQuantityImport.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantityImport.Name = "colQuantityImport";
            this.colQuantityImport.SummaryItem.DisplayFormat = "{0:N0}";
            this.colQuantityImport.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQuantityImport.Visible = true;
            this.colQuantityImport.Width = 66;
            // 
            // colUnitName
            // 
            this.colUnitName.Caption = "ĐVT";
            this.colUnitName.FieldName = "UnitName";
            this.colUnitName.Name = "colUnitName";
            this.colUnitName.Visible = true;
            this.colUnitName.Width = 55;
            // 
            // colImportCostPrice
            // 
            this.colImportCostPrice.Caption = "Giá vốn";
            this.colImportCostPrice.DisplayFormat.FormatString = "N0";
            this.colImportCostPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colImportCostPrice.FieldName = "ImportCostPrice";
            this.colImportCostPrice.Name = "colImportCostPrice";
            this.colImportCostPrice.Visible = true;
            // 
            // colTotalExportQuantity
            // 
            this.colTotalExportQuantity.Caption = "Tổng xuất";
            this.colTotalExportQuantity.DisplayFormat.FormatString = "N0";
            this.colTotalExportQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalExportQuantity.FieldName = "TotalExportQuantity";
            this.colTotalExportQuantity.GroupFormat.FormatString = "{0:N0}";
            this.colTotalExportQuantity.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalExportQuantity.Name = "colTotalExportQuantity";
            this.colTotalExportQuantity.SummaryItem.DisplayFormat = "{0:N0}";
            this.colTotalExportQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colTotalExportQuantity.Visible = true;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridBand2.Caption = "Hàng bán, hàng trả";
            this.gridBand2.Columns.Add(this.colExportDate);
            this.gridBand2.Columns.Add(this.colExportNo);
            this.gridBand2.Columns.Add(this.colQuantityExport);
            this.gridBand2.Columns.Add(this.colPriceExport);
            this.gridBand2.Columns.Add(this.colAmountExport);
            this.gridBand2.Columns.Add(this.colContactName);
            this.gridBand2.Columns.Add(this.colDescription);
            this.gridBand2.Columns.Add(this.colCreatedByName);
            this.gridBand2.MinWidth = 20;
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.Width = 674;
            // 
            // colExportDate
            // 
            this.colExportDate.Caption = "Ngày xuất/trả";
            this.colExportDate.FieldName = "ExportDate";
            this.colExportDate.Name = "colExportDate";
            this.colExportDate.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colExportDate.Visible = true;
            this.colExportDate.Width = 83;
            // 
            // colExportNo
            // 
            this.colExportNo.Caption = "Số phiếu";
            this.colExportNo.FieldName = "ExportNo";
            this.colExportNo.Name = "colExportNo";
            this.colExportNo.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colExportNo.Visible = true;
            this.colExportNo.Width = 90;
            // 
            // colQuantityExport
            // 
            this.colQuantityExport.Caption = "SL xuất/trả";
            this.colQuantityExport.FieldName = "QuantityExport";
            this.colQuantityExport.Name = "colQuantityExport";
            this.colQuantityExport.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colQuantityExport.SummaryItem.DisplayFormat = "{0:N0}";
            this.colQuantityExport.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQuantityExport.Visible = true;
            this.colQuantityExport.Width = 61;
            // 
            // colPriceExport
            // 
            this.colPriceExport.Caption = "Đơn giá";
            this.colPriceExport.DisplayFormat.FormatString = "N0";
            this.colPriceExport.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPriceExport.FieldName = "PriceExport";
            this.colPriceExport.Name = "colPriceExport";
            this.colPriceExport.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colPriceExport.Visible = true;
            this.colPriceExport.Width = 70;
            // 
            // colAmountExport
            // 
            this.colAmountExport.Caption = "Tiền hàng";
            this.colAmountExport.DisplayFormat.FormatString = "N0";
            this.colAmountExport.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmountExport.FieldName = "AmountExport";
            this.colAmountExport.GroupFormat.FormatString = "{0:N0}";
            this.colAmountExport.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmountExport.Name = "colAmountExport";
            this.colAmountExport.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colAmountExport.SummaryItem.DisplayFormat = "{0:N0}";
            this.colAmountExport.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmountExport.Visible = true;
            this.colAmountExport.Width = 87;
            // 
            // colContactName
            // 
            this.colContactName.Caption = "Khách hàng";
            this.colContactName.FieldName = "ContactName";
            this.colContactName.Name = "colContactName";
            this.colContactName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colContactName.Visible = true;
            this.colContactName.Width = 133;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Diễn giải";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colDescription.Visible = true;
            // 
            // colCreatedByName
            // 
            this.colCreatedByName.Caption = "Người lập";
            this.colCreatedByName.FieldName = "CreatedByName";
            this.colCreatedByName.Name = "colCreatedByName";
            this.colCreatedByName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colCreatedByName.Visible = true;
            // 
            // chkIsChange
            // 
            this.chkIsChange.AutoSize = true;
            this.chkIsChange.Location = new System.Drawing.Point(737, 31);
            this.chkIsChange.Name = "chkIsChange";
            this.chkIsChange.Size = new System.Drawing.Size(113, 18);
            this.chkIsChange.TabIndex = 152;
            this.chkIsChange.Text = "Chỉ hiện lỗi FIFO";
            this.chkIsChange.UseVisualStyleBackColor = true;
            // 
            // colIsChange
            // 
            this.colIsChange.Caption = "Lỗi";
            this.colIsChange.FieldName = "IsChange";
            this.colIsChange.Name = "colIsChange";
            // 
            // View_BaoCaoFIFO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "View_BaoCaoFIFO";
            this.Size = new System.Drawing.Size(853, 438);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductGroupId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInputStoreId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCenter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private ObdaVel.Infrastructure.Module.Controls.WeekControl weekControl1;
        private DevExpress.XtraEditors.LookUpEdit cboCenter;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboInputStoreId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboProductGroupId;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl dradelixGridControl1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBatchNo;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colImportDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProductCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProductName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colQuantityImport;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUnitName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colImportCostPrice;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colExportDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colExportNo;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colQuantityExport;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPriceExport;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAmountExport;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colContactName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDescription;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCreatedByName;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTotalExportQuantity;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.CustomEditors.ProductEdit cboProductId;
        private System.Windows.Forms.CheckBox chkIsChange;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIsChange;
    }
}

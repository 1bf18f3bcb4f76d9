namespace ObdaVel.Accounting.Client
{
    partial class View_BCGuiBan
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
            this.dradelixGridControl1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblInputStoreId = new System.Windows.Forms.Label();
            this.lblProductGroupId = new System.Windows.Forms.Label();
            this.lblProductTypeId = new System.Windows.Forms.Label();
            this.lblProductId = new System.Windows.Forms.Label();
            this.cboProductGroupId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.weekControl1 = new ObdaVel.Infrastructure.Module.Controls.WeekControl();
            this.cboInputStoreId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cboProductTypeId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cboProduct = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.bandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.colCreateDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colProductCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colProductName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colImportQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colImportAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colExportQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colExportAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colRemainQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colRemainAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colProductGroupName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControl1)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductGroupId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInputStoreId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductTypeId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dradelixGridControl1
            // 
            this.dradelixGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dradelixGridControl1.Location = new System.Drawing.Point(3, 18);
            this.dradelixGridControl1.MainView = this.bandedGridView1;
            this.dradelixGridControl1.Name = "dradelixGridControl1";
            this.dradelixGridControl1.Size = new System.Drawing.Size(866, 392);
            this.dradelixGridControl1.TabIndex = 0;
            this.dradelixGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridView1});
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dradelixGridControl1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(3, 64);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(872, 413);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Nội dung";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(878, 480);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 6;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.43558F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.12883F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.43558F));
            this.tableLayoutPanel2.Controls.Add(this.lblProductId, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.weekControl1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.cboInputStoreId, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblInputStoreId, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.cboProduct, 5, 1);
            this.tableLayoutPanel2.Controls.Add(this.cboProductGroupId, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblProductGroupId, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblProductTypeId, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.cboProductTypeId, 1, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(872, 55);
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // lblInputStoreId
            // 
            this.lblInputStoreId.AutoSize = true;
            this.lblInputStoreId.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInputStoreId.Location = new System.Drawing.Point(595, 5);
            this.lblInputStoreId.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lblInputStoreId.Name = "lblInputStoreId";
            this.lblInputStoreId.Size = new System.Drawing.Size(53, 14);
            this.lblInputStoreId.TabIndex = 0;
            this.lblInputStoreId.Text = "Tên kho";
            this.lblInputStoreId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblProductGroupId
            // 
            this.lblProductGroupId.AutoSize = true;
            this.lblProductGroupId.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblProductGroupId.Location = new System.Drawing.Point(295, 33);
            this.lblProductGroupId.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lblProductGroupId.Name = "lblProductGroupId";
            this.lblProductGroupId.Size = new System.Drawing.Size(77, 14);
            this.lblProductGroupId.TabIndex = 0;
            this.lblProductGroupId.Text = "Nhóm vật tư";
            this.lblProductGroupId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblProductTypeId
            // 
            this.lblProductTypeId.AutoSize = true;
            this.lblProductTypeId.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblProductTypeId.Location = new System.Drawing.Point(3, 33);
            this.lblProductTypeId.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lblProductTypeId.Name = "lblProductTypeId";
            this.lblProductTypeId.Size = new System.Drawing.Size(66, 14);
            this.lblProductTypeId.TabIndex = 0;
            this.lblProductTypeId.Text = "Loại vật tư";
            this.lblProductTypeId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblProductId
            // 
            this.lblProductId.AutoSize = true;
            this.lblProductId.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblProductId.Location = new System.Drawing.Point(595, 33);
            this.lblProductId.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lblProductId.Name = "lblProductId";
            this.lblProductId.Size = new System.Drawing.Size(53, 14);
            this.lblProductId.TabIndex = 0;
            this.lblProductId.Text = "Vật tư";
            this.lblProductId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboProductGroupId
            // 
            this.cboProductGroupId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboProductGroupId.Location = new System.Drawing.Point(378, 31);
            this.cboProductGroupId.Name = "cboProductGroupId";
            this.cboProductGroupId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProductGroupId.Size = new System.Drawing.Size(211, 20);
            this.cboProductGroupId.TabIndex = 3;
            // 
            // weekControl1
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.weekControl1, 4);
            this.weekControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.weekControl1.FromDate = new System.DateTime(2012, 1, 1, 0, 0, 0, 0);
            this.weekControl1.Location = new System.Drawing.Point(3, 3);
            this.weekControl1.Name = "weekControl1";
            this.weekControl1.SelectedWeek = 1;
            this.weekControl1.Size = new System.Drawing.Size(586, 22);
            this.weekControl1.TabIndex = 0;
            this.weekControl1.ToDate = new System.DateTime(2012, 1, 8, 0, 0, 0, 0);
            // 
            // cboInputStoreId
            // 
            this.cboInputStoreId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboInputStoreId.Location = new System.Drawing.Point(654, 3);
            this.cboInputStoreId.Name = "cboInputStoreId";
            this.cboInputStoreId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboInputStoreId.Size = new System.Drawing.Size(215, 20);
            this.cboInputStoreId.TabIndex = 1;
            // 
            // cboProductTypeId
            // 
            this.cboProductTypeId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboProductTypeId.Location = new System.Drawing.Point(75, 31);
            this.cboProductTypeId.Name = "cboProductTypeId";
            this.cboProductTypeId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProductTypeId.Size = new System.Drawing.Size(214, 20);
            this.cboProductTypeId.TabIndex = 2;
            // 
            // cboProduct
            // 
            this.cboProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboProduct.Location = new System.Drawing.Point(654, 31);
            this.cboProduct.Name = "cboProduct";
            this.cboProduct.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProduct.Size = new System.Drawing.Size(215, 20);
            this.cboProduct.TabIndex = 4;
            // 
            // bandedGridView1
            // 
            this.bandedGridView1.Appearance.BandPanel.Options.UseTextOptions = true;
            this.bandedGridView1.Appearance.BandPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridView1.Appearance.BandPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bandedGridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.bandedGridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridView1.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand3,
            this.gridBand2,
            this.gridBand4});
            this.bandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colCreateDate,
            this.colProductGroupName,
            this.colProductCode,
            this.colProductName,
            this.colImportQuantity,
            this.colImportAmount,
            this.colExportQuantity,
            this.colExportAmount,
            this.colRemainQuantity,
            this.colRemainAmount});
            this.bandedGridView1.GridControl = this.dradelixGridControl1;
            this.bandedGridView1.GroupPanelText = "Kéo thả cột nào đó vào đây để gom nhóm";
            this.bandedGridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImportQuantity", this.colImportQuantity, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImportAmount", this.colImportAmount, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ExportQuantity", this.colExportQuantity, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ExportAmount", this.colExportAmount, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RemainQuantity", this.colRemainQuantity, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RemainAmount", this.colRemainAmount, "{0:N0}")});
            this.bandedGridView1.Name = "bandedGridView1";
            this.bandedGridView1.NewItemRowText = "Click vào đây để bắt đầu thêm mới";
            this.bandedGridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridView1.OptionsBehavior.AutoExpandAllGroups = true;
            this.bandedGridView1.OptionsBehavior.AutoPopulateColumns = false;
            this.bandedGridView1.OptionsBehavior.Editable = false;
            this.bandedGridView1.OptionsBehavior.ReadOnly = true;
            this.bandedGridView1.OptionsCustomization.AllowSort = false;
            this.bandedGridView1.OptionsDetail.EnableMasterViewMode = false;
            this.bandedGridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.bandedGridView1.OptionsPrint.AutoWidth = false;
            this.bandedGridView1.OptionsPrint.ExpandAllDetails = true;
            this.bandedGridView1.OptionsPrint.PrintDetails = true;
            this.bandedGridView1.OptionsView.ColumnAutoWidth = false;
            this.bandedGridView1.OptionsView.ShowAutoFilterRow = true;
            this.bandedGridView1.OptionsView.ShowFooter = true;
            // 
            // colCreateDate
            // 
            this.colCreateDate.Caption = "Ngày lập";
            this.colCreateDate.FieldName = "CreateDate";
            this.colCreateDate.Name = "colCreateDate";
            this.colCreateDate.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colCreateDate.OptionsColumn.FixedWidth = true;
            this.colCreateDate.Visible = true;
            this.colCreateDate.Width = 83;
            // 
            // colProductCode
            // 
            this.colProductCode.Caption = "Mã hàng";
            this.colProductCode.FieldName = "ProductCode";
            this.colProductCode.Name = "colProductCode";
            this.colProductCode.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProductCode.OptionsColumn.FixedWidth = true;
            this.colProductCode.Visible = true;
            this.colProductCode.Width = 93;
            // 
            // colProductName
            // 
            this.colProductName.Caption = "Tên hàng";
            this.colProductName.FieldName = "ProductName";
            this.colProductName.Name = "colProductName";
            this.colProductName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProductName.Visible = true;
            this.colProductName.Width = 152;
            // 
            // colImportQuantity
            // 
            this.colImportQuantity.Caption = "SL Nhập";
            this.colImportQuantity.DisplayFormat.FormatString = "N0";
            this.colImportQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colImportQuantity.FieldName = "ImportQuantity";
            this.colImportQuantity.GroupFormat.FormatString = "{0:N0}";
            this.colImportQuantity.GroupFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colImportQuantity.Name = "colImportQuantity";
            this.colImportQuantity.SummaryItem.DisplayFormat = "{0:N0}";
            this.colImportQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colImportQuantity.Visible = true;
            // 
            // colImportAmount
            // 
            this.colImportAmount.Caption = "TG Nhập";
            this.colImportAmount.DisplayFormat.FormatString = "N0";
            this.colImportAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colImportAmount.FieldName = "ImportAmount";
            this.colImportAmount.GroupFormat.FormatString = "{0:N0}";
            this.colImportAmount.GroupFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colImportAmount.Name = "colImportAmount";
            this.colImportAmount.SummaryItem.DisplayFormat = "{0:N0}";
            this.colImportAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colImportAmount.Visible = true;
            // 
            // colExportQuantity
            // 
            this.colExportQuantity.Caption = "SL Xuất";
            this.colExportQuantity.DisplayFormat.FormatString = "N0";
            this.colExportQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colExportQuantity.FieldName = "ExportQuantity";
            this.colExportQuantity.GroupFormat.FormatString = "{0:N0}";
            this.colExportQuantity.GroupFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colExportQuantity.Name = "colExportQuantity";
            this.colExportQuantity.SummaryItem.DisplayFormat = "{0:N0}";
            this.colExportQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colExportQuantity.Visible = true;
            // 
            // colExportAmount
            // 
            this.colExportAmount.Caption = "TG Xuất";
            this.colExportAmount.DisplayFormat.FormatString = "N0";
            this.colExportAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colExportAmount.FieldName = "ExportAmount";
            this.colExportAmount.GroupFormat.FormatString = "{0:N0}";
            this.colExportAmount.GroupFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colExportAmount.Name = "colExportAmount";
            this.colExportAmount.SummaryItem.DisplayFormat = "{0:N0}";
            this.colExportAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colExportAmount.Visible = true;
            // 
            // colRemainQuantity
            // 
            this.colRemainQuantity.Caption = "SL Còn lại";
            this.colRemainQuantity.DisplayFormat.FormatString = "N0";
            this.colRemainQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colRemainQuantity.FieldName = "RemainQuantity";
            this.colRemainQuantity.GroupFormat.FormatString = "{0:N0}";
            this.colRemainQuantity.GroupFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colRemainQuantity.Name = "colRemainQuantity";
            this.colRemainQuantity.SummaryItem.DisplayFormat = "{0:N0}";
            this.colRemainQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colRemainQuantity.Visible = true;
            this.colRemainQuantity.Width = 85;
            // 
            // colRemainAmount
            // 
            this.colRemainAmount.Caption = "TG Còn lại";
            this.colRemainAmount.DisplayFormat.FormatString = "N0";
            this.colRemainAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colRemainAmount.FieldName = "RemainAmount";
            this.colRemainAmount.GroupFormat.FormatString = "{0:N0}";
            this.colRemainAmount.GroupFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colRemainAmount.Name = "colRemainAmount";
            this.colRemainAmount.SummaryItem.DisplayFormat = "{0:N0}";
            this.colRemainAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colRemainAmount.Visible = true;
            this.colRemainAmount.Width = 86;
            // 
            // colProductGroupName
            // 
            this.colProductGroupName.Caption = "Tên nhóm";
            this.colProductGroupName.FieldName = "ProductGroupName";
            this.colProductGroupName.Name = "colProductGroupName";
            this.colProductGroupName.Visible = true;
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "Hàng hóa";
            this.gridBand1.Columns.Add(this.colProductGroupName);
            this.gridBand1.Columns.Add(this.colCreateDate);
            this.gridBand1.Columns.Add(this.colProductCode);
            this.gridBand1.Columns.Add(this.colProductName);
            this.gridBand1.MinWidth = 20;
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 403;
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "Xuất";
            this.gridBand3.Columns.Add(this.colExportQuantity);
            this.gridBand3.Columns.Add(this.colExportAmount);
            this.gridBand3.MinWidth = 20;
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.Width = 150;
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "Nhập";
            this.gridBand2.Columns.Add(this.colImportQuantity);
            this.gridBand2.Columns.Add(this.colImportAmount);
            this.gridBand2.MinWidth = 20;
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.Width = 150;
            // 
            // gridBand4
            // 
            this.gridBand4.Caption = "Chênh lệch";
            this.gridBand4.Columns.Add(this.colRemainQuantity);
            this.gridBand4.Columns.Add(this.colRemainAmount);
            this.gridBand4.MinWidth = 20;
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.Width = 171;
            // 
            // View_BCGuiBan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "View_BCGuiBan";
            this.Size = new System.Drawing.Size(878, 480);
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControl1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductGroupId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInputStoreId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductTypeId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl dradelixGridControl1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lblInputStoreId;
        private System.Windows.Forms.Label lblProductGroupId;
        private System.Windows.Forms.Label lblProductTypeId;
        private System.Windows.Forms.Label lblProductId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboProductGroupId;
        private ObdaVel.Infrastructure.Module.Controls.WeekControl weekControl1;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboInputStoreId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboProductTypeId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboProduct;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCreateDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProductCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProductName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colExportQuantity;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colExportAmount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colImportQuantity;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colImportAmount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRemainQuantity;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRemainAmount;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProductGroupName;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
    }
}

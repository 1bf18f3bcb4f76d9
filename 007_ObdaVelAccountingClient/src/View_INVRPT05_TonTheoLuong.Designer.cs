namespace ObdaVel.Accounting.Client
{
    partial class View_INVRPT05_TonTheoLuong
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.lblProductTypeId = new System.Windows.Forms.Label();
            this.lblProductGroupId = new System.Windows.Forms.Label();
            this.cboProductTypeId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cboProductGroupId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lblInputStoreId = new System.Windows.Forms.Label();
            this.lblBranchId = new System.Windows.Forms.Label();
            this.cboBranchId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cboInputStoreId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.weekControl1 = new ObdaVel.Infrastructure.Module.Controls.WeekControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.chk_HienKho = new System.Windows.Forms.CheckBox();
            this.tqcGridControl1 = new ObdaVel.Infrastructure.Module.Controls.TQCGridControl();
            this.bandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colStoreName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colProductTypeName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colProductGroupName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colBegin = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colBuy = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colImportReturn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colImportOther = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colImportScnap = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colSale = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colExportReturn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colExportOther = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colExportScnap = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colEnd = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBandPhanTich = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colExportMedium = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDayLimit = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductTypeId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductGroupId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBranchId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInputStoreId.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tqcGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblProductTypeId
            // 
            this.lblProductTypeId.AutoSize = true;
            this.lblProductTypeId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblProductTypeId.Location = new System.Drawing.Point(753, 28);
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
            this.lblProductGroupId.Location = new System.Drawing.Point(501, 28);
            this.lblProductGroupId.Name = "lblProductGroupId";
            this.lblProductGroupId.Size = new System.Drawing.Size(77, 26);
            this.lblProductGroupId.TabIndex = 146;
            this.lblProductGroupId.Text = "Nhóm vật tư";
            this.lblProductGroupId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboProductTypeId
            // 
            this.cboProductTypeId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboProductTypeId.Location = new System.Drawing.Point(825, 31);
            this.cboProductTypeId.Name = "cboProductTypeId";
            this.cboProductTypeId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProductTypeId.Properties.DisplayMember = "Name";
            this.cboProductTypeId.Properties.ValueMember = "Id";
            this.cboProductTypeId.Size = new System.Drawing.Size(166, 20);
            this.cboProductTypeId.TabIndex = 148;
            // 
            // cboProductGroupId
            // 
            this.cboProductGroupId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboProductGroupId.Location = new System.Drawing.Point(584, 31);
            this.cboProductGroupId.Name = "cboProductGroupId";
            this.cboProductGroupId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProductGroupId.Properties.DisplayMember = "Name";
            this.cboProductGroupId.Properties.ValueMember = "Id";
            this.cboProductGroupId.Size = new System.Drawing.Size(163, 20);
            this.cboProductGroupId.TabIndex = 149;
            // 
            // lblInputStoreId
            // 
            this.lblInputStoreId.AutoSize = true;
            this.lblInputStoreId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInputStoreId.Location = new System.Drawing.Point(3, 28);
            this.lblInputStoreId.Name = "lblInputStoreId";
            this.lblInputStoreId.Size = new System.Drawing.Size(53, 26);
            this.lblInputStoreId.TabIndex = 0;
            this.lblInputStoreId.Text = "Tên kho";
            this.lblInputStoreId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBranchId
            // 
            this.lblBranchId.AutoSize = true;
            this.lblBranchId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBranchId.Location = new System.Drawing.Point(501, 0);
            this.lblBranchId.Name = "lblBranchId";
            this.lblBranchId.Size = new System.Drawing.Size(77, 28);
            this.lblBranchId.TabIndex = 0;
            this.lblBranchId.Text = "Cửa hàng";
            this.lblBranchId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboBranchId
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.cboBranchId, 3);
            this.cboBranchId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboBranchId.Location = new System.Drawing.Point(584, 3);
            this.cboBranchId.Name = "cboBranchId";
            this.cboBranchId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboBranchId.Properties.DisplayMember = "Name";
            this.cboBranchId.Properties.ValueMember = "Id";
            this.cboBranchId.Size = new System.Drawing.Size(407, 20);
            this.cboBranchId.TabIndex = 143;
            // 
            // cboInputStoreId
            // 
            this.cboInputStoreId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboInputStoreId.Location = new System.Drawing.Point(62, 31);
            this.cboInputStoreId.Name = "cboInputStoreId";
            this.cboInputStoreId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboInputStoreId.Properties.DisplayMember = "Name";
            this.cboInputStoreId.Properties.ValueMember = "Id";
            this.cboInputStoreId.Size = new System.Drawing.Size(330, 20);
            this.cboInputStoreId.TabIndex = 143;
            // 
            // weekControl1
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.weekControl1, 3);
            this.weekControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.weekControl1.FromDate = new System.DateTime(2014, 1, 1, 0, 0, 0, 0);
            this.weekControl1.Location = new System.Drawing.Point(3, 3);
            this.weekControl1.Name = "weekControl1";
            this.weekControl1.SelectedWeek = 1;
            this.weekControl1.Size = new System.Drawing.Size(492, 22);
            this.weekControl1.TabIndex = 145;
            this.weekControl1.ToDate = new System.DateTime(2014, 1, 5, 0, 0, 0, 0);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tqcGridControl1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1000, 365);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 7;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.76958F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.23042F));
            this.tableLayoutPanel2.Controls.Add(this.lblProductTypeId, 5, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblProductGroupId, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.cboProductTypeId, 6, 1);
            this.tableLayoutPanel2.Controls.Add(this.cboProductGroupId, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblInputStoreId, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblBranchId, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.cboBranchId, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.weekControl1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.cboInputStoreId, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.chk_HienKho, 2, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(994, 53);
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // chk_HienKho
            // 
            this.chk_HienKho.AutoSize = true;
            this.chk_HienKho.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chk_HienKho.Location = new System.Drawing.Point(398, 31);
            this.chk_HienKho.Name = "chk_HienKho";
            this.chk_HienKho.Size = new System.Drawing.Size(97, 20);
            this.chk_HienKho.TabIndex = 150;
            this.chk_HienKho.Text = "Hiện tên kho";
            this.chk_HienKho.UseVisualStyleBackColor = true;
            // 
            // tqcGridControl1
            // 
            this.tqcGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tqcGridControl1.Location = new System.Drawing.Point(3, 62);
            this.tqcGridControl1.MainView = this.bandedGridView1;
            this.tqcGridControl1.Name = "tqcGridControl1";
            this.tqcGridControl1.Size = new System.Drawing.Size(994, 300);
            this.tqcGridControl1.TabIndex = 1;
            this.tqcGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridView1});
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
            this.gridBand6,
            this.gridBand1,
            this.gridBand2,
            this.gridBand3,
            this.gridBand4,
            this.gridBand5,
            this.gridBandPhanTich});
            this.bandedGridView1.BestFitMaxRowCount = 24;
            this.bandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.bandedGridColumn1,
            this.colStoreName,
            this.colProductTypeName,
            this.colProductGroupName,
            this.colCode,
            this.colName,
            this.colBegin,
            this.colBuy,
            this.colImportReturn,
            this.colImportOther,
            this.colSale,
            this.colExportReturn,
            this.colExportOther,
            this.colEnd,
            this.colExportMedium,
            this.colDayLimit,
            this.colImportScnap,
            this.colExportScnap,
            this.bandedGridColumn2});
            this.bandedGridView1.GridControl = this.tqcGridControl1;
            this.bandedGridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Begin", this.colBegin, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Buy", this.colBuy, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImportReturn", this.colImportReturn, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImportOther", this.colImportOther, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Sale", this.colSale, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ExportReturn", this.colExportReturn, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ExportOther", this.colExportOther, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "End", this.colEnd, "{0:N0}")});
            this.bandedGridView1.Name = "bandedGridView1";
            this.bandedGridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridView1.OptionsBehavior.AutoExpandAllGroups = true;
            this.bandedGridView1.OptionsBehavior.Editable = false;
            this.bandedGridView1.OptionsBehavior.ReadOnly = true;
            this.bandedGridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.bandedGridView1.OptionsPrint.AutoWidth = false;
            this.bandedGridView1.OptionsPrint.ExpandAllDetails = true;
            this.bandedGridView1.OptionsPrint.PrintDetails = true;
            this.bandedGridView1.OptionsView.ColumnAutoWidth = false;
            this.bandedGridView1.OptionsView.ShowAutoFilterRow = true;
            this.bandedGridView1.OptionsView.ShowFooter = true;
            // 
            // gridBand6
            // 
            this.gridBand6.Caption = "TT";
            this.gridBand6.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridBand6.MinWidth = 20;
            this.gridBand6.Name = "gridBand6";
            this.gridBand6.OptionsBand.AllowHotTrack = false;
            this.gridBand6.OptionsBand.AllowMove = false;
            this.gridBand6.OptionsBand.AllowPress = false;
            this.gridBand6.OptionsBand.AllowSize = false;
            this.gridBand6.OptionsBand.ShowInCustomizationForm = false;
            this.gridBand6.Width = 40;
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "Vật tư";
            this.gridBand1.Columns.Add(this.colStoreName);
            this.gridBand1.Columns.Add(this.colProductTypeName);
            this.gridBand1.Columns.Add(this.colProductGroupName);
            this.gridBand1.Columns.Add(this.colCode);
            this.gridBand1.Columns.Add(this.colName);
            this.gridBand1.MinWidth = 20;
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.OptionsBand.AllowMove = false;
            this.gridBand1.Width = 598;
            // 
            // colStoreName
            // 
            this.colStoreName.Caption = "Kho";
            this.colStoreName.FieldName = "StoreName";
            this.colStoreName.Name = "colStoreName";
            this.colStoreName.Visible = true;
            this.colStoreName.Width = 109;
            // 
            // colProductTypeName
            // 
            this.colProductTypeName.Caption = "Tên loại";
            this.colProductTypeName.FieldName = "ProductTypeName";
            this.colProductTypeName.Name = "colProductTypeName";
            this.colProductTypeName.Visible = true;
            this.colProductTypeName.Width = 137;
            // 
            // colProductGroupName
            // 
            this.colProductGroupName.Caption = "Tên nhóm";
            this.colProductGroupName.FieldName = "ProductGroupName";
            this.colProductGroupName.MinWidth = 80;
            this.colProductGroupName.Name = "colProductGroupName";
            this.colProductGroupName.Visible = true;
            this.colProductGroupName.Width = 113;
            // 
            // colCode
            // 
            this.colCode.Caption = "Mã số";
            this.colCode.FieldName = "Code";
            this.colCode.MinWidth = 80;
            this.colCode.Name = "colCode";
            this.colCode.Visible = true;
            this.colCode.Width = 100;
            // 
            // colName
            // 
            this.colName.Caption = "Tên hàng";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.Width = 139;
            // 
            // gridBand2
            // 
            this.gridBand2.Columns.Add(this.colBegin);
            this.gridBand2.MinWidth = 20;
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.OptionsBand.AllowMove = false;
            this.gridBand2.Width = 72;
            // 
            // colBegin
            // 
            this.colBegin.Caption = "Đầu kỳ";
            this.colBegin.DisplayFormat.FormatString = "#,###.##";
            this.colBegin.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colBegin.FieldName = "Begin";
            this.colBegin.GroupFormat.FormatString = "{0:N0}";
            this.colBegin.GroupFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colBegin.Name = "colBegin";
            this.colBegin.SummaryItem.DisplayFormat = "{0:N2}";
            this.colBegin.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBegin.Visible = true;
            this.colBegin.Width = 72;
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "Nhập trong kỳ";
            this.gridBand3.Columns.Add(this.colBuy);
            this.gridBand3.Columns.Add(this.colImportReturn);
            this.gridBand3.Columns.Add(this.colImportOther);
            this.gridBand3.Columns.Add(this.colImportScnap);
            this.gridBand3.MinWidth = 20;
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.OptionsBand.AllowMove = false;
            this.gridBand3.Width = 321;
            // 
            // colBuy
            // 
            this.colBuy.Caption = "Mua";
            this.colBuy.DisplayFormat.FormatString = "#,###.##";
            this.colBuy.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colBuy.FieldName = "Buy";
            this.colBuy.GroupFormat.FormatString = "{0:N0}";
            this.colBuy.GroupFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colBuy.Name = "colBuy";
            this.colBuy.SummaryItem.DisplayFormat = "{0:N2}";
            this.colBuy.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colBuy.Visible = true;
            this.colBuy.Width = 87;
            // 
            // colImportReturn
            // 
            this.colImportReturn.Caption = "Trả";
            this.colImportReturn.DisplayFormat.FormatString = "#,###.##";
            this.colImportReturn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colImportReturn.FieldName = "ImportReturn";
            this.colImportReturn.GroupFormat.FormatString = "{0:N0}";
            this.colImportReturn.GroupFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colImportReturn.Name = "colImportReturn";
            this.colImportReturn.SummaryItem.DisplayFormat = "{0:N2}";
            this.colImportReturn.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colImportReturn.Visible = true;
            this.colImportReturn.Width = 71;
            // 
            // colImportOther
            // 
            this.colImportOther.Caption = "Khác";
            this.colImportOther.DisplayFormat.FormatString = "#,###.##";
            this.colImportOther.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colImportOther.FieldName = "ImportOther";
            this.colImportOther.GroupFormat.FormatString = "{0:N0}";
            this.colImportOther.GroupFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colImportOther.Name = "colImportOther";
            this.colImportOther.SummaryItem.DisplayFormat = "{0:N2}";
            this.colImportOther.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colImportOther.Visible = true;
            this.colImportOther.Width = 88;
            // 
            // colImportScnap
            // 
            this.colImportScnap.Caption = "Lắp";
            this.colImportScnap.DisplayFormat.FormatString = "#,###.##";
            this.colImportScnap.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colImportScnap.FieldName = "ImportScnap";
            this.colImportScnap.Name = "colImportScnap";
            this.colImportScnap.SummaryItem.DisplayFormat = "{0:N0}";
            this.colImportScnap.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colImportScnap.Visible = true;
            // 
            // gridBand4
            // 
            this.gridBand4.Caption = "Xuất trong kỳ";
            this.gridBand4.Columns.Add(this.colSale);
            this.gridBand4.Columns.Add(this.colExportReturn);
            this.gridBand4.Columns.Add(this.colExportOther);
            this.gridBand4.Columns.Add(this.colExportScnap);
            this.gridBand4.MinWidth = 20;
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.OptionsBand.AllowMove = false;
            this.gridBand4.Width = 316;
            // 
            // colSale
            // 
            this.colSale.Caption = "Bán";
            this.colSale.DisplayFormat.FormatString = "#,###.##";
            this.colSale.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colSale.FieldName = "Sale";
            this.colSale.GroupFormat.FormatString = "{0:N0}";
            this.colSale.GroupFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colSale.Name = "colSale";
            this.colSale.SummaryItem.DisplayFormat = "{0:N2}";
            this.colSale.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colSale.Visible = true;
            this.colSale.Width = 80;
            // 
            // colExportReturn
            // 
            this.colExportReturn.Caption = "Trả";
            this.colExportReturn.DisplayFormat.FormatString = "#,###.##";
            this.colExportReturn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colExportReturn.FieldName = "ExportReturn";
            this.colExportReturn.GroupFormat.FormatString = "{0:N0}";
            this.colExportReturn.GroupFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colExportReturn.Name = "colExportReturn";
            this.colExportReturn.SummaryItem.DisplayFormat = "{0:N2}";
            this.colExportReturn.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colExportReturn.Visible = true;
            this.colExportReturn.Width = 80;
            // 
            // colExportOther
            // 
            this.colExportOther.Caption = "Khác";
            this.colExportOther.DisplayFormat.FormatString = "#,###.##";
            this.colExportOther.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colExportOther.FieldName = "ExportOther";
            this.colExportOther.GroupFormat.FormatString = "{0:N0}";
            this.colExportOther.GroupFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colExportOther.Name = "colExportOther";
            this.colExportOther.SummaryItem.DisplayFormat = "{0:N2}";
            this.colExportOther.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colExportOther.Visible = true;
            this.colExportOther.Width = 81;
            // 
            // colExportScnap
            // 
            this.colExportScnap.Caption = "Lắp";
            this.colExportScnap.DisplayFormat.FormatString = "#,###.##";
            this.colExportScnap.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colExportScnap.FieldName = "ExportScnap";
            this.colExportScnap.Name = "colExportScnap";
            this.colExportScnap.SummaryItem.DisplayFormat = "{0:N0}";
            this.colExportScnap.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colExportScnap.Visible = true;
            // 
            // gridBand5
            // 
            this.gridBand5.Columns.Add(this.colEnd);
            this.gridBand5.MinWidth = 20;
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.OptionsBand.AllowMove = false;
            // 
            // colEnd
            // 
            this.colEnd.Caption = "Cuối kỳ";
            this.colEnd.DisplayFormat.FormatString = "#,###.##";
            this.colEnd.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colEnd.FieldName = "End";
            this.colEnd.GroupFormat.FormatString = "{0:N0}";
            this.colEnd.GroupFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colEnd.Name = "colEnd";
            this.colEnd.SummaryItem.DisplayFormat = "{0:N2}";
            this.colEnd.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colEnd.Visible = true;
            this.colEnd.Width = 70;
            // 
            // gridBandPhanTich
            // 
            this.gridBandPhanTich.Caption = "Phân tích";
            this.gridBandPhanTich.Columns.Add(this.colExportMedium);
            this.gridBandPhanTich.Columns.Add(this.colDayLimit);
            this.gridBandPhanTich.MinWidth = 20;
            this.gridBandPhanTich.Name = "gridBandPhanTich";
            this.gridBandPhanTich.OptionsBand.AllowMove = false;
            this.gridBandPhanTich.Width = 129;
            // 
            // colExportMedium
            // 
            this.colExportMedium.Caption = "Bán BQ";
            this.colExportMedium.DisplayFormat.FormatString = "#,###.##";
            this.colExportMedium.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colExportMedium.FieldName = "ExportMedium";
            this.colExportMedium.GroupFormat.FormatString = "{0:N0}";
            this.colExportMedium.GroupFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colExportMedium.Name = "colExportMedium";
            this.colExportMedium.ToolTip = "Số lượng bán bình quân trên 1 ngày (không tính CN)";
            this.colExportMedium.Visible = true;
            this.colExportMedium.Width = 64;
            // 
            // colDayLimit
            // 
            this.colDayLimit.Caption = "Tồn DK";
            this.colDayLimit.DisplayFormat.FormatString = "#,###.##";
            this.colDayLimit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colDayLimit.FieldName = "DayLimit";
            this.colDayLimit.GroupFormat.FormatString = "{0:N0}";
            this.colDayLimit.GroupFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colDayLimit.Name = "colDayLimit";
            this.colDayLimit.ToolTip = "Số ngày còn lại sẽ hết hàng";
            this.colDayLimit.Visible = true;
            this.colDayLimit.Width = 65;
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
            this.bandedGridColumn1.Width = 40;
            // 
            // bandedGridColumn2
            // 
            this.bandedGridColumn2.Caption = "TT";
            this.bandedGridColumn2.Name = "bandedGridColumn2";
            this.bandedGridColumn2.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn2.OptionsColumn.AllowFocus = false;
            this.bandedGridColumn2.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridColumn2.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridColumn2.OptionsColumn.AllowMove = false;
            this.bandedGridColumn2.OptionsColumn.AllowShowHide = false;
            this.bandedGridColumn2.OptionsColumn.AllowSize = false;
            this.bandedGridColumn2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridColumn2.OptionsColumn.ShowInCustomizationForm = false;
            this.bandedGridColumn2.OptionsFilter.AllowAutoFilter = false;
            this.bandedGridColumn2.OptionsFilter.AllowFilter = false;
            this.bandedGridColumn2.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridColumn2.Width = 40;
            // 
            // View_INVRPT05_TonTheoLuong
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "View_INVRPT05_TonTheoLuong";
            this.Size = new System.Drawing.Size(1000, 365);
            ((System.ComponentModel.ISupportInitialize)(this.cboProductTypeId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductGroupId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBranchId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInputStoreId.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tqcGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblProductTypeId;
        private System.Windows.Forms.Label lblProductGroupId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboProductTypeId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboProductGroupId;
        private System.Windows.Forms.Label lblInputStoreId;
        private System.Windows.Forms.Label lblBranchId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboBranchId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboInputStoreId;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private ObdaVel.Infrastructure.Module.Controls.WeekControl weekControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ObdaVel.Infrastructure.Module.Controls.TQCGridControl tqcGridControl1;
        private System.Windows.Forms.CheckBox chk_HienKho;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colStoreName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProductTypeName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProductGroupName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colName;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBegin;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBuy;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colImportReturn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colImportOther;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colImportScnap;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSale;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colExportReturn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colExportOther;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colExportScnap;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colEnd;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandPhanTich;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colExportMedium;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDayLimit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn2;
    }
}

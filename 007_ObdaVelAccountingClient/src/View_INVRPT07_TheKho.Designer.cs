namespace ObdaVel.Accounting.Client
{
    partial class View_INVRPT07_TheKho
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.weekControl1 = new ObdaVel.Infrastructure.Module.Controls.WeekControl();
            this.lblProductGroupId = new System.Windows.Forms.Label();
            this.lblProductId = new System.Windows.Forms.Label();
            this.lblBranchId = new System.Windows.Forms.Label();
            this.lblStoreId = new System.Windows.Forms.Label();
            this.cboProductGroupId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cboBranchId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cboStoreId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cboProductId = new DevExpress.CustomEditors.ProductEdit();
            this.chkIsChange = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tqcGridControl1 = new ObdaVel.Infrastructure.Module.Controls.TQCGridControl();
            this.bandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colCreateDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBillDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBillNo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colAutoCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDescription = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colImportCostPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colImportQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colImportAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colExportQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colExportAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colTonQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colRemainAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colLotName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSignature = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colIsChange = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductGroupId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBranchId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStoreId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductId.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tqcGridControl1)).BeginInit();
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
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1000, 500);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(994, 80);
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
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.Controls.Add(this.weekControl1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblProductGroupId, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblProductId, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblBranchId, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblStoreId, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.cboProductGroupId, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.cboBranchId, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.cboStoreId, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.cboProductId, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.chkIsChange, 5, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 18);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(988, 59);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // weekControl1
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.weekControl1, 2);
            this.weekControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.weekControl1.FromDate = new System.DateTime(2014, 1, 1, 0, 0, 0, 0);
            this.weekControl1.Location = new System.Drawing.Point(3, 3);
            this.weekControl1.Name = "weekControl1";
            this.weekControl1.SelectedWeek = 1;
            this.weekControl1.Size = new System.Drawing.Size(345, 22);
            this.weekControl1.TabIndex = 0;
            this.weekControl1.ToDate = new System.DateTime(2014, 1, 5, 0, 0, 0, 0);
            // 
            // lblProductGroupId
            // 
            this.lblProductGroupId.AutoSize = true;
            this.lblProductGroupId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblProductGroupId.Location = new System.Drawing.Point(3, 29);
            this.lblProductGroupId.Name = "lblProductGroupId";
            this.lblProductGroupId.Size = new System.Drawing.Size(77, 30);
            this.lblProductGroupId.TabIndex = 1;
            this.lblProductGroupId.Text = "Nhóm vật tư";
            this.lblProductGroupId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblProductId
            // 
            this.lblProductId.AutoSize = true;
            this.lblProductId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblProductId.Location = new System.Drawing.Point(354, 29);
            this.lblProductId.Name = "lblProductId";
            this.lblProductId.Size = new System.Drawing.Size(59, 30);
            this.lblProductId.TabIndex = 1;
            this.lblProductId.Text = "Vật tư";
            this.lblProductId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBranchId
            // 
            this.lblBranchId.AutoSize = true;
            this.lblBranchId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBranchId.Location = new System.Drawing.Point(354, 0);
            this.lblBranchId.Name = "lblBranchId";
            this.lblBranchId.Size = new System.Drawing.Size(59, 29);
            this.lblBranchId.TabIndex = 1;
            this.lblBranchId.Text = "Cửa hàng";
            this.lblBranchId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStoreId
            // 
            this.lblStoreId.AutoSize = true;
            this.lblStoreId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStoreId.Location = new System.Drawing.Point(687, 0);
            this.lblStoreId.Name = "lblStoreId";
            this.lblStoreId.Size = new System.Drawing.Size(28, 29);
            this.lblStoreId.TabIndex = 1;
            this.lblStoreId.Text = "Kho";
            this.lblStoreId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboProductGroupId
            // 
            this.cboProductGroupId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboProductGroupId.Location = new System.Drawing.Point(86, 32);
            this.cboProductGroupId.Name = "cboProductGroupId";
            this.cboProductGroupId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProductGroupId.Size = new System.Drawing.Size(262, 20);
            this.cboProductGroupId.TabIndex = 146;
            // 
            // cboBranchId
            // 
            this.cboBranchId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboBranchId.Location = new System.Drawing.Point(419, 3);
            this.cboBranchId.Name = "cboBranchId";
            this.cboBranchId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboBranchId.Size = new System.Drawing.Size(262, 20);
            this.cboBranchId.TabIndex = 144;
            // 
            // cboStoreId
            // 
            this.cboStoreId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboStoreId.Location = new System.Drawing.Point(721, 3);
            this.cboStoreId.Name = "cboStoreId";
            this.cboStoreId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboStoreId.Size = new System.Drawing.Size(264, 20);
            this.cboStoreId.TabIndex = 144;
            // 
            // cboProductId
            // 
            this.cboProductId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboProductId.EditValue = "";
            this.cboProductId.Location = new System.Drawing.Point(419, 32);
            this.cboProductId.Name = "cboProductId";
            this.cboProductId.ProductId = null;
            this.cboProductId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cboProductId.Properties.DataSource = null;
            this.cboProductId.Properties.IsDisplayCode = false;
            this.cboProductId.Properties.IsShowInventoryOnly = false;
            this.cboProductId.Properties.StoreId = 0;
            this.cboProductId.SelectedItem = null;
            this.cboProductId.Size = new System.Drawing.Size(262, 20);
            this.cboProductId.TabIndex = 147;
            // 
            // chkIsChange
            // 
            this.chkIsChange.AutoSize = true;
            this.chkIsChange.Location = new System.Drawing.Point(721, 32);
            this.chkIsChange.Name = "chkIsChange";
            this.chkIsChange.Size = new System.Drawing.Size(113, 18);
            this.chkIsChange.TabIndex = 148;
            this.chkIsChange.Text = "Chỉ hiện lỗi FIFO";
            this.chkIsChange.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tqcGridControl1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(3, 89);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(994, 408);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Nội dung";
            // 
            // tqcGridControl1
            // 
            this.tqcGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tqcGridControl1.Location = new System.Drawing.Point(3, 18);
            this.tqcGridControl1.MainView = this.bandedGridView1;
            this.tqcGridControl1.Name = "tqcGridControl1";
            this.tqcGridControl1.Size = new System.Drawing.Size(988, 387);
            this.tqcGridControl1.TabIndex = 0;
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
            this.gridBand5});
            this.bandedGridView1.BestFitMaxRowCount = 24;
            this.bandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.bandedGridColumn1,
            this.colCreateDate,
            this.colBillDate,
            this.colAutoCode,
            this.colDescription,
            this.colImportCostPrice,
            this.colImportQuantity,
            this.colExportQuantity,
            this.colTonQuantity,
            this.colSignature,
            this.colLotName,
            this.gridColumn2,
            this.colIsChange,
            this.colImportAmount,
            this.colExportAmount,
            this.colRemainAmount,
            this.colBillNo,
            this.bandedGridColumn2});
            this.bandedGridView1.FixedLineWidth = 1;
            this.bandedGridView1.GridControl = this.tqcGridControl1;
            this.bandedGridView1.GroupPanelText = "Kéo thả cột nào đó vào đây để gom nhóm";
            this.bandedGridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImportQuantity", this.colImportQuantity, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ExportQuantity", this.colExportQuantity, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImportAmount", this.colImportAmount, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ExportAmount", this.colExportAmount, "{0:N0}")});
            this.bandedGridView1.Name = "bandedGridView1";
            this.bandedGridView1.NewItemRowText = "Click vào đây để bắt đầu thêm mới";
            this.bandedGridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridView1.OptionsBehavior.AutoPopulateColumns = false;
            this.bandedGridView1.OptionsBehavior.Editable = false;
            this.bandedGridView1.OptionsBehavior.ReadOnly = true;
            this.bandedGridView1.OptionsDetail.EnableMasterViewMode = false;
            this.bandedGridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.bandedGridView1.OptionsNavigation.UseTabKey = false;
            this.bandedGridView1.OptionsPrint.AutoWidth = false;
            this.bandedGridView1.OptionsPrint.ExpandAllDetails = true;
            this.bandedGridView1.OptionsPrint.PrintDetails = true;
            this.bandedGridView1.OptionsView.ColumnAutoWidth = false;
            this.bandedGridView1.OptionsView.ShowAutoFilterRow = true;
            this.bandedGridView1.OptionsView.ShowFooter = true;
            this.bandedGridView1.OptionsView.ShowGroupPanel = false;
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
            this.gridBand1.Caption = "Chứng từ";
            this.gridBand1.Columns.Add(this.colCreateDate);
            this.gridBand1.Columns.Add(this.colBillDate);
            this.gridBand1.Columns.Add(this.colBillNo);
            this.gridBand1.Columns.Add(this.colAutoCode);
            this.gridBand1.Columns.Add(this.colDescription);
            this.gridBand1.Columns.Add(this.colImportCostPrice);
            this.gridBand1.MinWidth = 20;
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 580;
            // 
            // colCreateDate
            // 
            this.colCreateDate.Caption = "Ngày NX";
            this.colCreateDate.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.colCreateDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colCreateDate.FieldName = "CreateDate";
            this.colCreateDate.Name = "colCreateDate";
            this.colCreateDate.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colCreateDate.Visible = true;
            this.colCreateDate.Width = 90;
            // 
            // colBillDate
            // 
            this.colBillDate.Caption = "Ngày HĐ";
            this.colBillDate.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.colBillDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colBillDate.FieldName = "BillDate";
            this.colBillDate.Name = "colBillDate";
            this.colBillDate.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colBillDate.Visible = true;
            this.colBillDate.Width = 80;
            // 
            // colBillNo
            // 
            this.colBillNo.Caption = "Số HĐ";
            this.colBillNo.FieldName = "BillNo";
            this.colBillNo.Name = "colBillNo";
            this.colBillNo.Visible = true;
            // 
            // colAutoCode
            // 
            this.colAutoCode.Caption = "Số phiếu";
            this.colAutoCode.FieldName = "AutoCode";
            this.colAutoCode.Name = "colAutoCode";
            this.colAutoCode.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colAutoCode.Visible = true;
            this.colAutoCode.Width = 120;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Diễn giải";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colDescription.Visible = true;
            this.colDescription.Width = 140;
            // 
            // colImportCostPrice
            // 
            this.colImportCostPrice.Caption = "Đơn giá vốn";
            this.colImportCostPrice.DisplayFormat.FormatString = "N2";
            this.colImportCostPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colImportCostPrice.FieldName = "ImportCostPrice";
            this.colImportCostPrice.Name = "colImportCostPrice";
            this.colImportCostPrice.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colImportCostPrice.Visible = true;
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "Nhập";
            this.gridBand2.Columns.Add(this.colImportQuantity);
            this.gridBand2.Columns.Add(this.colImportAmount);
            this.gridBand2.MinWidth = 20;
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.Width = 155;
            // 
            // colImportQuantity
            // 
            this.colImportQuantity.Caption = "SL";
            this.colImportQuantity.DisplayFormat.FormatString = "N0";
            this.colImportQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colImportQuantity.FieldName = "ImportQuantity";
            this.colImportQuantity.Name = "colImportQuantity";
            this.colImportQuantity.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colImportQuantity.SummaryItem.DisplayFormat = "{0:N0}";
            this.colImportQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colImportQuantity.Visible = true;
            this.colImportQuantity.Width = 80;
            // 
            // colImportAmount
            // 
            this.colImportAmount.Caption = "Trị giá";
            this.colImportAmount.DisplayFormat.FormatString = "N0";
            this.colImportAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colImportAmount.FieldName = "ImportAmount";
            this.colImportAmount.Name = "colImportAmount";
            this.colImportAmount.SummaryItem.DisplayFormat = "{0:N0}";
            this.colImportAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colImportAmount.Visible = true;
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "Xuất";
            this.gridBand3.Columns.Add(this.colExportQuantity);
            this.gridBand3.Columns.Add(this.colExportAmount);
            this.gridBand3.MinWidth = 20;
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.Width = 155;
            // 
            // colExportQuantity
            // 
            this.colExportQuantity.Caption = "SL";
            this.colExportQuantity.DisplayFormat.FormatString = "N0";
            this.colExportQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colExportQuantity.FieldName = "ExportQuantity";
            this.colExportQuantity.Name = "colExportQuantity";
            this.colExportQuantity.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colExportQuantity.SummaryItem.DisplayFormat = "{0:N0}";
            this.colExportQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colExportQuantity.Visible = true;
            this.colExportQuantity.Width = 80;
            // 
            // colExportAmount
            // 
            this.colExportAmount.Caption = "Trị giá";
            this.colExportAmount.DisplayFormat.FormatString = "N0";
            this.colExportAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colExportAmount.FieldName = "ExportAmount";
            this.colExportAmount.Name = "colExportAmount";
            this.colExportAmount.SummaryItem.DisplayFormat = "{0:N0}";
            this.colExportAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colExportAmount.Visible = true;
            // 
            // gridBand4
            // 
            this.gridBand4.Caption = "Còn lại";
            this.gridBand4.Columns.Add(this.colTonQuantity);
            this.gridBand4.Columns.Add(this.colRemainAmount);
            this.gridBand4.MinWidth = 20;
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.Width = 155;
            // 
            // colTonQuantity
            // 
            this.colTonQuantity.Caption = "SL";
            this.colTonQuantity.DisplayFormat.FormatString = "N0";
            this.colTonQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colTonQuantity.FieldName = "TonQuantity";
            this.colTonQuantity.Name = "colTonQuantity";
            this.colTonQuantity.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colTonQuantity.Visible = true;
            this.colTonQuantity.Width = 80;
            // 
            // colRemainAmount
            // 
            this.colRemainAmount.Caption = "Trị giá";
            this.colRemainAmount.DisplayFormat.FormatString = "N0";
            this.colRemainAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colRemainAmount.FieldName = "RemainAmount";
            this.colRemainAmount.Name = "colRemainAmount";
            this.colRemainAmount.Visible = true;
            // 
            // gridBand5
            // 
            this.gridBand5.Caption = "Ghi chú";
            this.gridBand5.Columns.Add(this.colLotName);
            this.gridBand5.Columns.Add(this.colSignature);
            this.gridBand5.Columns.Add(this.colIsChange);
            this.gridBand5.Columns.Add(this.gridColumn2);
            this.gridBand5.MinWidth = 20;
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.Width = 164;
            // 
            // colLotName
            // 
            this.colLotName.Caption = "Số lô";
            this.colLotName.FieldName = "LotName";
            this.colLotName.Name = "colLotName";
            this.colLotName.Visible = true;
            // 
            // colSignature
            // 
            this.colSignature.Caption = "Ký xác nhận";
            this.colSignature.FieldName = "Signature";
            this.colSignature.Name = "colSignature";
            this.colSignature.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colSignature.Visible = true;
            this.colSignature.Width = 69;
            // 
            // colIsChange
            // 
            this.colIsChange.Caption = "Lỗi";
            this.colIsChange.FieldName = "IsChange";
            this.colIsChange.Name = "colIsChange";
            this.colIsChange.Visible = true;
            this.colIsChange.Width = 20;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "LotLastName";
            this.gridColumn2.FieldName = "LotLastName";
            this.gridColumn2.Name = "gridColumn2";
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
            this.bandedGridColumn2.Visible = true;
            this.bandedGridColumn2.Width = 40;
            // 
            // View_INVRPT07_TheKho
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "View_INVRPT07_TheKho";
            this.Size = new System.Drawing.Size(1000, 500);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductGroupId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBranchId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStoreId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductId.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tqcGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private ObdaVel.Infrastructure.Module.Controls.TQCGridControl tqcGridControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private ObdaVel.Infrastructure.Module.Controls.WeekControl weekControl1;
        private System.Windows.Forms.Label lblProductGroupId;
        private System.Windows.Forms.Label lblProductId;
        private System.Windows.Forms.Label lblBranchId;
        private System.Windows.Forms.Label lblStoreId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboBranchId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboProductGroupId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboStoreId;
        private DevExpress.CustomEditors.ProductEdit cboProductId;
        private System.Windows.Forms.CheckBox chkIsChange;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCreateDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBillDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAutoCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDescription;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colImportCostPrice;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colImportQuantity;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colImportAmount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colExportQuantity;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colExportAmount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTonQuantity;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRemainAmount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSignature;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colLotName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIsChange;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBillNo;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn2;
    }
}

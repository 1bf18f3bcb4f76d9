namespace ObdaVel.Accounting.Client
{
    partial class View_WH10_BanIMEIPhieu
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dradelixGridControlProduct = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl();
            this.dradelixGridViewProduct = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView();
            this.colProductCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFiredImei = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblFiredImei = new System.Windows.Forms.Label();
            this.txtImei = new System.Windows.Forms.TextBox();
            this.lblQuantity = new System.Windows.Forms.Label();
            this.dradelixGridControlImei = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl();
            this.dradelixGridViewImei = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView();
            this.colProductName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImei = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMsgError = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkOverride = new System.Windows.Forms.CheckBox();
            this.btnSearchImei = new System.Windows.Forms.Button();
            this.chkIsMsg = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnExcel = new System.Windows.Forms.Button();
            this.btnImeiError = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnImport = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControlProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridViewProduct)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControlImei)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridViewImei)).BeginInit();
            this.panel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer1.Size = new System.Drawing.Size(1024, 650);
            this.splitContainer1.SplitterDistance = 512;
            this.splitContainer1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dradelixGridControlProduct);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(512, 650);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Thông tin phiếu";
            // 
            // dradelixGridControlProduct
            // 
            this.dradelixGridControlProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dradelixGridControlProduct.Location = new System.Drawing.Point(3, 18);
            this.dradelixGridControlProduct.MainView = this.dradelixGridViewProduct;
            this.dradelixGridControlProduct.Name = "dradelixGridControlProduct";
            this.dradelixGridControlProduct.Size = new System.Drawing.Size(506, 629);
            this.dradelixGridControlProduct.TabIndex = 5;
            this.dradelixGridControlProduct.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dradelixGridViewProduct});
            // 
            // dradelixGridViewProduct
            // 
            this.dradelixGridViewProduct.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.dradelixGridViewProduct.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dradelixGridViewProduct.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dradelixGridViewProduct.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProductCode,
            this.colProductName,
            this.colUnitName,
            this.colQuantity,
            this.colFiredImei});
            this.dradelixGridViewProduct.FixedLineWidth = 1;
            this.dradelixGridViewProduct.GridControl = this.dradelixGridControlProduct;
            this.dradelixGridViewProduct.GroupPanelText = "Kéo thả cột nào đó vào đây để gom nhóm";
            this.dradelixGridViewProduct.Name = "dradelixGridViewProduct";
            this.dradelixGridViewProduct.NewItemRowText = "Click vào đây để bắt đầu thêm mới";
            this.dradelixGridViewProduct.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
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
            this.dradelixGridViewProduct.OptionsView.ShowFooter = true;
            this.dradelixGridViewProduct.OptionsView.ShowGroupPanel = false;
            // 
            // colProductCode
            // 
            this.colProductCode.Caption = "Mã số";
            this.colProductCode.FieldName = "ProductCode";
            this.colProductCode.Name = "colProductCode";
            this.colProductCode.OptionsColumn.FixedWidth = true;
            this.colProductCode.Visible = true;
            this.colProductCode.VisibleIndex = 0;
            this.colProductCode.Width = 80;
            // 
            // colProductName
            // 
            this.colProductName.Caption = "Tên hàng";
            this.colProductName.FieldName = "ProductName";
            this.colProductName.Name = "colProductName";
            this.colProductName.Visible = true;
            this.colProductName.VisibleIndex = 1;
            this.colProductName.Width = 220;
            // 
            // colUnitName
            // 
            this.colUnitName.Caption = "ĐVT";
            this.colUnitName.FieldName = "UnitName";
            this.colUnitName.Name = "colUnitName";
            this.colUnitName.OptionsColumn.FixedWidth = true;
            this.colUnitName.Width = 60;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "Số lượng";
            this.colQuantity.DisplayFormat.FormatString = "N0";
            this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.FixedWidth = true;
            this.colQuantity.SummaryItem.DisplayFormat = "{0:N0}";
            this.colQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 2;
            this.colQuantity.Width = 70;
            // 
            // colFiredImei
            // 
            this.colFiredImei.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colFiredImei.AppearanceCell.Options.UseFont = true;
            this.colFiredImei.Caption = "Sl Imei";
            this.colFiredImei.DisplayFormat.FormatString = "N0";
            this.colFiredImei.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colFiredImei.FieldName = "FiredImei";
            this.colFiredImei.Name = "colFiredImei";
            this.colFiredImei.OptionsColumn.FixedWidth = true;
            this.colFiredImei.SummaryItem.DisplayFormat = "{0:N0}";
            this.colFiredImei.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colFiredImei.Visible = true;
            this.colFiredImei.VisibleIndex = 3;
            this.colFiredImei.Width = 70;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tableLayoutPanel1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(508, 650);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Thông tin IMEI";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblFiredImei, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtImei, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblQuantity, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.dradelixGridControlImei, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 5);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 18);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(502, 629);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // lblFiredImei
            // 
            this.lblFiredImei.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFiredImei.Font = new System.Drawing.Font("Tahoma", 39.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFiredImei.ForeColor = System.Drawing.Color.Red;
            this.lblFiredImei.Location = new System.Drawing.Point(0, 539);
            this.lblFiredImei.Margin = new System.Windows.Forms.Padding(0);
            this.lblFiredImei.Name = "lblFiredImei";
            this.lblFiredImei.Size = new System.Drawing.Size(502, 60);
            this.lblFiredImei.TabIndex = 8;
            this.lblFiredImei.Text = "count";
            this.lblFiredImei.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtImei
            // 
            this.txtImei.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtImei.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtImei.Location = new System.Drawing.Point(0, 19);
            this.txtImei.Margin = new System.Windows.Forms.Padding(0);
            this.txtImei.MaxLength = 15;
            this.txtImei.Name = "txtImei";
            this.txtImei.Size = new System.Drawing.Size(502, 43);
            this.txtImei.TabIndex = 7;
            // 
            // lblQuantity
            // 
            this.lblQuantity.AutoSize = true;
            this.lblQuantity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblQuantity.Font = new System.Drawing.Font("Tahoma", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQuantity.Location = new System.Drawing.Point(0, 0);
            this.lblQuantity.Margin = new System.Windows.Forms.Padding(0);
            this.lblQuantity.Name = "lblQuantity";
            this.lblQuantity.Size = new System.Drawing.Size(502, 19);
            this.lblQuantity.TabIndex = 6;
            this.lblQuantity.Text = "ImeiCount";
            this.lblQuantity.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dradelixGridControlImei
            // 
            this.dradelixGridControlImei.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dradelixGridControlImei.Location = new System.Drawing.Point(0, 90);
            this.dradelixGridControlImei.MainView = this.dradelixGridViewImei;
            this.dradelixGridControlImei.Margin = new System.Windows.Forms.Padding(0);
            this.dradelixGridControlImei.Name = "dradelixGridControlImei";
            this.dradelixGridControlImei.Size = new System.Drawing.Size(502, 449);
            this.dradelixGridControlImei.TabIndex = 9;
            this.dradelixGridControlImei.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dradelixGridViewImei});
            // 
            // dradelixGridViewImei
            // 
            this.dradelixGridViewImei.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.dradelixGridViewImei.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dradelixGridViewImei.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dradelixGridViewImei.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProductName2,
            this.colImei,
            this.colMsgError});
            this.dradelixGridViewImei.FixedLineWidth = 1;
            this.dradelixGridViewImei.GridControl = this.dradelixGridControlImei;
            this.dradelixGridViewImei.GroupPanelText = "Kéo thả cột nào đó vào đây để gom nhóm";
            this.dradelixGridViewImei.Name = "dradelixGridViewImei";
            this.dradelixGridViewImei.NewItemRowText = "Click vào đây để bắt đầu thêm mới";
            this.dradelixGridViewImei.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.dradelixGridViewImei.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.dradelixGridViewImei.OptionsBehavior.AutoPopulateColumns = false;
            this.dradelixGridViewImei.OptionsBehavior.Editable = false;
            this.dradelixGridViewImei.OptionsBehavior.ReadOnly = true;
            this.dradelixGridViewImei.OptionsDetail.EnableMasterViewMode = false;
            this.dradelixGridViewImei.OptionsNavigation.EnterMoveNextColumn = true;
            this.dradelixGridViewImei.OptionsNavigation.UseTabKey = false;
            this.dradelixGridViewImei.OptionsPrint.AutoWidth = false;
            this.dradelixGridViewImei.OptionsPrint.ExpandAllDetails = true;
            this.dradelixGridViewImei.OptionsPrint.PrintDetails = true;
            this.dradelixGridViewImei.OptionsSelection.MultiSelect = true;
            this.dradelixGridViewImei.OptionsView.ColumnAutoWidth = false;
            this.dradelixGridViewImei.OptionsView.ShowGroupPanel = false;
            // 
            // colProductName2
            // 
            this.colProductName2.Caption = "Tên hàng";
            this.colProductName2.FieldName = "ProductName";
            this.colProductName2.Name = "colProductName2";
            this.colProductName2.OptionsColumn.FixedWidth = true;
            this.colProductName2.Visible = true;
            this.colProductName2.VisibleIndex = 0;
            this.colProductName2.Width = 140;
            // 
            // colImei
            // 
            this.colImei.Caption = "Số IMEI";
            this.colImei.FieldName = "Imei";
            this.colImei.Name = "colImei";
            this.colImei.OptionsColumn.FixedWidth = true;
            this.colImei.Visible = true;
            this.colImei.VisibleIndex = 1;
            this.colImei.Width = 120;
            // 
            // colMsgError
            // 
            this.colMsgError.Caption = "Thông báo lỗi";
            this.colMsgError.FieldName = "MsgError";
            this.colMsgError.Name = "colMsgError";
            this.colMsgError.OptionsColumn.TabStop = false;
            this.colMsgError.Visible = true;
            this.colMsgError.VisibleIndex = 2;
            this.colMsgError.Width = 160;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkOverride);
            this.panel1.Controls.Add(this.btnSearchImei);
            this.panel1.Controls.Add(this.chkIsMsg);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 62);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(502, 28);
            this.panel1.TabIndex = 11;
            // 
            // chkOverride
            // 
            this.chkOverride.AutoSize = true;
            this.chkOverride.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkOverride.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOverride.Location = new System.Drawing.Point(0, 0);
            this.chkOverride.Name = "chkOverride";
            this.chkOverride.Size = new System.Drawing.Size(64, 28);
            this.chkOverride.TabIndex = 12;
            this.chkOverride.Text = "&Ghi đè";
            this.chkOverride.UseVisualStyleBackColor = true;
            // 
            // btnSearchImei
            // 
            this.btnSearchImei.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.btnSearchImei.Location = new System.Drawing.Point(213, 1);
            this.btnSearchImei.Name = "btnSearchImei";
            this.btnSearchImei.Size = new System.Drawing.Size(65, 24);
            this.btnSearchImei.TabIndex = 11;
            this.btnSearchImei.Text = "&Tìm";
            this.btnSearchImei.UseVisualStyleBackColor = true;
            // 
            // chkIsMsg
            // 
            this.chkIsMsg.AutoSize = true;
            this.chkIsMsg.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkIsMsg.Location = new System.Drawing.Point(422, 0);
            this.chkIsMsg.Name = "chkIsMsg";
            this.chkIsMsg.Size = new System.Drawing.Size(80, 28);
            this.chkIsMsg.TabIndex = 10;
            this.chkIsMsg.Text = "&Báo trùng";
            this.chkIsMsg.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnDelete);
            this.flowLayoutPanel1.Controls.Add(this.btnExcel);
            this.flowLayoutPanel1.Controls.Add(this.btnImeiError);
            this.flowLayoutPanel1.Controls.Add(this.btnExport);
            this.flowLayoutPanel1.Controls.Add(this.btnImport);
            this.flowLayoutPanel1.Controls.Add(this.btnSave);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 599);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(502, 30);
            this.flowLayoutPanel1.TabIndex = 12;
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Location = new System.Drawing.Point(3, 3);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(70, 26);
            this.btnDelete.TabIndex = 16;
            this.btnDelete.Text = "&Xóa";
            this.btnDelete.UseVisualStyleBackColor = true;
            // 
            // btnExcel
            // 
            this.btnExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExcel.Location = new System.Drawing.Point(79, 3);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(70, 26);
            this.btnExcel.TabIndex = 14;
            this.btnExcel.Text = "F11 Excel";
            this.btnExcel.UseVisualStyleBackColor = true;
            // 
            // btnImeiError
            // 
            this.btnImeiError.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImeiError.Enabled = false;
            this.btnImeiError.Location = new System.Drawing.Point(155, 3);
            this.btnImeiError.Name = "btnImeiError";
            this.btnImeiError.Size = new System.Drawing.Size(87, 26);
            this.btnImeiError.TabIndex = 13;
            this.btnImeiError.Text = "Xuất &Imei lỗi";
            this.btnImeiError.UseVisualStyleBackColor = true;
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.Location = new System.Drawing.Point(248, 3);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(94, 26);
            this.btnExport.TabIndex = 14;
            this.btnExport.Text = "F12 X&uất File";
            this.btnExport.UseVisualStyleBackColor = true;
            // 
            // btnImport
            // 
            this.btnImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImport.Location = new System.Drawing.Point(348, 3);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(70, 26);
            this.btnImport.TabIndex = 15;
            this.btnImport.Text = "&Nhập File";
            this.btnImport.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Location = new System.Drawing.Point(424, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(70, 26);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "F6 &Lưu";
            this.btnSave.UseVisualStyleBackColor = true;
            // 
            // View_WH10_BanIMEIPhieu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "View_WH10_BanIMEIPhieu";
            this.Size = new System.Drawing.Size(1024, 650);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControlProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridViewProduct)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControlImei)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridViewImei)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblFiredImei;
        private System.Windows.Forms.TextBox txtImei;
        private System.Windows.Forms.Label lblQuantity;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl dradelixGridControlImei;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView dradelixGridViewImei;
        private DevExpress.XtraGrid.Columns.GridColumn colImei;
        private DevExpress.XtraGrid.Columns.GridColumn colMsgError;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox chkOverride;
        private System.Windows.Forms.Button btnSearchImei;
        private System.Windows.Forms.CheckBox chkIsMsg;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnImeiError;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.GroupBox groupBox1;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl dradelixGridControlProduct;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView dradelixGridViewProduct;
        private DevExpress.XtraGrid.Columns.GridColumn colProductCode;
        private DevExpress.XtraGrid.Columns.GridColumn colProductName;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colFiredImei;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraGrid.Columns.GridColumn colProductName2;
        private System.Windows.Forms.Button btnExcel;
    }
}

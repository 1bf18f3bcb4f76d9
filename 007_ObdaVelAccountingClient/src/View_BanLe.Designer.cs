namespace ObdaVel.Accounting.Client
{
    partial class View_BanLe
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tqgridcontrol_tonkho = new ObdaVel.Infrastructure.Module.Controls.TQCGridControl();
            this.tqgridview_tonkho = new ObdaVel.Infrastructure.Module.Controls.TQCGridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.rndPayByCash = new System.Windows.Forms.RadioButton();
            this.dtpCreateDate = new System.Windows.Forms.DateTimePicker();
            this.cboOutputStoreId = new System.Windows.Forms.ComboBox();
            this.txtAutoCode = new ObdaVel.Infrastructure.Module.Controls.TQTextEdit();
            this.lblOutputStoreId = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tqgridcontrol_hanghoa = new ObdaVel.Infrastructure.Module.Controls.TQCGridControl();
            this.tqgridview_hanghoa = new ObdaVel.Infrastructure.Module.Controls.TQCGridView();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colForeignPriceAfterTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPercentDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colForeignDiscountAmountWithVAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colForeignUnpaidAmountWithVAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnDiscount = new System.Windows.Forms.Button();
            this.btnBarcode = new ObdaVel.Infrastructure.Module.Controls.TQButtonEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.cboContactId = new ObdaVel.Infrastructure.Module.Controls.ContactEdit();
            this.txtUnpaidAmount = new ObdaVel.Infrastructure.Module.Controls.TQTextEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblContactAddress = new System.Windows.Forms.Label();
            this.lblContactPhone = new System.Windows.Forms.Label();
            this.lblSaleEmployeeId = new System.Windows.Forms.Label();
            this.txtContactName = new ObdaVel.Infrastructure.Module.Controls.TQTextEdit();
            this.txtContactAddress = new ObdaVel.Infrastructure.Module.Controls.TQTextEdit();
            this.txtContactPhone = new ObdaVel.Infrastructure.Module.Controls.TQTextEdit();
            this.cboSaleEmployeeId = new ObdaVel.Infrastructure.Module.Controls.TQSearchLookUpEdit();
            this.tqSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtRefundAmount = new ObdaVel.Infrastructure.Module.Controls.TQTextEdit();
            this.txtPayAmount = new ObdaVel.Infrastructure.Module.Controls.TQTextEdit();
            this.txtAmount = new ObdaVel.Infrastructure.Module.Controls.TQTextEdit();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cboCash = new ObdaVel.Infrastructure.Module.Controls.TQSearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboTechnical = new ObdaVel.Infrastructure.Module.Controls.TQSearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label7 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.searchBar1 = new ObdaVel.Infrastructure.Module.Controls.SearchBar();
            this.cboLoaiHang = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tqgridcontrol_tonkho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tqgridview_tonkho)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAutoCode.Properties)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tqgridcontrol_hanghoa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tqgridview_hanghoa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBarcode.Properties)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnpaidAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSaleEmployeeId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tqSearchLookUpEdit1View)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRefundAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCash.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTechnical.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tqgridcontrol_tonkho, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel3, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1024, 433);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tqgridcontrol_tonkho
            // 
            this.tqgridcontrol_tonkho.AllowDrop = true;
            this.tqgridcontrol_tonkho.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tqgridcontrol_tonkho.Font = new System.Drawing.Font("Tahoma", 14F);
            this.tqgridcontrol_tonkho.Location = new System.Drawing.Point(0, 75);
            this.tqgridcontrol_tonkho.MainView = this.tqgridview_tonkho;
            this.tqgridcontrol_tonkho.Margin = new System.Windows.Forms.Padding(0);
            this.tqgridcontrol_tonkho.Name = "tqgridcontrol_tonkho";
            this.tableLayoutPanel1.SetRowSpan(this.tqgridcontrol_tonkho, 2);
            this.tqgridcontrol_tonkho.Size = new System.Drawing.Size(250, 358);
            this.tqgridcontrol_tonkho.TabIndex = 0;
            this.tqgridcontrol_tonkho.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tqgridview_tonkho});
            // 
            // tqgridview_tonkho
            // 
            this.tqgridview_tonkho.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F);
            this.tqgridview_tonkho.Appearance.HeaderPanel.Options.UseFont = true;
            this.tqgridview_tonkho.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.tqgridview_tonkho.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tqgridview_tonkho.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tqgridview_tonkho.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.tqgridview_tonkho.Appearance.Row.Options.UseFont = true;
            this.tqgridview_tonkho.BestFitMaxRowCount = 24;
            this.tqgridview_tonkho.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn14,
            this.gridColumn15});
            this.tqgridview_tonkho.FixedLineWidth = 1;
            this.tqgridview_tonkho.GridControl = this.tqgridcontrol_tonkho;
            this.tqgridview_tonkho.GroupPanelText = "Kéo thả cột nào đó vào đây để gom nhóm";
            this.tqgridview_tonkho.Name = "tqgridview_tonkho";
            this.tqgridview_tonkho.NewItemRowText = "Click vào đây để bắt đầu thêm mới";
            this.tqgridview_tonkho.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.tqgridview_tonkho.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.tqgridview_tonkho.OptionsBehavior.AutoPopulateColumns = false;
            this.tqgridview_tonkho.OptionsBehavior.Editable = false;
            this.tqgridview_tonkho.OptionsDetail.EnableMasterViewMode = false;
            this.tqgridview_tonkho.OptionsNavigation.EnterMoveNextColumn = true;
            this.tqgridview_tonkho.OptionsNavigation.UseTabKey = false;
            this.tqgridview_tonkho.OptionsPrint.AutoWidth = false;
            this.tqgridview_tonkho.OptionsPrint.ExpandAllDetails = true;
            this.tqgridview_tonkho.OptionsPrint.PrintDetails = true;
            this.tqgridview_tonkho.OptionsSelection.MultiSelect = true;
            this.tqgridview_tonkho.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.tqgridview_tonkho.OptionsView.ColumnAutoWidth = false;
            this.tqgridview_tonkho.OptionsView.ShowDetailButtons = false;
            this.tqgridview_tonkho.OptionsView.ShowGroupPanel = false;
            this.tqgridview_tonkho.RowHeight = 22;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "TT";
            this.gridColumn4.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.AllowFocus = false;
            this.gridColumn4.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn4.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn4.OptionsColumn.AllowMove = false;
            this.gridColumn4.OptionsColumn.AllowShowHide = false;
            this.gridColumn4.OptionsColumn.AllowSize = false;
            this.gridColumn4.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn4.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn4.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn4.OptionsFilter.AllowFilter = false;
            this.gridColumn4.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            this.gridColumn4.Width = 40;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Tên hàng";
            this.gridColumn1.FieldName = "ProductName";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 186;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Giá";
            this.gridColumn2.DisplayFormat.FormatString = "N0";
            this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn2.FieldName = "Price";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Tồn";
            this.gridColumn3.DisplayFormat.FormatString = "N0";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn3.FieldName = "Quantity";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Loại hàng";
            this.gridColumn14.FieldName = "ProductTypeName";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 4;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Nhóm hàng";
            this.gridColumn15.FieldName = "ProductGroupName";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 5;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.panel1.Controls.Add(this.radioButton2);
            this.panel1.Controls.Add(this.rndPayByCash);
            this.panel1.Controls.Add(this.dtpCreateDate);
            this.panel1.Controls.Add(this.cboOutputStoreId);
            this.panel1.Controls.Add(this.txtAutoCode);
            this.panel1.Controls.Add(this.lblOutputStoreId);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(250, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(774, 75);
            this.panel1.TabIndex = 0;
            // 
            // radioButton2
            // 
            this.radioButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButton2.AutoSize = true;
            this.radioButton2.Font = new System.Drawing.Font("Tahoma", 14F);
            this.radioButton2.Location = new System.Drawing.Point(667, 40);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(98, 27);
            this.radioButton2.TabIndex = 4;
            this.radioButton2.Text = "Công nợ";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // rndPayByCash
            // 
            this.rndPayByCash.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rndPayByCash.AutoSize = true;
            this.rndPayByCash.Checked = true;
            this.rndPayByCash.Font = new System.Drawing.Font("Tahoma", 14F);
            this.rndPayByCash.Location = new System.Drawing.Point(437, 40);
            this.rndPayByCash.Name = "rndPayByCash";
            this.rndPayByCash.Size = new System.Drawing.Size(229, 27);
            this.rndPayByCash.TabIndex = 3;
            this.rndPayByCash.TabStop = true;
            this.rndPayByCash.Text = "Tiền mặt/Chuyển khoản";
            this.rndPayByCash.UseVisualStyleBackColor = true;
            // 
            // dtpCreateDate
            // 
            this.dtpCreateDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpCreateDate.CustomFormat = "dd/MM/yyyy";
            this.dtpCreateDate.Font = new System.Drawing.Font("Tahoma", 14F);
            this.dtpCreateDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpCreateDate.Location = new System.Drawing.Point(475, 5);
            this.dtpCreateDate.Name = "dtpCreateDate";
            this.dtpCreateDate.Size = new System.Drawing.Size(124, 30);
            this.dtpCreateDate.TabIndex = 1;
            this.dtpCreateDate.TabStop = false;
            // 
            // cboOutputStoreId
            // 
            this.cboOutputStoreId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOutputStoreId.Font = new System.Drawing.Font("Tahoma", 14F);
            this.cboOutputStoreId.FormattingEnabled = true;
            this.cboOutputStoreId.Location = new System.Drawing.Point(6, 38);
            this.cboOutputStoreId.Name = "cboOutputStoreId";
            this.cboOutputStoreId.Size = new System.Drawing.Size(395, 31);
            this.cboOutputStoreId.TabIndex = 0;
            // 
            // txtAutoCode
            // 
            this.txtAutoCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAutoCode.EditValue = "";
            this.txtAutoCode.Location = new System.Drawing.Point(604, 6);
            this.txtAutoCode.Name = "txtAutoCode";
            this.txtAutoCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtAutoCode.Properties.Appearance.Options.UseFont = true;
            this.txtAutoCode.Properties.ReadOnly = true;
            this.txtAutoCode.Size = new System.Drawing.Size(167, 29);
            this.txtAutoCode.TabIndex = 2;
            this.txtAutoCode.TabStop = false;
            // 
            // lblOutputStoreId
            // 
            this.lblOutputStoreId.AutoSize = true;
            this.lblOutputStoreId.Font = new System.Drawing.Font("Tahoma", 14F);
            this.lblOutputStoreId.Location = new System.Drawing.Point(6, 12);
            this.lblOutputStoreId.Name = "lblOutputStoreId";
            this.lblOutputStoreId.Size = new System.Drawing.Size(154, 23);
            this.lblOutputStoreId.TabIndex = 0;
            this.lblOutputStoreId.Text = "KHO XUẤT HÀNG";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 14F);
            this.label2.Location = new System.Drawing.Point(385, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 23);
            this.label2.TabIndex = 0;
            this.label2.Text = "Ngày lập";
            // 
            // panel3
            // 
            this.panel3.AllowDrop = true;
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.tqgridcontrol_hanghoa);
            this.panel3.Controls.Add(this.btnDiscount);
            this.panel3.Controls.Add(this.btnBarcode);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(250, 75);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(774, 208);
            this.panel3.TabIndex = 2;
            // 
            // tqgridcontrol_hanghoa
            // 
            this.tqgridcontrol_hanghoa.AllowDrop = true;
            this.tqgridcontrol_hanghoa.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tqgridcontrol_hanghoa.EmbeddedNavigator.ToolTip = "Nhấn phím Delete để xóa 1 dòng";
            this.tqgridcontrol_hanghoa.Location = new System.Drawing.Point(4, 38);
            this.tqgridcontrol_hanghoa.MainView = this.tqgridview_hanghoa;
            this.tqgridcontrol_hanghoa.Name = "tqgridcontrol_hanghoa";
            this.tqgridcontrol_hanghoa.Size = new System.Drawing.Size(767, 167);
            this.tqgridcontrol_hanghoa.TabIndex = 5;
            this.tqgridcontrol_hanghoa.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tqgridview_hanghoa});
            // 
            // tqgridview_hanghoa
            // 
            this.tqgridview_hanghoa.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 12F);
            this.tqgridview_hanghoa.Appearance.FooterPanel.Options.UseFont = true;
            this.tqgridview_hanghoa.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 14F);
            this.tqgridview_hanghoa.Appearance.HeaderPanel.Options.UseFont = true;
            this.tqgridview_hanghoa.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.tqgridview_hanghoa.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tqgridview_hanghoa.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tqgridview_hanghoa.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 14F);
            this.tqgridview_hanghoa.Appearance.Row.Options.UseFont = true;
            this.tqgridview_hanghoa.BestFitMaxRowCount = 24;
            this.tqgridview_hanghoa.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn7,
            this.gridColumn11,
            this.gridColumn5,
            this.gridColumn6,
            this.colQuantity,
            this.colForeignPriceAfterTax,
            this.colPercentDiscount,
            this.colForeignDiscountAmountWithVAT,
            this.gridColumn9,
            this.colForeignUnpaidAmountWithVAT});
            this.tqgridview_hanghoa.FixedLineWidth = 1;
            this.tqgridview_hanghoa.GridControl = this.tqgridcontrol_hanghoa;
            this.tqgridview_hanghoa.GroupPanelText = "Kéo thả cột nào đó vào đây để gom nhóm";
            this.tqgridview_hanghoa.Name = "tqgridview_hanghoa";
            this.tqgridview_hanghoa.NewItemRowText = "Click vào đây để bắt đầu thêm mới";
            this.tqgridview_hanghoa.OptionsBehavior.AutoPopulateColumns = false;
            this.tqgridview_hanghoa.OptionsCustomization.AllowColumnMoving = false;
            this.tqgridview_hanghoa.OptionsCustomization.AllowFilter = false;
            this.tqgridview_hanghoa.OptionsCustomization.AllowGroup = false;
            this.tqgridview_hanghoa.OptionsCustomization.AllowQuickHideColumns = false;
            this.tqgridview_hanghoa.OptionsCustomization.AllowSort = false;
            this.tqgridview_hanghoa.OptionsDetail.EnableMasterViewMode = false;
            this.tqgridview_hanghoa.OptionsNavigation.EnterMoveNextColumn = true;
            this.tqgridview_hanghoa.OptionsNavigation.UseTabKey = false;
            this.tqgridview_hanghoa.OptionsPrint.AutoWidth = false;
            this.tqgridview_hanghoa.OptionsPrint.ExpandAllDetails = true;
            this.tqgridview_hanghoa.OptionsPrint.PrintDetails = true;
            this.tqgridview_hanghoa.OptionsSelection.MultiSelect = true;
            this.tqgridview_hanghoa.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.tqgridview_hanghoa.OptionsView.ColumnAutoWidth = false;
            this.tqgridview_hanghoa.OptionsView.ShowFooter = true;
            this.tqgridview_hanghoa.OptionsView.ShowGroupPanel = false;
            this.tqgridview_hanghoa.RowHeight = 30;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "TT";
            this.gridColumn7.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.OptionsColumn.AllowFocus = false;
            this.gridColumn7.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn7.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn7.OptionsColumn.AllowMove = false;
            this.gridColumn7.OptionsColumn.AllowShowHide = false;
            this.gridColumn7.OptionsColumn.AllowSize = false;
            this.gridColumn7.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn7.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn7.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn7.OptionsFilter.AllowFilter = false;
            this.gridColumn7.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 0;
            this.gridColumn7.Width = 40;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Mã hàng";
            this.gridColumn11.FieldName = "ProductCode";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 1;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Tên hàng";
            this.gridColumn5.FieldName = "Description";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 2;
            this.gridColumn5.Width = 255;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "ĐVT";
            this.gridColumn6.FieldName = "UnitName";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 3;
            this.gridColumn6.Width = 72;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "SL";
            this.colQuantity.DisplayFormat.FormatString = "N0";
            this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowEdit = false;
            this.colQuantity.SummaryItem.DisplayFormat = "{0:N0}";
            this.colQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQuantity.ToolTip = "Số lượng";
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 4;
            // 
            // colForeignPriceAfterTax
            // 
            this.colForeignPriceAfterTax.Caption = "Giá bán";
            this.colForeignPriceAfterTax.DisplayFormat.FormatString = "N0";
            this.colForeignPriceAfterTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colForeignPriceAfterTax.FieldName = "ForeignPriceAfterTax";
            this.colForeignPriceAfterTax.Name = "colForeignPriceAfterTax";
            this.colForeignPriceAfterTax.OptionsColumn.AllowEdit = false;
            this.colForeignPriceAfterTax.Visible = true;
            this.colForeignPriceAfterTax.VisibleIndex = 5;
            this.colForeignPriceAfterTax.Width = 93;
            // 
            // colPercentDiscount
            // 
            this.colPercentDiscount.Caption = "%GG";
            this.colPercentDiscount.DisplayFormat.FormatString = "N0";
            this.colPercentDiscount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colPercentDiscount.FieldName = "PercentDiscount";
            this.colPercentDiscount.Name = "colPercentDiscount";
            this.colPercentDiscount.OptionsColumn.AllowEdit = false;
            this.colPercentDiscount.ToolTip = "Tỉ lệ giảm giá";
            this.colPercentDiscount.Visible = true;
            this.colPercentDiscount.VisibleIndex = 6;
            this.colPercentDiscount.Width = 58;
            // 
            // colForeignDiscountAmountWithVAT
            // 
            this.colForeignDiscountAmountWithVAT.Caption = "Tiền giảm";
            this.colForeignDiscountAmountWithVAT.DisplayFormat.FormatString = "N0";
            this.colForeignDiscountAmountWithVAT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colForeignDiscountAmountWithVAT.FieldName = "ForeignDiscountAmountWithVAT";
            this.colForeignDiscountAmountWithVAT.Name = "colForeignDiscountAmountWithVAT";
            this.colForeignDiscountAmountWithVAT.OptionsColumn.AllowEdit = false;
            this.colForeignDiscountAmountWithVAT.SummaryItem.DisplayFormat = "{0:N0}";
            this.colForeignDiscountAmountWithVAT.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colForeignDiscountAmountWithVAT.ToolTip = "Số tiền giảm giá";
            this.colForeignDiscountAmountWithVAT.Visible = true;
            this.colForeignDiscountAmountWithVAT.VisibleIndex = 7;
            this.colForeignDiscountAmountWithVAT.Width = 108;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Thành tiền";
            this.gridColumn9.DisplayFormat.FormatString = "N0";
            this.gridColumn9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn9.FieldName = "Amount";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.SummaryItem.DisplayFormat = "{0:N0}";
            this.gridColumn9.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 8;
            this.gridColumn9.Width = 127;
            // 
            // colForeignUnpaidAmountWithVAT
            // 
            this.colForeignUnpaidAmountWithVAT.Caption = "CK";
            this.colForeignUnpaidAmountWithVAT.DisplayFormat.FormatString = "N0";
            this.colForeignUnpaidAmountWithVAT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colForeignUnpaidAmountWithVAT.FieldName = "ForeignUnpaidAmountWithVAT";
            this.colForeignUnpaidAmountWithVAT.Name = "colForeignUnpaidAmountWithVAT";
            this.colForeignUnpaidAmountWithVAT.OptionsColumn.AllowEdit = false;
            this.colForeignUnpaidAmountWithVAT.SummaryItem.DisplayFormat = "{0:N0}";
            this.colForeignUnpaidAmountWithVAT.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colForeignUnpaidAmountWithVAT.Visible = true;
            this.colForeignUnpaidAmountWithVAT.VisibleIndex = 9;
            // 
            // btnDiscount
            // 
            this.btnDiscount.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnDiscount.Image = global::ObdaVel.Accounting.Client.Properties.Resources.Quatangtheohanghoa;
            this.btnDiscount.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDiscount.Location = new System.Drawing.Point(649, 2);
            this.btnDiscount.Name = "btnDiscount";
            this.btnDiscount.Size = new System.Drawing.Size(117, 33);
            this.btnDiscount.TabIndex = 1;
            this.btnDiscount.Text = "Khuyến mãi";
            this.btnDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDiscount.UseVisualStyleBackColor = true;
            // 
            // btnBarcode
            // 
            this.btnBarcode.Location = new System.Drawing.Point(268, 3);
            this.btnBarcode.Name = "btnBarcode";
            this.btnBarcode.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.btnBarcode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.btnBarcode.Properties.Appearance.Options.UseBackColor = true;
            this.btnBarcode.Properties.Appearance.Options.UseFont = true;
            this.btnBarcode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnBarcode.Size = new System.Drawing.Size(375, 29);
            this.btnBarcode.TabIndex = 0;
            this.btnBarcode.ToolTipTitle = "Bắn Barcode sản phẩm hoặc IMEI/Seri của sản phẩm";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 14F);
            this.label4.Location = new System.Drawing.Point(6, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(256, 23);
            this.label4.TabIndex = 0;
            this.label4.Text = "Nhập mã sản phẩm, barcode";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.cboContactId, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtUnpaidAmount, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.label5, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.label6, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblContactAddress, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblContactPhone, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblSaleEmployeeId, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.txtContactName, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtContactAddress, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.txtContactPhone, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.cboSaleEmployeeId, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.groupBox1, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.label1, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.label3, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.cboCash, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.cboTechnical, 3, 3);
            this.tableLayoutPanel2.Controls.Add(this.label7, 2, 3);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(250, 283);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(774, 147);
            this.tableLayoutPanel2.TabIndex = 3;
            // 
            // cboContactId
            // 
            this.cboContactId.ContactId = null;
            this.cboContactId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboContactId.EditValue = "";
            this.cboContactId.Location = new System.Drawing.Point(142, 3);
            this.cboContactId.Name = "cboContactId";
            this.cboContactId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cboContactId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.cboContactId.Properties.Appearance.Options.UseBackColor = true;
            this.cboContactId.Properties.Appearance.Options.UseFont = true;
            this.cboContactId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cboContactId.Properties.DataSource = null;
            this.cboContactId.Properties.IsDisplayCode = false;
            this.cboContactId.SelectedItem = null;
            this.cboContactId.Size = new System.Drawing.Size(133, 29);
            this.cboContactId.TabIndex = 0;
            this.cboContactId.TabStop = false;
            this.cboContactId.Tag = 0;
            // 
            // txtUnpaidAmount
            // 
            this.txtUnpaidAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtUnpaidAmount.Location = new System.Drawing.Point(386, 75);
            this.txtUnpaidAmount.Name = "txtUnpaidAmount";
            this.txtUnpaidAmount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtUnpaidAmount.Properties.Appearance.Options.UseFont = true;
            this.txtUnpaidAmount.Properties.Mask.EditMask = "n0";
            this.txtUnpaidAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtUnpaidAmount.Properties.ReadOnly = true;
            this.txtUnpaidAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtUnpaidAmount.Size = new System.Drawing.Size(133, 29);
            this.txtUnpaidAmount.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 14F);
            this.label5.Location = new System.Drawing.Point(3, 5);
            this.label5.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(91, 23);
            this.label5.TabIndex = 0;
            this.label5.Text = "Mã khách";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 14F);
            this.label6.Location = new System.Drawing.Point(281, 5);
            this.label6.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(98, 23);
            this.label6.TabIndex = 0;
            this.label6.Text = "Tên khách";
            // 
            // lblContactAddress
            // 
            this.lblContactAddress.AutoSize = true;
            this.lblContactAddress.Font = new System.Drawing.Font("Tahoma", 14F);
            this.lblContactAddress.Location = new System.Drawing.Point(3, 41);
            this.lblContactAddress.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lblContactAddress.Name = "lblContactAddress";
            this.lblContactAddress.Size = new System.Drawing.Size(67, 23);
            this.lblContactAddress.TabIndex = 0;
            this.lblContactAddress.Text = "Địa chỉ";
            // 
            // lblContactPhone
            // 
            this.lblContactPhone.AutoSize = true;
            this.lblContactPhone.Font = new System.Drawing.Font("Tahoma", 14F);
            this.lblContactPhone.Location = new System.Drawing.Point(281, 41);
            this.lblContactPhone.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lblContactPhone.Name = "lblContactPhone";
            this.lblContactPhone.Size = new System.Drawing.Size(95, 23);
            this.lblContactPhone.TabIndex = 0;
            this.lblContactPhone.Text = "Điện thoại";
            // 
            // lblSaleEmployeeId
            // 
            this.lblSaleEmployeeId.AutoSize = true;
            this.lblSaleEmployeeId.Font = new System.Drawing.Font("Tahoma", 14F);
            this.lblSaleEmployeeId.Location = new System.Drawing.Point(3, 77);
            this.lblSaleEmployeeId.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lblSaleEmployeeId.Name = "lblSaleEmployeeId";
            this.lblSaleEmployeeId.Size = new System.Drawing.Size(133, 23);
            this.lblSaleEmployeeId.TabIndex = 0;
            this.lblSaleEmployeeId.Text = "Nhân viên bán";
            // 
            // txtContactName
            // 
            this.txtContactName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContactName.Location = new System.Drawing.Point(386, 3);
            this.txtContactName.Name = "txtContactName";
            this.txtContactName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtContactName.Properties.Appearance.Options.UseFont = true;
            this.txtContactName.Size = new System.Drawing.Size(133, 29);
            this.txtContactName.TabIndex = 1;
            this.txtContactName.ToolTipTitle = "Họ tên khách hàng hoặc tên công ty";
            // 
            // txtContactAddress
            // 
            this.txtContactAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContactAddress.Location = new System.Drawing.Point(142, 39);
            this.txtContactAddress.Name = "txtContactAddress";
            this.txtContactAddress.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtContactAddress.Properties.Appearance.Options.UseFont = true;
            this.txtContactAddress.Size = new System.Drawing.Size(133, 29);
            this.txtContactAddress.TabIndex = 2;
            this.txtContactAddress.ToolTipTitle = "Địa chỉ liên lạc";
            // 
            // txtContactPhone
            // 
            this.txtContactPhone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContactPhone.Location = new System.Drawing.Point(386, 39);
            this.txtContactPhone.Name = "txtContactPhone";
            this.txtContactPhone.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtContactPhone.Properties.Appearance.Options.UseFont = true;
            this.txtContactPhone.Size = new System.Drawing.Size(133, 29);
            this.txtContactPhone.TabIndex = 3;
            // 
            // cboSaleEmployeeId
            // 
            this.cboSaleEmployeeId.DataSource = null;
            this.cboSaleEmployeeId.DisplayMember = "";
            this.cboSaleEmployeeId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboSaleEmployeeId.Location = new System.Drawing.Point(142, 75);
            this.cboSaleEmployeeId.Name = "cboSaleEmployeeId";
            this.cboSaleEmployeeId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.cboSaleEmployeeId.Properties.Appearance.Options.UseFont = true;
            this.cboSaleEmployeeId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSaleEmployeeId.Properties.NullText = "";
            this.cboSaleEmployeeId.Properties.View = this.tqSearchLookUpEdit1View;
            this.cboSaleEmployeeId.Size = new System.Drawing.Size(133, 29);
            this.cboSaleEmployeeId.TabIndex = 4;
            this.cboSaleEmployeeId.ToolTipTitle = "Giúp ghi nhận doanh số theo nhân viên";
            this.cboSaleEmployeeId.ValueMember = "";
            // 
            // tqSearchLookUpEdit1View
            // 
            this.tqSearchLookUpEdit1View.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.tqSearchLookUpEdit1View.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tqSearchLookUpEdit1View.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tqSearchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn13});
            this.tqSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.tqSearchLookUpEdit1View.Name = "tqSearchLookUpEdit1View";
            this.tqSearchLookUpEdit1View.OptionsBehavior.AutoPopulateColumns = false;
            this.tqSearchLookUpEdit1View.OptionsNavigation.EnterMoveNextColumn = true;
            this.tqSearchLookUpEdit1View.OptionsNavigation.UseTabKey = false;
            this.tqSearchLookUpEdit1View.OptionsPrint.AutoWidth = false;
            this.tqSearchLookUpEdit1View.OptionsPrint.ExpandAllDetails = true;
            this.tqSearchLookUpEdit1View.OptionsPrint.PrintDetails = true;
            this.tqSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.tqSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Tên";
            this.gridColumn13.FieldName = "Name";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Linen;
            this.groupBox1.Controls.Add(this.txtRefundAmount);
            this.groupBox1.Controls.Add(this.txtPayAmount);
            this.groupBox1.Controls.Add(this.txtAmount);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 15F);
            this.groupBox1.Location = new System.Drawing.Point(525, 3);
            this.groupBox1.Name = "groupBox1";
            this.tableLayoutPanel2.SetRowSpan(this.groupBox1, 4);
            this.groupBox1.Size = new System.Drawing.Size(246, 141);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "THANH TOÁN";
            // 
            // txtRefundAmount
            // 
            this.txtRefundAmount.Location = new System.Drawing.Point(115, 96);
            this.txtRefundAmount.Name = "txtRefundAmount";
            this.txtRefundAmount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtRefundAmount.Properties.Appearance.Options.UseFont = true;
            this.txtRefundAmount.Properties.ReadOnly = true;
            this.txtRefundAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRefundAmount.Size = new System.Drawing.Size(126, 29);
            this.txtRefundAmount.TabIndex = 2;
            this.txtRefundAmount.TabStop = false;
            // 
            // txtPayAmount
            // 
            this.txtPayAmount.Location = new System.Drawing.Point(115, 60);
            this.txtPayAmount.Name = "txtPayAmount";
            this.txtPayAmount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtPayAmount.Properties.Appearance.Options.UseFont = true;
            this.txtPayAmount.Properties.Mask.EditMask = "n0";
            this.txtPayAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtPayAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPayAmount.Size = new System.Drawing.Size(126, 29);
            this.txtPayAmount.TabIndex = 1;
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(115, 25);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtAmount.Properties.Appearance.Options.UseFont = true;
            this.txtAmount.Properties.ReadOnly = true;
            this.txtAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAmount.Size = new System.Drawing.Size(126, 29);
            this.txtAmount.TabIndex = 0;
            this.txtAmount.TabStop = false;
            this.txtAmount.ToolTipTitle = "Tổng tiền sau khi trừ tất cả giảm giá";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Tahoma", 14F);
            this.label15.Location = new System.Drawing.Point(6, 102);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(91, 23);
            this.label15.TabIndex = 0;
            this.label15.Text = "Tiền thừa";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Tahoma", 14F);
            this.label14.Location = new System.Drawing.Point(6, 64);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(101, 23);
            this.label14.TabIndex = 0;
            this.label14.Text = "Khách đưa";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 14F);
            this.label13.Location = new System.Drawing.Point(6, 26);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(90, 23);
            this.label13.TabIndex = 0;
            this.label13.Text = "Tổng tiền";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 14F);
            this.label1.Location = new System.Drawing.Point(281, 77);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(99, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "Chiết khấu";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 14F);
            this.label3.Location = new System.Drawing.Point(3, 113);
            this.label3.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(92, 23);
            this.label3.TabIndex = 0;
            this.label3.Text = "Thu ngân";
            // 
            // cboCash
            // 
            this.cboCash.DataSource = null;
            this.cboCash.DisplayMember = "";
            this.cboCash.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboCash.Location = new System.Drawing.Point(142, 111);
            this.cboCash.Name = "cboCash";
            this.cboCash.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.cboCash.Properties.Appearance.Options.UseFont = true;
            this.cboCash.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCash.Properties.NullText = "";
            this.cboCash.Properties.View = this.gridView1;
            this.cboCash.Size = new System.Drawing.Size(133, 29);
            this.cboCash.TabIndex = 4;
            this.cboCash.ToolTipTitle = "Giúp ghi nhận doanh số theo nhân viên";
            this.cboCash.ValueMember = "";
            // 
            // gridView1
            // 
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn8});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsNavigation.UseTabKey = false;
            this.gridView1.OptionsPrint.AutoWidth = false;
            this.gridView1.OptionsPrint.ExpandAllDetails = true;
            this.gridView1.OptionsPrint.PrintDetails = true;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Tên";
            this.gridColumn8.FieldName = "Name";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 0;
            // 
            // cboTechnical
            // 
            this.cboTechnical.DataSource = null;
            this.cboTechnical.DisplayMember = "";
            this.cboTechnical.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboTechnical.Location = new System.Drawing.Point(386, 111);
            this.cboTechnical.Name = "cboTechnical";
            this.cboTechnical.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.cboTechnical.Properties.Appearance.Options.UseFont = true;
            this.cboTechnical.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTechnical.Properties.NullText = "";
            this.cboTechnical.Properties.View = this.gridView2;
            this.cboTechnical.Size = new System.Drawing.Size(133, 29);
            this.cboTechnical.TabIndex = 4;
            this.cboTechnical.ToolTipTitle = "Giúp ghi nhận doanh số theo nhân viên";
            this.cboTechnical.ValueMember = "";
            // 
            // gridView2
            // 
            this.gridView2.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView2.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView2.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn10});
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView2.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView2.OptionsNavigation.UseTabKey = false;
            this.gridView2.OptionsPrint.AutoWidth = false;
            this.gridView2.OptionsPrint.ExpandAllDetails = true;
            this.gridView2.OptionsPrint.PrintDetails = true;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Tên";
            this.gridColumn10.FieldName = "Name";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 0;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 14F);
            this.label7.Location = new System.Drawing.Point(281, 113);
            this.label7.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(80, 23);
            this.label7.TabIndex = 0;
            this.label7.Text = "Kỹ thuật";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.panel2.Controls.Add(this.searchBar1);
            this.panel2.Controls.Add(this.cboLoaiHang);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(250, 75);
            this.panel2.TabIndex = 1;
            // 
            // searchBar1
            // 
            this.searchBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.searchBar1.Font = new System.Drawing.Font("Tahoma", 14F);
            this.searchBar1.Location = new System.Drawing.Point(4, 38);
            this.searchBar1.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.searchBar1.Name = "searchBar1";
            this.searchBar1.ShowSearchBoxOnly = true;
            this.searchBar1.Size = new System.Drawing.Size(243, 34);
            this.searchBar1.TabIndex = 1;
            // 
            // cboLoaiHang
            // 
            this.cboLoaiHang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLoaiHang.Font = new System.Drawing.Font("Tahoma", 14F);
            this.cboLoaiHang.FormattingEnabled = true;
            this.cboLoaiHang.Location = new System.Drawing.Point(4, 4);
            this.cboLoaiHang.Name = "cboLoaiHang";
            this.cboLoaiHang.Size = new System.Drawing.Size(244, 31);
            this.cboLoaiHang.TabIndex = 0;
            // 
            // View_BanLe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "View_BanLe";
            this.Size = new System.Drawing.Size(1024, 433);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tqgridcontrol_tonkho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tqgridview_tonkho)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAutoCode.Properties)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tqgridcontrol_hanghoa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tqgridview_hanghoa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBarcode.Properties)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnpaidAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSaleEmployeeId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tqSearchLookUpEdit1View)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRefundAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCash.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTechnical.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblOutputStoreId;
        private System.Windows.Forms.ComboBox cboOutputStoreId;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ComboBox cboLoaiHang;
        private System.Windows.Forms.Panel panel3;
        private ObdaVel.Infrastructure.Module.Controls.TQButtonEdit btnBarcode;
        private System.Windows.Forms.Button btnDiscount;
        private System.Windows.Forms.Label label4;
        private ObdaVel.Infrastructure.Module.Controls.TQCGridControl tqgridcontrol_hanghoa;
        private ObdaVel.Infrastructure.Module.Controls.TQCGridView tqgridview_hanghoa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colForeignPriceAfterTax;
        private DevExpress.XtraGrid.Columns.GridColumn colPercentDiscount;
        private DevExpress.XtraGrid.Columns.GridColumn colForeignDiscountAmountWithVAT;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblContactAddress;
        private System.Windows.Forms.Label lblContactPhone;
        private System.Windows.Forms.Label lblSaleEmployeeId;
        private ObdaVel.Infrastructure.Module.Controls.ContactEdit cboContactId;
        private ObdaVel.Infrastructure.Module.Controls.TQTextEdit txtContactName;
        private ObdaVel.Infrastructure.Module.Controls.TQTextEdit txtContactAddress;
        private ObdaVel.Infrastructure.Module.Controls.TQTextEdit txtContactPhone;
        private ObdaVel.Infrastructure.Module.Controls.TQSearchLookUpEdit cboSaleEmployeeId;
        private DevExpress.XtraGrid.Views.Grid.GridView tqSearchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private System.Windows.Forms.GroupBox groupBox1;
        private ObdaVel.Infrastructure.Module.Controls.TQTextEdit txtRefundAmount;
        private ObdaVel.Infrastructure.Module.Controls.TQTextEdit txtPayAmount;
        private ObdaVel.Infrastructure.Module.Controls.TQTextEdit txtAmount;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private ObdaVel.Infrastructure.Module.Controls.TQCGridControl tqgridcontrol_tonkho;
        private ObdaVel.Infrastructure.Module.Controls.TQCGridView tqgridview_tonkho;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private ObdaVel.Infrastructure.Module.Controls.TQTextEdit txtAutoCode;
        private System.Windows.Forms.DateTimePicker dtpCreateDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton rndPayByCash;
        private ObdaVel.Infrastructure.Module.Controls.SearchBar searchBar1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private ObdaVel.Infrastructure.Module.Controls.TQTextEdit txtUnpaidAmount;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraGrid.Columns.GridColumn colForeignUnpaidAmountWithVAT;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private System.Windows.Forms.Label label3;
        private ObdaVel.Infrastructure.Module.Controls.TQSearchLookUpEdit cboCash;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private ObdaVel.Infrastructure.Module.Controls.TQSearchLookUpEdit cboTechnical;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private System.Windows.Forms.Label label7;
    }
}

namespace ObdaVel.Accounting.Client
{
    partial class View_WH02_XacNhanXuat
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(View_WH02_XacNhanXuat));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblContactName = new System.Windows.Forms.Label();
            this.lblInputStoreName = new System.Windows.Forms.Label();
            this.txtOutputStoreName = new System.Windows.Forms.TextBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.txtContactName = new System.Windows.Forms.TextBox();
            this.lblCreateDate = new System.Windows.Forms.Label();
            this.dtpCreateDate = new ObdaVel.Infrastructure.Module.Controls.HDateTimePicker();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.tqcGridControlProduct = new ObdaVel.Infrastructure.Module.Controls.TQCGridControl();
            this.tqcGridViewProduct = new ObdaVel.Infrastructure.Module.Controls.TQCGridView();
            this.colProductCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFiredImei = new DevExpress.XtraGrid.Columns.GridColumn();
            this.browseControl1 = new ObdaVel.Accounting.Client.Controls.BrowseControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnBanSLIt = new System.Windows.Forms.Button();
            this.btnBanSLNhieu = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnCardPrint = new System.Windows.Forms.Button();
            this.btnPrintWaringCart = new System.Windows.Forms.Button();
            this.btnPrintAppendix = new System.Windows.Forms.Button();
            this.btnIsLocked = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tqcGridControlProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tqcGridViewProduct)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tqcGridControlProduct, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.browseControl1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1000, 397);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 6;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Controls.Add(this.txtDescription, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.lblDescription, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.lblContactName, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblInputStoreName, 4, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtOutputStoreName, 5, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblCode, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtContactName, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblCreateDate, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.dtpCreateDate, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtCode, 1, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 30);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(1000, 85);
            this.tableLayoutPanel3.TabIndex = 5;
            // 
            // txtDescription
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.txtDescription, 5);
            this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescription.Location = new System.Drawing.Point(65, 59);
            this.txtDescription.MaxLength = 256;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ReadOnly = true;
            this.txtDescription.Size = new System.Drawing.Size(932, 22);
            this.txtDescription.TabIndex = 17;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Location = new System.Drawing.Point(3, 56);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(56, 29);
            this.lblDescription.TabIndex = 140;
            this.lblDescription.Text = "Diễn giải";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblContactName
            // 
            this.lblContactName.AutoSize = true;
            this.lblContactName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblContactName.Location = new System.Drawing.Point(3, 28);
            this.lblContactName.Name = "lblContactName";
            this.lblContactName.Size = new System.Drawing.Size(56, 28);
            this.lblContactName.TabIndex = 139;
            this.lblContactName.Text = "Đơn vị";
            this.lblContactName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblInputStoreName
            // 
            this.lblInputStoreName.AutoSize = true;
            this.lblInputStoreName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInputStoreName.Location = new System.Drawing.Point(675, 0);
            this.lblInputStoreName.Name = "lblInputStoreName";
            this.lblInputStoreName.Size = new System.Drawing.Size(53, 28);
            this.lblInputStoreName.TabIndex = 121;
            this.lblInputStoreName.Text = "Tên kho";
            this.lblInputStoreName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtOutputStoreName
            // 
            this.txtOutputStoreName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOutputStoreName.Location = new System.Drawing.Point(734, 3);
            this.txtOutputStoreName.Name = "txtOutputStoreName";
            this.txtOutputStoreName.ReadOnly = true;
            this.txtOutputStoreName.Size = new System.Drawing.Size(263, 22);
            this.txtOutputStoreName.TabIndex = 0;
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCode.Location = new System.Drawing.Point(3, 0);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(56, 28);
            this.lblCode.TabIndex = 118;
            this.lblCode.Text = "Mã phiếu";
            this.lblCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtContactName
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.txtContactName, 5);
            this.txtContactName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContactName.Location = new System.Drawing.Point(65, 31);
            this.txtContactName.Name = "txtContactName";
            this.txtContactName.ReadOnly = true;
            this.txtContactName.Size = new System.Drawing.Size(932, 22);
            this.txtContactName.TabIndex = 142;
            // 
            // lblCreateDate
            // 
            this.lblCreateDate.AutoSize = true;
            this.lblCreateDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCreateDate.Location = new System.Drawing.Point(332, 0);
            this.lblCreateDate.Name = "lblCreateDate";
            this.lblCreateDate.Size = new System.Drawing.Size(70, 28);
            this.lblCreateDate.TabIndex = 132;
            this.lblCreateDate.Text = "Ngày ghi sổ";
            this.lblCreateDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtpCreateDate
            // 
            this.dtpCreateDate.CustomFormat = "dd/MM/yyyy";
            this.dtpCreateDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpCreateDate.Enabled = false;
            this.dtpCreateDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpCreateDate.Location = new System.Drawing.Point(408, 3);
            this.dtpCreateDate.Name = "dtpCreateDate";
            this.dtpCreateDate.Size = new System.Drawing.Size(261, 22);
            this.dtpCreateDate.TabIndex = 144;
            this.dtpCreateDate.Value = new System.DateTime(2011, 12, 28, 14, 25, 1, 498);
            // 
            // txtCode
            // 
            this.txtCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCode.Location = new System.Drawing.Point(65, 3);
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.Size = new System.Drawing.Size(261, 22);
            this.txtCode.TabIndex = 0;
            // 
            // tqcGridControlProduct
            // 
            this.tqcGridControlProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tqcGridControlProduct.Location = new System.Drawing.Point(3, 118);
            this.tqcGridControlProduct.MainView = this.tqcGridViewProduct;
            this.tqcGridControlProduct.Name = "tqcGridControlProduct";
            this.tqcGridControlProduct.Size = new System.Drawing.Size(994, 241);
            this.tqcGridControlProduct.TabIndex = 4;
            this.tqcGridControlProduct.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tqcGridViewProduct});
            // 
            // tqcGridViewProduct
            // 
            this.tqcGridViewProduct.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.tqcGridViewProduct.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tqcGridViewProduct.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tqcGridViewProduct.BestFitMaxRowCount = 24;
            this.tqcGridViewProduct.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProductCode,
            this.colProductName,
            this.colUnitName,
            this.colQuantity,
            this.colFiredImei});
            this.tqcGridViewProduct.FixedLineWidth = 1;
            this.tqcGridViewProduct.GridControl = this.tqcGridControlProduct;
            this.tqcGridViewProduct.GroupPanelText = "Kéo thả cột nào đó vào đây để gom nhóm";
            this.tqcGridViewProduct.Name = "tqcGridViewProduct";
            this.tqcGridViewProduct.NewItemRowText = "Click vào đây để bắt đầu thêm mới";
            this.tqcGridViewProduct.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.tqcGridViewProduct.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.tqcGridViewProduct.OptionsBehavior.AutoExpandAllGroups = true;
            this.tqcGridViewProduct.OptionsBehavior.AutoPopulateColumns = false;
            this.tqcGridViewProduct.OptionsBehavior.Editable = false;
            this.tqcGridViewProduct.OptionsBehavior.ReadOnly = true;
            this.tqcGridViewProduct.OptionsDetail.EnableMasterViewMode = false;
            this.tqcGridViewProduct.OptionsNavigation.EnterMoveNextColumn = true;
            this.tqcGridViewProduct.OptionsNavigation.UseTabKey = false;
            this.tqcGridViewProduct.OptionsPrint.AutoWidth = false;
            this.tqcGridViewProduct.OptionsPrint.ExpandAllDetails = true;
            this.tqcGridViewProduct.OptionsPrint.PrintDetails = true;
            this.tqcGridViewProduct.OptionsView.ColumnAutoWidth = false;
            this.tqcGridViewProduct.OptionsView.ShowFooter = true;
            this.tqcGridViewProduct.OptionsView.ShowGroupPanel = false;
            // 
            // colProductCode
            // 
            this.colProductCode.Caption = "Mã số";
            this.colProductCode.FieldName = "ProductCode";
            this.colProductCode.Name = "colProductCode";
            this.colProductCode.OptionsColumn.FixedWidth = true;
            this.colProductCode.Visible = true;
            this.colProductCode.VisibleIndex = 0;
            this.colProductCode.Width = 120;
            // 
            // colProductName
            // 
            this.colProductName.Caption = "Tên hàng";
            this.colProductName.FieldName = "ProductName";
            this.colProductName.Name = "colProductName";
            this.colProductName.Visible = true;
            this.colProductName.VisibleIndex = 1;
            this.colProductName.Width = 263;
            // 
            // colUnitName
            // 
            this.colUnitName.Caption = "ĐVT";
            this.colUnitName.FieldName = "UnitName";
            this.colUnitName.Name = "colUnitName";
            this.colUnitName.OptionsColumn.FixedWidth = true;
            this.colUnitName.Visible = true;
            this.colUnitName.VisibleIndex = 2;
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
            this.colQuantity.VisibleIndex = 3;
            this.colQuantity.Width = 90;
            // 
            // colFiredImei
            // 
            this.colFiredImei.Caption = "Sl Imei";
            this.colFiredImei.DisplayFormat.FormatString = "N0";
            this.colFiredImei.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colFiredImei.FieldName = "FiredImei";
            this.colFiredImei.Name = "colFiredImei";
            this.colFiredImei.OptionsColumn.FixedWidth = true;
            this.colFiredImei.SummaryItem.DisplayFormat = "{0:N0}";
            this.colFiredImei.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colFiredImei.Visible = true;
            this.colFiredImei.VisibleIndex = 4;
            this.colFiredImei.Width = 90;
            // 
            // browseControl1
            // 
            this.browseControl1.Location = new System.Drawing.Point(0, 0);
            this.browseControl1.Margin = new System.Windows.Forms.Padding(0);
            this.browseControl1.Name = "browseControl1";
            this.browseControl1.Size = new System.Drawing.Size(233, 30);
            this.browseControl1.TabIndex = 3;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnBanSLIt);
            this.panel1.Controls.Add(this.btnBanSLNhieu);
            this.panel1.Controls.Add(this.btnPrint);
            this.panel1.Controls.Add(this.btnCardPrint);
            this.panel1.Controls.Add(this.btnPrintWaringCart);
            this.panel1.Controls.Add(this.btnPrintAppendix);
            this.panel1.Controls.Add(this.btnIsLocked);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 362);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1000, 35);
            this.panel1.TabIndex = 6;
            // 
            // btnBanSLIt
            // 
            this.btnBanSLIt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBanSLIt.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnBanSLIt.Image = ((System.Drawing.Image)(resources.GetObject("btnBanSLIt.Image")));
            this.btnBanSLIt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBanSLIt.Location = new System.Drawing.Point(327, 2);
            this.btnBanSLIt.Name = "btnBanSLIt";
            this.btnBanSLIt.Size = new System.Drawing.Size(145, 30);
            this.btnBanSLIt.TabIndex = 145;
            this.btnBanSLIt.Text = "F3 Bắn &hàng loạt";
            this.btnBanSLIt.UseVisualStyleBackColor = true;
            // 
            // btnBanSLNhieu
            // 
            this.btnBanSLNhieu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBanSLNhieu.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnBanSLNhieu.Image = ((System.Drawing.Image)(resources.GetObject("btnBanSLNhieu.Image")));
            this.btnBanSLNhieu.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBanSLNhieu.Location = new System.Drawing.Point(474, 2);
            this.btnBanSLNhieu.Name = "btnBanSLNhieu";
            this.btnBanSLNhieu.Size = new System.Drawing.Size(151, 30);
            this.btnBanSLNhieu.TabIndex = 145;
            this.btnBanSLNhieu.Text = "F9 Bắn &từng hàng";
            this.btnBanSLNhieu.UseVisualStyleBackColor = true;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrint.Location = new System.Drawing.Point(625, 2);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(126, 30);
            this.btnPrint.TabIndex = 145;
            this.btnPrint.Text = "F12 In &phiếu";
            this.btnPrint.UseVisualStyleBackColor = true;
            // 
            // btnCardPrint
            // 
            this.btnCardPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCardPrint.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnCardPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnCardPrint.Image")));
            this.btnCardPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCardPrint.Location = new System.Drawing.Point(753, 2);
            this.btnCardPrint.Name = "btnCardPrint";
            this.btnCardPrint.Size = new System.Drawing.Size(140, 30);
            this.btnCardPrint.TabIndex = 145;
            this.btnCardPrint.Text = "F11 In thẻ &cào";
            this.btnCardPrint.UseVisualStyleBackColor = true;
            // 
            // btnPrintWaringCart
            // 
            this.btnPrintWaringCart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrintWaringCart.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnPrintWaringCart.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintWaringCart.Image")));
            this.btnPrintWaringCart.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrintWaringCart.Location = new System.Drawing.Point(174, 2);
            this.btnPrintWaringCart.Name = "btnPrintWaringCart";
            this.btnPrintWaringCart.Size = new System.Drawing.Size(148, 30);
            this.btnPrintWaringCart.TabIndex = 145;
            this.btnPrintWaringCart.Text = "In thẻ bảo &hành";
            this.btnPrintWaringCart.UseVisualStyleBackColor = true;
            // 
            // btnPrintAppendix
            // 
            this.btnPrintAppendix.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrintAppendix.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnPrintAppendix.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintAppendix.Image")));
            this.btnPrintAppendix.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrintAppendix.Location = new System.Drawing.Point(895, 2);
            this.btnPrintAppendix.Name = "btnPrintAppendix";
            this.btnPrintAppendix.Size = new System.Drawing.Size(98, 30);
            this.btnPrintAppendix.TabIndex = 145;
            this.btnPrintAppendix.Text = "F8 In Phụ &lục";
            this.btnPrintAppendix.UseVisualStyleBackColor = true;
            // 
            // btnIsLocked
            // 
            this.btnIsLocked.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnIsLocked.Image = global::ObdaVel.Accounting.Client.Properties.Resources.Save;
            this.btnIsLocked.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnIsLocked.Location = new System.Drawing.Point(-2, 2);
            this.btnIsLocked.Name = "btnIsLocked";
            this.btnIsLocked.Size = new System.Drawing.Size(123, 30);
            this.btnIsLocked.TabIndex = 145;
            this.btnIsLocked.Text = "Khóa phiếu";
            this.btnIsLocked.UseVisualStyleBackColor = true;
            // 
            // View_WH02_XacNhanXuat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "View_WH02_XacNhanXuat";
            this.Size = new System.Drawing.Size(1000, 397);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tqcGridControlProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tqcGridViewProduct)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Controls.BrowseControl browseControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.Label lblCreateDate;
        private System.Windows.Forms.Label lblInputStoreName;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Label lblContactName;
        private System.Windows.Forms.TextBox txtContactName;
        private Infrastructure.Module.Controls.HDateTimePicker dtpCreateDate;
        private System.Windows.Forms.TextBox txtOutputStoreName;
        private Infrastructure.Module.Controls.TQCGridControl tqcGridControlProduct;
        private Infrastructure.Module.Controls.TQCGridView tqcGridViewProduct;
        private DevExpress.XtraGrid.Columns.GridColumn colProductCode;
        private DevExpress.XtraGrid.Columns.GridColumn colProductName;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colFiredImei;
        private System.Windows.Forms.Button btnIsLocked;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnPrintAppendix;
        private System.Windows.Forms.Button btnPrintWaringCart;
        private System.Windows.Forms.Button btnBanSLIt;
        private System.Windows.Forms.Button btnBanSLNhieu;
        private System.Windows.Forms.Button btnCardPrint;
    }
}

namespace ObdaVel.Accounting.Client
{
    partial class View_WH03_XacNhanChuyen
    {
        private View_WH03_XacNhanChuyenPresenter _presenter = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(View_WH03_XacNhanChuyen));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.lblCode = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.lblCreateDate = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.dtpCreateDate = new ObdaVel.Infrastructure.Module.Controls.HDateTimePicker();
            this.txtInputStoreName = new System.Windows.Forms.TextBox();
            this.lblInputStoreName = new System.Windows.Forms.Label();
            this.lblOutputStoreName = new System.Windows.Forms.Label();
            this.txtOutputStoreName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSaleEmployee = new System.Windows.Forms.TextBox();
            this.tqcGridControlProduct = new ObdaVel.Infrastructure.Module.Controls.TQCGridControl();
            this.tqcGridViewProduct = new ObdaVel.Infrastructure.Module.Controls.TQCGridView();
            this.colProductCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFiredImei = new DevExpress.XtraGrid.Columns.GridColumn();
            this.browseControl1 = new ObdaVel.Accounting.Client.Controls.BrowseControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnBanSLNhieu = new System.Windows.Forms.Button();
            this.btnBanSLIt = new System.Windows.Forms.Button();
            this.btn_MoPhieu = new System.Windows.Forms.Button();
            this.btnIsLocked = new System.Windows.Forms.Button();
            this.btnPhuLuc = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tqcGridControlProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tqcGridViewProduct)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tqcGridControlProduct, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.browseControl1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1000, 416);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 8;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.lblCode, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.txtCode, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblCreateDate, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblDescription, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.txtDescription, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.dtpCreateDate, 3, 1);
            this.tableLayoutPanel3.Controls.Add(this.txtInputStoreName, 7, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblInputStoreName, 6, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblOutputStoreName, 4, 1);
            this.tableLayoutPanel3.Controls.Add(this.txtOutputStoreName, 5, 1);
            this.tableLayoutPanel3.Controls.Add(this.label1, 6, 2);
            this.tableLayoutPanel3.Controls.Add(this.txtSaleEmployee, 7, 2);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 30);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(1000, 60);
            this.tableLayoutPanel3.TabIndex = 5;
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
            // txtCode
            // 
            this.txtCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCode.Location = new System.Drawing.Point(65, 3);
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.Size = new System.Drawing.Size(120, 22);
            this.txtCode.TabIndex = 0;
            // 
            // lblCreateDate
            // 
            this.lblCreateDate.AutoSize = true;
            this.lblCreateDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCreateDate.Location = new System.Drawing.Point(191, 0);
            this.lblCreateDate.Name = "lblCreateDate";
            this.lblCreateDate.Size = new System.Drawing.Size(70, 28);
            this.lblCreateDate.TabIndex = 132;
            this.lblCreateDate.Text = "Ngày ghi sổ";
            this.lblCreateDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Location = new System.Drawing.Point(3, 28);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(56, 32);
            this.lblDescription.TabIndex = 140;
            this.lblDescription.Text = "Diễn giải";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDescription
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.txtDescription, 5);
            this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescription.Location = new System.Drawing.Point(65, 31);
            this.txtDescription.MaxLength = 256;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ReadOnly = true;
            this.txtDescription.Size = new System.Drawing.Size(603, 22);
            this.txtDescription.TabIndex = 17;
            // 
            // dtpCreateDate
            // 
            this.dtpCreateDate.CustomFormat = "dd/MM/yyyy";
            this.dtpCreateDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpCreateDate.Enabled = false;
            this.dtpCreateDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpCreateDate.Location = new System.Drawing.Point(267, 3);
            this.dtpCreateDate.Name = "dtpCreateDate";
            this.dtpCreateDate.Size = new System.Drawing.Size(110, 22);
            this.dtpCreateDate.TabIndex = 144;
            this.dtpCreateDate.Value = new System.DateTime(2011, 12, 28, 14, 25, 1, 498);
            // 
            // txtInputStoreName
            // 
            this.txtInputStoreName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtInputStoreName.Location = new System.Drawing.Point(764, 3);
            this.txtInputStoreName.Name = "txtInputStoreName";
            this.txtInputStoreName.ReadOnly = true;
            this.txtInputStoreName.Size = new System.Drawing.Size(233, 22);
            this.txtInputStoreName.TabIndex = 0;
            // 
            // lblInputStoreName
            // 
            this.lblInputStoreName.AutoSize = true;
            this.lblInputStoreName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInputStoreName.Location = new System.Drawing.Point(674, 0);
            this.lblInputStoreName.Name = "lblInputStoreName";
            this.lblInputStoreName.Size = new System.Drawing.Size(84, 28);
            this.lblInputStoreName.TabIndex = 121;
            this.lblInputStoreName.Text = "Đến kho";
            this.lblInputStoreName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOutputStoreName
            // 
            this.lblOutputStoreName.AutoSize = true;
            this.lblOutputStoreName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOutputStoreName.Location = new System.Drawing.Point(383, 0);
            this.lblOutputStoreName.Name = "lblOutputStoreName";
            this.lblOutputStoreName.Size = new System.Drawing.Size(47, 28);
            this.lblOutputStoreName.TabIndex = 121;
            this.lblOutputStoreName.Text = "Từ kho";
            this.lblOutputStoreName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtOutputStoreName
            // 
            this.txtOutputStoreName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOutputStoreName.Location = new System.Drawing.Point(436, 3);
            this.txtOutputStoreName.Name = "txtOutputStoreName";
            this.txtOutputStoreName.ReadOnly = true;
            this.txtOutputStoreName.Size = new System.Drawing.Size(232, 22);
            this.txtOutputStoreName.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(674, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 32);
            this.label1.TabIndex = 121;
            this.label1.Text = "NV  phụ trách";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSaleEmployee
            // 
            this.txtSaleEmployee.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSaleEmployee.Location = new System.Drawing.Point(764, 31);
            this.txtSaleEmployee.Name = "txtSaleEmployee";
            this.txtSaleEmployee.ReadOnly = true;
            this.txtSaleEmployee.Size = new System.Drawing.Size(233, 22);
            this.txtSaleEmployee.TabIndex = 0;
            // 
            // tqcGridControlProduct
            // 
            this.tqcGridControlProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tqcGridControlProduct.Location = new System.Drawing.Point(3, 93);
            this.tqcGridControlProduct.MainView = this.tqcGridViewProduct;
            this.tqcGridControlProduct.Name = "tqcGridControlProduct";
            this.tqcGridControlProduct.Size = new System.Drawing.Size(994, 285);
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
            this.colProductName.Width = 213;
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
            this.colFiredImei.Caption = "SL Imei";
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
            this.browseControl1.Size = new System.Drawing.Size(272, 30);
            this.browseControl1.TabIndex = 3;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 6;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.btnBanSLNhieu, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnBanSLIt, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.btn_MoPhieu, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnIsLocked, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnPhuLuc, 5, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 381);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1000, 35);
            this.tableLayoutPanel2.TabIndex = 7;
            // 
            // btnBanSLNhieu
            // 
            this.btnBanSLNhieu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBanSLNhieu.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBanSLNhieu.Image = ((System.Drawing.Image)(resources.GetObject("btnBanSLNhieu.Image")));
            this.btnBanSLNhieu.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBanSLNhieu.Location = new System.Drawing.Point(705, 3);
            this.btnBanSLNhieu.Name = "btnBanSLNhieu";
            this.btnBanSLNhieu.Size = new System.Drawing.Size(156, 29);
            this.btnBanSLNhieu.TabIndex = 146;
            this.btnBanSLNhieu.Text = "F9 Bắn &từng hàng";
            this.btnBanSLNhieu.UseVisualStyleBackColor = true;
            // 
            // btnBanSLIt
            // 
            this.btnBanSLIt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBanSLIt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBanSLIt.Image = ((System.Drawing.Image)(resources.GetObject("btnBanSLIt.Image")));
            this.btnBanSLIt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBanSLIt.Location = new System.Drawing.Point(538, 3);
            this.btnBanSLIt.Name = "btnBanSLIt";
            this.btnBanSLIt.Size = new System.Drawing.Size(161, 29);
            this.btnBanSLIt.TabIndex = 147;
            this.btnBanSLIt.Text = "F3 Bắn &hàng loạt";
            this.btnBanSLIt.UseVisualStyleBackColor = true;
            // 
            // btn_MoPhieu
            // 
            this.btn_MoPhieu.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_MoPhieu.Image = ((System.Drawing.Image)(resources.GetObject("btn_MoPhieu.Image")));
            this.btn_MoPhieu.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_MoPhieu.Location = new System.Drawing.Point(160, 3);
            this.btn_MoPhieu.Name = "btn_MoPhieu";
            this.btn_MoPhieu.Size = new System.Drawing.Size(137, 29);
            this.btn_MoPhieu.TabIndex = 147;
            this.btn_MoPhieu.Text = "F6 Mở phiếu";
            this.btn_MoPhieu.UseVisualStyleBackColor = true;
            // 
            // btnIsLocked
            // 
            this.btnIsLocked.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIsLocked.Image = ((System.Drawing.Image)(resources.GetObject("btnIsLocked.Image")));
            this.btnIsLocked.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnIsLocked.Location = new System.Drawing.Point(3, 3);
            this.btnIsLocked.Name = "btnIsLocked";
            this.btnIsLocked.Size = new System.Drawing.Size(151, 29);
            this.btnIsLocked.TabIndex = 147;
            this.btnIsLocked.Text = "F6 Khóa phiếu";
            this.btnIsLocked.UseVisualStyleBackColor = true;
            // 
            // btnPhuLuc
            // 
            this.btnPhuLuc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPhuLuc.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPhuLuc.Image = global::ObdaVel.Accounting.Client.Properties.Resources.Print;
            this.btnPhuLuc.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPhuLuc.Location = new System.Drawing.Point(867, 3);
            this.btnPhuLuc.Name = "btnPhuLuc";
            this.btnPhuLuc.Size = new System.Drawing.Size(130, 29);
            this.btnPhuLuc.TabIndex = 146;
            this.btnPhuLuc.Text = "F8 &Phụ lục";
            this.btnPhuLuc.UseVisualStyleBackColor = true;
            // 
            // View_WH03_XacNhanChuyen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "View_WH03_XacNhanChuyen";
            this.Size = new System.Drawing.Size(1000, 416);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tqcGridControlProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tqcGridViewProduct)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.Label lblCreateDate;
        private System.Windows.Forms.Label lblInputStoreName;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox txtDescription;
        private ObdaVel.Infrastructure.Module.Controls.HDateTimePicker dtpCreateDate;
        private System.Windows.Forms.TextBox txtInputStoreName;
        private ObdaVel.Infrastructure.Module.Controls.TQCGridControl tqcGridControlProduct;
        private ObdaVel.Infrastructure.Module.Controls.TQCGridView tqcGridViewProduct;
        private DevExpress.XtraGrid.Columns.GridColumn colProductCode;
        private DevExpress.XtraGrid.Columns.GridColumn colProductName;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private ObdaVel.Accounting.Client.Controls.BrowseControl browseControl1;
        private System.Windows.Forms.Label lblOutputStoreName;
        private System.Windows.Forms.TextBox txtOutputStoreName;
        private DevExpress.XtraGrid.Columns.GridColumn colFiredImei;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtSaleEmployee;
        private System.Windows.Forms.Button btnIsLocked;
        private System.Windows.Forms.Button btn_MoPhieu;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Button btnBanSLNhieu;
        private System.Windows.Forms.Button btnBanSLIt;
        private System.Windows.Forms.Button btnPhuLuc;
    }
}

namespace ObdaVel.Accounting.Client
{
    partial class View_WH01_XacNhanNhap
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.lblContactName = new System.Windows.Forms.Label();
            this.txtContactName = new System.Windows.Forms.TextBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.lblCreateDate = new System.Windows.Forms.Label();
            this.dtpCreateDate = new ObdaVel.Infrastructure.Module.Controls.HDateTimePicker();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.txtInputStoreName = new System.Windows.Forms.TextBox();
            this.lblInputStoreName = new System.Windows.Forms.Label();
            this.dradelixGridControlProduct = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl();
            this.dradelixGridViewProduct = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView();
            this.colProductCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFiredImei = new DevExpress.XtraGrid.Columns.GridColumn();
            this.browseControl1 = new ObdaVel.Accounting.Client.Controls.BrowseControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnPrintAppendix = new System.Windows.Forms.Button();
            this.btnIsLocked = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControlProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridViewProduct)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.dradelixGridControlProduct, 0, 2);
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
            this.tableLayoutPanel1.Size = new System.Drawing.Size(867, 364);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 6;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.lblContactName, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.txtContactName, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblCode, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtCode, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblCreateDate, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.dtpCreateDate, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblDescription, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.txtDescription, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.txtInputStoreName, 5, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblInputStoreName, 4, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 30);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(867, 85);
            this.tableLayoutPanel3.TabIndex = 5;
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
            // txtContactName
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.txtContactName, 5);
            this.txtContactName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContactName.Location = new System.Drawing.Point(65, 31);
            this.txtContactName.Name = "txtContactName";
            this.txtContactName.ReadOnly = true;
            this.txtContactName.Size = new System.Drawing.Size(799, 22);
            this.txtContactName.TabIndex = 142;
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
            // txtDescription
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.txtDescription, 5);
            this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescription.Location = new System.Drawing.Point(65, 59);
            this.txtDescription.MaxLength = 256;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ReadOnly = true;
            this.txtDescription.Size = new System.Drawing.Size(799, 22);
            this.txtDescription.TabIndex = 17;
            // 
            // txtInputStoreName
            // 
            this.txtInputStoreName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtInputStoreName.Location = new System.Drawing.Point(442, 3);
            this.txtInputStoreName.Name = "txtInputStoreName";
            this.txtInputStoreName.ReadOnly = true;
            this.txtInputStoreName.Size = new System.Drawing.Size(422, 22);
            this.txtInputStoreName.TabIndex = 0;
            // 
            // lblInputStoreName
            // 
            this.lblInputStoreName.AutoSize = true;
            this.lblInputStoreName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInputStoreName.Location = new System.Drawing.Point(383, 0);
            this.lblInputStoreName.Name = "lblInputStoreName";
            this.lblInputStoreName.Size = new System.Drawing.Size(53, 28);
            this.lblInputStoreName.TabIndex = 121;
            this.lblInputStoreName.Text = "Tên kho";
            this.lblInputStoreName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dradelixGridControlProduct
            // 
            this.dradelixGridControlProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dradelixGridControlProduct.Location = new System.Drawing.Point(3, 118);
            this.dradelixGridControlProduct.MainView = this.dradelixGridViewProduct;
            this.dradelixGridControlProduct.Name = "dradelixGridControlProduct";
            this.dradelixGridControlProduct.Size = new System.Drawing.Size(861, 208);
            this.dradelixGridControlProduct.TabIndex = 4;
            this.dradelixGridControlProduct.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dradelixGridViewProduct});
            // 
            // dradelixGridViewProduct
            // 
            this.dradelixGridViewProduct.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.dradelixGridViewProduct.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dradelixGridViewProduct.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dradelixGridViewProduct.BestFitMaxRowCount = 24;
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
            this.colProductCode.Width = 120;
            // 
            // colProductName
            // 
            this.colProductName.Caption = "Tên hàng";
            this.colProductName.FieldName = "ProductName";
            this.colProductName.Name = "colProductName";
            this.colProductName.Visible = true;
            this.colProductName.VisibleIndex = 1;
            this.colProductName.Width = 246;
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
            this.panel1.Controls.Add(this.btnPrintAppendix);
            this.panel1.Controls.Add(this.btnIsLocked);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(0, 329);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(867, 35);
            this.panel1.TabIndex = 6;
            // 
            // btnPrintAppendix
            // 
            this.btnPrintAppendix.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrintAppendix.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrintAppendix.Image = global::ObdaVel.Accounting.Client.Properties.Resources.Print;
            this.btnPrintAppendix.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrintAppendix.Location = new System.Drawing.Point(728, 2);
            this.btnPrintAppendix.Name = "btnPrintAppendix";
            this.btnPrintAppendix.Size = new System.Drawing.Size(136, 30);
            this.btnPrintAppendix.TabIndex = 145;
            this.btnPrintAppendix.Text = "F8 In Phụ &lục";
            this.btnPrintAppendix.UseVisualStyleBackColor = true;
            // 
            // btnIsLocked
            // 
            this.btnIsLocked.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIsLocked.Image = global::ObdaVel.Accounting.Client.Properties.Resources.Save;
            this.btnIsLocked.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnIsLocked.Location = new System.Drawing.Point(6, 2);
            this.btnIsLocked.Name = "btnIsLocked";
            this.btnIsLocked.Size = new System.Drawing.Size(131, 30);
            this.btnIsLocked.TabIndex = 145;
            this.btnIsLocked.Text = "Khóa phiếu";
            this.btnIsLocked.UseVisualStyleBackColor = true;
            // 
            // View_WH01_XacNhanNhap
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "View_WH01_XacNhanNhap";
            this.Size = new System.Drawing.Size(867, 364);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControlProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridViewProduct)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Infrastructure.Module.Controls.DRADELIXGridControl dradelixGridControlProduct;
        private Infrastructure.Module.Controls.DRADELIXGridView dradelixGridViewProduct;
        private DevExpress.XtraGrid.Columns.GridColumn colProductCode;
        private DevExpress.XtraGrid.Columns.GridColumn colProductName;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private Controls.BrowseControl browseControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.Label lblCreateDate;
        private System.Windows.Forms.Label lblInputStoreName;
        private System.Windows.Forms.Label lblContactName;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.TextBox txtContactName;
        private Infrastructure.Module.Controls.HDateTimePicker dtpCreateDate;
        private System.Windows.Forms.TextBox txtInputStoreName;
        private System.Windows.Forms.Button btnIsLocked;
        private DevExpress.XtraGrid.Columns.GridColumn colFiredImei;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnPrintAppendix;
    }
}

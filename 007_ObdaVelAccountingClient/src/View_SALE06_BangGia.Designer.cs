namespace ObdaVel.Accounting.Client
{
    partial class View_SALE06_BangGia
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
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.ckbIsUsing = new System.Windows.Forms.CheckBox();
            this.lblCenter = new System.Windows.Forms.Label();
            this.dtpEffectDate = new System.Windows.Forms.DateTimePicker();
            this.lblApplyDate = new System.Windows.Forms.Label();
            this.txtPriceName = new System.Windows.Forms.TextBox();
            this.lblPriceName = new System.Windows.Forms.Label();
            this.lblPriceCode = new System.Windows.Forms.Label();
            this.txtPriceCode = new System.Windows.Forms.TextBox();
            this.cboForeignCurrency = new System.Windows.Forms.ComboBox();
            this.dradelixGridControl1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl();
            this.dradelixGridView1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView();
            this.colProductId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboProductId = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProductCode2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWholesalePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPromotionPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRetailPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPromotionDetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnImportFile = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.dradelixGridControl1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnImportFile, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(792, 427);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 7;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.ckbIsUsing, 6, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblCenter, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.dtpEffectDate, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblApplyDate, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtPriceName, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblPriceName, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblPriceCode, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtPriceCode, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.cboForeignCurrency, 1, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(786, 55);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // ckbIsUsing
            // 
            this.ckbIsUsing.AutoSize = true;
            this.ckbIsUsing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckbIsUsing.Location = new System.Drawing.Point(678, 3);
            this.ckbIsUsing.Name = "ckbIsUsing";
            this.ckbIsUsing.Size = new System.Drawing.Size(105, 22);
            this.ckbIsUsing.TabIndex = 5;
            this.ckbIsUsing.Text = "Đang áp dụng";
            this.ckbIsUsing.UseVisualStyleBackColor = true;
            // 
            // lblCenter
            // 
            this.lblCenter.AutoSize = true;
            this.lblCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCenter.Location = new System.Drawing.Point(3, 28);
            this.lblCenter.Name = "lblCenter";
            this.lblCenter.Size = new System.Drawing.Size(72, 28);
            this.lblCenter.TabIndex = 2;
            this.lblCenter.Text = "Ngoại tệ";
            this.lblCenter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtpEffectDate
            // 
            this.dtpEffectDate.CustomFormat = "dd/MM/yyyy";
            this.dtpEffectDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpEffectDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEffectDate.Location = new System.Drawing.Point(537, 3);
            this.dtpEffectDate.Name = "dtpEffectDate";
            this.dtpEffectDate.Size = new System.Drawing.Size(135, 22);
            this.dtpEffectDate.TabIndex = 6;
            // 
            // lblApplyDate
            // 
            this.lblApplyDate.AutoSize = true;
            this.lblApplyDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblApplyDate.Location = new System.Drawing.Point(448, 0);
            this.lblApplyDate.Name = "lblApplyDate";
            this.lblApplyDate.Size = new System.Drawing.Size(83, 28);
            this.lblApplyDate.TabIndex = 2;
            this.lblApplyDate.Text = "Ngày áp dụng";
            this.lblApplyDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPriceName
            // 
            this.txtPriceName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPriceName.Location = new System.Drawing.Point(307, 3);
            this.txtPriceName.Name = "txtPriceName";
            this.txtPriceName.Size = new System.Drawing.Size(135, 22);
            this.txtPriceName.TabIndex = 1;
            // 
            // lblPriceName
            // 
            this.lblPriceName.AutoSize = true;
            this.lblPriceName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPriceName.Location = new System.Drawing.Point(222, 0);
            this.lblPriceName.Name = "lblPriceName";
            this.lblPriceName.Size = new System.Drawing.Size(79, 28);
            this.lblPriceName.TabIndex = 0;
            this.lblPriceName.Text = "Tên bảng giá";
            this.lblPriceName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPriceCode
            // 
            this.lblPriceCode.AutoSize = true;
            this.lblPriceCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPriceCode.Location = new System.Drawing.Point(3, 0);
            this.lblPriceCode.Name = "lblPriceCode";
            this.lblPriceCode.Size = new System.Drawing.Size(72, 28);
            this.lblPriceCode.TabIndex = 0;
            this.lblPriceCode.Text = "Mã bảng giá";
            this.lblPriceCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPriceCode
            // 
            this.txtPriceCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPriceCode.Location = new System.Drawing.Point(81, 3);
            this.txtPriceCode.Name = "txtPriceCode";
            this.txtPriceCode.Size = new System.Drawing.Size(135, 22);
            this.txtPriceCode.TabIndex = 1;
            // 
            // cboForeignCurrency
            // 
            this.cboForeignCurrency.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboForeignCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboForeignCurrency.FormattingEnabled = true;
            this.cboForeignCurrency.Location = new System.Drawing.Point(81, 31);
            this.cboForeignCurrency.Name = "cboForeignCurrency";
            this.cboForeignCurrency.Size = new System.Drawing.Size(135, 22);
            this.cboForeignCurrency.TabIndex = 7;
            // 
            // dradelixGridControl1
            // 
            this.dradelixGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dradelixGridControl1.Location = new System.Drawing.Point(3, 64);
            this.dradelixGridControl1.MainView = this.dradelixGridView1;
            this.dradelixGridControl1.Name = "dradelixGridControl1";
            this.dradelixGridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cboProductId});
            this.dradelixGridControl1.Size = new System.Drawing.Size(786, 330);
            this.dradelixGridControl1.TabIndex = 1;
            this.dradelixGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dradelixGridView1});
            // 
            // dradelixGridView1
            // 
            this.dradelixGridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.dradelixGridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dradelixGridView1.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dradelixGridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProductId,
            this.colProductName,
            this.colUnitName,
            this.colWholesalePrice,
            this.colPromotionPrice,
            this.colRetailPrice,
            this.colPromotionDetail});
            this.dradelixGridView1.GridControl = this.dradelixGridControl1;
            this.dradelixGridView1.Name = "dradelixGridView1";
            this.dradelixGridView1.OptionsCustomization.AllowQuickHideColumns = true;
            this.dradelixGridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.dradelixGridView1.OptionsPrint.ExpandAllDetails = true;
            this.dradelixGridView1.OptionsPrint.PrintDetails = true;
            this.dradelixGridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colProductId
            // 
            this.colProductId.Caption = "Mã vật tư";
            this.colProductId.ColumnEdit = this.cboProductId;
            this.colProductId.FieldName = "ProductId";
            this.colProductId.Name = "colProductId";
            this.colProductId.OptionsColumn.FixedWidth = true;
            this.colProductId.Visible = true;
            this.colProductId.VisibleIndex = 0;
            this.colProductId.Width = 90;
            // 
            // cboProductId
            // 
            this.cboProductId.AutoHeight = false;
            this.cboProductId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProductId.Name = "cboProductId";
            this.cboProductId.NullText = "";
            this.cboProductId.PopupFormSize = new System.Drawing.Size(600, 400);
            this.cboProductId.View = this.repositoryItemGridLookUpEdit1View;
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            this.repositoryItemGridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProductCode2,
            this.colProductName2,
            this.colUnitName2,
            this.colProductGroupName,
            this.colProductTypeName});
            this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.repositoryItemGridLookUpEdit1View.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.repositoryItemGridLookUpEdit1View.OptionsBehavior.Editable = false;
            this.repositoryItemGridLookUpEdit1View.OptionsBehavior.ReadOnly = true;
            this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowAutoFilterRow = true;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colProductCode2
            // 
            this.colProductCode2.Caption = "Mã vật tư";
            this.colProductCode2.FieldName = "ProductCode";
            this.colProductCode2.Name = "colProductCode2";
            this.colProductCode2.OptionsColumn.FixedWidth = true;
            this.colProductCode2.Visible = true;
            this.colProductCode2.VisibleIndex = 0;
            this.colProductCode2.Width = 90;
            // 
            // colProductName2
            // 
            this.colProductName2.Caption = "Tên vật tư";
            this.colProductName2.FieldName = "ProductName";
            this.colProductName2.Name = "colProductName2";
            this.colProductName2.Visible = true;
            this.colProductName2.VisibleIndex = 1;
            this.colProductName2.Width = 84;
            // 
            // colUnitName2
            // 
            this.colUnitName2.Caption = "ĐVT";
            this.colUnitName2.FieldName = "UnitName";
            this.colUnitName2.Name = "colUnitName2";
            this.colUnitName2.OptionsColumn.FixedWidth = true;
            this.colUnitName2.Visible = true;
            this.colUnitName2.VisibleIndex = 2;
            this.colUnitName2.Width = 50;
            // 
            // colProductGroupName
            // 
            this.colProductGroupName.Caption = "Nhóm vật tư";
            this.colProductGroupName.FieldName = "ProductGroupName";
            this.colProductGroupName.Name = "colProductGroupName";
            this.colProductGroupName.OptionsColumn.FixedWidth = true;
            this.colProductGroupName.Visible = true;
            this.colProductGroupName.VisibleIndex = 3;
            this.colProductGroupName.Width = 90;
            // 
            // colProductTypeName
            // 
            this.colProductTypeName.Caption = "Loại vật tư";
            this.colProductTypeName.FieldName = "ProductTypeName";
            this.colProductTypeName.Name = "colProductTypeName";
            this.colProductTypeName.OptionsColumn.FixedWidth = true;
            this.colProductTypeName.Visible = true;
            this.colProductTypeName.VisibleIndex = 4;
            this.colProductTypeName.Width = 80;
            // 
            // colProductName
            // 
            this.colProductName.Caption = "Tên vật tư";
            this.colProductName.FieldName = "ProductName";
            this.colProductName.Name = "colProductName";
            this.colProductName.OptionsColumn.AllowEdit = false;
            this.colProductName.OptionsColumn.ReadOnly = true;
            this.colProductName.OptionsColumn.TabStop = false;
            this.colProductName.Visible = true;
            this.colProductName.VisibleIndex = 1;
            this.colProductName.Width = 188;
            // 
            // colUnitName
            // 
            this.colUnitName.Caption = "Đơn vị tính";
            this.colUnitName.FieldName = "UnitName";
            this.colUnitName.Name = "colUnitName";
            this.colUnitName.OptionsColumn.AllowEdit = false;
            this.colUnitName.OptionsColumn.FixedWidth = true;
            this.colUnitName.OptionsColumn.ReadOnly = true;
            this.colUnitName.OptionsColumn.TabStop = false;
            this.colUnitName.Visible = true;
            this.colUnitName.VisibleIndex = 2;
            this.colUnitName.Width = 70;
            // 
            // colWholesalePrice
            // 
            this.colWholesalePrice.Caption = "Giá si";
            this.colWholesalePrice.DisplayFormat.FormatString = "N2";
            this.colWholesalePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colWholesalePrice.FieldName = "WholesalePrice";
            this.colWholesalePrice.Name = "colWholesalePrice";
            this.colWholesalePrice.OptionsColumn.FixedWidth = true;
            this.colWholesalePrice.Visible = true;
            this.colWholesalePrice.VisibleIndex = 3;
            this.colWholesalePrice.Width = 100;
            // 
            // colPromotionPrice
            // 
            this.colPromotionPrice.Caption = "Giá sỉ ( có km)";
            this.colPromotionPrice.DisplayFormat.FormatString = "N2";
            this.colPromotionPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colPromotionPrice.FieldName = "PromotionPrice";
            this.colPromotionPrice.Name = "colPromotionPrice";
            this.colPromotionPrice.OptionsColumn.FixedWidth = true;
            this.colPromotionPrice.Visible = true;
            this.colPromotionPrice.VisibleIndex = 4;
            this.colPromotionPrice.Width = 100;
            // 
            // colRetailPrice
            // 
            this.colRetailPrice.Caption = "Giá lẻ";
            this.colRetailPrice.DisplayFormat.FormatString = "N2";
            this.colRetailPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colRetailPrice.FieldName = "RetailPrice";
            this.colRetailPrice.Name = "colRetailPrice";
            this.colRetailPrice.OptionsColumn.FixedWidth = true;
            this.colRetailPrice.Visible = true;
            this.colRetailPrice.VisibleIndex = 5;
            this.colRetailPrice.Width = 100;
            // 
            // colPromotionDetail
            // 
            this.colPromotionDetail.Caption = "Ghi chú";
            this.colPromotionDetail.FieldName = "PromotionDetail";
            this.colPromotionDetail.Name = "colPromotionDetail";
            this.colPromotionDetail.Visible = true;
            this.colPromotionDetail.VisibleIndex = 6;
            this.colPromotionDetail.Width = 120;
            // 
            // btnImportFile
            // 
            this.btnImportFile.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnImportFile.Location = new System.Drawing.Point(714, 400);
            this.btnImportFile.Name = "btnImportFile";
            this.btnImportFile.Size = new System.Drawing.Size(75, 24);
            this.btnImportFile.TabIndex = 2;
            this.btnImportFile.Text = "Nhập File";
            this.btnImportFile.UseVisualStyleBackColor = true;
            // 
            // View_SALE06_BangGia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "View_SALE06_BangGia";
            this.Size = new System.Drawing.Size(792, 427);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lblPriceName;
        private System.Windows.Forms.TextBox txtPriceName;
        private System.Windows.Forms.Label lblApplyDate;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl dradelixGridControl1;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView dradelixGridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colProductId;
        private DevExpress.XtraGrid.Columns.GridColumn colProductName;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn colWholesalePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colPromotionPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colRetailPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colPromotionDetail;
        private System.Windows.Forms.Label lblCenter;
        private System.Windows.Forms.CheckBox ckbIsUsing;
        private System.Windows.Forms.DateTimePicker dtpEffectDate;
        private System.Windows.Forms.Label lblPriceCode;
        private System.Windows.Forms.TextBox txtPriceCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit cboProductId;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colProductCode2;
        private DevExpress.XtraGrid.Columns.GridColumn colProductName2;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitName2;
        private DevExpress.XtraGrid.Columns.GridColumn colProductGroupName;
        private DevExpress.XtraGrid.Columns.GridColumn colProductTypeName;
        private System.Windows.Forms.ComboBox cboForeignCurrency;
        private System.Windows.Forms.Button btnImportFile;
    }
}

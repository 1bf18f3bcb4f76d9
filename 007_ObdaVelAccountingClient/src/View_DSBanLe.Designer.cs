namespace ObdaVel.Accounting.Client
{
	partial class View_DSBanLe
	{
		private System.ComponentModel.IContainer components = null;

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.dradelixGridControl1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl();
			this.dradelixGridView1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colContactName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colContactPhone = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colProductName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDiscountAmount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSaleName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDiscountCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBranchName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAutoCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.searchBar1 = new ObdaVel.Infrastructure.Module.Controls.SearchBar();
			this.weekControl1 = new ObdaVel.Infrastructure.Module.Controls.WeekControl();
			this.lblBranchId = new System.Windows.Forms.Label();
			this.cboBranchId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dradelixGridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dradelixGridView1)).BeginInit();
			this.tableLayoutPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cboBranchId.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.dradelixGridControl1, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(878, 423);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// dradelixGridControl1
			// 
			this.dradelixGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dradelixGridControl1.Location = new System.Drawing.Point(3, 97);
			this.dradelixGridControl1.MainView = this.dradelixGridView1;
			this.dradelixGridControl1.Name = "dradelixGridControl1";
			this.dradelixGridControl1.Size = new System.Drawing.Size(872, 323);
			this.dradelixGridControl1.TabIndex = 2;
			this.dradelixGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dradelixGridView1});
			// 
			// dradelixGridView1
			// 
			this.dradelixGridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.dradelixGridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.dradelixGridView1.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.dradelixGridView1.Appearance.Row.Options.UseTextOptions = true;
			this.dradelixGridView1.Appearance.Row.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.Show;
			this.dradelixGridView1.BestFitMaxRowCount = 20;
			this.dradelixGridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.colCreateDate,
            this.colContactName,
            this.colContactPhone,
            this.colProductName,
            this.colQuantity,
            this.colPrice,
            this.colDiscountAmount,
            this.colAmount,
            this.colSaleName,
            this.colDiscountCode,
            this.colBranchName,
            this.colAutoCode});
			this.dradelixGridView1.FixedLineWidth = 1;
			this.dradelixGridView1.GridControl = this.dradelixGridControl1;
			this.dradelixGridView1.GroupPanelText = "Kéo thả cột nào đó vào đây để gom nhóm";
			this.dradelixGridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Quantity", this.colQuantity, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ProductAmount", null, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ImportTaxAmount", null, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "VATAmount", null, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "FeeAmount", null, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DiscountAmount", this.colDiscountAmount, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount", this.colAmount, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "UnpaidAmount", null, "{0:N0}")});
			this.dradelixGridView1.Name = "dradelixGridView1";
			this.dradelixGridView1.NewItemRowText = "Click vào đây để bắt đầu thêm mới";
			this.dradelixGridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
			this.dradelixGridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
			this.dradelixGridView1.OptionsBehavior.AutoExpandAllGroups = true;
			this.dradelixGridView1.OptionsBehavior.AutoPopulateColumns = false;
			this.dradelixGridView1.OptionsBehavior.Editable = false;
			this.dradelixGridView1.OptionsBehavior.ReadOnly = true;
			this.dradelixGridView1.OptionsDetail.EnableMasterViewMode = false;
			this.dradelixGridView1.OptionsNavigation.EnterMoveNextColumn = true;
			this.dradelixGridView1.OptionsNavigation.UseTabKey = false;
			this.dradelixGridView1.OptionsPrint.AutoWidth = false;
			this.dradelixGridView1.OptionsPrint.ExpandAllDetails = true;
			this.dradelixGridView1.OptionsPrint.PrintDetails = true;
			this.dradelixGridView1.OptionsSelection.MultiSelect = true;
			this.dradelixGridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
			this.dradelixGridView1.OptionsView.ColumnAutoWidth = false;
			this.dradelixGridView1.OptionsView.ShowAutoFilterRow = true;
			this.dradelixGridView1.OptionsView.ShowFooter = true;
			this.dradelixGridView1.OptionsView.ShowGroupedColumns = true;
			// 
			// gridColumn1
			// 
			this.gridColumn1.Caption = "TT";
			this.gridColumn1.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.OptionsColumn.AllowEdit = false;
			this.gridColumn1.OptionsColumn.AllowFocus = false;
			this.gridColumn1.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn1.OptionsColumn.AllowMove = false;
			this.gridColumn1.OptionsColumn.AllowShowHide = false;
			this.gridColumn1.OptionsColumn.AllowSize = false;
			this.gridColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn1.OptionsColumn.ShowInCustomizationForm = false;
			this.gridColumn1.OptionsFilter.AllowAutoFilter = false;
			this.gridColumn1.OptionsFilter.AllowFilter = false;
			this.gridColumn1.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 0;
			this.gridColumn1.Width = 40;
			// 
			// colCreateDate
			// 
			this.colCreateDate.Caption = "Ngày, giờ";
			this.colCreateDate.DisplayFormat.FormatString = "dd/MM/yyyy hh:mm tt";
			this.colCreateDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.colCreateDate.FieldName = "CreateDate";
			this.colCreateDate.Name = "colCreateDate";
			this.colCreateDate.Visible = true;
			this.colCreateDate.VisibleIndex = 1;
			this.colCreateDate.Width = 85;
			// 
			// colContactName
			// 
			this.colContactName.Caption = "Tên khách";
			this.colContactName.FieldName = "ContactName";
			this.colContactName.Name = "colContactName";
			this.colContactName.Visible = true;
			this.colContactName.VisibleIndex = 7;
			this.colContactName.Width = 103;
			// 
			// colContactPhone
			// 
			this.colContactPhone.Caption = "Di động";
			this.colContactPhone.FieldName = "ContactPhone";
			this.colContactPhone.Name = "colContactPhone";
			this.colContactPhone.Visible = true;
			this.colContactPhone.VisibleIndex = 8;
			this.colContactPhone.Width = 91;
			// 
			// colProductName
			// 
			this.colProductName.Caption = "Tên hàng";
			this.colProductName.FieldName = "Description";
			this.colProductName.Name = "colProductName";
			this.colProductName.Visible = true;
			this.colProductName.VisibleIndex = 2;
			// 
			// colQuantity
			// 
			this.colQuantity.Caption = "Số lượng";
			this.colQuantity.DisplayFormat.FormatString = "N0";
			this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.colQuantity.FieldName = "Quantity";
			this.colQuantity.Name = "colQuantity";
			this.colQuantity.SummaryItem.DisplayFormat = "{0:N0}";
			this.colQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.colQuantity.Visible = true;
			this.colQuantity.VisibleIndex = 3;
			this.colQuantity.Width = 57;
			// 
			// colPrice
			// 
			this.colPrice.Caption = "Đơn giá";
			this.colPrice.DisplayFormat.FormatString = "N0";
			this.colPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.colPrice.FieldName = "Price";
			this.colPrice.Name = "colPrice";
			this.colPrice.Visible = true;
			this.colPrice.VisibleIndex = 4;
			// 
			// colDiscountAmount
			// 
			this.colDiscountAmount.Caption = "Tiền giảm";
			this.colDiscountAmount.DisplayFormat.FormatString = "N0";
			this.colDiscountAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.colDiscountAmount.FieldName = "DiscountAmount";
			this.colDiscountAmount.Name = "colDiscountAmount";
			this.colDiscountAmount.SummaryItem.DisplayFormat = "{0:N0}";
			this.colDiscountAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.colDiscountAmount.Visible = true;
			this.colDiscountAmount.VisibleIndex = 5;
			this.colDiscountAmount.Width = 95;
			// 
			// colAmount
			// 
			this.colAmount.Caption = "Thành tiền";
			this.colAmount.DisplayFormat.FormatString = "N0";
			this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.colAmount.FieldName = "Amount";
			this.colAmount.Name = "colAmount";
			this.colAmount.SummaryItem.DisplayFormat = "{0:N0}";
			this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.colAmount.Visible = true;
			this.colAmount.VisibleIndex = 6;
			this.colAmount.Width = 96;
			// 
			// colSaleName
			// 
			this.colSaleName.Caption = "Nhân viên bán";
			this.colSaleName.FieldName = "SaleEmployeeName";
			this.colSaleName.Name = "colSaleName";
			this.colSaleName.Visible = true;
			this.colSaleName.VisibleIndex = 9;
			this.colSaleName.Width = 109;
			// 
			// colDiscountCode
			// 
			this.colDiscountCode.Caption = "Mã khuyến mãi";
			this.colDiscountCode.FieldName = "DiscountCode";
			this.colDiscountCode.Name = "colDiscountCode";
			this.colDiscountCode.Visible = true;
			this.colDiscountCode.VisibleIndex = 10;
			this.colDiscountCode.Width = 96;
			// 
			// colBranchName
			// 
			this.colBranchName.Caption = "Cửa hàng";
			this.colBranchName.FieldName = "BranchName";
			this.colBranchName.Name = "colBranchName";
			this.colBranchName.Visible = true;
			this.colBranchName.VisibleIndex = 11;
			this.colBranchName.Width = 68;
			// 
			// colAutoCode
			// 
			this.colAutoCode.Caption = "Số phiếu";
			this.colAutoCode.FieldName = "AutoCode";
			this.colAutoCode.Name = "colAutoCode";
			this.colAutoCode.Visible = true;
			this.colAutoCode.VisibleIndex = 12;
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.ColumnCount = 4;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.23042F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.76958F));
			this.tableLayoutPanel2.Controls.Add(this.searchBar1, 0, 2);
			this.tableLayoutPanel2.Controls.Add(this.weekControl1, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.lblBranchId, 0, 1);
			this.tableLayoutPanel2.Controls.Add(this.cboBranchId, 1, 1);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 3;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel2.Size = new System.Drawing.Size(872, 88);
			this.tableLayoutPanel2.TabIndex = 1;
			// 
			// searchBar1
			// 
			this.searchBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanel2.SetColumnSpan(this.searchBar1, 4);
			this.searchBar1.Font = new System.Drawing.Font("Tahoma", 9F);
			this.searchBar1.Location = new System.Drawing.Point(4, 53);
			this.searchBar1.Margin = new System.Windows.Forms.Padding(4);
			this.searchBar1.Name = "searchBar1";
			this.searchBar1.ShowSearchBoxOnly = false;
			this.searchBar1.Size = new System.Drawing.Size(864, 28);
			this.searchBar1.TabIndex = 146;
			// 
			// weekControl1
			// 
			this.tableLayoutPanel2.SetColumnSpan(this.weekControl1, 4);
			this.weekControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.weekControl1.Font = new System.Drawing.Font("Tahoma", 9F);
			this.weekControl1.FromDate = new System.DateTime(2014, 1, 1, 0, 0, 0, 0);
			this.weekControl1.Location = new System.Drawing.Point(0, 0);
			this.weekControl1.Margin = new System.Windows.Forms.Padding(0);
			this.weekControl1.Name = "weekControl1";
			this.weekControl1.SelectedWeek = 1;
			this.weekControl1.Size = new System.Drawing.Size(872, 22);
			this.weekControl1.TabIndex = 145;
			this.weekControl1.ToDate = new System.DateTime(2014, 1, 5, 0, 0, 0, 0);
			// 
			// lblBranchId
			// 
			this.lblBranchId.AutoSize = true;
			this.lblBranchId.Font = new System.Drawing.Font("Tahoma", 9F);
			this.lblBranchId.Location = new System.Drawing.Point(3, 27);
			this.lblBranchId.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
			this.lblBranchId.Name = "lblBranchId";
			this.lblBranchId.Size = new System.Drawing.Size(59, 14);
			this.lblBranchId.TabIndex = 0;
			this.lblBranchId.Text = "Cửa hàng";
			this.lblBranchId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboBranchId
			// 
			this.cboBranchId.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cboBranchId.Location = new System.Drawing.Point(68, 25);
			this.cboBranchId.Name = "cboBranchId";
			this.cboBranchId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
			this.cboBranchId.Properties.Appearance.Options.UseFont = true;
			this.cboBranchId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboBranchId.Size = new System.Drawing.Size(264, 21);
			this.cboBranchId.TabIndex = 143;
			// 
			// View_DSBanLe
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tableLayoutPanel1);
			this.Name = "View_DSBanLe";
			this.Size = new System.Drawing.Size(878, 423);
			this.tableLayoutPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dradelixGridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dradelixGridView1)).EndInit();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cboBranchId.Properties)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private ObdaVel.Infrastructure.Module.Controls.WeekControl weekControl1;
		private DevExpress.XtraEditors.CheckedComboBoxEdit cboBranchId;
		private System.Windows.Forms.Label lblBranchId;
		private ObdaVel.Infrastructure.Module.Controls.SearchBar searchBar1;
		private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl dradelixGridControl1;
		private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView dradelixGridView1;
		private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
		private DevExpress.XtraGrid.Columns.GridColumn colContactName;
		private DevExpress.XtraGrid.Columns.GridColumn colContactPhone;
		private DevExpress.XtraGrid.Columns.GridColumn colProductName;
		private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
		private DevExpress.XtraGrid.Columns.GridColumn colPrice;
		private DevExpress.XtraGrid.Columns.GridColumn colDiscountAmount;
		private DevExpress.XtraGrid.Columns.GridColumn colAmount;
		private DevExpress.XtraGrid.Columns.GridColumn colSaleName;
		private DevExpress.XtraGrid.Columns.GridColumn colDiscountCode;
		private DevExpress.XtraGrid.Columns.GridColumn colBranchName;
		private DevExpress.XtraGrid.Columns.GridColumn colAutoCode;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
	}
}

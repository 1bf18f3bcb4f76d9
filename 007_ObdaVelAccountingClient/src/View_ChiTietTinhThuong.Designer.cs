namespace ObdaVel.Accounting.Client
{
    partial class View_ChiTietTinhThuong
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null) _presenter.Dispose();
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cboProductGroupId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.cboProductId = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProductCode2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductGroupName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductTypeName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblProductId = new System.Windows.Forms.Label();
            this.lblBranchId = new System.Windows.Forms.Label();
            this.cboBranchId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.weekControl1 = new ObdaVel.Infrastructure.Module.Controls.WeekControl();
            this.lblProductGroupId = new System.Windows.Forms.Label();
            this.cboProductTypeId = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lblProductTypeId = new System.Windows.Forms.Label();
            this.dradelixGridControl1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl();
            this.dradelixGridView1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAutoCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRewardNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployeeDepartmentName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployeeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployeeFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPoint = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsStock = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReferenceExport = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductGroupId.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBranchId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductTypeId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // cboProductGroupId
            // 
            this.cboProductGroupId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboProductGroupId.Location = new System.Drawing.Point(488, 31);
            this.cboProductGroupId.Name = "cboProductGroupId";
            this.cboProductGroupId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProductGroupId.Size = new System.Drawing.Size(321, 20);
            this.cboProductGroupId.TabIndex = 149;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.dradelixGridControl1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1220, 422);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 6;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.43559F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.12883F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.43559F));
            this.tableLayoutPanel2.Controls.Add(this.cboProductId, 5, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblProductId, 4, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblBranchId, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.cboBranchId, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.weekControl1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.cboProductGroupId, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblProductGroupId, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.cboProductTypeId, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblProductTypeId, 0, 2);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1214, 55);
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // cboProductId
            // 
            this.cboProductId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboProductId.EditValue = "";
            this.cboProductId.Location = new System.Drawing.Point(886, 31);
            this.cboProductId.Name = "cboProductId";
            this.cboProductId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProductId.Properties.NullText = "";
            this.cboProductId.Properties.PopupFormSize = new System.Drawing.Size(600, 400);
            this.cboProductId.Properties.View = this.gridView1;
            this.cboProductId.Size = new System.Drawing.Size(325, 20);
            this.cboProductId.TabIndex = 147;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProductCode2,
            this.colProductName2,
            this.colUnitName2,
            this.colProductGroupName2,
            this.colProductTypeName2});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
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
            // colProductGroupName2
            // 
            this.colProductGroupName2.Caption = "Nhóm vật tư";
            this.colProductGroupName2.FieldName = "ProductGroupName";
            this.colProductGroupName2.Name = "colProductGroupName2";
            this.colProductGroupName2.OptionsColumn.FixedWidth = true;
            this.colProductGroupName2.Visible = true;
            this.colProductGroupName2.VisibleIndex = 3;
            this.colProductGroupName2.Width = 90;
            // 
            // colProductTypeName2
            // 
            this.colProductTypeName2.Caption = "Loại vật tư";
            this.colProductTypeName2.FieldName = "ProductTypeName";
            this.colProductTypeName2.Name = "colProductTypeName2";
            this.colProductTypeName2.OptionsColumn.FixedWidth = true;
            this.colProductTypeName2.Visible = true;
            this.colProductTypeName2.VisibleIndex = 4;
            this.colProductTypeName2.Width = 80;
            // 
            // lblProductId
            // 
            this.lblProductId.AutoSize = true;
            this.lblProductId.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblProductId.Location = new System.Drawing.Point(815, 33);
            this.lblProductId.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lblProductId.Name = "lblProductId";
            this.lblProductId.Size = new System.Drawing.Size(65, 14);
            this.lblProductId.TabIndex = 144;
            this.lblProductId.Text = "Vật tư";
            this.lblProductId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBranchId
            // 
            this.lblBranchId.AutoSize = true;
            this.lblBranchId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBranchId.Location = new System.Drawing.Point(815, 0);
            this.lblBranchId.Name = "lblBranchId";
            this.lblBranchId.Size = new System.Drawing.Size(65, 28);
            this.lblBranchId.TabIndex = 0;
            this.lblBranchId.Text = "Cửa hàng";
            this.lblBranchId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboBranchId
            // 
            this.cboBranchId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboBranchId.Location = new System.Drawing.Point(886, 3);
            this.cboBranchId.Name = "cboBranchId";
            this.cboBranchId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboBranchId.Size = new System.Drawing.Size(325, 20);
            this.cboBranchId.TabIndex = 143;
            // 
            // weekControl1
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.weekControl1, 4);
            this.weekControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.weekControl1.FromDate = new System.DateTime(2014, 1, 1, 0, 0, 0, 0);
            this.weekControl1.Location = new System.Drawing.Point(3, 3);
            this.weekControl1.Name = "weekControl1";
            this.weekControl1.SelectedWeek = 1;
            this.weekControl1.Size = new System.Drawing.Size(806, 22);
            this.weekControl1.TabIndex = 145;
            this.weekControl1.ToDate = new System.DateTime(2014, 1, 5, 0, 0, 0, 0);
            // 
            // lblProductGroupId
            // 
            this.lblProductGroupId.AutoSize = true;
            this.lblProductGroupId.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblProductGroupId.Location = new System.Drawing.Point(405, 33);
            this.lblProductGroupId.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lblProductGroupId.Name = "lblProductGroupId";
            this.lblProductGroupId.Size = new System.Drawing.Size(77, 14);
            this.lblProductGroupId.TabIndex = 146;
            this.lblProductGroupId.Text = "Nhóm vật tư";
            this.lblProductGroupId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboProductTypeId
            // 
            this.cboProductTypeId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboProductTypeId.Location = new System.Drawing.Point(75, 31);
            this.cboProductTypeId.Name = "cboProductTypeId";
            this.cboProductTypeId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProductTypeId.Size = new System.Drawing.Size(324, 20);
            this.cboProductTypeId.TabIndex = 148;
            // 
            // lblProductTypeId
            // 
            this.lblProductTypeId.AutoSize = true;
            this.lblProductTypeId.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblProductTypeId.Location = new System.Drawing.Point(3, 33);
            this.lblProductTypeId.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lblProductTypeId.Name = "lblProductTypeId";
            this.lblProductTypeId.Size = new System.Drawing.Size(66, 14);
            this.lblProductTypeId.TabIndex = 145;
            this.lblProductTypeId.Text = "Loại vật tư";
            this.lblProductTypeId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dradelixGridControl1
            // 
            this.dradelixGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dradelixGridControl1.Location = new System.Drawing.Point(3, 64);
            this.dradelixGridControl1.MainView = this.dradelixGridView1;
            this.dradelixGridControl1.Name = "dradelixGridControl1";
            this.dradelixGridControl1.Size = new System.Drawing.Size(1214, 355);
            this.dradelixGridControl1.TabIndex = 3;
            this.dradelixGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dradelixGridView1});
            // 
            // dradelixGridView1
            // 
            this.dradelixGridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.dradelixGridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dradelixGridView1.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dradelixGridView1.BestFitMaxRowCount = 24;
            this.dradelixGridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.colAutoCode,
            this.colCreateDate,
            this.colProductCode,
            this.colProductName,
            this.colQuantity,
            this.colRewardNo,
            this.colEmployeeDepartmentName,
            this.colEmployeeCode,
            this.colEmployeeFullName,
            this.colPoint,
            this.colAmount,
            this.colProductTypeName,
            this.colProductGroupName,
            this.colIsStock,
            this.colNote,
            this.colReferenceExport});
            this.dradelixGridView1.FixedLineWidth = 1;
            this.dradelixGridView1.GridControl = this.dradelixGridControl1;
            this.dradelixGridView1.GroupPanelText = "Kéo thả cột nào đó vào đây để gom nhóm";
            this.dradelixGridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Quantity", this.colQuantity, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Point", this.colPoint, "{0:N0}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount", this.colAmount, "{0:N0}")});
            this.dradelixGridView1.Name = "dradelixGridView1";
            this.dradelixGridView1.NewItemRowText = "Click vào đây để bắt đầu thêm mới";
            this.dradelixGridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.dradelixGridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.dradelixGridView1.OptionsBehavior.AutoPopulateColumns = false;
            this.dradelixGridView1.OptionsBehavior.Editable = false;
            this.dradelixGridView1.OptionsDetail.EnableMasterViewMode = false;
            this.dradelixGridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.dradelixGridView1.OptionsNavigation.UseTabKey = false;
            this.dradelixGridView1.OptionsPrint.AutoWidth = false;
            this.dradelixGridView1.OptionsPrint.ExpandAllDetails = true;
            this.dradelixGridView1.OptionsPrint.PrintDetails = true;
            this.dradelixGridView1.OptionsView.ColumnAutoWidth = false;
            this.dradelixGridView1.OptionsView.ShowAutoFilterRow = true;
            this.dradelixGridView1.OptionsView.ShowFooter = true;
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
            // colAutoCode
            // 
            this.colAutoCode.Caption = "Số phiếu";
            this.colAutoCode.FieldName = "AutoCode";
            this.colAutoCode.Name = "colAutoCode";
            this.colAutoCode.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.colAutoCode.Visible = true;
            this.colAutoCode.VisibleIndex = 1;
            this.colAutoCode.Width = 106;
            // 
            // colCreateDate
            // 
            this.colCreateDate.Caption = "Ngày";
            this.colCreateDate.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.colCreateDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colCreateDate.FieldName = "CreateDate";
            this.colCreateDate.Name = "colCreateDate";
            this.colCreateDate.Visible = true;
            this.colCreateDate.VisibleIndex = 2;
            this.colCreateDate.Width = 80;
            // 
            // colProductCode
            // 
            this.colProductCode.Caption = "Mã hàng";
            this.colProductCode.FieldName = "ProductCode";
            this.colProductCode.Name = "colProductCode";
            this.colProductCode.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.colProductCode.Visible = true;
            this.colProductCode.VisibleIndex = 8;
            this.colProductCode.Width = 97;
            // 
            // colProductName
            // 
            this.colProductName.Caption = "Tên hàng";
            this.colProductName.FieldName = "ProductName";
            this.colProductName.Name = "colProductName";
            this.colProductName.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.colProductName.Visible = true;
            this.colProductName.VisibleIndex = 9;
            this.colProductName.Width = 130;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "SL";
            this.colQuantity.DisplayFormat.FormatString = "N0";
            this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.GroupFormat.FormatString = "{0:N0}";
            this.colQuantity.GroupFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.colQuantity.SummaryItem.DisplayFormat = "{0:N0}";
            this.colQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 10;
            this.colQuantity.Width = 66;
            // 
            // colRewardNo
            // 
            this.colRewardNo.Caption = "Chính sách số";
            this.colRewardNo.FieldName = "RewardNo";
            this.colRewardNo.Name = "colRewardNo";
            this.colRewardNo.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.colRewardNo.Visible = true;
            this.colRewardNo.VisibleIndex = 11;
            this.colRewardNo.Width = 90;
            // 
            // colEmployeeDepartmentName
            // 
            this.colEmployeeDepartmentName.Caption = "Phòng ban";
            this.colEmployeeDepartmentName.FieldName = "EmployeeDepartmentName";
            this.colEmployeeDepartmentName.Name = "colEmployeeDepartmentName";
            this.colEmployeeDepartmentName.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.colEmployeeDepartmentName.Visible = true;
            this.colEmployeeDepartmentName.VisibleIndex = 3;
            // 
            // colEmployeeCode
            // 
            this.colEmployeeCode.Caption = "Mã nhân viên";
            this.colEmployeeCode.FieldName = "EmployeeCode";
            this.colEmployeeCode.Name = "colEmployeeCode";
            this.colEmployeeCode.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.colEmployeeCode.Visible = true;
            this.colEmployeeCode.VisibleIndex = 4;
            // 
            // colEmployeeFullName
            // 
            this.colEmployeeFullName.Caption = "Họ và tên";
            this.colEmployeeFullName.FieldName = "EmployeeFullName";
            this.colEmployeeFullName.Name = "colEmployeeFullName";
            this.colEmployeeFullName.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.colEmployeeFullName.Visible = true;
            this.colEmployeeFullName.VisibleIndex = 5;
            this.colEmployeeFullName.Width = 121;
            // 
            // colPoint
            // 
            this.colPoint.Caption = "Điểm";
            this.colPoint.DisplayFormat.FormatString = "N0";
            this.colPoint.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colPoint.FieldName = "Point";
            this.colPoint.GroupFormat.FormatString = "{0:N0}";
            this.colPoint.GroupFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colPoint.Name = "colPoint";
            this.colPoint.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.colPoint.SummaryItem.DisplayFormat = "{0:N0}";
            this.colPoint.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colPoint.Visible = true;
            this.colPoint.VisibleIndex = 6;
            this.colPoint.Width = 69;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "Số tiền";
            this.colAmount.DisplayFormat.FormatString = "N0";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colAmount.FieldName = "Amount";
            this.colAmount.GroupFormat.FormatString = "{0:N0}";
            this.colAmount.GroupFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.colAmount.SummaryItem.DisplayFormat = "{0:N0}";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 7;
            this.colAmount.Width = 126;
            // 
            // colProductTypeName
            // 
            this.colProductTypeName.Caption = "Loại hàng";
            this.colProductTypeName.FieldName = "ProductTypeName";
            this.colProductTypeName.Name = "colProductTypeName";
            this.colProductTypeName.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.colProductTypeName.Visible = true;
            this.colProductTypeName.VisibleIndex = 12;
            // 
            // colProductGroupName
            // 
            this.colProductGroupName.Caption = "Nhóm hàng";
            this.colProductGroupName.FieldName = "ProductGroupName";
            this.colProductGroupName.Name = "colProductGroupName";
            this.colProductGroupName.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.colProductGroupName.Visible = true;
            this.colProductGroupName.VisibleIndex = 13;
            this.colProductGroupName.Width = 77;
            // 
            // colIsStock
            // 
            this.colIsStock.Caption = "Hàng hóa";
            this.colIsStock.FieldName = "IsStock";
            this.colIsStock.Name = "colIsStock";
            this.colIsStock.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.colIsStock.Visible = true;
            this.colIsStock.VisibleIndex = 14;
            this.colIsStock.Width = 57;
            // 
            // colNote
            // 
            this.colNote.Caption = "Ghi chú";
            this.colNote.FieldName = "Note";
            this.colNote.Name = "colNote";
            this.colNote.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.colNote.Visible = true;
            this.colNote.VisibleIndex = 15;
            // 
            // colReferenceExport
            // 
            this.colReferenceExport.Caption = "Phiếu bị trả lại";
            this.colReferenceExport.FieldName = "ReferenceExport";
            this.colReferenceExport.Name = "colReferenceExport";
            this.colReferenceExport.Visible = true;
            this.colReferenceExport.VisibleIndex = 16;
            // 
            // View_ChiTietTinhThuong
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "View_ChiTietTinhThuong";
            this.Size = new System.Drawing.Size(1220, 422);
            ((System.ComponentModel.ISupportInitialize)(this.cboProductGroupId.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBranchId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductTypeId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.CheckedComboBoxEdit cboProductGroupId;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.SearchLookUpEdit cboProductId;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colProductCode2;
        private DevExpress.XtraGrid.Columns.GridColumn colProductName2;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitName2;
        private DevExpress.XtraGrid.Columns.GridColumn colProductGroupName2;
        private DevExpress.XtraGrid.Columns.GridColumn colProductTypeName2;
        private System.Windows.Forms.Label lblProductId;
        private System.Windows.Forms.Label lblBranchId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboBranchId;
        private ObdaVel.Infrastructure.Module.Controls.WeekControl weekControl1;
        private System.Windows.Forms.Label lblProductGroupId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboProductTypeId;
        private System.Windows.Forms.Label lblProductTypeId;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl dradelixGridControl1;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView dradelixGridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colAutoCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colProductCode;
        private DevExpress.XtraGrid.Columns.GridColumn colProductName;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colRewardNo;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeeFullName;
        private DevExpress.XtraGrid.Columns.GridColumn colPoint;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colProductTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colProductGroupName;
        private DevExpress.XtraGrid.Columns.GridColumn colIsStock;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeeDepartmentName;
        private DevExpress.XtraGrid.Columns.GridColumn colNote;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colReferenceExport;
    }
}

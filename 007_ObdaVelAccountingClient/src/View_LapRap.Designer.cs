namespace ObdaVel.Accounting.Client
{
    partial class View_LapRap 
    {
        System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null) _presenter.Dispose();
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        System.Windows.Forms.GroupBox groupBox2;
        System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        System.Windows.Forms.GroupBox groupBox1;
        System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        System.Windows.Forms.TextBox txtMasterDescription;
        System.Windows.Forms.Label lblMasterAutoCode;
        System.Windows.Forms.TextBox txtMasterAutoCode;
        System.Windows.Forms.Label lblMasterCreateDate;
        ObdaVel.Infrastructure.Module.Controls.HDateTimePicker dtpMasterCreateDate;
        System.Windows.Forms.Label lblMasterStoreId;
        System.Windows.Forms.ComboBox cboMasterStoreId;
        DevExpress.CustomEditors.ProductEdit cboMasterProductId;
        System.Windows.Forms.Label lblMasterProductId;
        System.Windows.Forms.Label lblQuantity;
        System.Windows.Forms.NumericUpDown txtQuantity;
        System.Windows.Forms.Label lblMasterDescription;
        System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        System.Windows.Forms.RadioButton rdLapRap;
        System.Windows.Forms.RadioButton rdThaoDo;
        System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        System.Windows.Forms.Label lblDetailAutoCode;
        System.Windows.Forms.TextBox txtDetailAutoCode;
        System.Windows.Forms.Label lblDetailCreatedDate;
        ObdaVel.Infrastructure.Module.Controls.HDateTimePicker dtpDetailCreatedDate;
        System.Windows.Forms.Label lblDetailStoreId;
        System.Windows.Forms.ComboBox cboDetailStoreId;
        System.Windows.Forms.TextBox txtDetailDescription;
        System.Windows.Forms.Label lblDetailDescription;
        ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl dradelixGridControlProduct;
        ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView dradelixGridViewProduct;
        DevExpress.XtraGrid.Columns.GridColumn colProductId;
        DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit cboGridProductId;
        DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        DevExpress.XtraGrid.Columns.GridColumn colProductCode2;
        DevExpress.XtraGrid.Columns.GridColumn colProductName2;
        DevExpress.XtraGrid.Columns.GridColumn colUnitName2;
        DevExpress.XtraGrid.Columns.GridColumn colQuantity2;
        DevExpress.XtraGrid.Columns.GridColumn colProductName;
        DevExpress.CustomEditors.RepositoryItemProductEdit btnProductName;
        DevExpress.XtraGrid.Columns.GridColumn colUnitName;
        DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit numberedit;
        DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnSO;        
        DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        DevExpress.XtraGrid.Columns.GridColumn colPrice;
        DevExpress.XtraGrid.Columns.GridColumn colAmount;
        System.Windows.Forms.Label label1;
        System.Windows.Forms.NumericUpDown numberMasterAmount;        

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.dradelixGridControlProduct = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl();
            this.dradelixGridViewProduct = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboGridProductId = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProductCode2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnProductName = new DevExpress.CustomEditors.RepositoryItemProductEdit();
            this.colUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.numberedit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSO = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.txtDetailDescription = new System.Windows.Forms.TextBox();
            this.lblDetailAutoCode = new System.Windows.Forms.Label();
            this.txtDetailAutoCode = new System.Windows.Forms.TextBox();
            this.lblDetailCreatedDate = new System.Windows.Forms.Label();
            this.dtpDetailCreatedDate = new ObdaVel.Infrastructure.Module.Controls.HDateTimePicker();
            this.lblDetailStoreId = new System.Windows.Forms.Label();
            this.cboDetailStoreId = new System.Windows.Forms.ComboBox();
            this.lblDetailDescription = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.txtMasterDescription = new System.Windows.Forms.TextBox();
            this.lblMasterAutoCode = new System.Windows.Forms.Label();
            this.txtMasterAutoCode = new System.Windows.Forms.TextBox();
            this.lblMasterCreateDate = new System.Windows.Forms.Label();
            this.dtpMasterCreateDate = new ObdaVel.Infrastructure.Module.Controls.HDateTimePicker();
            this.lblMasterStoreId = new System.Windows.Forms.Label();
            this.cboMasterStoreId = new System.Windows.Forms.ComboBox();
            this.cboMasterProductId = new DevExpress.CustomEditors.ProductEdit();
            this.lblMasterProductId = new System.Windows.Forms.Label();
            this.lblQuantity = new System.Windows.Forms.Label();
            this.txtQuantity = new System.Windows.Forms.NumericUpDown();
            this.lblMasterDescription = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.numberMasterAmount = new System.Windows.Forms.NumericUpDown();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.rdLapRap = new System.Windows.Forms.RadioButton();
            this.rdThaoDo = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControlProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridViewProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridProductId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnProductName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberedit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSO)).BeginInit();
            this.tableLayoutPanel4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboMasterProductId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberMasterAmount)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(891, 412);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tableLayoutPanel2);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(3, 141);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(885, 268);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Vật tư";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.dradelixGridControlProduct, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel4, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 18);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(879, 247);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // dradelixGridControlProduct
            // 
            this.dradelixGridControlProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dradelixGridControlProduct.Location = new System.Drawing.Point(3, 62);
            this.dradelixGridControlProduct.MainView = this.dradelixGridViewProduct;
            this.dradelixGridControlProduct.Name = "dradelixGridControlProduct";
            this.dradelixGridControlProduct.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cboGridProductId,
            this.btnSO,
            this.btnProductName,
            this.numberedit});
            this.dradelixGridControlProduct.Size = new System.Drawing.Size(873, 182);
            this.dradelixGridControlProduct.TabIndex = 2;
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
            this.gridColumn1,
            this.colProductId,
            this.colProductName,
            this.colUnitName,
            this.colQuantity,
            this.colPrice,
            this.colAmount});
            this.dradelixGridViewProduct.FixedLineWidth = 1;
            this.dradelixGridViewProduct.GridControl = this.dradelixGridControlProduct;
            this.dradelixGridViewProduct.GroupPanelText = "Kéo thả cột nào đó vào đây để gom nhóm";
            this.dradelixGridViewProduct.Name = "dradelixGridViewProduct";
            this.dradelixGridViewProduct.NewItemRowText = "Click vào đây để bắt đầu thêm mới";
            this.dradelixGridViewProduct.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.dradelixGridViewProduct.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.dradelixGridViewProduct.OptionsBehavior.AutoExpandAllGroups = true;
            this.dradelixGridViewProduct.OptionsBehavior.AutoPopulateColumns = false;
            this.dradelixGridViewProduct.OptionsBehavior.Editable = false;
            this.dradelixGridViewProduct.OptionsBehavior.FocusLeaveOnTab = true;
            this.dradelixGridViewProduct.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.dradelixGridViewProduct.OptionsBehavior.KeepFocusedRowOnUpdate = false;
            this.dradelixGridViewProduct.OptionsBehavior.ReadOnly = true;
            this.dradelixGridViewProduct.OptionsDetail.EnableMasterViewMode = false;
            this.dradelixGridViewProduct.OptionsNavigation.AutoFocusNewRow = true;
            this.dradelixGridViewProduct.OptionsNavigation.EnterMoveNextColumn = true;
            this.dradelixGridViewProduct.OptionsNavigation.UseTabKey = false;
            this.dradelixGridViewProduct.OptionsPrint.AutoWidth = false;
            this.dradelixGridViewProduct.OptionsPrint.ExpandAllDetails = true;
            this.dradelixGridViewProduct.OptionsPrint.PrintDetails = true;
            this.dradelixGridViewProduct.OptionsView.ColumnAutoWidth = false;
            this.dradelixGridViewProduct.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.dradelixGridViewProduct.OptionsView.ShowFooter = true;
            this.dradelixGridViewProduct.OptionsView.ShowGroupPanel = false;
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
            // colProductId
            // 
            this.colProductId.Caption = "Mã số";
            this.colProductId.ColumnEdit = this.cboGridProductId;
            this.colProductId.FieldName = "ProductId";
            this.colProductId.Name = "colProductId";
            this.colProductId.OptionsColumn.AllowEdit = false;
            this.colProductId.Visible = true;
            this.colProductId.VisibleIndex = 1;
            this.colProductId.Width = 91;
            // 
            // cboGridProductId
            // 
            this.cboGridProductId.AutoHeight = false;
            this.cboGridProductId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboGridProductId.Name = "cboGridProductId";
            this.cboGridProductId.NullText = "";
            this.cboGridProductId.PopupFormSize = new System.Drawing.Size(700, 400);
            this.cboGridProductId.View = this.gridView1;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProductCode2,
            this.colProductName2,
            this.colUnitName2,
            this.colQuantity2});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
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
            this.colProductName2.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colProductName2.Visible = true;
            this.colProductName2.VisibleIndex = 1;
            this.colProductName2.Width = 20;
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
            // colQuantity2
            // 
            this.colQuantity2.Caption = "Sl tồn";
            this.colQuantity2.DisplayFormat.FormatString = "N0";
            this.colQuantity2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colQuantity2.FieldName = "Quantity";
            this.colQuantity2.Name = "colQuantity2";
            this.colQuantity2.OptionsColumn.FixedWidth = true;
            this.colQuantity2.Visible = true;
            this.colQuantity2.VisibleIndex = 3;
            this.colQuantity2.Width = 60;
            // 
            // colProductName
            // 
            this.colProductName.Caption = "Tên hàng";
            this.colProductName.ColumnEdit = this.btnProductName;
            this.colProductName.FieldName = "ProductName";
            this.colProductName.Name = "colProductName";
            this.colProductName.Visible = true;
            this.colProductName.VisibleIndex = 2;
            this.colProductName.Width = 330;
            // 
            // btnProductName
            // 
            this.btnProductName.AutoHeight = false;
            this.btnProductName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnProductName.DataSource = null;
            this.btnProductName.IsDisplayCode = false;
            this.btnProductName.IsShowInventoryOnly = false;
            this.btnProductName.Name = "btnProductName";
            this.btnProductName.StoreId = 0;
            // 
            // colUnitName
            // 
            this.colUnitName.Caption = "ĐVT";
            this.colUnitName.FieldName = "UnitName";
            this.colUnitName.Name = "colUnitName";
            this.colUnitName.OptionsColumn.AllowEdit = false;
            this.colUnitName.OptionsColumn.ReadOnly = true;
            this.colUnitName.OptionsColumn.TabStop = false;
            this.colUnitName.Visible = true;
            this.colUnitName.VisibleIndex = 3;
            this.colUnitName.Width = 50;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "Số lượng";
            this.colQuantity.ColumnEdit = this.numberedit;
            this.colQuantity.DisplayFormat.FormatString = "N2";
            this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.SummaryItem.DisplayFormat = "{0:N0}";
            this.colQuantity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 4;
            this.colQuantity.Width = 85;
            // 
            // numberedit
            // 
            this.numberedit.AutoHeight = false;
            this.numberedit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.numberedit.Name = "numberedit";
            // 
            // colPrice
            // 
            this.colPrice.Caption = "Đơn giá";
            this.colPrice.DisplayFormat.FormatString = "N0";
            this.colPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.AllowEdit = false;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 5;
            this.colPrice.Width = 99;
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
            this.colAmount.Width = 103;
            // 
            // btnSO
            // 
            this.btnSO.AutoHeight = false;
            this.btnSO.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnSO.Name = "btnSO";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 6;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.txtDetailDescription, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this.lblDetailAutoCode, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.txtDetailAutoCode, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.lblDetailCreatedDate, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.dtpDetailCreatedDate, 3, 0);
            this.tableLayoutPanel4.Controls.Add(this.lblDetailStoreId, 4, 0);
            this.tableLayoutPanel4.Controls.Add(this.cboDetailStoreId, 5, 0);
            this.tableLayoutPanel4.Controls.Add(this.lblDetailDescription, 0, 2);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 3;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.Size = new System.Drawing.Size(879, 59);
            this.tableLayoutPanel4.TabIndex = 1;
            // 
            // txtDetailDescription
            // 
            this.tableLayoutPanel4.SetColumnSpan(this.txtDetailDescription, 5);
            this.txtDetailDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDetailDescription.Location = new System.Drawing.Point(65, 31);
            this.txtDetailDescription.MaxLength = 256;
            this.txtDetailDescription.Name = "txtDetailDescription";
            this.txtDetailDescription.Size = new System.Drawing.Size(811, 22);
            this.txtDetailDescription.TabIndex = 3;
            // 
            // lblDetailAutoCode
            // 
            this.lblDetailAutoCode.AutoSize = true;
            this.lblDetailAutoCode.Location = new System.Drawing.Point(3, 5);
            this.lblDetailAutoCode.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lblDetailAutoCode.Name = "lblDetailAutoCode";
            this.lblDetailAutoCode.Size = new System.Drawing.Size(56, 14);
            this.lblDetailAutoCode.TabIndex = 1;
            this.lblDetailAutoCode.Text = "Mã phiếu";
            this.lblDetailAutoCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDetailAutoCode
            // 
            this.txtDetailAutoCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDetailAutoCode.Location = new System.Drawing.Point(65, 3);
            this.txtDetailAutoCode.Name = "txtDetailAutoCode";
            this.txtDetailAutoCode.ReadOnly = true;
            this.txtDetailAutoCode.Size = new System.Drawing.Size(285, 22);
            this.txtDetailAutoCode.TabIndex = 0;
            this.txtDetailAutoCode.TabStop = false;
            // 
            // lblDetailCreatedDate
            // 
            this.lblDetailCreatedDate.AutoSize = true;
            this.lblDetailCreatedDate.Location = new System.Drawing.Point(356, 5);
            this.lblDetailCreatedDate.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lblDetailCreatedDate.Name = "lblDetailCreatedDate";
            this.lblDetailCreatedDate.Size = new System.Drawing.Size(70, 14);
            this.lblDetailCreatedDate.TabIndex = 3;
            this.lblDetailCreatedDate.Text = "Ngày ghi sổ";
            this.lblDetailCreatedDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtpDetailCreatedDate
            // 
            this.dtpDetailCreatedDate.CustomFormat = "dd/MM/yyyy";
            this.dtpDetailCreatedDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpDetailCreatedDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDetailCreatedDate.Location = new System.Drawing.Point(432, 3);
            this.dtpDetailCreatedDate.Name = "dtpDetailCreatedDate";
            this.dtpDetailCreatedDate.Size = new System.Drawing.Size(94, 22);
            this.dtpDetailCreatedDate.TabIndex = 1;
            this.dtpDetailCreatedDate.Value = new System.DateTime(2011, 12, 28, 14, 25, 1, 498);
            // 
            // lblDetailStoreId
            // 
            this.lblDetailStoreId.AutoSize = true;
            this.lblDetailStoreId.Location = new System.Drawing.Point(532, 5);
            this.lblDetailStoreId.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lblDetailStoreId.Name = "lblDetailStoreId";
            this.lblDetailStoreId.Size = new System.Drawing.Size(53, 14);
            this.lblDetailStoreId.TabIndex = 5;
            this.lblDetailStoreId.Text = "Tên kho";
            this.lblDetailStoreId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboDetailStoreId
            // 
            this.cboDetailStoreId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboDetailStoreId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDetailStoreId.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboDetailStoreId.FormattingEnabled = true;
            this.cboDetailStoreId.Location = new System.Drawing.Point(591, 3);
            this.cboDetailStoreId.Name = "cboDetailStoreId";
            this.cboDetailStoreId.Size = new System.Drawing.Size(285, 22);
            this.cboDetailStoreId.TabIndex = 2;
            // 
            // lblDetailDescription
            // 
            this.lblDetailDescription.AutoSize = true;
            this.lblDetailDescription.Location = new System.Drawing.Point(3, 33);
            this.lblDetailDescription.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lblDetailDescription.Name = "lblDetailDescription";
            this.lblDetailDescription.Size = new System.Drawing.Size(52, 14);
            this.lblDetailDescription.TabIndex = 150;
            this.lblDetailDescription.Text = "Diễn giải";
            this.lblDetailDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel3);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 30);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(885, 105);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Thành phẩm";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 6;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.txtMasterDescription, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.lblMasterAutoCode, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtMasterAutoCode, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblMasterCreateDate, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.dtpMasterCreateDate, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblMasterStoreId, 4, 0);
            this.tableLayoutPanel3.Controls.Add(this.cboMasterStoreId, 5, 0);
            this.tableLayoutPanel3.Controls.Add(this.cboMasterProductId, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblMasterProductId, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblQuantity, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.txtQuantity, 3, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblMasterDescription, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.label1, 4, 1);
            this.tableLayoutPanel3.Controls.Add(this.numberMasterAmount, 5, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 18);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(879, 84);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // txtMasterDescription
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.txtMasterDescription, 5);
            this.txtMasterDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMasterDescription.Location = new System.Drawing.Point(69, 59);
            this.txtMasterDescription.MaxLength = 256;
            this.txtMasterDescription.Name = "txtMasterDescription";
            this.txtMasterDescription.Size = new System.Drawing.Size(807, 22);
            this.txtMasterDescription.TabIndex = 5;
            // 
            // lblMasterAutoCode
            // 
            this.lblMasterAutoCode.AutoSize = true;
            this.lblMasterAutoCode.Location = new System.Drawing.Point(3, 5);
            this.lblMasterAutoCode.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lblMasterAutoCode.Name = "lblMasterAutoCode";
            this.lblMasterAutoCode.Size = new System.Drawing.Size(56, 14);
            this.lblMasterAutoCode.TabIndex = 1;
            this.lblMasterAutoCode.Text = "Mã phiếu";
            this.lblMasterAutoCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMasterAutoCode
            // 
            this.txtMasterAutoCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMasterAutoCode.Location = new System.Drawing.Point(69, 3);
            this.txtMasterAutoCode.Name = "txtMasterAutoCode";
            this.txtMasterAutoCode.ReadOnly = true;
            this.txtMasterAutoCode.Size = new System.Drawing.Size(276, 22);
            this.txtMasterAutoCode.TabIndex = 0;
            this.txtMasterAutoCode.TabStop = false;
            // 
            // lblMasterCreateDate
            // 
            this.lblMasterCreateDate.AutoSize = true;
            this.lblMasterCreateDate.Location = new System.Drawing.Point(351, 5);
            this.lblMasterCreateDate.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lblMasterCreateDate.Name = "lblMasterCreateDate";
            this.lblMasterCreateDate.Size = new System.Drawing.Size(70, 14);
            this.lblMasterCreateDate.TabIndex = 3;
            this.lblMasterCreateDate.Text = "Ngày ghi sổ";
            this.lblMasterCreateDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtpMasterCreateDate
            // 
            this.dtpMasterCreateDate.CustomFormat = "dd/MM/yyyy";
            this.dtpMasterCreateDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpMasterCreateDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpMasterCreateDate.Location = new System.Drawing.Point(427, 3);
            this.dtpMasterCreateDate.Name = "dtpMasterCreateDate";
            this.dtpMasterCreateDate.Size = new System.Drawing.Size(94, 22);
            this.dtpMasterCreateDate.TabIndex = 1;
            this.dtpMasterCreateDate.Value = new System.DateTime(2011, 12, 28, 14, 25, 1, 498);
            // 
            // lblMasterStoreId
            // 
            this.lblMasterStoreId.AutoSize = true;
            this.lblMasterStoreId.Location = new System.Drawing.Point(527, 5);
            this.lblMasterStoreId.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lblMasterStoreId.Name = "lblMasterStoreId";
            this.lblMasterStoreId.Size = new System.Drawing.Size(53, 14);
            this.lblMasterStoreId.TabIndex = 5;
            this.lblMasterStoreId.Text = "Tên kho";
            this.lblMasterStoreId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboMasterStoreId
            // 
            this.cboMasterStoreId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboMasterStoreId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMasterStoreId.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboMasterStoreId.FormattingEnabled = true;
            this.cboMasterStoreId.Location = new System.Drawing.Point(600, 3);
            this.cboMasterStoreId.Name = "cboMasterStoreId";
            this.cboMasterStoreId.Size = new System.Drawing.Size(276, 22);
            this.cboMasterStoreId.TabIndex = 2;
            // 
            // cboMasterProductId
            // 
            this.cboMasterProductId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboMasterProductId.EditValue = "";
            this.cboMasterProductId.Location = new System.Drawing.Point(69, 31);
            this.cboMasterProductId.Name = "cboMasterProductId";
            this.cboMasterProductId.ProductId = null;
            this.cboMasterProductId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cboMasterProductId.Properties.DataSource = null;
            this.cboMasterProductId.Properties.IsDisplayCode = false;
            this.cboMasterProductId.Properties.IsShowInventoryOnly = false;
            this.cboMasterProductId.Properties.StoreId = 0;
            this.cboMasterProductId.SelectedItem = null;
            this.cboMasterProductId.Size = new System.Drawing.Size(276, 20);
            this.cboMasterProductId.TabIndex = 3;
            // 
            // lblMasterProductId
            // 
            this.lblMasterProductId.AutoSize = true;
            this.lblMasterProductId.Location = new System.Drawing.Point(3, 33);
            this.lblMasterProductId.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lblMasterProductId.Name = "lblMasterProductId";
            this.lblMasterProductId.Size = new System.Drawing.Size(60, 14);
            this.lblMasterProductId.TabIndex = 1;
            this.lblMasterProductId.Text = "Tên hàng";
            this.lblMasterProductId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblQuantity
            // 
            this.lblQuantity.AutoSize = true;
            this.lblQuantity.Location = new System.Drawing.Point(351, 33);
            this.lblQuantity.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lblQuantity.Name = "lblQuantity";
            this.lblQuantity.Size = new System.Drawing.Size(56, 14);
            this.lblQuantity.TabIndex = 1;
            this.lblQuantity.Text = "Số lượng";
            this.lblQuantity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtQuantity
            // 
            this.txtQuantity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtQuantity.Location = new System.Drawing.Point(427, 31);
            this.txtQuantity.Maximum = new decimal(new int[] {
            -559939584,
            902409669,
            54,
            0});
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Size = new System.Drawing.Size(94, 22);
            this.txtQuantity.TabIndex = 4;
            this.txtQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQuantity.ThousandsSeparator = true;
            this.txtQuantity.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblMasterDescription
            // 
            this.lblMasterDescription.AutoSize = true;
            this.lblMasterDescription.Location = new System.Drawing.Point(3, 61);
            this.lblMasterDescription.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lblMasterDescription.Name = "lblMasterDescription";
            this.lblMasterDescription.Size = new System.Drawing.Size(52, 14);
            this.lblMasterDescription.TabIndex = 150;
            this.lblMasterDescription.Text = "Diễn giải";
            this.lblMasterDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(527, 33);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 14);
            this.label1.TabIndex = 151;
            this.label1.Text = "Thành tiền";
            // 
            // numberMasterAmount
            // 
            this.numberMasterAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numberMasterAmount.Location = new System.Drawing.Point(600, 31);
            this.numberMasterAmount.Maximum = new decimal(new int[] {
            -559939584,
            902409669,
            54,
            0});
            this.numberMasterAmount.Name = "numberMasterAmount";
            this.numberMasterAmount.Size = new System.Drawing.Size(276, 22);
            this.numberMasterAmount.TabIndex = 4;
            this.numberMasterAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numberMasterAmount.ThousandsSeparator = true;
            this.numberMasterAmount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.rdLapRap);
            this.flowLayoutPanel1.Controls.Add(this.rdThaoDo);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(891, 27);
            this.flowLayoutPanel1.TabIndex = 3;
            // 
            // rdLapRap
            // 
            this.rdLapRap.AutoSize = true;
            this.rdLapRap.Checked = true;
            this.rdLapRap.Location = new System.Drawing.Point(3, 3);
            this.rdLapRap.Name = "rdLapRap";
            this.rdLapRap.Size = new System.Drawing.Size(65, 18);
            this.rdLapRap.TabIndex = 0;
            this.rdLapRap.TabStop = true;
            this.rdLapRap.Text = "Lắp ráp";
            this.rdLapRap.UseVisualStyleBackColor = true;
            // 
            // rdThaoDo
            // 
            this.rdThaoDo.AutoSize = true;
            this.rdThaoDo.Location = new System.Drawing.Point(74, 3);
            this.rdThaoDo.Name = "rdThaoDo";
            this.rdThaoDo.Size = new System.Drawing.Size(71, 18);
            this.rdThaoDo.TabIndex = 1;
            this.rdThaoDo.Text = "Tháo dỡ";
            this.rdThaoDo.UseVisualStyleBackColor = true;
            // 
            // View_LapRap
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "View_LapRap";
            this.Size = new System.Drawing.Size(891, 412);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControlProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridViewProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridProductId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnProductName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberedit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSO)).EndInit();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboMasterProductId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberMasterAmount)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    };
}

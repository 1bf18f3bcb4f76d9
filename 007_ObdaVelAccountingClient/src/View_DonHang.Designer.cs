namespace ObdaVel.Accounting.Client
{
    partial class View_DonHang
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.colProductCode2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.lblCode = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.lblCreateDate = new System.Windows.Forms.Label();
            this.lblInputStoreId = new System.Windows.Forms.Label();
            this.cboOutputStoreId = new System.Windows.Forms.ComboBox();
            this.lblContactId = new System.Windows.Forms.Label();
            this.cboContactId = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.cboContactIdView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colContactCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.txtContactName = new System.Windows.Forms.TextBox();
            this.dtpCreateDate = new ObdaVel.Infrastructure.Module.Controls.HDateTimePicker();
            this.lblSaleEmployeeId = new System.Windows.Forms.Label();
            this.cboSaleEmployeeId = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.cboSaleEmployeeIdView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colEmployeeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployeeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblPayment = new System.Windows.Forms.Label();
            this.cboPayment = new System.Windows.Forms.ComboBox();
            this.dradelixGridControlProduct = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl();
            this.dradelixGridViewProduct = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView();
            this.colProductId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboProductId = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProductName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colForeignPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colForeignProductAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colForeignAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeadline = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryLocation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSO = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactIdView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSaleEmployeeId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSaleEmployeeIdView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControlProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridViewProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSO)).BeginInit();
            this.SuspendLayout();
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
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.dradelixGridControlProduct, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1001, 377);
            this.tableLayoutPanel1.TabIndex = 5;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 8;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.Controls.Add(this.lblCode, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtCode, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblCreateDate, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblInputStoreId, 4, 0);
            this.tableLayoutPanel3.Controls.Add(this.cboOutputStoreId, 5, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblContactId, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.cboContactId, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.lblDescription, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.txtDescription, 1, 4);
            this.tableLayoutPanel3.Controls.Add(this.txtContactName, 2, 2);
            this.tableLayoutPanel3.Controls.Add(this.dtpCreateDate, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblSaleEmployeeId, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.cboSaleEmployeeId, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.lblPayment, 4, 3);
            this.tableLayoutPanel3.Controls.Add(this.cboPayment, 5, 3);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 5;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(1001, 115);
            this.tableLayoutPanel3.TabIndex = 4;
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCode.Location = new System.Drawing.Point(3, 0);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(80, 28);
            this.lblCode.TabIndex = 0;
            this.lblCode.Text = "Mã phiếu";
            this.lblCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCode
            // 
            this.txtCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCode.Location = new System.Drawing.Point(89, 3);
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.Size = new System.Drawing.Size(150, 22);
            this.txtCode.TabIndex = 1;
            // 
            // lblCreateDate
            // 
            this.lblCreateDate.AutoSize = true;
            this.lblCreateDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCreateDate.Location = new System.Drawing.Point(245, 0);
            this.lblCreateDate.Name = "lblCreateDate";
            this.lblCreateDate.Size = new System.Drawing.Size(53, 28);
            this.lblCreateDate.TabIndex = 2;
            this.lblCreateDate.Text = "Ngày lập";
            this.lblCreateDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblInputStoreId
            // 
            this.lblInputStoreId.AutoSize = true;
            this.lblInputStoreId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInputStoreId.Location = new System.Drawing.Point(460, 0);
            this.lblInputStoreId.Name = "lblInputStoreId";
            this.lblInputStoreId.Size = new System.Drawing.Size(71, 28);
            this.lblInputStoreId.TabIndex = 4;
            this.lblInputStoreId.Text = "Tên kho";
            this.lblInputStoreId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboOutputStoreId
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.cboOutputStoreId, 3);
            this.cboOutputStoreId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboOutputStoreId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOutputStoreId.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboOutputStoreId.FormattingEnabled = true;
            this.cboOutputStoreId.Location = new System.Drawing.Point(537, 3);
            this.cboOutputStoreId.Name = "cboOutputStoreId";
            this.cboOutputStoreId.Size = new System.Drawing.Size(461, 22);
            this.cboOutputStoreId.TabIndex = 5;
            // 
            // lblContactId
            // 
            this.lblContactId.AutoSize = true;
            this.lblContactId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblContactId.Location = new System.Drawing.Point(3, 28);
            this.lblContactId.Name = "lblContactId";
            this.lblContactId.Size = new System.Drawing.Size(80, 28);
            this.lblContactId.TabIndex = 18;
            this.lblContactId.Text = "Đơn vị";
            this.lblContactId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboContactId
            // 
            this.cboContactId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboContactId.EditValue = "";
            this.cboContactId.Location = new System.Drawing.Point(89, 31);
            this.cboContactId.Name = "cboContactId";
            this.cboContactId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cboContactId.Properties.Appearance.Options.UseFont = true;
            this.cboContactId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboContactId.Properties.NullText = "";
            this.cboContactId.Properties.PopupFormSize = new System.Drawing.Size(600, 400);
            this.cboContactId.Properties.View = this.cboContactIdView;
            this.cboContactId.Size = new System.Drawing.Size(150, 21);
            this.cboContactId.TabIndex = 19;
            // 
            // cboContactIdView
            // 
            this.cboContactIdView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colContactCode,
            this.colContactName,
            this.colAddress,
            this.colPhone,
            this.colTaxCode});
            this.cboContactIdView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.cboContactIdView.Name = "cboContactIdView";
            this.cboContactIdView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.cboContactIdView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.cboContactIdView.OptionsBehavior.Editable = false;
            this.cboContactIdView.OptionsBehavior.ReadOnly = true;
            this.cboContactIdView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.cboContactIdView.OptionsView.ShowGroupPanel = false;
            // 
            // colContactCode
            // 
            this.colContactCode.Caption = "Mã số";
            this.colContactCode.FieldName = "Code";
            this.colContactCode.Name = "colContactCode";
            this.colContactCode.OptionsColumn.FixedWidth = true;
            this.colContactCode.Visible = true;
            this.colContactCode.VisibleIndex = 0;
            this.colContactCode.Width = 90;
            // 
            // colContactName
            // 
            this.colContactName.Caption = "Tên đơn vị";
            this.colContactName.FieldName = "Name";
            this.colContactName.Name = "colContactName";
            this.colContactName.Visible = true;
            this.colContactName.VisibleIndex = 1;
            this.colContactName.Width = 67;
            // 
            // colAddress
            // 
            this.colAddress.Caption = "Địa chỉ";
            this.colAddress.FieldName = "Address";
            this.colAddress.Name = "colAddress";
            this.colAddress.Visible = true;
            this.colAddress.VisibleIndex = 2;
            this.colAddress.Width = 72;
            // 
            // colPhone
            // 
            this.colPhone.Caption = "Điện thoại";
            this.colPhone.FieldName = "Phone";
            this.colPhone.Name = "colPhone";
            this.colPhone.OptionsColumn.FixedWidth = true;
            this.colPhone.Visible = true;
            this.colPhone.VisibleIndex = 3;
            this.colPhone.Width = 80;
            // 
            // colTaxCode
            // 
            this.colTaxCode.Caption = "Mã số thuế";
            this.colTaxCode.FieldName = "TaxCode";
            this.colTaxCode.Name = "colTaxCode";
            this.colTaxCode.OptionsColumn.FixedWidth = true;
            this.colTaxCode.Visible = true;
            this.colTaxCode.VisibleIndex = 4;
            this.colTaxCode.Width = 80;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Location = new System.Drawing.Point(3, 84);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(80, 31);
            this.lblDescription.TabIndex = 25;
            this.lblDescription.Text = "Diễn giải";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDescription
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.txtDescription, 7);
            this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescription.Location = new System.Drawing.Point(89, 87);
            this.txtDescription.MaxLength = 256;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(909, 22);
            this.txtDescription.TabIndex = 26;
            // 
            // txtContactName
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.txtContactName, 6);
            this.txtContactName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContactName.Location = new System.Drawing.Point(245, 31);
            this.txtContactName.Name = "txtContactName";
            this.txtContactName.Size = new System.Drawing.Size(753, 22);
            this.txtContactName.TabIndex = 20;
            // 
            // dtpCreateDate
            // 
            this.dtpCreateDate.CustomFormat = "dd/MM/yyyy";
            this.dtpCreateDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpCreateDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpCreateDate.Location = new System.Drawing.Point(304, 3);
            this.dtpCreateDate.Name = "dtpCreateDate";
            this.dtpCreateDate.Size = new System.Drawing.Size(150, 22);
            this.dtpCreateDate.TabIndex = 3;
            this.dtpCreateDate.Value = new System.DateTime(2011, 12, 28, 14, 25, 1, 498);
            // 
            // lblSaleEmployeeId
            // 
            this.lblSaleEmployeeId.AutoSize = true;
            this.lblSaleEmployeeId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSaleEmployeeId.Location = new System.Drawing.Point(3, 56);
            this.lblSaleEmployeeId.Name = "lblSaleEmployeeId";
            this.lblSaleEmployeeId.Size = new System.Drawing.Size(80, 28);
            this.lblSaleEmployeeId.TabIndex = 21;
            this.lblSaleEmployeeId.Text = "NV phụ trách";
            this.lblSaleEmployeeId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboSaleEmployeeId
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.cboSaleEmployeeId, 3);
            this.cboSaleEmployeeId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboSaleEmployeeId.Location = new System.Drawing.Point(89, 59);
            this.cboSaleEmployeeId.Name = "cboSaleEmployeeId";
            this.cboSaleEmployeeId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cboSaleEmployeeId.Properties.Appearance.Options.UseFont = true;
            this.cboSaleEmployeeId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSaleEmployeeId.Properties.NullText = "";
            this.cboSaleEmployeeId.Properties.View = this.cboSaleEmployeeIdView;
            this.cboSaleEmployeeId.Size = new System.Drawing.Size(365, 21);
            this.cboSaleEmployeeId.TabIndex = 22;
            // 
            // cboSaleEmployeeIdView
            // 
            this.cboSaleEmployeeIdView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colEmployeeCode,
            this.colEmployeeName});
            this.cboSaleEmployeeIdView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.cboSaleEmployeeIdView.Name = "cboSaleEmployeeIdView";
            this.cboSaleEmployeeIdView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.cboSaleEmployeeIdView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.cboSaleEmployeeIdView.OptionsBehavior.Editable = false;
            this.cboSaleEmployeeIdView.OptionsBehavior.ReadOnly = true;
            this.cboSaleEmployeeIdView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.cboSaleEmployeeIdView.OptionsView.ShowGroupPanel = false;
            // 
            // colEmployeeCode
            // 
            this.colEmployeeCode.Caption = "Mã nhân viên";
            this.colEmployeeCode.FieldName = "Code";
            this.colEmployeeCode.Name = "colEmployeeCode";
            this.colEmployeeCode.OptionsColumn.FixedWidth = true;
            this.colEmployeeCode.Visible = true;
            this.colEmployeeCode.VisibleIndex = 0;
            this.colEmployeeCode.Width = 90;
            // 
            // colEmployeeName
            // 
            this.colEmployeeName.Caption = "Tên nhân viên";
            this.colEmployeeName.FieldName = "Name";
            this.colEmployeeName.Name = "colEmployeeName";
            this.colEmployeeName.Visible = true;
            this.colEmployeeName.VisibleIndex = 1;
            this.colEmployeeName.Width = 294;
            // 
            // lblPayment
            // 
            this.lblPayment.AutoSize = true;
            this.lblPayment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPayment.Location = new System.Drawing.Point(460, 56);
            this.lblPayment.Name = "lblPayment";
            this.lblPayment.Size = new System.Drawing.Size(71, 28);
            this.lblPayment.TabIndex = 23;
            this.lblPayment.Text = "Thanh toán";
            this.lblPayment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboPayment
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.cboPayment, 3);
            this.cboPayment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboPayment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPayment.FormattingEnabled = true;
            this.cboPayment.Location = new System.Drawing.Point(537, 59);
            this.cboPayment.Name = "cboPayment";
            this.cboPayment.Size = new System.Drawing.Size(461, 22);
            this.cboPayment.TabIndex = 24;
            // 
            // dradelixGridControlProduct
            // 
            this.dradelixGridControlProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dradelixGridControlProduct.Location = new System.Drawing.Point(3, 118);
            this.dradelixGridControlProduct.MainView = this.dradelixGridViewProduct;
            this.dradelixGridControlProduct.Name = "dradelixGridControlProduct";
            this.dradelixGridControlProduct.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cboProductId,
            this.btnSO});
            this.dradelixGridControlProduct.Size = new System.Drawing.Size(995, 256);
            this.dradelixGridControlProduct.TabIndex = 3;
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
            this.colProductId,
            this.colProductName,
            this.colUnitName,
            this.colQuantity,
            this.colForeignPrice,
            this.colForeignProductAmount,
            this.colForeignAmount,
            this.colDeadline,
            this.colDeliveryLocation});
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
            this.dradelixGridViewProduct.OptionsBehavior.ReadOnly = true;
            this.dradelixGridViewProduct.OptionsDetail.EnableMasterViewMode = false;
            this.dradelixGridViewProduct.OptionsNavigation.EnterMoveNextColumn = true;
            this.dradelixGridViewProduct.OptionsPrint.AutoWidth = false;
            this.dradelixGridViewProduct.OptionsPrint.ExpandAllDetails = true;
            this.dradelixGridViewProduct.OptionsPrint.PrintDetails = true;
            this.dradelixGridViewProduct.OptionsView.ColumnAutoWidth = false;
            this.dradelixGridViewProduct.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.dradelixGridViewProduct.OptionsView.ShowFooter = true;
            this.dradelixGridViewProduct.OptionsView.ShowGroupPanel = false;
            // 
            // colProductId
            // 
            this.colProductId.Caption = "Mã số";
            this.colProductId.ColumnEdit = this.cboProductId;
            this.colProductId.FieldName = "ProductId";
            this.colProductId.Name = "colProductId";
            this.colProductId.OptionsColumn.FixedWidth = true;
            this.colProductId.Visible = true;
            this.colProductId.VisibleIndex = 0;
            this.colProductId.Width = 100;
            // 
            // cboProductId
            // 
            this.cboProductId.AutoHeight = false;
            this.cboProductId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProductId.Name = "cboProductId";
            this.cboProductId.NullText = "";
            this.cboProductId.PopupFormSize = new System.Drawing.Size(600, 0);
            this.cboProductId.View = this.gridView1;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProductCode2,
            this.colProductName2,
            this.colUnitName2,
            this.colQuantity2,
            this.colPrice,
            this.colProductGroupName,
            this.colProductTypeName});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colProductName2
            // 
            this.colProductName2.Caption = "Tên vật tư";
            this.colProductName2.FieldName = "ProductName";
            this.colProductName2.Name = "colProductName2";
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
            // colPrice
            // 
            this.colPrice.Caption = "Đơn giá";
            this.colPrice.DisplayFormat.FormatString = "N2";
            this.colPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.FixedWidth = true;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 4;
            this.colPrice.Width = 90;
            // 
            // colProductGroupName
            // 
            this.colProductGroupName.Caption = "Nhóm vật tư";
            this.colProductGroupName.FieldName = "ProductGroupName";
            this.colProductGroupName.Name = "colProductGroupName";
            this.colProductGroupName.OptionsColumn.FixedWidth = true;
            this.colProductGroupName.Visible = true;
            this.colProductGroupName.VisibleIndex = 5;
            this.colProductGroupName.Width = 90;
            // 
            // colProductTypeName
            // 
            this.colProductTypeName.Caption = "Loại vật tư";
            this.colProductTypeName.FieldName = "ProductTypeName";
            this.colProductTypeName.Name = "colProductTypeName";
            this.colProductTypeName.OptionsColumn.FixedWidth = true;
            this.colProductTypeName.Visible = true;
            this.colProductTypeName.VisibleIndex = 6;
            this.colProductTypeName.Width = 80;
            // 
            // colProductName
            // 
            this.colProductName.Caption = "Tên hàng";
            this.colProductName.FieldName = "ProductName";
            this.colProductName.Name = "colProductName";
            this.colProductName.OptionsColumn.AllowEdit = false;
            this.colProductName.OptionsColumn.ReadOnly = true;
            this.colProductName.OptionsColumn.TabStop = false;
            this.colProductName.Visible = true;
            this.colProductName.VisibleIndex = 1;
            this.colProductName.Width = 186;
            // 
            // colUnitName
            // 
            this.colUnitName.Caption = "ĐVT";
            this.colUnitName.FieldName = "UnitName";
            this.colUnitName.Name = "colUnitName";
            this.colUnitName.OptionsColumn.AllowEdit = false;
            this.colUnitName.OptionsColumn.FixedWidth = true;
            this.colUnitName.OptionsColumn.ReadOnly = true;
            this.colUnitName.OptionsColumn.TabStop = false;
            this.colUnitName.Visible = true;
            this.colUnitName.VisibleIndex = 2;
            this.colUnitName.Width = 50;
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
            this.colQuantity.Width = 60;
            // 
            // colForeignPrice
            // 
            this.colForeignPrice.Caption = "Đơn giá";
            this.colForeignPrice.DisplayFormat.FormatString = "N2";
            this.colForeignPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colForeignPrice.FieldName = "ForeignPrice";
            this.colForeignPrice.Name = "colForeignPrice";
            this.colForeignPrice.OptionsColumn.FixedWidth = true;
            this.colForeignPrice.Visible = true;
            this.colForeignPrice.VisibleIndex = 4;
            this.colForeignPrice.Width = 90;
            // 
            // colForeignProductAmount
            // 
            this.colForeignProductAmount.Caption = "Tiền hàng";
            this.colForeignProductAmount.DisplayFormat.FormatString = "N2";
            this.colForeignProductAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colForeignProductAmount.FieldName = "ForeignProductAmount";
            this.colForeignProductAmount.Name = "colForeignProductAmount";
            this.colForeignProductAmount.OptionsColumn.AllowEdit = false;
            this.colForeignProductAmount.OptionsColumn.FixedWidth = true;
            this.colForeignProductAmount.OptionsColumn.ReadOnly = true;
            this.colForeignProductAmount.OptionsColumn.TabStop = false;
            this.colForeignProductAmount.SummaryItem.DisplayFormat = "{0:N2}";
            this.colForeignProductAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colForeignProductAmount.Visible = true;
            this.colForeignProductAmount.VisibleIndex = 5;
            this.colForeignProductAmount.Width = 110;
            // 
            // colForeignAmount
            // 
            this.colForeignAmount.Caption = "Thanh toán";
            this.colForeignAmount.DisplayFormat.FormatString = "N2";
            this.colForeignAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colForeignAmount.FieldName = "ForeignAmount";
            this.colForeignAmount.Name = "colForeignAmount";
            this.colForeignAmount.OptionsColumn.AllowEdit = false;
            this.colForeignAmount.OptionsColumn.FixedWidth = true;
            this.colForeignAmount.OptionsColumn.ReadOnly = true;
            this.colForeignAmount.OptionsColumn.TabStop = false;
            this.colForeignAmount.SummaryItem.DisplayFormat = "{0:N2}";
            this.colForeignAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colForeignAmount.Visible = true;
            this.colForeignAmount.VisibleIndex = 6;
            this.colForeignAmount.Width = 110;
            // 
            // colDeadline
            // 
            this.colDeadline.Caption = "Ngày giao";
            this.colDeadline.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.colDeadline.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colDeadline.FieldName = "Deadline";
            this.colDeadline.Name = "colDeadline";
            this.colDeadline.Visible = true;
            this.colDeadline.VisibleIndex = 7;
            this.colDeadline.Width = 94;
            // 
            // colDeliveryLocation
            // 
            this.colDeliveryLocation.Caption = "Nơi giao";
            this.colDeliveryLocation.FieldName = "DeliveryLocation";
            this.colDeliveryLocation.Name = "colDeliveryLocation";
            this.colDeliveryLocation.Visible = true;
            this.colDeliveryLocation.VisibleIndex = 8;
            // 
            // btnSO
            // 
            this.btnSO.AutoHeight = false;
            this.btnSO.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnSO.Name = "btnSO";
            // 
            // View_DonHang
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "View_DonHang";
            this.Size = new System.Drawing.Size(1001, 377);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactIdView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSaleEmployeeId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSaleEmployeeIdView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControlProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridViewProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSO)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.Columns.GridColumn colProductCode2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.Label lblCreateDate;
        private System.Windows.Forms.Label lblInputStoreId;
        private System.Windows.Forms.ComboBox cboOutputStoreId;
        private System.Windows.Forms.Label lblContactId;
        private DevExpress.XtraEditors.SearchLookUpEdit cboContactId;
        private DevExpress.XtraGrid.Views.Grid.GridView cboContactIdView;
        private DevExpress.XtraGrid.Columns.GridColumn colContactCode;
        private DevExpress.XtraGrid.Columns.GridColumn colContactName;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colTaxCode;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.TextBox txtContactName;
        private ObdaVel.Infrastructure.Module.Controls.HDateTimePicker dtpCreateDate;
        private System.Windows.Forms.Label lblSaleEmployeeId;
        private DevExpress.XtraEditors.SearchLookUpEdit cboSaleEmployeeId;
        private DevExpress.XtraGrid.Views.Grid.GridView cboSaleEmployeeIdView;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeeName;
        private System.Windows.Forms.Label lblPayment;
        private System.Windows.Forms.ComboBox cboPayment;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl dradelixGridControlProduct;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView dradelixGridViewProduct;
        private DevExpress.XtraGrid.Columns.GridColumn colProductId;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit cboProductId;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colProductName2;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitName2;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity2;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colProductGroupName;
        private DevExpress.XtraGrid.Columns.GridColumn colProductTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colProductName;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colForeignPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colForeignProductAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colForeignAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnSO;
        private DevExpress.XtraGrid.Columns.GridColumn colDeadline;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryLocation;
    }
}

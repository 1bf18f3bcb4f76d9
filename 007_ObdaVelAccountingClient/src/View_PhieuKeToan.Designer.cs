namespace ObdaVel.Accounting.Client
{
    partial class View_PhieuKeToan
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
                if (_presenter != null) _presenter.Dispose();
                if(components != null)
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gridcontrol = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl();
            this.gridview = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboGridAccount = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colForeignDebit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.numberedit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colForeignCredit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnContact = new ObdaVel.Infrastructure.Module.Controls.RepositoryItemContactEdit();
            this.colContactId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdContact = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridviewContact = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGridContactId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboVAT = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colForeignProductAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerialNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReportTaxCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProjectId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboProjectId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colContactName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactAddress1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactTaxCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartmentName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboDept = new ObdaVel.Infrastructure.Module.Controls.RepositoryItemNameCodeEdit();
            this.colDepartmentId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboDepartmentId = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.browseControl1 = new ObdaVel.Accounting.Client.Controls.BrowseControl();
            this.tableLayoutPanelDetail = new System.Windows.Forms.TableLayoutPanel();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.foreignCurrency = new ObdaVel.Infrastructure.Module.Controls.ForeignCurrency();
            this.dtpCreateDate = new System.Windows.Forms.DateTimePicker();
            this.txtAutoCode = new System.Windows.Forms.TextBox();
            this.lblCreatedDate = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblForency = new System.Windows.Forms.Label();
            this.lblAutoCode = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberedit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVAT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProjectId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDept)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDepartmentId)).BeginInit();
            this.tableLayoutPanelDetail.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.gridcontrol, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanelDetail, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(962, 475);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // gridcontrol
            // 
            this.gridcontrol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridcontrol.Location = new System.Drawing.Point(3, 88);
            this.gridcontrol.MainView = this.gridview;
            this.gridcontrol.Name = "gridcontrol";
            this.gridcontrol.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.grdContact,
            this.cboGridAccount,
            this.cboVAT,
            this.cboProjectId,
            this.btnContact,
            this.cboDepartmentId,
            this.numberedit,
            this.cboDept});
            this.gridcontrol.Size = new System.Drawing.Size(956, 384);
            this.gridcontrol.TabIndex = 2;
            this.gridcontrol.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridview});
            // 
            // gridview
            // 
            this.gridview.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridview.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridview.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridview.BestFitMaxRowCount = 24;
            this.gridview.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.colAccountId,
            this.colForeignDebit,
            this.colForeignCredit,
            this.colContactName2,
            this.colContactId,
            this.colVAT,
            this.colForeignProductAmount,
            this.colBillDate,
            this.colBillNo,
            this.colSerialNo,
            this.colReportTaxCode,
            this.colProjectId,
            this.colContactName1,
            this.colContactAddress1,
            this.colContactTaxCode,
            this.colDepartmentName,
            this.colDepartmentId});
            this.gridview.FixedLineWidth = 1;
            this.gridview.GridControl = this.gridcontrol;
            this.gridview.GroupPanelText = "Kéo thả cột nào đó vào đây để gom nhóm";
            this.gridview.Name = "gridview";
            this.gridview.NewItemRowText = "Click vào đây để bắt đầu thêm mới";
            this.gridview.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridview.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridview.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridview.OptionsBehavior.AutoPopulateColumns = false;
            this.gridview.OptionsCustomization.AllowSort = false;
            this.gridview.OptionsDetail.EnableMasterViewMode = false;
            this.gridview.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridview.OptionsNavigation.UseTabKey = false;
            this.gridview.OptionsPrint.AutoWidth = false;
            this.gridview.OptionsPrint.ExpandAllDetails = true;
            this.gridview.OptionsPrint.PrintDetails = true;
            this.gridview.OptionsSelection.MultiSelect = true;
            this.gridview.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridview.OptionsView.ColumnAutoWidth = false;
            this.gridview.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridview.OptionsView.ShowFooter = true;
            this.gridview.OptionsView.ShowGroupPanel = false;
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
            // colAccountId
            // 
            this.colAccountId.Caption = "Tài khoản";
            this.colAccountId.ColumnEdit = this.cboGridAccount;
            this.colAccountId.FieldName = "AccountId";
            this.colAccountId.Name = "colAccountId";
            this.colAccountId.OptionsColumn.AllowSize = false;
            this.colAccountId.Visible = true;
            this.colAccountId.VisibleIndex = 1;
            this.colAccountId.Width = 62;
            // 
            // cboGridAccount
            // 
            this.cboGridAccount.AutoHeight = false;
            this.cboGridAccount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboGridAccount.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "Id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", 60, "Mã số"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", 160, "Tên tài khoản")});
            this.cboGridAccount.DisplayMember = "Code";
            this.cboGridAccount.DropDownRows = 30;
            this.cboGridAccount.Name = "cboGridAccount";
            this.cboGridAccount.NullText = "";
            this.cboGridAccount.ValueMember = "Id";
            // 
            // colForeignDebit
            // 
            this.colForeignDebit.Caption = "Nợ";
            this.colForeignDebit.ColumnEdit = this.numberedit;
            this.colForeignDebit.DisplayFormat.FormatString = "N2";
            this.colForeignDebit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colForeignDebit.FieldName = "ForeignDebit";
            this.colForeignDebit.Name = "colForeignDebit";
            this.colForeignDebit.SummaryItem.DisplayFormat = "{0:N2}";
            this.colForeignDebit.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colForeignDebit.Visible = true;
            this.colForeignDebit.VisibleIndex = 2;
            this.colForeignDebit.Width = 92;
            // 
            // numberedit
            // 
            this.numberedit.AutoHeight = false;
            this.numberedit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.numberedit.Name = "numberedit";
            // 
            // colForeignCredit
            // 
            this.colForeignCredit.Caption = "Có";
            this.colForeignCredit.ColumnEdit = this.numberedit;
            this.colForeignCredit.DisplayFormat.FormatString = "N2";
            this.colForeignCredit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colForeignCredit.FieldName = "ForeignCredit";
            this.colForeignCredit.Name = "colForeignCredit";
            this.colForeignCredit.SummaryItem.DisplayFormat = "{0:N0}";
            this.colForeignCredit.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colForeignCredit.Visible = true;
            this.colForeignCredit.VisibleIndex = 3;
            this.colForeignCredit.Width = 92;
            // 
            // colContactName2
            // 
            this.colContactName2.Caption = "Đơn vị";
            this.colContactName2.ColumnEdit = this.btnContact;
            this.colContactName2.FieldName = "ContactName";
            this.colContactName2.Name = "colContactName2";
            this.colContactName2.Visible = true;
            this.colContactName2.VisibleIndex = 4;
            // 
            // btnContact
            // 
            this.btnContact.AutoHeight = false;
            this.btnContact.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnContact.DataSource = null;
            this.btnContact.IsDisplayCode = false;
            this.btnContact.Name = "btnContact";
            // 
            // colContactId
            // 
            this.colContactId.Caption = "Đơn vị";
            this.colContactId.ColumnEdit = this.grdContact;
            this.colContactId.FieldName = "ContactId";
            this.colContactId.Name = "colContactId";
            this.colContactId.Width = 163;
            // 
            // grdContact
            // 
            this.grdContact.AutoHeight = false;
            this.grdContact.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.grdContact.DisplayMember = "Name";
            this.grdContact.Name = "grdContact";
            this.grdContact.NullText = "";
            this.grdContact.ValueMember = "Id";
            this.grdContact.View = this.gridviewContact;
            // 
            // gridviewContact
            // 
            this.gridviewContact.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridviewContact.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridviewContact.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridviewContact.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGridContactId,
            this.colContactCode,
            this.colContactName,
            this.colContactAddress});
            this.gridviewContact.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridviewContact.Name = "gridviewContact";
            this.gridviewContact.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridviewContact.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridviewContact.OptionsBehavior.Editable = false;
            this.gridviewContact.OptionsBehavior.ReadOnly = true;
            this.gridviewContact.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridviewContact.OptionsView.ShowAutoFilterRow = true;
            this.gridviewContact.OptionsView.ShowGroupPanel = false;
            // 
            // colGridContactId
            // 
            this.colGridContactId.Caption = "Id";
            this.colGridContactId.FieldName = "Id";
            this.colGridContactId.Name = "colGridContactId";
            // 
            // colContactCode
            // 
            this.colContactCode.Caption = "Mã số";
            this.colContactCode.FieldName = "Code";
            this.colContactCode.MinWidth = 50;
            this.colContactCode.Name = "colContactCode";
            this.colContactCode.OptionsColumn.FixedWidth = true;
            this.colContactCode.Visible = true;
            this.colContactCode.VisibleIndex = 0;
            this.colContactCode.Width = 95;
            // 
            // colContactName
            // 
            this.colContactName.Caption = "Tên đơn vị";
            this.colContactName.FieldName = "Name";
            this.colContactName.MinWidth = 100;
            this.colContactName.Name = "colContactName";
            this.colContactName.Visible = true;
            this.colContactName.VisibleIndex = 1;
            this.colContactName.Width = 940;
            // 
            // colContactAddress
            // 
            this.colContactAddress.Caption = "Địa chỉ";
            this.colContactAddress.FieldName = "Address";
            this.colContactAddress.MinWidth = 100;
            this.colContactAddress.Name = "colContactAddress";
            this.colContactAddress.Visible = true;
            this.colContactAddress.VisibleIndex = 2;
            this.colContactAddress.Width = 379;
            // 
            // colVAT
            // 
            this.colVAT.Caption = "VAT";
            this.colVAT.ColumnEdit = this.cboVAT;
            this.colVAT.FieldName = "VAT";
            this.colVAT.Name = "colVAT";
            this.colVAT.Visible = true;
            this.colVAT.VisibleIndex = 6;
            this.colVAT.Width = 40;
            // 
            // cboVAT
            // 
            this.cboVAT.AutoHeight = false;
            this.cboVAT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboVAT.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", "VAT")});
            this.cboVAT.DisplayMember = "Text";
            this.cboVAT.Name = "cboVAT";
            this.cboVAT.NullText = "";
            this.cboVAT.ValueMember = "Value";
            // 
            // colForeignProductAmount
            // 
            this.colForeignProductAmount.Caption = "Tiền hàng";
            this.colForeignProductAmount.ColumnEdit = this.numberedit;
            this.colForeignProductAmount.DisplayFormat.FormatString = "N2";
            this.colForeignProductAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colForeignProductAmount.FieldName = "ForeignProductAmount";
            this.colForeignProductAmount.Name = "colForeignProductAmount";
            this.colForeignProductAmount.Visible = true;
            this.colForeignProductAmount.VisibleIndex = 7;
            this.colForeignProductAmount.Width = 80;
            // 
            // colBillDate
            // 
            this.colBillDate.Caption = "Ngày HĐ";
            this.colBillDate.FieldName = "BillDate";
            this.colBillDate.Name = "colBillDate";
            this.colBillDate.Visible = true;
            this.colBillDate.VisibleIndex = 9;
            this.colBillDate.Width = 83;
            // 
            // colBillNo
            // 
            this.colBillNo.Caption = "Số HĐ";
            this.colBillNo.FieldName = "BillNo";
            this.colBillNo.Name = "colBillNo";
            this.colBillNo.Visible = true;
            this.colBillNo.VisibleIndex = 8;
            this.colBillNo.Width = 73;
            // 
            // colSerialNo
            // 
            this.colSerialNo.Caption = "Số seri";
            this.colSerialNo.FieldName = "SerialNo";
            this.colSerialNo.Name = "colSerialNo";
            this.colSerialNo.Visible = true;
            this.colSerialNo.VisibleIndex = 11;
            this.colSerialNo.Width = 68;
            // 
            // colReportTaxCode
            // 
            this.colReportTaxCode.Caption = "Ký hiệu mẫu hóa đơn";
            this.colReportTaxCode.FieldName = "ReportTaxCode";
            this.colReportTaxCode.Name = "colReportTaxCode";
            this.colReportTaxCode.Visible = true;
            this.colReportTaxCode.VisibleIndex = 10;
            // 
            // colProjectId
            // 
            this.colProjectId.Caption = "Dự án";
            this.colProjectId.ColumnEdit = this.cboProjectId;
            this.colProjectId.FieldName = "ProjectId";
            this.colProjectId.Name = "colProjectId";
            this.colProjectId.Width = 112;
            // 
            // cboProjectId
            // 
            this.cboProjectId.AutoHeight = false;
            this.cboProjectId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProjectId.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", 80, "Mã số"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", 150, "Dự án")});
            this.cboProjectId.DisplayMember = "Name";
            this.cboProjectId.Name = "cboProjectId";
            this.cboProjectId.NullText = "";
            this.cboProjectId.ValueMember = "Id";
            // 
            // colContactName1
            // 
            this.colContactName1.Caption = "Tên đơn vị";
            this.colContactName1.FieldName = "ContactName";
            this.colContactName1.Name = "colContactName1";
            this.colContactName1.Visible = true;
            this.colContactName1.VisibleIndex = 12;
            // 
            // colContactAddress1
            // 
            this.colContactAddress1.Caption = "Địa chỉ";
            this.colContactAddress1.FieldName = "ContactAddress";
            this.colContactAddress1.Name = "colContactAddress1";
            this.colContactAddress1.Visible = true;
            this.colContactAddress1.VisibleIndex = 13;
            // 
            // colContactTaxCode
            // 
            this.colContactTaxCode.Caption = "Mã số thuế";
            this.colContactTaxCode.FieldName = "ContactTaxCode";
            this.colContactTaxCode.Name = "colContactTaxCode";
            this.colContactTaxCode.Visible = true;
            this.colContactTaxCode.VisibleIndex = 14;
            // 
            // colDepartmentName
            // 
            this.colDepartmentName.Caption = "Phòng ban";
            this.colDepartmentName.ColumnEdit = this.cboDept;
            this.colDepartmentName.FieldName = "DepartmentName";
            this.colDepartmentName.Name = "colDepartmentName";
            this.colDepartmentName.Visible = true;
            this.colDepartmentName.VisibleIndex = 5;
            // 
            // cboDept
            // 
            this.cboDept.AutoHeight = false;
            this.cboDept.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cboDept.DataSource = null;
            this.cboDept.IsDisplayCode = false;
            this.cboDept.Name = "cboDept";
            // 
            // colDepartmentId
            // 
            this.colDepartmentId.Caption = "DepartmentId";
            this.colDepartmentId.FieldName = "DepartmentId";
            this.colDepartmentId.Name = "colDepartmentId";
            // 
            // cboDepartmentId
            // 
            this.cboDepartmentId.AutoHeight = false;
            this.cboDepartmentId.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDepartmentId.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", 200, "Name")});
            this.cboDepartmentId.DisplayMember = "Name";
            this.cboDepartmentId.Name = "cboDepartmentId";
            this.cboDepartmentId.NullText = "";
            this.cboDepartmentId.ValueMember = "Id";
            // 
            // browseControl1
            // 
            this.tableLayoutPanelDetail.SetColumnSpan(this.browseControl1, 7);
            this.browseControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.browseControl1.Location = new System.Drawing.Point(0, 0);
            this.browseControl1.Margin = new System.Windows.Forms.Padding(0);
            this.browseControl1.Name = "browseControl1";
            this.browseControl1.Size = new System.Drawing.Size(296, 30);
            this.browseControl1.TabIndex = 18;
            this.browseControl1.TabStop = false;
            // 
            // tableLayoutPanelDetail
            // 
            this.tableLayoutPanelDetail.ColumnCount = 6;
            this.tableLayoutPanelDetail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelDetail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelDetail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelDetail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelDetail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelDetail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelDetail.Controls.Add(this.browseControl1, 0, 0);
            this.tableLayoutPanelDetail.Controls.Add(this.txtDescription, 1, 2);
            this.tableLayoutPanelDetail.Controls.Add(this.foreignCurrency, 5, 1);
            this.tableLayoutPanelDetail.Controls.Add(this.dtpCreateDate, 3, 1);
            this.tableLayoutPanelDetail.Controls.Add(this.txtAutoCode, 1, 1);
            this.tableLayoutPanelDetail.Controls.Add(this.lblCreatedDate, 2, 1);
            this.tableLayoutPanelDetail.Controls.Add(this.lblDescription, 0, 2);
            this.tableLayoutPanelDetail.Controls.Add(this.lblForency, 4, 1);
            this.tableLayoutPanelDetail.Controls.Add(this.lblAutoCode, 0, 1);
            this.tableLayoutPanelDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelDetail.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelDetail.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelDetail.Name = "tableLayoutPanelDetail";
            this.tableLayoutPanelDetail.RowCount = 3;
            this.tableLayoutPanelDetail.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelDetail.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelDetail.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelDetail.Size = new System.Drawing.Size(962, 85);
            this.tableLayoutPanelDetail.TabIndex = 0;
            // 
            // txtDescription
            // 
            this.tableLayoutPanelDetail.SetColumnSpan(this.txtDescription, 5);
            this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescription.Location = new System.Drawing.Point(64, 61);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(895, 22);
            this.txtDescription.TabIndex = 3;
            // 
            // foreignCurrency
            // 
            this.foreignCurrency.BackColor = System.Drawing.Color.Transparent;
            this.foreignCurrency.CurrencyId = ((short)(0));
            this.foreignCurrency.Dock = System.Windows.Forms.DockStyle.Left;
            this.foreignCurrency.ForeignRate = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.foreignCurrency.Location = new System.Drawing.Point(441, 33);
            this.foreignCurrency.Name = "foreignCurrency";
            this.foreignCurrency.Size = new System.Drawing.Size(121, 22);
            this.foreignCurrency.TabIndex = 2;
            this.foreignCurrency.TabStop = false;
            // 
            // dtpCreateDate
            // 
            this.dtpCreateDate.CustomFormat = "dd/MM/yyyy";
            this.dtpCreateDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpCreateDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpCreateDate.Location = new System.Drawing.Point(261, 33);
            this.dtpCreateDate.Name = "dtpCreateDate";
            this.dtpCreateDate.Size = new System.Drawing.Size(115, 22);
            this.dtpCreateDate.TabIndex = 1;
            // 
            // txtAutoCode
            // 
            this.txtAutoCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAutoCode.Location = new System.Drawing.Point(64, 33);
            this.txtAutoCode.Name = "txtAutoCode";
            this.txtAutoCode.ReadOnly = true;
            this.txtAutoCode.Size = new System.Drawing.Size(115, 22);
            this.txtAutoCode.TabIndex = 0;
            this.txtAutoCode.TabStop = false;
            // 
            // lblCreatedDate
            // 
            this.lblCreatedDate.AutoSize = true;
            this.lblCreatedDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCreatedDate.Location = new System.Drawing.Point(185, 33);
            this.lblCreatedDate.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblCreatedDate.Name = "lblCreatedDate";
            this.lblCreatedDate.Size = new System.Drawing.Size(70, 14);
            this.lblCreatedDate.TabIndex = 13;
            this.lblCreatedDate.Text = "Ngày ghi sổ";
            this.lblCreatedDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDescription.Location = new System.Drawing.Point(3, 61);
            this.lblDescription.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(55, 14);
            this.lblDescription.TabIndex = 11;
            this.lblDescription.Text = "Diễn giải";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblForency
            // 
            this.lblForency.AutoSize = true;
            this.lblForency.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblForency.Location = new System.Drawing.Point(382, 33);
            this.lblForency.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblForency.Name = "lblForency";
            this.lblForency.Size = new System.Drawing.Size(53, 14);
            this.lblForency.TabIndex = 10;
            this.lblForency.Text = "Ngoại tệ";
            this.lblForency.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAutoCode
            // 
            this.lblAutoCode.AutoSize = true;
            this.lblAutoCode.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblAutoCode.Location = new System.Drawing.Point(3, 33);
            this.lblAutoCode.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblAutoCode.Name = "lblAutoCode";
            this.lblAutoCode.Size = new System.Drawing.Size(55, 14);
            this.lblAutoCode.TabIndex = 8;
            this.lblAutoCode.Text = "Số phiếu";
            this.lblAutoCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // View_PhieuKeToan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "View_PhieuKeToan";
            this.Size = new System.Drawing.Size(962, 475);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberedit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVAT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProjectId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDept)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDepartmentId)).EndInit();
            this.tableLayoutPanelDetail.ResumeLayout(false);
            this.tableLayoutPanelDetail.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDetail;
        private System.Windows.Forms.Label lblCreatedDate;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Label lblForency;
        private System.Windows.Forms.Label lblAutoCode;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl gridcontrol;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView gridview;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboGridAccount;
        private DevExpress.XtraGrid.Columns.GridColumn colContactId;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit grdContact;
        private DevExpress.XtraGrid.Views.Grid.GridView gridviewContact;
        private DevExpress.XtraGrid.Columns.GridColumn colGridContactId;
        private DevExpress.XtraGrid.Columns.GridColumn colContactCode;
        private DevExpress.XtraGrid.Columns.GridColumn colContactName;
        private DevExpress.XtraGrid.Columns.GridColumn colContactAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colForeignDebit;
        private DevExpress.XtraGrid.Columns.GridColumn colBillDate;
        private DevExpress.XtraGrid.Columns.GridColumn colBillNo;
        private DevExpress.XtraGrid.Columns.GridColumn colSerialNo;
        private System.Windows.Forms.TextBox txtAutoCode;
        private System.Windows.Forms.DateTimePicker dtpCreateDate;
        private ObdaVel.Infrastructure.Module.Controls.ForeignCurrency foreignCurrency;
        private System.Windows.Forms.TextBox txtDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colForeignCredit;
        private DevExpress.XtraGrid.Columns.GridColumn colVAT;
        private DevExpress.XtraGrid.Columns.GridColumn colForeignProductAmount;
        private ObdaVel.Accounting.Client.Controls.BrowseControl browseControl1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboVAT;
        private DevExpress.XtraGrid.Columns.GridColumn colProjectId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboProjectId;
        private DevExpress.XtraGrid.Columns.GridColumn colContactName1;
        private DevExpress.XtraGrid.Columns.GridColumn colContactAddress1;
        private DevExpress.XtraGrid.Columns.GridColumn colContactTaxCode;
        private ObdaVel.Infrastructure.Module.Controls.RepositoryItemContactEdit btnContact;
        private DevExpress.XtraGrid.Columns.GridColumn colContactName2;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartmentName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboDepartmentId;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit numberedit;
        private DevExpress.XtraGrid.Columns.GridColumn colReportTaxCode;
        private ObdaVel.Infrastructure.Module.Controls.RepositoryItemNameCodeEdit cboDept;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartmentId;
    }
}

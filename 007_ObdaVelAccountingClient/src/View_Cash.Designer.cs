namespace ObdaVel.Accounting.Client {
    partial class View_Cash {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent() {
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.btnThemKH = new System.Windows.Forms.Button();
            this.lblAccountId = new System.Windows.Forms.Label();
            this.accountPanel1 = new ObdaVel.Accounting.Client.Controls.AccountPanel();
            this.lblCurrencyId = new System.Windows.Forms.Label();
            this.foreignCurrency = new ObdaVel.Infrastructure.Module.Controls.ForeignCurrency();
            this.cboAccountId = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodeAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNameAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.lblAutoCode = new System.Windows.Forms.Label();
            this.txtAutoCode = new System.Windows.Forms.TextBox();
            this.lblCreateDate = new System.Windows.Forms.Label();
            this.dtpCreateDate = new System.Windows.Forms.DateTimePicker();
            this.lblContactId = new System.Windows.Forms.Label();
            this.cboContactId = new ObdaVel.Infrastructure.Module.Controls.ContactEdit();
            this.txtContactName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.tableLayoutPanelDetail = new System.Windows.Forms.TableLayoutPanel();
            this.browseControl1 = new ObdaVel.Accounting.Client.Controls.BrowseControl();
            this.panel_LastAmount = new System.Windows.Forms.Panel();
            this.btnThuNhieuDonHang = new System.Windows.Forms.Button();
            this.lblHelp = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.gridcontrol = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl();
            this.gridview_tien = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboGridAccount = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colContactId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnContact = new ObdaVel.Infrastructure.Module.Controls.RepositoryItemContactEdit();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colForeignTotalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.numberedit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colVATNew = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboVAT = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colForeignAmountNew = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colForeignVATAmountNew = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerialNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReportTaxCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactAddress1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactTaxCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartmentName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboDept = new ObdaVel.Infrastructure.Module.Controls.RepositoryItemNameCodeEdit();
            this.colDepartmentId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboAccountName = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dradelixGridControl1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl();
            this.dradelixGridView1 = new ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.numedit_hd = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboVat_hoadon = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboAccountId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactId.Properties)).BeginInit();
            this.tableLayoutPanelDetail.SuspendLayout();
            this.panel_LastAmount.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridview_tien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberedit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVAT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDept)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAccountName)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numedit_hd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVat_hoadon)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 9;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 362F));
            this.tableLayoutPanel3.Controls.Add(this.btnThemKH, 7, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblAccountId, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.accountPanel1, 8, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblCurrencyId, 6, 0);
            this.tableLayoutPanel3.Controls.Add(this.foreignCurrency, 7, 0);
            this.tableLayoutPanel3.Controls.Add(this.cboAccountId, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtDescription, 5, 2);
            this.tableLayoutPanel3.Controls.Add(this.lblAutoCode, 4, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtAutoCode, 5, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblCreateDate, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.dtpCreateDate, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblContactId, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.cboContactId, 3, 1);
            this.tableLayoutPanel3.Controls.Add(this.txtContactName, 4, 1);
            this.tableLayoutPanel3.Controls.Add(this.label2, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.lblDescription, 4, 2);
            this.tableLayoutPanel3.Controls.Add(this.txtAddress, 1, 2);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 30);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(1077, 113);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // btnThemKH
            // 
            this.btnThemKH.Image = global::ObdaVel.Accounting.Client.Properties.Resources.Insert;
            this.btnThemKH.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnThemKH.Location = new System.Drawing.Point(453, 28);
            this.btnThemKH.Margin = new System.Windows.Forms.Padding(0);
            this.btnThemKH.Name = "btnThemKH";
            this.btnThemKH.Size = new System.Drawing.Size(109, 28);
            this.btnThemKH.TabIndex = 66;
            this.btnThemKH.TabStop = false;
            this.btnThemKH.Text = "Thêm đơn vị";
            this.btnThemKH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnThemKH.UseVisualStyleBackColor = true;
            // 
            // lblAccountId
            // 
            this.lblAccountId.AutoSize = true;
            this.lblAccountId.Location = new System.Drawing.Point(3, 5);
            this.lblAccountId.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lblAccountId.Name = "lblAccountId";
            this.lblAccountId.Size = new System.Drawing.Size(85, 14);
            this.lblAccountId.TabIndex = 17;
            this.lblAccountId.Text = "Tài khoản tiền";
            this.lblAccountId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // accountPanel1
            // 
            this.accountPanel1.AutoSize = true;
            this.accountPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.accountPanel1.IsEditable = true;
            this.accountPanel1.Location = new System.Drawing.Point(715, 0);
            this.accountPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.accountPanel1.Name = "accountPanel1";
            this.tableLayoutPanel3.SetRowSpan(this.accountPanel1, 3);
            this.accountPanel1.Size = new System.Drawing.Size(362, 113);
            this.accountPanel1.TabIndex = 12;
            this.accountPanel1.TabStop = false;
            // 
            // lblCurrencyId
            // 
            this.lblCurrencyId.AutoSize = true;
            this.lblCurrencyId.Location = new System.Drawing.Point(364, 5);
            this.lblCurrencyId.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lblCurrencyId.Name = "lblCurrencyId";
            this.lblCurrencyId.Size = new System.Drawing.Size(53, 14);
            this.lblCurrencyId.TabIndex = 4;
            this.lblCurrencyId.Text = "Ngoại tệ";
            this.lblCurrencyId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // foreignCurrency
            // 
            this.foreignCurrency.BackColor = System.Drawing.Color.Transparent;
            this.foreignCurrency.CurrencyId = ((short)(0));
            this.foreignCurrency.Dock = System.Windows.Forms.DockStyle.Fill;
            this.foreignCurrency.ForeignRate = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.foreignCurrency.Location = new System.Drawing.Point(456, 3);
            this.foreignCurrency.Name = "foreignCurrency";
            this.foreignCurrency.Size = new System.Drawing.Size(256, 22);
            this.foreignCurrency.TabIndex = 2;
            this.foreignCurrency.TabStop = false;
            // 
            // cboAccountId
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.cboAccountId, 3);
            this.cboAccountId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboAccountId.Location = new System.Drawing.Point(94, 3);
            this.cboAccountId.Name = "cboAccountId";
            this.cboAccountId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboAccountId.Properties.NullText = "";
            this.cboAccountId.Properties.View = this.gridLookUpEdit1View;
            this.cboAccountId.Size = new System.Drawing.Size(132, 20);
            this.cboAccountId.TabIndex = 0;
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodeAccount,
            this.colNameAccount});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowAutoFilterRow = true;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colCodeAccount
            // 
            this.colCodeAccount.Caption = "Mã TK";
            this.colCodeAccount.FieldName = "Code";
            this.colCodeAccount.Name = "colCodeAccount";
            this.colCodeAccount.Visible = true;
            this.colCodeAccount.VisibleIndex = 0;
            this.colCodeAccount.Width = 80;
            // 
            // colNameAccount
            // 
            this.colNameAccount.Caption = "Tên tài khoản";
            this.colNameAccount.FieldName = "Name";
            this.colNameAccount.Name = "colNameAccount";
            this.colNameAccount.Visible = true;
            this.colNameAccount.VisibleIndex = 1;
            this.colNameAccount.Width = 280;
            // 
            // txtDescription
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.txtDescription, 3);
            this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescription.Location = new System.Drawing.Point(293, 59);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(419, 22);
            this.txtDescription.TabIndex = 7;
            // 
            // lblAutoCode
            // 
            this.lblAutoCode.AutoSize = true;
            this.lblAutoCode.Location = new System.Drawing.Point(232, 5);
            this.lblAutoCode.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lblAutoCode.Name = "lblAutoCode";
            this.lblAutoCode.Size = new System.Drawing.Size(55, 14);
            this.lblAutoCode.TabIndex = 6;
            this.lblAutoCode.Text = "Số phiếu";
            this.lblAutoCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAutoCode
            // 
            this.txtAutoCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAutoCode.Location = new System.Drawing.Point(293, 3);
            this.txtAutoCode.Name = "txtAutoCode";
            this.txtAutoCode.Size = new System.Drawing.Size(65, 22);
            this.txtAutoCode.TabIndex = 1;
            this.txtAutoCode.TabStop = false;
            // 
            // lblCreateDate
            // 
            this.lblCreateDate.AutoSize = true;
            this.lblCreateDate.Location = new System.Drawing.Point(3, 33);
            this.lblCreateDate.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lblCreateDate.Name = "lblCreateDate";
            this.lblCreateDate.Size = new System.Drawing.Size(70, 14);
            this.lblCreateDate.TabIndex = 8;
            this.lblCreateDate.Text = "Ngày ghi sổ";
            this.lblCreateDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtpCreateDate
            // 
            this.dtpCreateDate.CustomFormat = "dd/MM/yyyy";
            this.dtpCreateDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpCreateDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpCreateDate.Location = new System.Drawing.Point(94, 31);
            this.dtpCreateDate.Name = "dtpCreateDate";
            this.dtpCreateDate.Size = new System.Drawing.Size(81, 22);
            this.dtpCreateDate.TabIndex = 3;
            // 
            // lblContactId
            // 
            this.lblContactId.AutoSize = true;
            this.lblContactId.Location = new System.Drawing.Point(181, 33);
            this.lblContactId.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lblContactId.Name = "lblContactId";
            this.lblContactId.Size = new System.Drawing.Size(64, 14);
            this.lblContactId.TabIndex = 10;
            this.lblContactId.Text = "Người nộp";
            this.lblContactId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboContactId
            // 
            this.cboContactId.ContactId = null;
            this.cboContactId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboContactId.EditValue = "";
            this.cboContactId.Location = new System.Drawing.Point(251, 31);
            this.cboContactId.Name = "cboContactId";
            this.cboContactId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cboContactId.Properties.Appearance.Options.UseBackColor = true;
            this.cboContactId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cboContactId.Properties.DataSource = null;
            this.cboContactId.Properties.IsDisplayCode = false;
            this.cboContactId.SelectedItem = null;
            this.cboContactId.Size = new System.Drawing.Size(1, 20);
            this.cboContactId.TabIndex = 4;
            this.cboContactId.Tag = 0;
            // 
            // txtContactName
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.txtContactName, 3);
            this.txtContactName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContactName.Location = new System.Drawing.Point(232, 31);
            this.txtContactName.Name = "txtContactName";
            this.txtContactName.Size = new System.Drawing.Size(218, 22);
            this.txtContactName.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 61);
            this.label2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 14);
            this.label2.TabIndex = 15;
            this.label2.Text = "Địa chỉ";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(232, 61);
            this.lblDescription.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(52, 14);
            this.lblDescription.TabIndex = 15;
            this.lblDescription.Text = "Diễn giải";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAddress
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.txtAddress, 3);
            this.txtAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAddress.Location = new System.Drawing.Point(94, 59);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(132, 22);
            this.txtAddress.TabIndex = 6;
            // 
            // tableLayoutPanelDetail
            // 
            this.tableLayoutPanelDetail.ColumnCount = 1;
            this.tableLayoutPanelDetail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelDetail.Controls.Add(this.tableLayoutPanel3, 0, 1);
            this.tableLayoutPanelDetail.Controls.Add(this.browseControl1, 0, 0);
            this.tableLayoutPanelDetail.Controls.Add(this.panel_LastAmount, 0, 3);
            this.tableLayoutPanelDetail.Controls.Add(this.tabControl1, 0, 2);
            this.tableLayoutPanelDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelDetail.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelDetail.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelDetail.Name = "tableLayoutPanelDetail";
            this.tableLayoutPanelDetail.RowCount = 4;
            this.tableLayoutPanelDetail.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelDetail.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelDetail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelDetail.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelDetail.Size = new System.Drawing.Size(1077, 431);
            this.tableLayoutPanelDetail.TabIndex = 0;
            // 
            // browseControl1
            // 
            this.browseControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.browseControl1.Location = new System.Drawing.Point(0, 0);
            this.browseControl1.Margin = new System.Windows.Forms.Padding(0);
            this.browseControl1.Name = "browseControl1";
            this.browseControl1.Size = new System.Drawing.Size(254, 30);
            this.browseControl1.TabIndex = 0;
            this.browseControl1.TabStop = false;
            // 
            // panel_LastAmount
            // 
            this.panel_LastAmount.Controls.Add(this.btnThuNhieuDonHang);
            this.panel_LastAmount.Controls.Add(this.lblHelp);
            this.panel_LastAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_LastAmount.Location = new System.Drawing.Point(0, 398);
            this.panel_LastAmount.Margin = new System.Windows.Forms.Padding(0);
            this.panel_LastAmount.Name = "panel_LastAmount";
            this.panel_LastAmount.Size = new System.Drawing.Size(1077, 33);
            this.panel_LastAmount.TabIndex = 2;
            // 
            // btnThuNhieuDonHang
            // 
            this.btnThuNhieuDonHang.Image = global::ObdaVel.Accounting.Client.Properties.Resources.Go;
            this.btnThuNhieuDonHang.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnThuNhieuDonHang.Location = new System.Drawing.Point(7, 1);
            this.btnThuNhieuDonHang.Name = "btnThuNhieuDonHang";
            this.btnThuNhieuDonHang.Size = new System.Drawing.Size(189, 29);
            this.btnThuNhieuDonHang.TabIndex = 1;
            this.btnThuNhieuDonHang.Text = "Thu nhiều đơn hàng ...";
            this.btnThuNhieuDonHang.UseVisualStyleBackColor = true;
            // 
            // lblHelp
            // 
            this.lblHelp.AutoSize = true;
            this.lblHelp.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHelp.ForeColor = System.Drawing.Color.Red;
            this.lblHelp.Location = new System.Drawing.Point(219, 8);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(677, 14);
            this.lblHelp.TabIndex = 0;
            this.lblHelp.Text = "Gợi ý: Thu tiền hàng chọn Tài khoản 131.  Chi trả tiền hàng: 331. Chi phí bán hàng 641. Chi phí công ty: 642";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 143);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1077, 255);
            this.tabControl1.TabIndex = 3;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.tabPage1.Controls.Add(this.gridcontrol);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1069, 228);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Nội dung thu chi";
            // 
            // gridcontrol
            // 
            this.gridcontrol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridcontrol.Location = new System.Drawing.Point(3, 3);
            this.gridcontrol.MainView = this.gridview_tien;
            this.gridcontrol.Margin = new System.Windows.Forms.Padding(0);
            this.gridcontrol.Name = "gridcontrol";
            this.gridcontrol.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cboVAT,
            this.btnContact,
            this.numberedit,
            this.cboGridAccount,
            this.cboDept,
            this.cboAccountName});
            this.gridcontrol.Size = new System.Drawing.Size(1063, 222);
            this.gridcontrol.TabIndex = 2;
            this.gridcontrol.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridview_tien});
            // 
            // gridview_tien
            // 
            this.gridview_tien.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridview_tien.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridview_tien.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridview_tien.BestFitMaxRowCount = 24;
            this.gridview_tien.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.colAccountId,
            this.colContactId,
            this.colContactName2,
            this.colDescription,
            this.colForeignTotalAmount,
            this.colVATNew,
            this.colForeignAmountNew,
            this.colForeignVATAmountNew,
            this.colBillDate,
            this.colBillNo,
            this.colSerialNo,
            this.colReportTaxCode,
            this.colContactName1,
            this.colContactAddress1,
            this.colContactTaxCode,
            this.colDepartmentName,
            this.colDepartmentId,
            this.colAccountName});
            this.gridview_tien.FixedLineWidth = 1;
            this.gridview_tien.GridControl = this.gridcontrol;
            this.gridview_tien.GroupPanelText = "Kéo thả cột nào đó vào đây để gom nhóm";
            this.gridview_tien.Name = "gridview_tien";
            this.gridview_tien.NewItemRowText = "Click vào đây để bắt đầu thêm mới";
            this.gridview_tien.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridview_tien.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridview_tien.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridview_tien.OptionsBehavior.AutoPopulateColumns = false;
            this.gridview_tien.OptionsCustomization.AllowSort = false;
            this.gridview_tien.OptionsDetail.EnableMasterViewMode = false;
            this.gridview_tien.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridview_tien.OptionsNavigation.UseTabKey = false;
            this.gridview_tien.OptionsPrint.AutoWidth = false;
            this.gridview_tien.OptionsPrint.ExpandAllDetails = true;
            this.gridview_tien.OptionsPrint.PrintDetails = true;
            this.gridview_tien.OptionsSelection.MultiSelect = true;
            this.gridview_tien.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridview_tien.OptionsView.ColumnAutoWidth = false;
            this.gridview_tien.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridview_tien.OptionsView.ShowFooter = true;
            this.gridview_tien.OptionsView.ShowGroupPanel = false;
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
            this.colAccountId.Visible = true;
            this.colAccountId.VisibleIndex = 1;
            this.colAccountId.Width = 71;
            // 
            // cboGridAccount
            // 
            this.cboGridAccount.AutoHeight = false;
            this.cboGridAccount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboGridAccount.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", 80, "Mã số"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", 120, "Tên tài khoản")});
            this.cboGridAccount.DisplayMember = "Code";
            this.cboGridAccount.Name = "cboGridAccount";
            this.cboGridAccount.NullText = "";
            this.cboGridAccount.ValueMember = "Id";
            // 
            // colContactId
            // 
            this.colContactId.Caption = "Đơn vị";
            this.colContactId.FieldName = "ContactId";
            this.colContactId.Name = "colContactId";
            this.colContactId.Width = 160;
            // 
            // colContactName2
            // 
            this.colContactName2.Caption = "Đơn vị";
            this.colContactName2.ColumnEdit = this.btnContact;
            this.colContactName2.FieldName = "ContactName";
            this.colContactName2.Name = "colContactName2";
            this.colContactName2.Visible = true;
            this.colContactName2.VisibleIndex = 2;
            this.colContactName2.Width = 160;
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
            // colDescription
            // 
            this.colDescription.Caption = "Nội dung";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 3;
            this.colDescription.Width = 178;
            // 
            // colForeignTotalAmount
            // 
            this.colForeignTotalAmount.Caption = "Thanh toán";
            this.colForeignTotalAmount.ColumnEdit = this.numberedit;
            this.colForeignTotalAmount.DisplayFormat.FormatString = "N2";
            this.colForeignTotalAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colForeignTotalAmount.FieldName = "ForeignTotalAmount";
            this.colForeignTotalAmount.Name = "colForeignTotalAmount";
            this.colForeignTotalAmount.OptionsColumn.AllowEdit = false;
            this.colForeignTotalAmount.SummaryItem.DisplayFormat = "{0:N2}";
            this.colForeignTotalAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colForeignTotalAmount.ToolTip = "Số tiền bao gồm thuế";
            this.colForeignTotalAmount.Visible = true;
            this.colForeignTotalAmount.VisibleIndex = 5;
            this.colForeignTotalAmount.Width = 87;
            // 
            // numberedit
            // 
            this.numberedit.AutoHeight = false;
            this.numberedit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.numberedit.Name = "numberedit";
            // 
            // colVATNew
            // 
            this.colVATNew.Caption = "VAT";
            this.colVATNew.ColumnEdit = this.cboVAT;
            this.colVATNew.FieldName = "VATNew";
            this.colVATNew.Name = "colVATNew";
            this.colVATNew.Width = 73;
            // 
            // cboVAT
            // 
            this.cboVAT.AutoHeight = false;
            this.cboVAT.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboVAT.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Value", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", 50, "VAT")});
            this.cboVAT.DisplayMember = "Text";
            this.cboVAT.DropDownRows = 5;
            this.cboVAT.Name = "cboVAT";
            this.cboVAT.NullText = "";
            this.cboVAT.ValueMember = "Value";
            // 
            // colForeignAmountNew
            // 
            this.colForeignAmountNew.Caption = "Số tiền";
            this.colForeignAmountNew.ColumnEdit = this.numberedit;
            this.colForeignAmountNew.DisplayFormat.FormatString = "N2";
            this.colForeignAmountNew.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colForeignAmountNew.FieldName = "ForeignAmountNew";
            this.colForeignAmountNew.Name = "colForeignAmountNew";
            this.colForeignAmountNew.SummaryItem.DisplayFormat = "{0:N2}";
            this.colForeignAmountNew.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colForeignAmountNew.ToolTip = "Số tiền chưa tính thuế";
            this.colForeignAmountNew.Visible = true;
            this.colForeignAmountNew.VisibleIndex = 4;
            this.colForeignAmountNew.Width = 93;
            // 
            // colForeignVATAmountNew
            // 
            this.colForeignVATAmountNew.Caption = "Tiền thuế";
            this.colForeignVATAmountNew.ColumnEdit = this.numberedit;
            this.colForeignVATAmountNew.DisplayFormat.FormatString = "N2";
            this.colForeignVATAmountNew.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colForeignVATAmountNew.FieldName = "ForeignVATAmountNew";
            this.colForeignVATAmountNew.Name = "colForeignVATAmountNew";
            this.colForeignVATAmountNew.SummaryItem.DisplayFormat = "{0:N2}";
            this.colForeignVATAmountNew.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colForeignVATAmountNew.Width = 109;
            // 
            // colBillDate
            // 
            this.colBillDate.Caption = "Ngày HĐ";
            this.colBillDate.FieldName = "BillDate";
            this.colBillDate.Name = "colBillDate";
            this.colBillDate.Width = 83;
            // 
            // colBillNo
            // 
            this.colBillNo.Caption = "Số HĐ";
            this.colBillNo.FieldName = "BillNo";
            this.colBillNo.Name = "colBillNo";
            this.colBillNo.Width = 73;
            // 
            // colSerialNo
            // 
            this.colSerialNo.Caption = "Số seri";
            this.colSerialNo.FieldName = "SerialNo";
            this.colSerialNo.Name = "colSerialNo";
            this.colSerialNo.Width = 68;
            // 
            // colReportTaxCode
            // 
            this.colReportTaxCode.Caption = "Ký hiệu mẫu hóa đơn";
            this.colReportTaxCode.FieldName = "ReportTaxCode";
            this.colReportTaxCode.Name = "colReportTaxCode";
            // 
            // colContactName1
            // 
            this.colContactName1.Caption = "Tên đơn vị";
            this.colContactName1.FieldName = "ContactName";
            this.colContactName1.Name = "colContactName1";
            // 
            // colContactAddress1
            // 
            this.colContactAddress1.Caption = "Địa chỉ";
            this.colContactAddress1.FieldName = "ContactAddress";
            this.colContactAddress1.Name = "colContactAddress1";
            // 
            // colContactTaxCode
            // 
            this.colContactTaxCode.Caption = "Mã số thuế";
            this.colContactTaxCode.FieldName = "ContactTaxCode";
            this.colContactTaxCode.Name = "colContactTaxCode";
            // 
            // colDepartmentName
            // 
            this.colDepartmentName.Caption = "Phòng ban";
            this.colDepartmentName.ColumnEdit = this.cboDept;
            this.colDepartmentName.FieldName = "DepartmentName";
            this.colDepartmentName.Name = "colDepartmentName";
            this.colDepartmentName.OptionsColumn.TabStop = false;
            this.colDepartmentName.Visible = true;
            this.colDepartmentName.VisibleIndex = 7;
            this.colDepartmentName.Width = 98;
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
            // colAccountName
            // 
            this.colAccountName.Caption = "Tên tài khoản";
            this.colAccountName.ColumnEdit = this.cboAccountName;
            this.colAccountName.FieldName = "AccountId";
            this.colAccountName.Name = "colAccountName";
            this.colAccountName.OptionsColumn.AllowEdit = false;
            this.colAccountName.Visible = true;
            this.colAccountName.VisibleIndex = 6;
            this.colAccountName.Width = 190;
            // 
            // cboAccountName
            // 
            this.cboAccountName.AutoHeight = false;
            this.cboAccountName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboAccountName.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.cboAccountName.DisplayMember = "Name";
            this.cboAccountName.Name = "cboAccountName";
            this.cboAccountName.NullText = "";
            this.cboAccountName.ValueMember = "Id";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.tabPage2.Controls.Add(this.dradelixGridControl1);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1069, 228);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Hóa đơn";
            // 
            // dradelixGridControl1
            // 
            this.dradelixGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dradelixGridControl1.Location = new System.Drawing.Point(3, 3);
            this.dradelixGridControl1.MainView = this.dradelixGridView1;
            this.dradelixGridControl1.Margin = new System.Windows.Forms.Padding(0);
            this.dradelixGridControl1.Name = "dradelixGridControl1";
            this.dradelixGridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cboVat_hoadon,
            this.numedit_hd,
            this.repositoryItemLookUpEdit1});
            this.dradelixGridControl1.Size = new System.Drawing.Size(1063, 222);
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
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn10,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn18,
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn23,
            this.gridColumn24});
            this.dradelixGridView1.FixedLineWidth = 1;
            this.dradelixGridView1.GridControl = this.dradelixGridControl1;
            this.dradelixGridView1.GroupPanelText = "Kéo thả cột nào đó vào đây để gom nhóm";
            this.dradelixGridView1.Name = "dradelixGridView1";
            this.dradelixGridView1.NewItemRowText = "Click vào đây để bắt đầu thêm mới";
            this.dradelixGridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.dradelixGridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.dradelixGridView1.OptionsBehavior.AutoExpandAllGroups = true;
            this.dradelixGridView1.OptionsBehavior.AutoPopulateColumns = false;
            this.dradelixGridView1.OptionsCustomization.AllowSort = false;
            this.dradelixGridView1.OptionsDetail.EnableMasterViewMode = false;
            this.dradelixGridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.dradelixGridView1.OptionsNavigation.UseTabKey = false;
            this.dradelixGridView1.OptionsPrint.AutoWidth = false;
            this.dradelixGridView1.OptionsPrint.ExpandAllDetails = true;
            this.dradelixGridView1.OptionsPrint.PrintDetails = true;
            this.dradelixGridView1.OptionsSelection.MultiSelect = true;
            this.dradelixGridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.dradelixGridView1.OptionsView.ColumnAutoWidth = false;
            this.dradelixGridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.dradelixGridView1.OptionsView.ShowFooter = true;
            this.dradelixGridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "TT";
            this.gridColumn2.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.AllowFocus = false;
            this.gridColumn2.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn2.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn2.OptionsColumn.AllowMove = false;
            this.gridColumn2.OptionsColumn.AllowShowHide = false;
            this.gridColumn2.OptionsColumn.AllowSize = false;
            this.gridColumn2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn2.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn2.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn2.OptionsFilter.AllowFilter = false;
            this.gridColumn2.OptionsFilter.AllowFilterModeChanging = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 40;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Tên tài khoản";
            this.gridColumn3.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.gridColumn3.FieldName = "AccountId";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 138;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.repositoryItemLookUpEdit1.DisplayMember = "Name";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "";
            this.repositoryItemLookUpEdit1.ValueMember = "Id";
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Đơn vị";
            this.gridColumn10.FieldName = "ContactName";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 2;
            this.gridColumn10.Width = 160;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Nội dung";
            this.gridColumn12.FieldName = "Description";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 3;
            this.gridColumn12.Width = 178;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Thanh toán";
            this.gridColumn13.ColumnEdit = this.numedit_hd;
            this.gridColumn13.DisplayFormat.FormatString = "N2";
            this.gridColumn13.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn13.FieldName = "ForeignTotalAmount";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.SummaryItem.DisplayFormat = "{0:N2}";
            this.gridColumn13.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn13.ToolTip = "Số tiền bao gồm thuế";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 4;
            this.gridColumn13.Width = 122;
            // 
            // numedit_hd
            // 
            this.numedit_hd.AutoHeight = false;
            this.numedit_hd.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.numedit_hd.Name = "numedit_hd";
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "VAT";
            this.gridColumn14.ColumnEdit = this.cboVat_hoadon;
            this.gridColumn14.FieldName = "VATNew";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 5;
            this.gridColumn14.Width = 43;
            // 
            // cboVat_hoadon
            // 
            this.cboVat_hoadon.AutoHeight = false;
            this.cboVat_hoadon.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboVat_hoadon.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Value", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Text", 50, "VAT")});
            this.cboVat_hoadon.DisplayMember = "Text";
            this.cboVat_hoadon.DropDownRows = 5;
            this.cboVat_hoadon.Name = "cboVat_hoadon";
            this.cboVat_hoadon.NullText = "";
            this.cboVat_hoadon.ValueMember = "Value";
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Số tiền";
            this.gridColumn15.ColumnEdit = this.numedit_hd;
            this.gridColumn15.DisplayFormat.FormatString = "N2";
            this.gridColumn15.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn15.FieldName = "ForeignAmountNew";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.SummaryItem.DisplayFormat = "{0:N2}";
            this.gridColumn15.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn15.ToolTip = "Số tiền chưa tính thuế";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 6;
            this.gridColumn15.Width = 98;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "Tiền thuế";
            this.gridColumn16.ColumnEdit = this.numedit_hd;
            this.gridColumn16.DisplayFormat.FormatString = "N2";
            this.gridColumn16.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn16.FieldName = "ForeignVATAmountNew";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.SummaryItem.DisplayFormat = "{0:N2}";
            this.gridColumn16.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 7;
            this.gridColumn16.Width = 109;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "Ngày HĐ";
            this.gridColumn17.FieldName = "BillDate";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 9;
            this.gridColumn17.Width = 83;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "Số HĐ";
            this.gridColumn18.FieldName = "BillNo";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 8;
            this.gridColumn18.Width = 73;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "Số seri";
            this.gridColumn19.FieldName = "SerialNo";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 10;
            this.gridColumn19.Width = 68;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "Ký hiệu mẫu hóa đơn";
            this.gridColumn20.FieldName = "ReportTaxCode";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 11;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "Địa chỉ";
            this.gridColumn23.FieldName = "ContactAddress";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 12;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "Mã số thuế";
            this.gridColumn24.FieldName = "ContactTaxCode";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 13;
            // 
            // View_Cash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanelDetail);
            this.Name = "View_Cash";
            this.Size = new System.Drawing.Size(1077, 431);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboAccountId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactId.Properties)).EndInit();
            this.tableLayoutPanelDetail.ResumeLayout(false);
            this.panel_LastAmount.ResumeLayout(false);
            this.panel_LastAmount.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridview_tien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberedit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVAT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDept)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAccountName)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dradelixGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numedit_hd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVat_hoadon)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label lblAccountId;
        private System.Windows.Forms.Label lblAutoCode;
        private System.Windows.Forms.Label lblCreateDate;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox txtAutoCode;
        private System.Windows.Forms.DateTimePicker dtpCreateDate;
        private System.Windows.Forms.Label lblCurrencyId;
        private ObdaVel.Infrastructure.Module.Controls.ForeignCurrency foreignCurrency;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDetail;
        private ObdaVel.Accounting.Client.Controls.BrowseControl browseControl1;
        private ObdaVel.Accounting.Client.Controls.AccountPanel accountPanel1;
        private System.Windows.Forms.Label lblContactId;
        private DevExpress.XtraEditors.GridLookUpEdit cboAccountId;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colCodeAccount;
        private DevExpress.XtraGrid.Columns.GridColumn colNameAccount;
        private ObdaVel.Infrastructure.Module.Controls.ContactEdit cboContactId;
        private System.Windows.Forms.Panel panel_LastAmount;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl gridcontrol;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView gridview_tien;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboGridAccount;
        private DevExpress.XtraGrid.Columns.GridColumn colContactId;
        private DevExpress.XtraGrid.Columns.GridColumn colContactName2;
        private ObdaVel.Infrastructure.Module.Controls.RepositoryItemContactEdit btnContact;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colForeignTotalAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit numberedit;
        private DevExpress.XtraGrid.Columns.GridColumn colVATNew;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboVAT;
        private DevExpress.XtraGrid.Columns.GridColumn colForeignAmountNew;
        private DevExpress.XtraGrid.Columns.GridColumn colForeignVATAmountNew;
        private DevExpress.XtraGrid.Columns.GridColumn colBillDate;
        private DevExpress.XtraGrid.Columns.GridColumn colBillNo;
        private DevExpress.XtraGrid.Columns.GridColumn colSerialNo;
        private DevExpress.XtraGrid.Columns.GridColumn colReportTaxCode;
        private DevExpress.XtraGrid.Columns.GridColumn colContactName1;
        private DevExpress.XtraGrid.Columns.GridColumn colContactAddress1;
        private DevExpress.XtraGrid.Columns.GridColumn colContactTaxCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartmentName;
        private ObdaVel.Infrastructure.Module.Controls.RepositoryItemNameCodeEdit cboDept;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartmentId;
        private System.Windows.Forms.TabPage tabPage2;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridControl dradelixGridControl1;
        private ObdaVel.Infrastructure.Module.Controls.DRADELIXGridView dradelixGridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit numedit_hd;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboVat_hoadon;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private System.Windows.Forms.Label lblHelp;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboAccountName;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private System.Windows.Forms.TextBox txtContactName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Button btnThuNhieuDonHang;
        private System.Windows.Forms.Button btnThemKH;
    }
}

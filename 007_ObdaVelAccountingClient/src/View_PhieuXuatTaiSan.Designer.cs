namespace ObdaVel.Accounting.Client
{
    partial class View_PhieuXuatTaiSan
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tblMain = new System.Windows.Forms.TableLayoutPanel();
            this.grpThongTinPhieuXuat = new System.Windows.Forms.GroupBox();
            this.tblExportInfo = new System.Windows.Forms.TableLayoutPanel();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.cboMethod = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtTaxCode = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cboVAT = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.contactControl1 = new ObdaVel.Infrastructure.Module.Controls.ContactControl();
            this.foreignCurrency1 = new ObdaVel.Infrastructure.Module.Controls.ForeignCurrency();
            this.label9 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpCreatedDay = new ObdaVel.Infrastructure.Module.Controls.MaskedDateTime();
            this.dtpBillDate = new ObdaVel.Infrastructure.Module.Controls.MaskedDateTime();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtBillNo = new System.Windows.Forms.TextBox();
            this.txtSeri = new System.Windows.Forms.TextBox();
            this.grpDinhKhoan = new System.Windows.Forms.GroupBox();
            this.grdDinhKhoan = new ObdaVel.Infrastructure.Module.Controls.DataGridViewEx(this.components);
            this.AccountCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Debit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Credit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdProductList = new ObdaVel.Infrastructure.Module.Controls.DataGridViewEx(this.components);
            this.AssetCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AssetName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ForeignPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NguyenGia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DepreciationAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RemainValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.label13 = new System.Windows.Forms.Label();
            this.txtVATAmount = new System.Windows.Forms.TextBox();
            this.btnPrintGTGT = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.cboDepartment = new System.Windows.Forms.ComboBox();
            this.tblMain.SuspendLayout();
            this.grpThongTinPhieuXuat.SuspendLayout();
            this.tblExportInfo.SuspendLayout();
            this.grpDinhKhoan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDinhKhoan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdProductList)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblMain
            // 
            this.tblMain.ColumnCount = 2;
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblMain.Controls.Add(this.grpThongTinPhieuXuat, 0, 0);
            this.tblMain.Controls.Add(this.grpDinhKhoan, 1, 0);
            this.tblMain.Controls.Add(this.grdProductList, 0, 1);
            this.tblMain.Controls.Add(this.tableLayoutPanel3, 0, 2);
            this.tblMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblMain.Location = new System.Drawing.Point(0, 0);
            this.tblMain.Name = "tblMain";
            this.tblMain.RowCount = 3;
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblMain.Size = new System.Drawing.Size(967, 655);
            this.tblMain.TabIndex = 34;
            // 
            // grpThongTinPhieuXuat
            // 
            this.grpThongTinPhieuXuat.Controls.Add(this.tblExportInfo);
            this.grpThongTinPhieuXuat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpThongTinPhieuXuat.Location = new System.Drawing.Point(3, 3);
            this.grpThongTinPhieuXuat.Name = "grpThongTinPhieuXuat";
            this.grpThongTinPhieuXuat.Size = new System.Drawing.Size(605, 193);
            this.grpThongTinPhieuXuat.TabIndex = 0;
            this.grpThongTinPhieuXuat.TabStop = false;
            this.grpThongTinPhieuXuat.Text = "Thông tin phiếu";
            // 
            // tblExportInfo
            // 
            this.tblExportInfo.ColumnCount = 6;
            this.tblExportInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblExportInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblExportInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblExportInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblExportInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblExportInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblExportInfo.Controls.Add(this.txtCode, 1, 0);
            this.tblExportInfo.Controls.Add(this.label1, 0, 0);
            this.tblExportInfo.Controls.Add(this.label2, 2, 0);
            this.tblExportInfo.Controls.Add(this.label11, 0, 2);
            this.tblExportInfo.Controls.Add(this.label12, 0, 3);
            this.tblExportInfo.Controls.Add(this.txtAddress, 1, 3);
            this.tblExportInfo.Controls.Add(this.cboMethod, 3, 0);
            this.tblExportInfo.Controls.Add(this.label7, 4, 3);
            this.tblExportInfo.Controls.Add(this.txtTaxCode, 5, 3);
            this.tblExportInfo.Controls.Add(this.label8, 0, 5);
            this.tblExportInfo.Controls.Add(this.cboVAT, 1, 5);
            this.tblExportInfo.Controls.Add(this.label10, 0, 6);
            this.tblExportInfo.Controls.Add(this.txtDescription, 1, 6);
            this.tblExportInfo.Controls.Add(this.contactControl1, 1, 2);
            this.tblExportInfo.Controls.Add(this.foreignCurrency1, 5, 5);
            this.tblExportInfo.Controls.Add(this.label9, 4, 5);
            this.tblExportInfo.Controls.Add(this.label3, 0, 1);
            this.tblExportInfo.Controls.Add(this.dtpCreatedDay, 1, 1);
            this.tblExportInfo.Controls.Add(this.dtpBillDate, 3, 1);
            this.tblExportInfo.Controls.Add(this.label6, 2, 1);
            this.tblExportInfo.Controls.Add(this.label5, 4, 2);
            this.tblExportInfo.Controls.Add(this.label4, 4, 1);
            this.tblExportInfo.Controls.Add(this.txtBillNo, 5, 2);
            this.tblExportInfo.Controls.Add(this.txtSeri, 5, 1);
            this.tblExportInfo.Controls.Add(this.label14, 2, 5);
            this.tblExportInfo.Controls.Add(this.cboDepartment, 3, 5);
            this.tblExportInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblExportInfo.Location = new System.Drawing.Point(3, 18);
            this.tblExportInfo.Name = "tblExportInfo";
            this.tblExportInfo.RowCount = 7;
            this.tblExportInfo.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblExportInfo.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblExportInfo.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblExportInfo.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblExportInfo.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblExportInfo.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblExportInfo.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblExportInfo.Size = new System.Drawing.Size(599, 172);
            this.tblExportInfo.TabIndex = 0;
            // 
            // txtCode
            // 
            this.txtCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCode.Location = new System.Drawing.Point(79, 3);
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.Size = new System.Drawing.Size(123, 22);
            this.txtCode.TabIndex = 0;
            this.txtCode.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(3, 5);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 14);
            this.label1.TabIndex = 58;
            this.label1.Text = "Mã phiếu";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Location = new System.Drawing.Point(208, 5);
            this.label2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 14);
            this.label2.TabIndex = 68;
            this.label2.Text = "Phương thức";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Dock = System.Windows.Forms.DockStyle.Top;
            this.label11.Location = new System.Drawing.Point(3, 61);
            this.label11.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(70, 14);
            this.label11.TabIndex = 73;
            this.label11.Text = "Đơn vị";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Dock = System.Windows.Forms.DockStyle.Top;
            this.label12.Location = new System.Drawing.Point(3, 89);
            this.label12.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(70, 14);
            this.label12.TabIndex = 76;
            this.label12.Text = "Địa chỉ";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAddress
            // 
            this.tblExportInfo.SetColumnSpan(this.txtAddress, 3);
            this.txtAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAddress.Location = new System.Drawing.Point(79, 87);
            this.txtAddress.MaxLength = 128;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(312, 22);
            this.txtAddress.TabIndex = 8;
            // 
            // cboMethod
            // 
            this.tblExportInfo.SetColumnSpan(this.cboMethod, 3);
            this.cboMethod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMethod.FormattingEnabled = true;
            this.cboMethod.Location = new System.Drawing.Point(297, 3);
            this.cboMethod.Name = "cboMethod";
            this.cboMethod.Size = new System.Drawing.Size(299, 22);
            this.cboMethod.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Dock = System.Windows.Forms.DockStyle.Top;
            this.label7.Location = new System.Drawing.Point(397, 89);
            this.label7.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(70, 14);
            this.label7.TabIndex = 82;
            this.label7.Text = "Mã số thuế";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTaxCode
            // 
            this.txtTaxCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTaxCode.Location = new System.Drawing.Point(473, 87);
            this.txtTaxCode.MaxLength = 50;
            this.txtTaxCode.Name = "txtTaxCode";
            this.txtTaxCode.Size = new System.Drawing.Size(123, 22);
            this.txtTaxCode.TabIndex = 9;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Dock = System.Windows.Forms.DockStyle.Top;
            this.label8.Location = new System.Drawing.Point(3, 117);
            this.label8.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(70, 14);
            this.label8.TabIndex = 84;
            this.label8.Text = "VAT (%)";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboVAT
            // 
            this.cboVAT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboVAT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVAT.FormattingEnabled = true;
            this.cboVAT.Items.AddRange(new object[] {
            "None",
            "0",
            "5",
            "10"});
            this.cboVAT.Location = new System.Drawing.Point(79, 115);
            this.cboVAT.Name = "cboVAT";
            this.cboVAT.Size = new System.Drawing.Size(123, 22);
            this.cboVAT.TabIndex = 10;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Dock = System.Windows.Forms.DockStyle.Top;
            this.label10.Location = new System.Drawing.Point(3, 145);
            this.label10.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(70, 14);
            this.label10.TabIndex = 89;
            this.label10.Text = "Diễn giải";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDescription
            // 
            this.tblExportInfo.SetColumnSpan(this.txtDescription, 5);
            this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescription.Location = new System.Drawing.Point(79, 143);
            this.txtDescription.MaxLength = 256;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(517, 22);
            this.txtDescription.TabIndex = 13;
            // 
            // contactControl1
            // 
            this.tblExportInfo.SetColumnSpan(this.contactControl1, 3);
            this.contactControl1.ContactId = null;
            this.contactControl1.ContactName = "";
            this.contactControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contactControl1.Location = new System.Drawing.Point(78, 58);
            this.contactControl1.Margin = new System.Windows.Forms.Padding(2);
            this.contactControl1.Name = "contactControl1";
            this.contactControl1.SelectedItem = null;
            this.contactControl1.Size = new System.Drawing.Size(314, 24);
            this.contactControl1.TabIndex = 6;
            this.contactControl1.TabStop = false;
            // 
            // foreignCurrency1
            // 
            this.foreignCurrency1.BackColor = System.Drawing.Color.Transparent;
            this.foreignCurrency1.CurrencyId = ((short)(0));
            this.foreignCurrency1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.foreignCurrency1.ForeignRate = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.foreignCurrency1.Location = new System.Drawing.Point(473, 115);
            this.foreignCurrency1.Name = "foreignCurrency1";
            this.foreignCurrency1.Size = new System.Drawing.Size(123, 22);
            this.foreignCurrency1.TabIndex = 12;
            this.foreignCurrency1.TabStop = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Dock = System.Windows.Forms.DockStyle.Top;
            this.label9.Location = new System.Drawing.Point(397, 117);
            this.label9.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(70, 14);
            this.label9.TabIndex = 86;
            this.label9.Text = "Ngoại tệ";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Location = new System.Drawing.Point(3, 33);
            this.label3.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 14);
            this.label3.TabIndex = 80;
            this.label3.Text = "Ngày ghi sổ";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtpCreatedDay
            // 
            this.dtpCreatedDay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpCreatedDay.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.dtpCreatedDay.Location = new System.Drawing.Point(79, 31);
            this.dtpCreatedDay.Mask = "00/00/0000";
            this.dtpCreatedDay.Name = "dtpCreatedDay";
            this.dtpCreatedDay.Size = new System.Drawing.Size(123, 22);
            this.dtpCreatedDay.TabIndex = 3;
            this.dtpCreatedDay.Text = "09122010";
            this.dtpCreatedDay.Value = new System.DateTime(2010, 12, 9, 4, 17, 44, 887);
            // 
            // dtpBillDate
            // 
            this.dtpBillDate.Culture = new System.Globalization.CultureInfo("vi-VN");
            this.dtpBillDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpBillDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.dtpBillDate.Location = new System.Drawing.Point(297, 31);
            this.dtpBillDate.Mask = "00/00/0000";
            this.dtpBillDate.Name = "dtpBillDate";
            this.dtpBillDate.Size = new System.Drawing.Size(94, 22);
            this.dtpBillDate.TabIndex = 4;
            this.dtpBillDate.Text = "09122010";
            this.dtpBillDate.ValidatingType = typeof(System.DateTime);
            this.dtpBillDate.Value = new System.DateTime(2010, 12, 9, 4, 17, 44, 893);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = System.Windows.Forms.DockStyle.Top;
            this.label6.Location = new System.Drawing.Point(208, 33);
            this.label6.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(83, 14);
            this.label6.TabIndex = 70;
            this.label6.Text = "Ngày hóa đơn";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Top;
            this.label5.Location = new System.Drawing.Point(397, 61);
            this.label5.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 14);
            this.label5.TabIndex = 71;
            this.label5.Text = "Số hóa đơn";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Top;
            this.label4.Location = new System.Drawing.Point(397, 33);
            this.label4.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 14);
            this.label4.TabIndex = 79;
            this.label4.Text = "Số Seri";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBillNo
            // 
            this.txtBillNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBillNo.Location = new System.Drawing.Point(473, 59);
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.Size = new System.Drawing.Size(123, 22);
            this.txtBillNo.TabIndex = 7;
            // 
            // txtSeri
            // 
            this.txtSeri.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSeri.Location = new System.Drawing.Point(473, 31);
            this.txtSeri.Name = "txtSeri";
            this.txtSeri.Size = new System.Drawing.Size(123, 22);
            this.txtSeri.TabIndex = 5;
            // 
            // grpDinhKhoan
            // 
            this.grpDinhKhoan.Controls.Add(this.grdDinhKhoan);
            this.grpDinhKhoan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDinhKhoan.Location = new System.Drawing.Point(614, 3);
            this.grpDinhKhoan.Name = "grpDinhKhoan";
            this.grpDinhKhoan.Size = new System.Drawing.Size(350, 193);
            this.grpDinhKhoan.TabIndex = 28;
            this.grpDinhKhoan.TabStop = false;
            this.grpDinhKhoan.Text = "Định khoản";
            // 
            // grdDinhKhoan
            // 
            this.grdDinhKhoan.AllowUserToAddRows = false;
            this.grdDinhKhoan.AllowUserToDeleteRows = false;
            this.grdDinhKhoan.AllowUserToOrderColumns = true;
            this.grdDinhKhoan.AllowUserToResizeRows = false;
            this.grdDinhKhoan.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdDinhKhoan.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.grdDinhKhoan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdDinhKhoan.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AccountCode,
            this.Debit,
            this.Credit});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdDinhKhoan.DefaultCellStyle = dataGridViewCellStyle1;
            this.grdDinhKhoan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDinhKhoan.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.grdDinhKhoan.Location = new System.Drawing.Point(3, 18);
            this.grdDinhKhoan.MultiSelect = false;
            this.grdDinhKhoan.Name = "grdDinhKhoan";
            this.grdDinhKhoan.SelectAllSignVisible = false;
            this.grdDinhKhoan.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDinhKhoan.Size = new System.Drawing.Size(344, 172);
            this.grdDinhKhoan.TabIndex = 16;
            // 
            // AccountCode
            // 
            this.AccountCode.DataPropertyName = "AccountCode";
            this.AccountCode.FillWeight = 25F;
            this.AccountCode.HeaderText = "TK";
            this.AccountCode.Name = "AccountCode";
            // 
            // Debit
            // 
            this.Debit.DataPropertyName = "Debit";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "###,###,##0";
            this.Debit.DefaultCellStyle = dataGridViewCellStyle2;
            this.Debit.FillWeight = 40F;
            this.Debit.HeaderText = "Nợ";
            this.Debit.Name = "Debit";
            // 
            // Credit
            // 
            this.Credit.DataPropertyName = "Credit";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "###,###,##0";
            this.Credit.DefaultCellStyle = dataGridViewCellStyle3;
            this.Credit.FillWeight = 40F;
            this.Credit.HeaderText = "Có";
            this.Credit.Name = "Credit";
            // 
            // grdProductList
            // 
            this.grdProductList.AllowUserToDeleteRows = false;
            this.grdProductList.AllowUserToOrderColumns = true;
            this.grdProductList.AllowUserToResizeRows = false;
            this.grdProductList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grdProductList.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.grdProductList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdProductList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AssetCode,
            this.AssetName,
            this.UnitName,
            this.Quantity,
            this.ForeignPrice,
            this.Price,
            this.Total,
            this.NguyenGia,
            this.DepreciationAmount,
            this.RemainValue});
            this.tblMain.SetColumnSpan(this.grdProductList, 2);
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdProductList.DefaultCellStyle = dataGridViewCellStyle4;
            this.grdProductList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdProductList.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.grdProductList.Location = new System.Drawing.Point(3, 202);
            this.grdProductList.MultiSelect = false;
            this.grdProductList.Name = "grdProductList";
            this.grdProductList.SelectAllSignVisible = false;
            this.grdProductList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdProductList.Size = new System.Drawing.Size(961, 412);
            this.grdProductList.TabIndex = 15;
            // 
            // AssetCode
            // 
            this.AssetCode.DataPropertyName = "AssetCode";
            this.AssetCode.FillWeight = 35F;
            this.AssetCode.HeaderText = "Mã TS";
            this.AssetCode.Name = "AssetCode";
            this.AssetCode.ReadOnly = true;
            // 
            // AssetName
            // 
            this.AssetName.DataPropertyName = "AssetName";
            this.AssetName.FillWeight = 65F;
            this.AssetName.HeaderText = "Tên tài sản";
            this.AssetName.Name = "AssetName";
            this.AssetName.ReadOnly = true;
            // 
            // UnitName
            // 
            this.UnitName.DataPropertyName = "UnitName";
            this.UnitName.FillWeight = 25F;
            this.UnitName.HeaderText = "ĐVT";
            this.UnitName.Name = "UnitName";
            this.UnitName.ReadOnly = true;
            // 
            // Quantity
            // 
            this.Quantity.DataPropertyName = "Quantity";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "###,###,##0";
            this.Quantity.DefaultCellStyle = dataGridViewCellStyle5;
            this.Quantity.FillWeight = 30F;
            this.Quantity.HeaderText = "SL";
            this.Quantity.MaxInputLength = 10;
            this.Quantity.Name = "Quantity";
            // 
            // ForeignPrice
            // 
            this.ForeignPrice.DataPropertyName = "ForeignPrice";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "###,##0";
            this.ForeignPrice.DefaultCellStyle = dataGridViewCellStyle6;
            this.ForeignPrice.FillWeight = 40F;
            this.ForeignPrice.HeaderText = "Đơn giá";
            this.ForeignPrice.Name = "ForeignPrice";
            // 
            // Price
            // 
            this.Price.DataPropertyName = "Price";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "###,###,##0";
            this.Price.DefaultCellStyle = dataGridViewCellStyle7;
            this.Price.FillWeight = 40F;
            this.Price.HeaderText = "Đơn giá (VNĐ) ";
            this.Price.MaxInputLength = 18;
            this.Price.Name = "Price";
            this.Price.ReadOnly = true;
            // 
            // Total
            // 
            this.Total.DataPropertyName = "Total";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.Format = "###,###,##0";
            this.Total.DefaultCellStyle = dataGridViewCellStyle8;
            this.Total.FillWeight = 55F;
            this.Total.HeaderText = "Thành tiền";
            this.Total.Name = "Total";
            this.Total.ReadOnly = true;
            // 
            // NguyenGia
            // 
            this.NguyenGia.DataPropertyName = "NguyenGia";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "###,##0";
            this.NguyenGia.DefaultCellStyle = dataGridViewCellStyle9;
            this.NguyenGia.FillWeight = 30F;
            this.NguyenGia.HeaderText = "Nguyên giá";
            this.NguyenGia.Name = "NguyenGia";
            this.NguyenGia.ReadOnly = true;
            // 
            // DepreciationAmount
            // 
            this.DepreciationAmount.DataPropertyName = "DepreciationAmount";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "###,##0";
            this.DepreciationAmount.DefaultCellStyle = dataGridViewCellStyle10;
            this.DepreciationAmount.FillWeight = 30F;
            this.DepreciationAmount.HeaderText = "GT hao mòn";
            this.DepreciationAmount.Name = "DepreciationAmount";
            // 
            // RemainValue
            // 
            this.RemainValue.DataPropertyName = "RemainValue";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "###,##0";
            this.RemainValue.DefaultCellStyle = dataGridViewCellStyle11;
            this.RemainValue.FillWeight = 30F;
            this.RemainValue.HeaderText = "GT còn lại";
            this.RemainValue.Name = "RemainValue";
            this.RemainValue.ReadOnly = true;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 4;
            this.tblMain.SetColumnSpan(this.tableLayoutPanel3, 2);
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Controls.Add(this.label13, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtVATAmount, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnPrintGTGT, 3, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 620);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(961, 32);
            this.tableLayoutPanel3.TabIndex = 29;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label13.Location = new System.Drawing.Point(3, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(64, 32);
            this.label13.TabIndex = 31;
            this.label13.Text = "Thuế VAT";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtVATAmount
            // 
            this.txtVATAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtVATAmount.Location = new System.Drawing.Point(73, 3);
            this.txtVATAmount.Name = "txtVATAmount";
            this.txtVATAmount.ReadOnly = true;
            this.txtVATAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtVATAmount.Size = new System.Drawing.Size(178, 22);
            this.txtVATAmount.TabIndex = 32;
            this.txtVATAmount.Text = "0";
            // 
            // btnPrintGTGT
            // 
            this.btnPrintGTGT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPrintGTGT.Location = new System.Drawing.Point(831, 3);
            this.btnPrintGTGT.Name = "btnPrintGTGT";
            this.btnPrintGTGT.Size = new System.Drawing.Size(127, 26);
            this.btnPrintGTGT.TabIndex = 33;
            this.btnPrintGTGT.Text = "In hóa đơn GTGT";
            this.btnPrintGTGT.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(208, 117);
            this.label14.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(52, 14);
            this.label14.TabIndex = 90;
            this.label14.Tag = "";
            this.label14.Text = "Phòng ban";
            // 
            // cboDepartment
            // 
            this.cboDepartment.DisplayMember = "Name";
            this.cboDepartment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboDepartment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDepartment.FormattingEnabled = true;
            this.cboDepartment.Location = new System.Drawing.Point(297, 115);
            this.cboDepartment.Name = "cboDepartment";
            this.cboDepartment.Size = new System.Drawing.Size(94, 22);
            this.cboDepartment.TabIndex = 11;
            this.cboDepartment.ValueMember = "Id";
            // 
            // View_PhieuXuatTaiSan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tblMain);
            this.Name = "View_PhieuXuatTaiSan";
            this.Size = new System.Drawing.Size(967, 655);
            this.tblMain.ResumeLayout(false);
            this.grpThongTinPhieuXuat.ResumeLayout(false);
            this.tblExportInfo.ResumeLayout(false);
            this.tblExportInfo.PerformLayout();
            this.grpDinhKhoan.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDinhKhoan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdProductList)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tblMain;
        private System.Windows.Forms.GroupBox grpThongTinPhieuXuat;
        private System.Windows.Forms.TableLayoutPanel tblExportInfo;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtSeri;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtBillNo;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.ComboBox cboMethod;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtTaxCode;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cboVAT;
        private System.Windows.Forms.Label label9;
        private ObdaVel.Infrastructure.Module.Controls.ForeignCurrency foreignCurrency1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.GroupBox grpDinhKhoan;
        private ObdaVel.Infrastructure.Module.Controls.DataGridViewEx grdDinhKhoan;
        private System.Windows.Forms.DataGridViewTextBoxColumn AccountCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Debit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Credit;
        private ObdaVel.Infrastructure.Module.Controls.DataGridViewEx grdProductList;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtVATAmount;
        private System.Windows.Forms.Button btnPrintGTGT;
        private System.Windows.Forms.DataGridViewTextBoxColumn AssetCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn AssetName;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn ForeignPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price;
        private System.Windows.Forms.DataGridViewTextBoxColumn Total;
        private System.Windows.Forms.DataGridViewTextBoxColumn NguyenGia;
        private System.Windows.Forms.DataGridViewTextBoxColumn DepreciationAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn RemainValue;
        private ObdaVel.Infrastructure.Module.Controls.MaskedDateTime dtpBillDate;
        private ObdaVel.Infrastructure.Module.Controls.MaskedDateTime dtpCreatedDay;
        private ObdaVel.Infrastructure.Module.Controls.ContactControl contactControl1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cboDepartment;
    }
}

namespace ObdaVel.BriroRix.Client
{
    partial class View_BaoCaoNgay
    {
        private void InitializeComponent()
        {
            PresentationControls.CheckBoxProperties checkBoxProperties1 = new PresentationControls.CheckBoxProperties();
            PresentationControls.CheckBoxProperties checkBoxProperties2 = new PresentationControls.CheckBoxProperties();
            PresentationControls.CheckBoxProperties checkBoxProperties3 = new PresentationControls.CheckBoxProperties();
            PresentationControls.CheckBoxProperties checkBoxProperties4 = new PresentationControls.CheckBoxProperties();
            PresentationControls.CheckBoxProperties checkBoxProperties5 = new PresentationControls.CheckBoxProperties();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(View_BaoCaoNgay));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.cbo_chinhanh = new ObdaVel.Infrastructure.Module.Controls.MultiCheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dtp_tungay = new ObdaVel.Infrastructure.Module.Controls.HDateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dtp_denngay = new ObdaVel.Infrastructure.Module.Controls.HDateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.dtp_returnfrom = new ObdaVel.Infrastructure.Module.Controls.HDateTimePicker();
            this.dtp_returnto = new ObdaVel.Infrastructure.Module.Controls.HDateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.chk_baohanh = new System.Windows.Forms.CheckBox();
            this.chk_phukien = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbo_khachhang = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cbo_ktv = new ObdaVel.Infrastructure.Module.Controls.MultiCheckBox();
            this.cbo_factory = new ObdaVel.Infrastructure.Module.Controls.MultiCheckBox();
            this.cbo_trangthai = new ObdaVel.Infrastructure.Module.Controls.MultiCheckBox();
            this.cbo_branch = new ObdaVel.Infrastructure.Module.Controls.MultiCheckBox();
            this.btn_xem = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbl_tongcong = new System.Windows.Forms.Label();
            this.lbl_tonchuasua = new System.Windows.Forms.Label();
            this.lbl_mayra = new System.Windows.Forms.Label();
            this.chk_mora = new System.Windows.Forms.CheckBox();
            this._flex = new ObdaVel.Infrastructure.Module.Controls.C1FlexGridEx();
            this.searchBar1 = new ObdaVel.Infrastructure.Module.Controls.SearchBar();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._flex)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this._flex, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.searchBar1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(907, 474);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 6;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel2.Controls.Add(this.label3, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.cbo_chinhanh, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label1, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.dtp_tungay, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.label2, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.dtp_denngay, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.label7, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.dtp_returnfrom, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.dtp_returnto, 3, 3);
            this.tableLayoutPanel2.Controls.Add(this.label8, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.chk_baohanh, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.chk_phukien, 2, 4);
            this.tableLayoutPanel2.Controls.Add(this.label4, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.cbo_khachhang, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.label10, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.label9, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.label6, 4, 2);
            this.tableLayoutPanel2.Controls.Add(this.label5, 4, 3);
            this.tableLayoutPanel2.Controls.Add(this.cbo_ktv, 5, 1);
            this.tableLayoutPanel2.Controls.Add(this.cbo_factory, 5, 2);
            this.tableLayoutPanel2.Controls.Add(this.cbo_trangthai, 5, 3);
            this.tableLayoutPanel2.Controls.Add(this.cbo_branch, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.btn_xem, 4, 4);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 5;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(901, 150);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(30, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 28);
            this.label3.TabIndex = 0;
            this.label3.Text = "Chi nhánh";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbo_chinhanh
            // 
            this.cbo_chinhanh.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            checkBoxProperties1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbo_chinhanh.CheckBoxProperties = checkBoxProperties1;
            this.tableLayoutPanel2.SetColumnSpan(this.cbo_chinhanh, 3);
            this.cbo_chinhanh.DisplayMemberSingleItem = "";
            this.cbo_chinhanh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_chinhanh.FormattingEnabled = true;
            this.cbo_chinhanh.Location = new System.Drawing.Point(97, 3);
            this.cbo_chinhanh.Name = "cbo_chinhanh";
            this.cbo_chinhanh.Size = new System.Drawing.Size(319, 22);
            this.cbo_chinhanh.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Right;
            this.label1.Location = new System.Drawing.Point(38, 56);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 28);
            this.label1.TabIndex = 0;
            this.label1.Text = "Từ ngày";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtp_tungay
            // 
            this.dtp_tungay.CustomFormat = "dd/MM/yyyy";
            this.dtp_tungay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtp_tungay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_tungay.Location = new System.Drawing.Point(97, 59);
            this.dtp_tungay.Name = "dtp_tungay";
            this.dtp_tungay.Size = new System.Drawing.Size(124, 22);
            this.dtp_tungay.TabIndex = 7;
            this.dtp_tungay.Value = new System.DateTime(2011, 5, 26, 12, 25, 43, 725);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Right;
            this.label2.Location = new System.Drawing.Point(227, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 28);
            this.label2.TabIndex = 0;
            this.label2.Text = "Đến ngày";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtp_denngay
            // 
            this.dtp_denngay.CustomFormat = "dd/MM/yyyy";
            this.dtp_denngay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtp_denngay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_denngay.Location = new System.Drawing.Point(292, 59);
            this.dtp_denngay.Name = "dtp_denngay";
            this.dtp_denngay.Size = new System.Drawing.Size(124, 22);
            this.dtp_denngay.TabIndex = 7;
            this.dtp_denngay.Value = new System.DateTime(2011, 5, 26, 12, 25, 43, 725);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Dock = System.Windows.Forms.DockStyle.Right;
            this.label7.Location = new System.Drawing.Point(3, 84);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(88, 28);
            this.label7.TabIndex = 0;
            this.label7.Text = "Hoàn thành từ";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtp_returnfrom
            // 
            this.dtp_returnfrom.CustomFormat = "dd/MM/yyyy";
            this.dtp_returnfrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtp_returnfrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_returnfrom.Location = new System.Drawing.Point(97, 87);
            this.dtp_returnfrom.Name = "dtp_returnfrom";
            this.dtp_returnfrom.Size = new System.Drawing.Size(124, 22);
            this.dtp_returnfrom.TabIndex = 7;
            this.dtp_returnfrom.Value = new System.DateTime(2011, 5, 26, 12, 25, 43, 725);
            // 
            // dtp_returnto
            // 
            this.dtp_returnto.CustomFormat = "dd/MM/yyyy";
            this.dtp_returnto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtp_returnto.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_returnto.Location = new System.Drawing.Point(292, 87);
            this.dtp_returnto.Name = "dtp_returnto";
            this.dtp_returnto.Size = new System.Drawing.Size(124, 22);
            this.dtp_returnto.TabIndex = 7;
            this.dtp_returnto.Value = new System.DateTime(2011, 5, 26, 12, 25, 43, 725);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Dock = System.Windows.Forms.DockStyle.Right;
            this.label8.Location = new System.Drawing.Point(257, 84);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 28);
            this.label8.TabIndex = 0;
            this.label8.Text = "Đến";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chk_baohanh
            // 
            this.chk_baohanh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.chk_baohanh.AutoSize = true;
            this.chk_baohanh.Checked = true;
            this.chk_baohanh.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.chk_baohanh.Location = new System.Drawing.Point(97, 115);
            this.chk_baohanh.Name = "chk_baohanh";
            this.chk_baohanh.Size = new System.Drawing.Size(95, 32);
            this.chk_baohanh.TabIndex = 5;
            this.chk_baohanh.Text = "Có bảo hành";
            this.chk_baohanh.ThreeState = true;
            this.chk_baohanh.UseVisualStyleBackColor = true;
            // 
            // chk_phukien
            // 
            this.chk_phukien.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.chk_phukien.AutoSize = true;
            this.chk_phukien.Checked = true;
            this.chk_phukien.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.tableLayoutPanel2.SetColumnSpan(this.chk_phukien, 2);
            this.chk_phukien.Location = new System.Drawing.Point(227, 115);
            this.chk_phukien.Name = "chk_phukien";
            this.chk_phukien.Size = new System.Drawing.Size(80, 32);
            this.chk_phukien.TabIndex = 5;
            this.chk_phukien.Text = "Thân máy";
            this.chk_phukien.ThreeState = true;
            this.chk_phukien.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 28);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 28);
            this.label4.TabIndex = 0;
            this.label4.Text = "Khách hàng";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbo_khachhang
            // 
            this.cbo_khachhang.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel2.SetColumnSpan(this.cbo_khachhang, 3);
            this.cbo_khachhang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_khachhang.FormattingEnabled = true;
            this.cbo_khachhang.Location = new System.Drawing.Point(97, 31);
            this.cbo_khachhang.Name = "cbo_khachhang";
            this.cbo_khachhang.Size = new System.Drawing.Size(319, 22);
            this.cbo_khachhang.TabIndex = 3;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(422, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(84, 28);
            this.label10.TabIndex = 0;
            this.label10.Text = "ĐV phụ thuộc";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(426, 28);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(80, 28);
            this.label9.TabIndex = 0;
            this.label9.Text = "Kỹ thuật viên";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(433, 56);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(73, 28);
            this.label6.TabIndex = 8;
            this.label6.Text = "Ngành hàng";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(443, 84);
            this.label5.Name = "label5";
            this.label5.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.label5.Size = new System.Drawing.Size(63, 28);
            this.label5.TabIndex = 4;
            this.label5.Text = "Trạng thái";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbo_ktv
            // 
            this.cbo_ktv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            checkBoxProperties2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbo_ktv.CheckBoxProperties = checkBoxProperties2;
            this.cbo_ktv.DisplayMemberSingleItem = "";
            this.cbo_ktv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_ktv.FormattingEnabled = true;
            this.cbo_ktv.Location = new System.Drawing.Point(512, 31);
            this.cbo_ktv.Name = "cbo_ktv";
            this.cbo_ktv.Size = new System.Drawing.Size(386, 22);
            this.cbo_ktv.TabIndex = 9;
            // 
            // cbo_factory
            // 
            this.cbo_factory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            checkBoxProperties3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbo_factory.CheckBoxProperties = checkBoxProperties3;
            this.cbo_factory.DisplayMemberSingleItem = "";
            this.cbo_factory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_factory.FormattingEnabled = true;
            this.cbo_factory.Location = new System.Drawing.Point(512, 59);
            this.cbo_factory.Name = "cbo_factory";
            this.cbo_factory.Size = new System.Drawing.Size(386, 22);
            this.cbo_factory.TabIndex = 9;
            // 
            // cbo_trangthai
            // 
            this.cbo_trangthai.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            checkBoxProperties4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbo_trangthai.CheckBoxProperties = checkBoxProperties4;
            this.cbo_trangthai.DisplayMemberSingleItem = "";
            this.cbo_trangthai.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_trangthai.FormattingEnabled = true;
            this.cbo_trangthai.Location = new System.Drawing.Point(512, 87);
            this.cbo_trangthai.Name = "cbo_trangthai";
            this.cbo_trangthai.Size = new System.Drawing.Size(386, 22);
            this.cbo_trangthai.TabIndex = 6;
            // 
            // cbo_branch
            // 
            this.cbo_branch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            checkBoxProperties5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbo_branch.CheckBoxProperties = checkBoxProperties5;
            this.cbo_branch.DisplayMemberSingleItem = "";
            this.cbo_branch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_branch.FormattingEnabled = true;
            this.cbo_branch.Location = new System.Drawing.Point(512, 3);
            this.cbo_branch.Name = "cbo_branch";
            this.cbo_branch.Size = new System.Drawing.Size(386, 22);
            this.cbo_branch.TabIndex = 10;
            // 
            // btn_xem
            // 
            this.btn_xem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel2.SetColumnSpan(this.btn_xem, 2);
            this.btn_xem.Location = new System.Drawing.Point(823, 115);
            this.btn_xem.Name = "btn_xem";
            this.btn_xem.Size = new System.Drawing.Size(75, 32);
            this.btn_xem.TabIndex = 1;
            this.btn_xem.Text = "&Xem";
            this.btn_xem.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lbl_tongcong);
            this.panel1.Controls.Add(this.lbl_tonchuasua);
            this.panel1.Controls.Add(this.lbl_mayra);
            this.panel1.Controls.Add(this.chk_mora);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 440);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(901, 31);
            this.panel1.TabIndex = 2;
            // 
            // lbl_tongcong
            // 
            this.lbl_tongcong.AutoSize = true;
            this.lbl_tongcong.Location = new System.Drawing.Point(415, 7);
            this.lbl_tongcong.Name = "lbl_tongcong";
            this.lbl_tongcong.Size = new System.Drawing.Size(75, 14);
            this.lbl_tongcong.TabIndex = 4;
            this.lbl_tongcong.Text = "Tổng cộng: ";
            // 
            // lbl_tonchuasua
            // 
            this.lbl_tonchuasua.AutoSize = true;
            this.lbl_tonchuasua.Location = new System.Drawing.Point(243, 7);
            this.lbl_tonchuasua.Name = "lbl_tonchuasua";
            this.lbl_tonchuasua.Size = new System.Drawing.Size(131, 14);
            this.lbl_tonchuasua.TabIndex = 4;
            this.lbl_tonchuasua.Text = "SL máy tồn chưa sửa: ";
            // 
            // lbl_mayra
            // 
            this.lbl_mayra.AutoSize = true;
            this.lbl_mayra.Location = new System.Drawing.Point(90, 7);
            this.lbl_mayra.Name = "lbl_mayra";
            this.lbl_mayra.Size = new System.Drawing.Size(117, 14);
            this.lbl_mayra.TabIndex = 4;
            this.lbl_mayra.Text = "SL máy hoàn thành:";
            // 
            // chk_mora
            // 
            this.chk_mora.AutoSize = true;
            this.chk_mora.Checked = true;
            this.chk_mora.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_mora.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_mora.Location = new System.Drawing.Point(6, 5);
            this.chk_mora.Name = "chk_mora";
            this.chk_mora.Size = new System.Drawing.Size(61, 18);
            this.chk_mora.TabIndex = 3;
            this.chk_mora.Text = "Mở ra";
            this.chk_mora.UseVisualStyleBackColor = true;
            // 
            // _flex
            // 
            this._flex.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this._flex.AllowEditing = false;
            this._flex.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Free;
            this._flex.AllowMergingFixed = C1.Win.C1FlexGrid.AllowMergingEnum.Free;
            this._flex.AutoGenerateColumns = false;
            this._flex.AutoResize = false;
            this._flex.ColumnInfo = "1,1,0,0,0,95,Columns:0{Width:50;}\t";
            this._flex.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flex.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this._flex.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Solid;
            this._flex.Location = new System.Drawing.Point(3, 192);
            this._flex.Name = "_flex";
            this._flex.Rows.Count = 2;
            this._flex.Rows.DefaultSize = 19;
            this._flex.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this._flex.ShowCursor = true;
            this._flex.Size = new System.Drawing.Size(901, 242);
            this._flex.StyleInfo = resources.GetString("_flex.StyleInfo");
            this._flex.TabIndex = 1;
            this._flex.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Blue;
            // 
            // searchBar1
            // 
            this.searchBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.searchBar1.Location = new System.Drawing.Point(3, 159);
            this.searchBar1.Name = "searchBar1";
            this.searchBar1.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.searchBar1.Size = new System.Drawing.Size(901, 27);
            this.searchBar1.TabIndex = 3;
            // 
            // View_BaoCaoNgay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "View_BaoCaoNgay";
            this.Size = new System.Drawing.Size(907, 474);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._flex)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_xem;
        private System.Windows.Forms.Label label2;
        private ObdaVel.Infrastructure.Module.Controls.C1FlexGridEx _flex;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbo_khachhang;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox chk_baohanh;
        private ObdaVel.Infrastructure.Module.Controls.MultiCheckBox cbo_trangthai;
        private System.Windows.Forms.CheckBox chk_phukien;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox chk_mora;
        private System.Windows.Forms.Label lbl_tonchuasua;
        private System.Windows.Forms.Label lbl_mayra;
        private System.Windows.Forms.Label lbl_tongcong;
        private ObdaVel.Infrastructure.Module.Controls.SearchBar searchBar1;
        private ObdaVel.Infrastructure.Module.Controls.HDateTimePicker dtp_tungay;
        private ObdaVel.Infrastructure.Module.Controls.HDateTimePicker dtp_denngay;
        private System.Windows.Forms.Label label6;
        private ObdaVel.Infrastructure.Module.Controls.MultiCheckBox cbo_chinhanh;
        private ObdaVel.Infrastructure.Module.Controls.MultiCheckBox cbo_factory;
        private System.Windows.Forms.Label label7;
        private ObdaVel.Infrastructure.Module.Controls.HDateTimePicker dtp_returnfrom;
        private System.Windows.Forms.Label label8;
        private ObdaVel.Infrastructure.Module.Controls.HDateTimePicker dtp_returnto;
        private System.Windows.Forms.Label label9;
        private ObdaVel.Infrastructure.Module.Controls.MultiCheckBox cbo_ktv;
        private System.Windows.Forms.Label label10;
        private ObdaVel.Infrastructure.Module.Controls.MultiCheckBox cbo_branch;
    }
}

namespace ObdaVel.Accounting.Client
{
    partial class View_BanLamViec
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                    _presenter.Dispose();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnLaiGop = new System.Windows.Forms.Button();
            this.btnSoQuy = new System.Windows.Forms.Button();
            this.btnDoanhSo = new System.Windows.Forms.Button();
            this.btnTonKho = new System.Windows.Forms.Button();
            this.btnChiTien = new System.Windows.Forms.Button();
            this.btnThuTien = new System.Windows.Forms.Button();
            this.btnNhapKho = new System.Windows.Forms.Button();
            this.btnBangGia = new System.Windows.Forms.Button();
            this.btnHoangHoa = new System.Windows.Forms.Button();
            this.btnKhachHang = new System.Windows.Forms.Button();
            this.btnNhanVien = new System.Windows.Forms.Button();
            this.btnXuatKho = new System.Windows.Forms.Button();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.grdBieuDo = new DevExpress.XtraEditors.GroupControl();
            this.groupdDoanhThu = new DevExpress.XtraEditors.GroupControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblStatusTest = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.label2 = new System.Windows.Forms.Label();
            this.groupboxTonKho = new DevExpress.XtraEditors.GroupControl();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btnReload = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdBieuDo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupdDoanhThu)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupboxTonKho)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.groupControl2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(981, 502);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // groupControl2
            // 
            this.groupControl2.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 10F);
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            this.groupControl2.CaptionImage = global::ObdaVel.Accounting.Client.Properties.Resources.TuoiNoMotDonVi;
            this.groupControl2.Controls.Add(this.panel1);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 392);
            this.groupControl2.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(981, 110);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "Chức năng thông dụng";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.panel1.Controls.Add(this.btnLaiGop);
            this.panel1.Controls.Add(this.btnSoQuy);
            this.panel1.Controls.Add(this.btnDoanhSo);
            this.panel1.Controls.Add(this.btnTonKho);
            this.panel1.Controls.Add(this.btnChiTien);
            this.panel1.Controls.Add(this.btnThuTien);
            this.panel1.Controls.Add(this.btnNhapKho);
            this.panel1.Controls.Add(this.btnBangGia);
            this.panel1.Controls.Add(this.btnHoangHoa);
            this.panel1.Controls.Add(this.btnKhachHang);
            this.panel1.Controls.Add(this.btnNhanVien);
            this.panel1.Controls.Add(this.btnXuatKho);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(2, 25);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(977, 83);
            this.panel1.TabIndex = 1;
            // 
            // btnLaiGop
            // 
            this.btnLaiGop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLaiGop.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnLaiGop.Image = global::ObdaVel.Accounting.Client.Properties.Resources.LaiGop1;
            this.btnLaiGop.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLaiGop.Location = new System.Drawing.Point(853, 42);
            this.btnLaiGop.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnLaiGop.Name = "btnLaiGop";
            this.btnLaiGop.Size = new System.Drawing.Size(119, 35);
            this.btnLaiGop.TabIndex = 0;
            this.btnLaiGop.Text = "Lãi gộp";
            this.btnLaiGop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnLaiGop.UseVisualStyleBackColor = true;
            // 
            // btnSoQuy
            // 
            this.btnSoQuy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSoQuy.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnSoQuy.Image = global::ObdaVel.Accounting.Client.Properties.Resources.SoQuyTienMat;
            this.btnSoQuy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSoQuy.Location = new System.Drawing.Point(853, 4);
            this.btnSoQuy.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnSoQuy.Name = "btnSoQuy";
            this.btnSoQuy.Size = new System.Drawing.Size(119, 35);
            this.btnSoQuy.TabIndex = 0;
            this.btnSoQuy.Text = "Sổ quỹ";
            this.btnSoQuy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSoQuy.UseVisualStyleBackColor = true;
            // 
            // btnDoanhSo
            // 
            this.btnDoanhSo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDoanhSo.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnDoanhSo.Image = global::ObdaVel.Accounting.Client.Properties.Resources.DoanhSoBanHang;
            this.btnDoanhSo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDoanhSo.Location = new System.Drawing.Point(728, 42);
            this.btnDoanhSo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnDoanhSo.Name = "btnDoanhSo";
            this.btnDoanhSo.Size = new System.Drawing.Size(119, 35);
            this.btnDoanhSo.TabIndex = 0;
            this.btnDoanhSo.Text = "Doanh số";
            this.btnDoanhSo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDoanhSo.UseVisualStyleBackColor = true;
            // 
            // btnTonKho
            // 
            this.btnTonKho.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTonKho.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnTonKho.Image = global::ObdaVel.Accounting.Client.Properties.Resources.TonKhoHienHanh;
            this.btnTonKho.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTonKho.Location = new System.Drawing.Point(728, 4);
            this.btnTonKho.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnTonKho.Name = "btnTonKho";
            this.btnTonKho.Size = new System.Drawing.Size(119, 35);
            this.btnTonKho.TabIndex = 0;
            this.btnTonKho.Text = "Tồn kho";
            this.btnTonKho.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTonKho.UseVisualStyleBackColor = true;
            // 
            // btnChiTien
            // 
            this.btnChiTien.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnChiTien.Image = global::ObdaVel.Accounting.Client.Properties.Resources.PhieuChi;
            this.btnChiTien.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnChiTien.Location = new System.Drawing.Point(379, 4);
            this.btnChiTien.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnChiTien.Name = "btnChiTien";
            this.btnChiTien.Size = new System.Drawing.Size(119, 35);
            this.btnChiTien.TabIndex = 0;
            this.btnChiTien.Text = "Chi tiền";
            this.btnChiTien.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnChiTien.UseVisualStyleBackColor = true;
            // 
            // btnThuTien
            // 
            this.btnThuTien.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnThuTien.Image = global::ObdaVel.Accounting.Client.Properties.Resources.DSPhieuThu;
            this.btnThuTien.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnThuTien.Location = new System.Drawing.Point(254, 4);
            this.btnThuTien.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnThuTien.Name = "btnThuTien";
            this.btnThuTien.Size = new System.Drawing.Size(119, 35);
            this.btnThuTien.TabIndex = 0;
            this.btnThuTien.Text = "Thu tiền";
            this.btnThuTien.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnThuTien.UseVisualStyleBackColor = true;
            // 
            // btnNhapKho
            // 
            this.btnNhapKho.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnNhapKho.Image = global::ObdaVel.Accounting.Client.Properties.Resources.PhieuNhapKho;
            this.btnNhapKho.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNhapKho.Location = new System.Drawing.Point(129, 4);
            this.btnNhapKho.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnNhapKho.Name = "btnNhapKho";
            this.btnNhapKho.Size = new System.Drawing.Size(119, 35);
            this.btnNhapKho.TabIndex = 0;
            this.btnNhapKho.Text = "Nhập kho";
            this.btnNhapKho.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnNhapKho.UseVisualStyleBackColor = true;
            // 
            // btnBangGia
            // 
            this.btnBangGia.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnBangGia.Image = global::ObdaVel.Accounting.Client.Properties.Resources.Giabanle;
            this.btnBangGia.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBangGia.Location = new System.Drawing.Point(254, 42);
            this.btnBangGia.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnBangGia.Name = "btnBangGia";
            this.btnBangGia.Size = new System.Drawing.Size(119, 35);
            this.btnBangGia.TabIndex = 0;
            this.btnBangGia.Text = "Bảng giá";
            this.btnBangGia.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnBangGia.UseVisualStyleBackColor = true;
            // 
            // btnHoangHoa
            // 
            this.btnHoangHoa.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnHoangHoa.Image = global::ObdaVel.Accounting.Client.Properties.Resources.DMVatTu;
            this.btnHoangHoa.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHoangHoa.Location = new System.Drawing.Point(129, 42);
            this.btnHoangHoa.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnHoangHoa.Name = "btnHoangHoa";
            this.btnHoangHoa.Size = new System.Drawing.Size(119, 35);
            this.btnHoangHoa.TabIndex = 0;
            this.btnHoangHoa.Text = "Hàng hóa";
            this.btnHoangHoa.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnHoangHoa.UseVisualStyleBackColor = true;
            // 
            // btnKhachHang
            // 
            this.btnKhachHang.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnKhachHang.Image = global::ObdaVel.Accounting.Client.Properties.Resources.DMKhachHang;
            this.btnKhachHang.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKhachHang.Location = new System.Drawing.Point(4, 42);
            this.btnKhachHang.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnKhachHang.Name = "btnKhachHang";
            this.btnKhachHang.Size = new System.Drawing.Size(119, 35);
            this.btnKhachHang.TabIndex = 0;
            this.btnKhachHang.Text = "Khách hàng";
            this.btnKhachHang.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnKhachHang.UseVisualStyleBackColor = true;
            // 
            // btnNhanVien
            // 
            this.btnNhanVien.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnNhanVien.Image = global::ObdaVel.Accounting.Client.Properties.Resources.PhanQuyenTheoTaiKHoan;
            this.btnNhanVien.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNhanVien.Location = new System.Drawing.Point(379, 42);
            this.btnNhanVien.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnNhanVien.Name = "btnNhanVien";
            this.btnNhanVien.Size = new System.Drawing.Size(119, 35);
            this.btnNhanVien.TabIndex = 0;
            this.btnNhanVien.Text = "Nhân viên";
            this.btnNhanVien.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnNhanVien.UseVisualStyleBackColor = true;
            // 
            // btnXuatKho
            // 
            this.btnXuatKho.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnXuatKho.Image = global::ObdaVel.Accounting.Client.Properties.Resources.PhieuXuatKho;
            this.btnXuatKho.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnXuatKho.Location = new System.Drawing.Point(4, 4);
            this.btnXuatKho.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnXuatKho.Name = "btnXuatKho";
            this.btnXuatKho.Size = new System.Drawing.Size(119, 35);
            this.btnXuatKho.TabIndex = 0;
            this.btnXuatKho.Text = "Xuất kho";
            this.btnXuatKho.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnXuatKho.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.grdBieuDo, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.groupdDoanhThu, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.flowLayoutPanel1, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.groupboxTonKho, 1, 2);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(981, 389);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // grdBieuDo
            // 
            this.grdBieuDo.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 10F);
            this.grdBieuDo.AppearanceCaption.Options.UseFont = true;
            this.grdBieuDo.CaptionImage = global::ObdaVel.Accounting.Client.Properties.Resources.DoanhSoNganhHang;
            this.tableLayoutPanel2.SetColumnSpan(this.grdBieuDo, 2);
            this.grdBieuDo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdBieuDo.Location = new System.Drawing.Point(3, 41);
            this.grdBieuDo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.grdBieuDo.Name = "grdBieuDo";
            this.grdBieuDo.Size = new System.Drawing.Size(768, 172);
            this.grdBieuDo.TabIndex = 1;
            this.grdBieuDo.Text = "Biểu đồ doanh thu";
            // 
            // groupdDoanhThu
            // 
            this.groupdDoanhThu.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 10F);
            this.groupdDoanhThu.AppearanceCaption.Options.UseFont = true;
            this.groupdDoanhThu.CaptionImage = global::ObdaVel.Accounting.Client.Properties.Resources.DSTheoKV;
            this.groupdDoanhThu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupdDoanhThu.Location = new System.Drawing.Point(3, 216);
            this.groupdDoanhThu.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.groupdDoanhThu.Name = "groupdDoanhThu";
            this.groupdDoanhThu.Size = new System.Drawing.Size(381, 173);
            this.groupdDoanhThu.TabIndex = 1;
            this.groupdDoanhThu.Text = "Doanh số bán";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel2.SetColumnSpan(this.panel2, 3);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.btnClose);
            this.panel2.Controls.Add(this.btnReload);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Controls.Add(this.lblStatusTest);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(975, 32);
            this.panel2.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox1.Image = global::ObdaVel.Accounting.Client.Properties.Resources.ERP;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(36, 32);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // lblStatusTest
            // 
            this.lblStatusTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStatusTest.Font = new System.Drawing.Font("Tahoma", 11F);
            this.lblStatusTest.Location = new System.Drawing.Point(471, 8);
            this.lblStatusTest.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.lblStatusTest.Name = "lblStatusTest";
            this.lblStatusTest.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblStatusTest.Size = new System.Drawing.Size(408, 18);
            this.lblStatusTest.TabIndex = 0;
            this.lblStatusTest.Text = "CÔNG TY TNHH XUẤT NHẬP KHẨU VIỄN THÔNG ABC";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.groupControl1);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(774, 38);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.tableLayoutPanel2.SetRowSpan(this.flowLayoutPanel1, 2);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(207, 351);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 10F);
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.CaptionImage = global::ObdaVel.Accounting.Client.Properties.Resources.TuoiNoMotDonVi;
            this.groupControl1.Controls.Add(this.label2);
            this.groupControl1.Location = new System.Drawing.Point(3, 3);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(200, 65);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "Doanh thu trong ngày";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 18F);
            this.label2.Location = new System.Drawing.Point(13, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(177, 29);
            this.label2.TabIndex = 1;
            this.label2.Text = "99.999.888.999";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupboxTonKho
            // 
            this.groupboxTonKho.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 10F);
            this.groupboxTonKho.AppearanceCaption.Options.UseFont = true;
            this.groupboxTonKho.CaptionImage = global::ObdaVel.Accounting.Client.Properties.Resources.DoanhSoBanHang;
            this.groupboxTonKho.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupboxTonKho.Location = new System.Drawing.Point(390, 216);
            this.groupboxTonKho.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.groupboxTonKho.Name = "groupboxTonKho";
            this.groupboxTonKho.Size = new System.Drawing.Size(381, 173);
            this.groupboxTonKho.TabIndex = 1;
            this.groupboxTonKho.Text = "Tồn kho hiện hành";
            // 
            // btnReload
            // 
            this.btnReload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReload.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnReload.Image = global::ObdaVel.Accounting.Client.Properties.Resources.Reload;
            this.btnReload.Location = new System.Drawing.Point(885, 0);
            this.btnReload.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnReload.Name = "btnReload";
            this.btnReload.Size = new System.Drawing.Size(43, 31);
            this.btnReload.TabIndex = 2;
            this.btnReload.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnReload.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Font = new System.Drawing.Font("Tahoma", 10F);
            this.btnClose.Image = global::ObdaVel.Accounting.Client.Properties.Resources.Cancel;
            this.btnClose.Location = new System.Drawing.Point(933, -1);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(43, 33);
            this.btnClose.TabIndex = 3;
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label1.Location = new System.Drawing.Point(41, 7);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(373, 19);
            this.label1.TabIndex = 4;
            this.label1.Text = "PHẦN MỀM QUẢN LÝ DOANH NGHIỆP SAO MAI";
            // 
            // View_BanLamViec
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "View_BanLamViec";
            this.Size = new System.Drawing.Size(981, 502);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdBieuDo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupdDoanhThu)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupboxTonKho)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.GroupControl groupdDoanhThu;
        private DevExpress.XtraEditors.GroupControl groupboxTonKho;
        private DevExpress.XtraEditors.GroupControl grdBieuDo;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnLaiGop;
        private System.Windows.Forms.Button btnSoQuy;
        private System.Windows.Forms.Button btnDoanhSo;
        private System.Windows.Forms.Button btnTonKho;
        private System.Windows.Forms.Button btnChiTien;
        private System.Windows.Forms.Button btnThuTien;
        private System.Windows.Forms.Button btnNhapKho;
        private System.Windows.Forms.Button btnBangGia;
        private System.Windows.Forms.Button btnHoangHoa;
        private System.Windows.Forms.Button btnKhachHang;
        private System.Windows.Forms.Button btnNhanVien;
        private System.Windows.Forms.Button btnXuatKho;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblStatusTest;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnReload;
        private System.Windows.Forms.Label label1;
    }
}

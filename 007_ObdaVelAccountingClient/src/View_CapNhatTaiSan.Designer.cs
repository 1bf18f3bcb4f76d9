namespace ObdaVel.Accounting.Client
{
    partial class View_CapNhatTaiSan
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
                if (this._presenter != null)
                {
                    this._presenter.Dispose();
                }

                if (components != null)
                {
                    components.Dispose();
                }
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
            this.lblMa = new System.Windows.Forms.Label();
            this.txtMa = new System.Windows.Forms.TextBox();
            this.lblTen = new System.Windows.Forms.Label();
            this.txtTen = new System.Windows.Forms.TextBox();
            this.lblDonVi = new System.Windows.Forms.Label();
            this.cboDonVi = new System.Windows.Forms.ComboBox();
            this.lblNhom = new System.Windows.Forms.Label();
            this.cboNhom = new System.Windows.Forms.ComboBox();
            this.lblBoPhan = new System.Windows.Forms.Label();
            this.cboBoPhan = new System.Windows.Forms.ComboBox();
            this.lblSeri = new System.Windows.Forms.Label();
            this.txtSeri = new System.Windows.Forms.TextBox();
            this.lblNuocSX = new System.Windows.Forms.Label();
            this.cboNuocSX = new System.Windows.Forms.ComboBox();
            this.lblNgaySX = new System.Windows.Forms.Label();
            this.dtpNgaySX = new System.Windows.Forms.DateTimePicker();
            this.lblTKKhauHao = new System.Windows.Forms.Label();
            this.cboTKKhauHao = new System.Windows.Forms.ComboBox();
            this.lblTKChiPhi = new System.Windows.Forms.Label();
            this.cboTKChiPhi = new System.Windows.Forms.ComboBox();
            this.lblNgaySD = new System.Windows.Forms.Label();
            this.dtpNgaySD = new System.Windows.Forms.DateTimePicker();
            this.lblSoThang = new System.Windows.Forms.Label();
            this.numSoThang = new System.Windows.Forms.NumericUpDown();
            this.lblDaKhauHao = new System.Windows.Forms.Label();
            this.numDaKhauHao = new System.Windows.Forms.NumericUpDown();
            this.lblDaTinh = new System.Windows.Forms.Label();
            this.numDaTinh = new System.Windows.Forms.NumericUpDown();
            this.lblDienGiai = new System.Windows.Forms.Label();
            this.txtDienGiai = new System.Windows.Forms.TextBox();
            this.btnLuu = new System.Windows.Forms.Button();
            this.btnDong = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numSoThang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDaKhauHao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDaTinh)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMa
            // 
            this.lblMa.Location = new System.Drawing.Point(10, 15);
            this.lblMa.Name = "lblMa";
            this.lblMa.Size = new System.Drawing.Size(115, 20);
            this.lblMa.Text = "Mã";
            // 
            // txtMa
            // 
            this.txtMa.Location = new System.Drawing.Point(128, 12);
            this.txtMa.Name = "txtMa";
            this.txtMa.Size = new System.Drawing.Size(200, 20);
            // 
            // lblTen
            // 
            this.lblTen.Location = new System.Drawing.Point(10, 43);
            this.lblTen.Name = "lblTen";
            this.lblTen.Size = new System.Drawing.Size(115, 20);
            this.lblTen.Text = "Tên";
            // 
            // txtTen
            // 
            this.txtTen.Location = new System.Drawing.Point(128, 40);
            this.txtTen.Name = "txtTen";
            this.txtTen.Size = new System.Drawing.Size(200, 20);
            // 
            // lblDonVi
            // 
            this.lblDonVi.Location = new System.Drawing.Point(10, 71);
            this.lblDonVi.Name = "lblDonVi";
            this.lblDonVi.Size = new System.Drawing.Size(115, 20);
            this.lblDonVi.Text = "Đơn vị tính";
            // 
            // cboDonVi
            // 
            this.cboDonVi.Location = new System.Drawing.Point(128, 68);
            this.cboDonVi.Name = "cboDonVi";
            this.cboDonVi.Size = new System.Drawing.Size(200, 20);
            this.cboDonVi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblNhom
            // 
            this.lblNhom.Location = new System.Drawing.Point(10, 99);
            this.lblNhom.Name = "lblNhom";
            this.lblNhom.Size = new System.Drawing.Size(115, 20);
            this.lblNhom.Text = "Nhóm";
            // 
            // cboNhom
            // 
            this.cboNhom.Location = new System.Drawing.Point(128, 96);
            this.cboNhom.Name = "cboNhom";
            this.cboNhom.Size = new System.Drawing.Size(200, 20);
            this.cboNhom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblBoPhan
            // 
            this.lblBoPhan.Location = new System.Drawing.Point(10, 127);
            this.lblBoPhan.Name = "lblBoPhan";
            this.lblBoPhan.Size = new System.Drawing.Size(115, 20);
            this.lblBoPhan.Text = "Bộ phận";
            // 
            // cboBoPhan
            // 
            this.cboBoPhan.Location = new System.Drawing.Point(128, 124);
            this.cboBoPhan.Name = "cboBoPhan";
            this.cboBoPhan.Size = new System.Drawing.Size(200, 20);
            this.cboBoPhan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblSeri
            // 
            this.lblSeri.Location = new System.Drawing.Point(10, 155);
            this.lblSeri.Name = "lblSeri";
            this.lblSeri.Size = new System.Drawing.Size(115, 20);
            this.lblSeri.Text = "Số seri";
            // 
            // txtSeri
            // 
            this.txtSeri.Location = new System.Drawing.Point(128, 152);
            this.txtSeri.Name = "txtSeri";
            this.txtSeri.Size = new System.Drawing.Size(200, 20);
            // 
            // lblNuocSX
            // 
            this.lblNuocSX.Location = new System.Drawing.Point(10, 183);
            this.lblNuocSX.Name = "lblNuocSX";
            this.lblNuocSX.Size = new System.Drawing.Size(115, 20);
            this.lblNuocSX.Text = "Nước sản xuất";
            // 
            // cboNuocSX
            // 
            this.cboNuocSX.Location = new System.Drawing.Point(128, 180);
            this.cboNuocSX.Name = "cboNuocSX";
            this.cboNuocSX.Size = new System.Drawing.Size(200, 20);
            this.cboNuocSX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblNgaySX
            // 
            this.lblNgaySX.Location = new System.Drawing.Point(10, 211);
            this.lblNgaySX.Name = "lblNgaySX";
            this.lblNgaySX.Size = new System.Drawing.Size(115, 20);
            this.lblNgaySX.Text = "Ngày sản xuất";
            // 
            // dtpNgaySX
            // 
            this.dtpNgaySX.Location = new System.Drawing.Point(128, 208);
            this.dtpNgaySX.Name = "dtpNgaySX";
            this.dtpNgaySX.Size = new System.Drawing.Size(200, 20);
            this.dtpNgaySX.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lblTKKhauHao
            // 
            this.lblTKKhauHao.Location = new System.Drawing.Point(350, 15);
            this.lblTKKhauHao.Name = "lblTKKhauHao";
            this.lblTKKhauHao.Size = new System.Drawing.Size(115, 20);
            this.lblTKKhauHao.Text = "TK khấu hao";
            // 
            // cboTKKhauHao
            // 
            this.cboTKKhauHao.Location = new System.Drawing.Point(468, 12);
            this.cboTKKhauHao.Name = "cboTKKhauHao";
            this.cboTKKhauHao.Size = new System.Drawing.Size(200, 20);
            this.cboTKKhauHao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblTKChiPhi
            // 
            this.lblTKChiPhi.Location = new System.Drawing.Point(350, 43);
            this.lblTKChiPhi.Name = "lblTKChiPhi";
            this.lblTKChiPhi.Size = new System.Drawing.Size(115, 20);
            this.lblTKChiPhi.Text = "TK chi phí";
            // 
            // cboTKChiPhi
            // 
            this.cboTKChiPhi.Location = new System.Drawing.Point(468, 40);
            this.cboTKChiPhi.Name = "cboTKChiPhi";
            this.cboTKChiPhi.Size = new System.Drawing.Size(200, 20);
            this.cboTKChiPhi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblNgaySD
            // 
            this.lblNgaySD.Location = new System.Drawing.Point(350, 71);
            this.lblNgaySD.Name = "lblNgaySD";
            this.lblNgaySD.Size = new System.Drawing.Size(115, 20);
            this.lblNgaySD.Text = "Ngày sử dụng";
            // 
            // dtpNgaySD
            // 
            this.dtpNgaySD.Location = new System.Drawing.Point(468, 68);
            this.dtpNgaySD.Name = "dtpNgaySD";
            this.dtpNgaySD.Size = new System.Drawing.Size(200, 20);
            this.dtpNgaySD.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lblSoThang
            // 
            this.lblSoThang.Location = new System.Drawing.Point(350, 99);
            this.lblSoThang.Name = "lblSoThang";
            this.lblSoThang.Size = new System.Drawing.Size(115, 20);
            this.lblSoThang.Text = "Số tháng khấu hao";
            // 
            // numSoThang
            // 
            this.numSoThang.Location = new System.Drawing.Point(468, 96);
            this.numSoThang.Name = "numSoThang";
            this.numSoThang.Size = new System.Drawing.Size(200, 20);
            this.numSoThang.Maximum = new decimal(new int[] { 600, 0, 0, 0 });
            // 
            // lblDaKhauHao
            // 
            this.lblDaKhauHao.Location = new System.Drawing.Point(350, 127);
            this.lblDaKhauHao.Name = "lblDaKhauHao";
            this.lblDaKhauHao.Size = new System.Drawing.Size(115, 20);
            this.lblDaKhauHao.Text = "Đã khấu hao";
            // 
            // numDaKhauHao
            // 
            this.numDaKhauHao.Location = new System.Drawing.Point(468, 124);
            this.numDaKhauHao.Name = "numDaKhauHao";
            this.numDaKhauHao.Size = new System.Drawing.Size(200, 20);
            this.numDaKhauHao.Maximum = new decimal(new int[] { -1, -1, 0, 0 });
            this.numDaKhauHao.ThousandsSeparator = true;
            // 
            // lblDaTinh
            // 
            this.lblDaTinh.Location = new System.Drawing.Point(350, 155);
            this.lblDaTinh.Name = "lblDaTinh";
            this.lblDaTinh.Size = new System.Drawing.Size(115, 20);
            this.lblDaTinh.Text = "Số tháng đã tính";
            // 
            // numDaTinh
            // 
            this.numDaTinh.Location = new System.Drawing.Point(468, 152);
            this.numDaTinh.Name = "numDaTinh";
            this.numDaTinh.Size = new System.Drawing.Size(200, 20);
            this.numDaTinh.Maximum = new decimal(new int[] { 600, 0, 0, 0 });
            // 
            // lblDienGiai
            // 
            this.lblDienGiai.Location = new System.Drawing.Point(350, 183);
            this.lblDienGiai.Name = "lblDienGiai";
            this.lblDienGiai.Size = new System.Drawing.Size(115, 20);
            this.lblDienGiai.Text = "Diễn giải";
            // 
            // txtDienGiai
            // 
            this.txtDienGiai.Location = new System.Drawing.Point(468, 180);
            this.txtDienGiai.Name = "txtDienGiai";
            this.txtDienGiai.Size = new System.Drawing.Size(200, 20);
            // 
            // btnLuu
            // 
            this.btnLuu.Location = new System.Drawing.Point(514, 236);
            this.btnLuu.Name = "btnLuu";
            this.btnLuu.Size = new System.Drawing.Size(75, 24);
            this.btnLuu.Text = "Lưu";
            // 
            // btnDong
            // 
            this.btnDong.Location = new System.Drawing.Point(595, 236);
            this.btnDong.Name = "btnDong";
            this.btnDong.Size = new System.Drawing.Size(75, 24);
            this.btnDong.Text = "Đóng";
            this.dtpNgaySX.ShowCheckBox = true;
            // 
            // View_CapNhatTaiSan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblMa);
            this.Controls.Add(this.txtMa);
            this.Controls.Add(this.lblTen);
            this.Controls.Add(this.txtTen);
            this.Controls.Add(this.lblDonVi);
            this.Controls.Add(this.cboDonVi);
            this.Controls.Add(this.lblNhom);
            this.Controls.Add(this.cboNhom);
            this.Controls.Add(this.lblBoPhan);
            this.Controls.Add(this.cboBoPhan);
            this.Controls.Add(this.lblSeri);
            this.Controls.Add(this.txtSeri);
            this.Controls.Add(this.lblNuocSX);
            this.Controls.Add(this.cboNuocSX);
            this.Controls.Add(this.lblNgaySX);
            this.Controls.Add(this.dtpNgaySX);
            this.Controls.Add(this.lblTKKhauHao);
            this.Controls.Add(this.cboTKKhauHao);
            this.Controls.Add(this.lblTKChiPhi);
            this.Controls.Add(this.cboTKChiPhi);
            this.Controls.Add(this.lblNgaySD);
            this.Controls.Add(this.dtpNgaySD);
            this.Controls.Add(this.lblSoThang);
            this.Controls.Add(this.numSoThang);
            this.Controls.Add(this.lblDaKhauHao);
            this.Controls.Add(this.numDaKhauHao);
            this.Controls.Add(this.lblDaTinh);
            this.Controls.Add(this.numDaTinh);
            this.Controls.Add(this.lblDienGiai);
            this.Controls.Add(this.txtDienGiai);
            this.Controls.Add(this.btnLuu);
            this.Controls.Add(this.btnDong);
            this.Name = "View_CapNhatTaiSan";
            this.Size = new System.Drawing.Size(680, 270);
            ((System.ComponentModel.ISupportInitialize)(this.numSoThang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDaKhauHao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDaTinh)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblMa;
        private System.Windows.Forms.TextBox txtMa;
        private System.Windows.Forms.Label lblTen;
        private System.Windows.Forms.TextBox txtTen;
        private System.Windows.Forms.Label lblDonVi;
        private System.Windows.Forms.ComboBox cboDonVi;
        private System.Windows.Forms.Label lblNhom;
        private System.Windows.Forms.ComboBox cboNhom;
        private System.Windows.Forms.Label lblBoPhan;
        private System.Windows.Forms.ComboBox cboBoPhan;
        private System.Windows.Forms.Label lblSeri;
        private System.Windows.Forms.TextBox txtSeri;
        private System.Windows.Forms.Label lblNuocSX;
        private System.Windows.Forms.ComboBox cboNuocSX;
        private System.Windows.Forms.Label lblNgaySX;
        private System.Windows.Forms.DateTimePicker dtpNgaySX;
        private System.Windows.Forms.Label lblTKKhauHao;
        private System.Windows.Forms.ComboBox cboTKKhauHao;
        private System.Windows.Forms.Label lblTKChiPhi;
        private System.Windows.Forms.ComboBox cboTKChiPhi;
        private System.Windows.Forms.Label lblNgaySD;
        private System.Windows.Forms.DateTimePicker dtpNgaySD;
        private System.Windows.Forms.Label lblSoThang;
        private System.Windows.Forms.NumericUpDown numSoThang;
        private System.Windows.Forms.Label lblDaKhauHao;
        private System.Windows.Forms.NumericUpDown numDaKhauHao;
        private System.Windows.Forms.Label lblDaTinh;
        private System.Windows.Forms.NumericUpDown numDaTinh;
        private System.Windows.Forms.Label lblDienGiai;
        private System.Windows.Forms.TextBox txtDienGiai;
        private System.Windows.Forms.Button btnLuu;
        private System.Windows.Forms.Button btnDong;
    }
}

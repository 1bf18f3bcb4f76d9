namespace ObdaVel.Accounting.Client
{
    partial class View_ImportMenu
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnDonDatMua = new System.Windows.Forms.Button();
            this.btnNhapKho = new System.Windows.Forms.Button();
            this.btnDSNhap = new System.Windows.Forms.Button();
            this.btnPhieuChi = new System.Windows.Forms.Button();
            this.btnDoanhSoMua = new System.Windows.Forms.Button();
            this.btnHangHoa = new System.Windows.Forms.Button();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnDonDatMua);
            this.flowLayoutPanel1.Controls.Add(this.btnNhapKho);
            this.flowLayoutPanel1.Controls.Add(this.btnDSNhap);
            this.flowLayoutPanel1.Controls.Add(this.btnPhieuChi);
            this.flowLayoutPanel1.Controls.Add(this.btnDoanhSoMua);
            this.flowLayoutPanel1.Controls.Add(this.btnHangHoa);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(20);
            // 
            // buttons
            // 
            this.btnDonDatMua.Size = new System.Drawing.Size(140, 60);
            this.btnDonDatMua.Text = "Đơn đặt mua";
            this.btnNhapKho.Size = new System.Drawing.Size(140, 60);
            this.btnNhapKho.Text = "Phiếu nhập kho";
            this.btnDSNhap.Size = new System.Drawing.Size(140, 60);
            this.btnDSNhap.Text = "Danh sách phiếu nhập";
            this.btnPhieuChi.Size = new System.Drawing.Size(140, 60);
            this.btnPhieuChi.Text = "Phiếu chi";
            this.btnDoanhSoMua.Size = new System.Drawing.Size(140, 60);
            this.btnDoanhSoMua.Text = "Doanh số mua";
            this.btnHangHoa.Size = new System.Drawing.Size(140, 60);
            this.btnHangHoa.Text = "Hàng hóa";
            // 
            // View_ImportMenu
            // 
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "View_ImportMenu";
            this.Size = new System.Drawing.Size(800, 500);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btnDonDatMua;
        private System.Windows.Forms.Button btnNhapKho;
        private System.Windows.Forms.Button btnDSNhap;
        private System.Windows.Forms.Button btnPhieuChi;
        private System.Windows.Forms.Button btnDoanhSoMua;
        private System.Windows.Forms.Button btnHangHoa;
    }
}

/*
 * A retail menu control that lays out buttons over background images, each opening a sales,
 * accounting, report, catalog or staff screen. On load it notifies the injected presenter, enables
 * each permission-checked button only when the root module grants View on its key, paints the
 * disabled buttons red and wires the click handlers. Most handlers call the static Fire, which
 * checks the permission again, attaches the matching command and publishes a global event topic.
 * The stock-in button instead opens a separate import menu view and asks the presenter to close
 * this one.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Infrastructure.Interface;
namespace ObdaVel.Accounting.Client
{
    [SmartPart]
    public class View_RetailMenu : IXSATORUserControl, IView_RetailMenu
    {
        /// <summary>
        /// Filled only by the injected setter; OnLoad calls it without a null check, so injection
        /// must happen before the control loads.
        /// </summary>
        private View_RetailMenuPresenter _presenter = null;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The container builds a new presenter for this view, and the setter links it back so the
        /// presenter can drive this view.
        /// </summary>
        [CreateNew]
        public View_RetailMenuPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }
        public View_RetailMenu()
        {
            InitializeComponent();
        }
        /// <summary>
        /// On managed disposal the presenter is disposed first, then the designer components, and
        /// then the base control.
        /// </summary>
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
        protected override void OnLoad(EventArgs e)
        {
            // The presenter is notified before base.OnLoad raises the Load event to other
            // subscribers.
            _presenter.OnViewReady();
            base.OnLoad(e);
            BackColor = Color.White;
            // Check quyen truy cap
            btnXuatKho.Enabled = PermissionHelper.Contants(CommandManagement.RootModule.GetPermission(string.Format("{0}", "Acc.Export")), Permission.View);
            btnBanLe.Enabled = PermissionHelper.Contants(CommandManagement.RootModule.GetPermission(string.Format("{0}", "SalePoint.HoaDonBanLe")), Permission.View);
            btnPhieuThu.Enabled = PermissionHelper.Contants(CommandManagement.RootModule.GetPermission(string.Format("{0}", "Acc.ReceiptCash")), Permission.View);
            // Return goods is enabled by the "Acc.Import" permission, the same key its handler
            // passes to Fire, not by the event topic name "Acc.ImportTraLai".
            btnPhieuTra.Enabled = PermissionHelper.Contants(CommandManagement.RootModule.GetPermission(string.Format("{0}", "Acc.Import")), Permission.View);
            btnDoanhSo.Enabled = PermissionHelper.Contants(CommandManagement.RootModule.GetPermission(string.Format("{0}", "Acc.ReportSaleTotal")), Permission.View);
            btnLaiGop.Enabled = PermissionHelper.Contants(CommandManagement.RootModule.GetPermission(string.Format("{0}", "Acc.ProfixTotal")), Permission.View);
            // Customer debt is gated by "Acc.DebtBooks", matching the permission key given to Fire
            // for the "Acc.DebtBooks131" topic.
            btnNo131.Enabled = PermissionHelper.Contants(CommandManagement.RootModule.GetPermission(string.Format("{0}", "Acc.DebtBooks")), Permission.View);
            btnSoQuy.Enabled = PermissionHelper.Contants(CommandManagement.RootModule.GetPermission(string.Format("{0}", "Acc.CashBookDetailVAT")), Permission.View);
            btnHangHoa.Enabled = PermissionHelper.Contants(CommandManagement.RootModule.GetPermission(string.Format("{0}", "Index.Product")), Permission.View);
            btnGiaSi.Enabled = PermissionHelper.Contants(CommandManagement.RootModule.GetPermission(string.Format("{0}", "SalePont.GiaBanLe")), Permission.View);
            btnKhuyenMai.Enabled = PermissionHelper.Contants(CommandManagement.RootModule.GetPermission(string.Format("{0}", "SalePont.GiamGia")), Permission.View);
            btnNhanVien.Enabled = PermissionHelper.Contants(CommandManagement.RootModule.GetPermission(string.Format("{0}", "Sytem.UserNew")), Permission.View);
            // Fire event command
            btnXuatKho.Click += new EventHandler(btnXuatKho_Click);
            btnBanLe.Click += new EventHandler(btnBanLe_Click);
            // btnNhapKho has no permission line above, so it keeps its designer state (enabled)
            // and is never painted red.
            btnNhapKho.Click += new EventHandler(btnNhapKho_Click);
            btnPhieuThu.Click += new EventHandler(btnPhieuThu_Click);
            btnKhuyenMai.Click += new EventHandler(btnKhuyenMai_Click);
            btnGiaSi.Click += new EventHandler(btnGiaSi_Click);
            btnSoQuy.Click += new EventHandler(btnSoQuy_Click);
            btnNo131.Click += new EventHandler(btnNo131_Click);
            btnDoanhSo.Click += new EventHandler(btnDoanhSo_Click);
            btnLaiGop.Click += new EventHandler(btnLaiGop_Click);
            btnPhieuTra.Click += new EventHandler(btnPhieuTra_Click);
            btnHangHoa.Click += new EventHandler(btnHangHoa_Click);
            btnNhanVien.Click += new EventHandler(btnNhanVien_Click);

            // Must run after every Enabled assignment above, because it reads Enabled to decide
            // which buttons turn red.
            ChangeFont(panel1);
            ChangeFont(panel2);
        }
        private void ChangeFont(Panel parent)
        {
            foreach (var item in parent.Controls)
            {
                // Only direct children of the panel are visited; non-button controls and enabled
                // buttons keep their colour.
                if (item != null && item is Button && !((Control)item).Enabled)
                {
                    ((Control)item).ForeColor = Color.Red;
                }
            }
        }
        #region  Event Button
        void btnNhanVien_Click(object sender, EventArgs e)
        {
            Fire("Sytem.UserNew","");
        }

        void btnHangHoa_Click(object sender, EventArgs e)
        {
            Fire("Index.Product","");
        }
        void btnXuatKho_Click(object sender, EventArgs e)
        {
            Fire("Acc.Export","");
        }
        private void btnBanLe_Click(object sender, EventArgs e)
        {
            Fire("SalePoint.HoaDonBanLe","");
        }

        private void btnPhieuThu_Click(object sender, EventArgs e)
        {
            Fire("Acc.ReceiptCash","");
        }
        private void btnPhieuTra_Click(object sender, EventArgs e)
        {
            Fire("Acc.ImportTraLai", "Acc.Import");
        }
        private void btnDoanhSo_Click(object sender, EventArgs e)
        {
            Fire("Acc.ReportSaleTotal","");
        }

        private void btnLaiGop_Click(object sender, EventArgs e)
        {
            Fire("Acc.ProfixTotal","");
        }
        private void btnNo131_Click(object sender, EventArgs e)
        {
            Fire("Acc.DebtBooks131", "Acc.DebtBooks");
        }

        private void btnSoQuy_Click(object sender, EventArgs e)
        {
            Fire("Acc.CashBookDetailVAT", "");
        }
        private void btnGiaSi_Click(object sender, EventArgs e)
        {
            Fire("SalePont.GiaBanLe", "");
        }

        private void btnKhuyenMai_Click(object sender, EventArgs e)
        {
            Fire("SalePont.GiamGia", "");
        }
        private void btnNhapKho_Click(object sender, EventArgs e)
        {
            // Opens the import menu in the "TabWorkspace" workspace without going through Fire, so
            // no permission check applies to this button.
            var view = new Viewer<View_ImportMenu>("View_ImportMenu", "TabWorkspace") { Instance = { HTMLPath = "" } };
            view.Show("Sơ đồ mua hàng");
            // close this
            _presenter.OnCloseView();
        }
        #endregion
        /// <summary>
        /// The permission key defaults to the event name when blank or whitespace:
        /// Fire("Acc.ProfixTotal") checks, attaches and publishes "Acc.ProfixTotal", while
        /// Fire("Acc.DebtBooks131", "Acc.DebtBooks") checks and attaches "Acc.DebtBooks" but
        /// publishes the "Acc.DebtBooks131" topic.
        /// </summary>
        internal static void Fire(string EventName,string EventPermission="")
        {
            if (string.IsNullOrWhiteSpace(EventPermission))
                EventPermission = EventName;
            var permi = CommandManagement.RootModule.GetPermission(EventPermission);
            // Checked again at click time, so a denied user gets a message instead of the screen
            // even if the button was enabled.
            if (PermissionHelper.Contants(permi, Permission.View))
            {
                // The command is looked up and attached by the permission key, and only then is
                // the topic named by EventName published, with a null sender, empty-string
                // arguments and global scope.
                SystemConfig.AttachCommand(CommandManagement.RootModule.GetCommand(EventPermission));
                CommandManagement.WorkItem.EventTopics[EventName].Fire(null, new Infrastructure.Interface.EventArgs<string>(string.Empty), CommandManagement.WorkItem, PublicationScope.Global);
            }
            else
                MessageHelper.ShowMessage("Bạn không đủ quyền truy cập");
        }

        #region Component Designer generated code
        /// <summary>
        /// panel1 holds the eight upper diagram buttons and panel2 the five footer buttons;
        /// ChangeFont walks these two panels.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel1;
        private Panel panel2;
        private Button btnSoQuy;
        private Button btnNo131;
        private Button btnLaiGop;
        private Button btnDoanhSo;
        private Button btnPhieuTra;
        private Button btnPhieuThu;
        private Button btnBanLe;
        private Button btnXuatKho;
        private Button btnNhapKho;
        private Button btnKhuyenMai;
        private Button btnGiaSi;
        private Button btnHangHoa;
        private Button btnNhanVien;

        /// <summary>
        /// The single-column table gives row 0 (panel1) all remaining height and auto-sizes row 1
        /// (panel2). Buttons sit at fixed positions over each panel's background image, which is
        /// not stretched, so moving a button means editing its Location.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.panel1 = new Panel();
            this.btnSoQuy = new Button();
            this.btnNo131 = new Button();
            this.btnLaiGop = new Button();
            this.btnDoanhSo = new Button();
            this.btnPhieuTra = new Button();
            this.btnPhieuThu = new Button();
            this.btnBanLe = new Button();
            this.btnXuatKho = new Button();
            this.panel2 = new Panel();
            this.btnNhanVien = new Button();
            this.btnNhapKho = new Button();
            this.btnKhuyenMai = new Button();
            this.btnGiaSi = new Button();
            this.btnHangHoa = new Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.Size = new Size(973, 467);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::ObdaVel.Accounting.Client.Properties.Resources.sodo;
            this.panel1.BackgroundImageLayout = ImageLayout.None;
            this.panel1.BorderStyle = BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.btnSoQuy);
            this.panel1.Controls.Add(this.btnNo131);
            this.panel1.Controls.Add(this.btnLaiGop);
            this.panel1.Controls.Add(this.btnDoanhSo);
            this.panel1.Controls.Add(this.btnPhieuTra);
            this.panel1.Controls.Add(this.btnPhieuThu);
            this.panel1.Controls.Add(this.btnBanLe);
            this.panel1.Controls.Add(this.btnXuatKho);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(967, 375);
            this.panel1.TabIndex = 0;
            // 
            // btnSoQuy
            // 
            this.btnSoQuy.FlatAppearance.BorderColor = Color.White;
            this.btnSoQuy.FlatAppearance.BorderSize = 0;
            this.btnSoQuy.FlatStyle = FlatStyle.Flat;
            this.btnSoQuy.Font = new Font("Tahoma", 13F);
            this.btnSoQuy.ForeColor = Color.Black;
            this.btnSoQuy.Location = new Point(595, 308);
            this.btnSoQuy.Name = "btnSoQuy";
            this.btnSoQuy.Size = new Size(155, 45);
            this.btnSoQuy.TabIndex = 7;
            this.btnSoQuy.Text = "Sổ quỹ";
            this.btnSoQuy.UseVisualStyleBackColor = true;
            // 
            // btnNo131
            // 
            this.btnNo131.FlatAppearance.BorderColor = Color.White;
            this.btnNo131.FlatAppearance.BorderSize = 0;
            this.btnNo131.FlatStyle = FlatStyle.Flat;
            this.btnNo131.Font = new Font("Tahoma", 13F);
            this.btnNo131.ForeColor = Color.Black;
            this.btnNo131.Location = new Point(593, 242);
            this.btnNo131.Name = "btnNo131";
            this.btnNo131.Size = new Size(155, 45);
            this.btnNo131.TabIndex = 6;
            this.btnNo131.Text = "Nợ khách hàng";
            this.btnNo131.UseVisualStyleBackColor = true;
            // 
            // btnLaiGop
            // 
            this.btnLaiGop.FlatAppearance.BorderColor = Color.White;
            this.btnLaiGop.FlatAppearance.BorderSize = 0;
            this.btnLaiGop.FlatStyle = FlatStyle.Flat;
            this.btnLaiGop.Font = new Font("Tahoma", 13F);
            this.btnLaiGop.ForeColor = Color.Black;
            this.btnLaiGop.Location = new Point(593, 147);
            this.btnLaiGop.Name = "btnLaiGop";
            this.btnLaiGop.Size = new Size(150, 45);
            this.btnLaiGop.TabIndex = 5;
            this.btnLaiGop.Text = "Lãi gộp";
            this.btnLaiGop.UseVisualStyleBackColor = true;
            // 
            // btnDoanhSo
            // 
            this.btnDoanhSo.FlatAppearance.BorderColor = Color.White;
            this.btnDoanhSo.FlatAppearance.BorderSize = 0;
            this.btnDoanhSo.FlatStyle = FlatStyle.Flat;
            this.btnDoanhSo.Font = new Font("Tahoma", 13F);
            this.btnDoanhSo.ForeColor = Color.Black;
            this.btnDoanhSo.Location = new Point(591, 59);
            this.btnDoanhSo.Name = "btnDoanhSo";
            this.btnDoanhSo.Size = new Size(150, 45);
            this.btnDoanhSo.TabIndex = 4;
            this.btnDoanhSo.Text = "Doanh số bán";
            this.btnDoanhSo.UseVisualStyleBackColor = true;
            // 
            // btnPhieuTra
            // 
            this.btnPhieuTra.FlatAppearance.BorderColor = Color.White;
            this.btnPhieuTra.FlatAppearance.BorderSize = 0;
            this.btnPhieuTra.FlatStyle = FlatStyle.Flat;
            this.btnPhieuTra.Font = new Font("Tahoma", 13F);
            this.btnPhieuTra.ForeColor = Color.Black;
            this.btnPhieuTra.Location = new Point(337, 177);
            this.btnPhieuTra.Name = "btnPhieuTra";
            this.btnPhieuTra.Size = new Size(142, 43);
            this.btnPhieuTra.TabIndex = 3;
            this.btnPhieuTra.Text = "Hàng trả lại";
            this.btnPhieuTra.UseVisualStyleBackColor = true;
            // 
            // btnPhieuThu
            // 
            this.btnPhieuThu.FlatAppearance.BorderColor = Color.White;
            this.btnPhieuThu.FlatAppearance.BorderSize = 0;
            this.btnPhieuThu.FlatStyle = FlatStyle.Flat;
            this.btnPhieuThu.Font = new Font("Tahoma", 13F);
            this.btnPhieuThu.ForeColor = Color.Black;
            this.btnPhieuThu.Location = new Point(300, 34);
            this.btnPhieuThu.Name = "btnPhieuThu";
            this.btnPhieuThu.Size = new Size(146, 43);
            this.btnPhieuThu.TabIndex = 2;
            this.btnPhieuThu.Text = "Thu tiền";
            this.btnPhieuThu.UseVisualStyleBackColor = true;
            // 
            // btnBanLe
            // 
            this.btnBanLe.FlatAppearance.BorderColor = Color.White;
            this.btnBanLe.FlatAppearance.BorderSize = 0;
            this.btnBanLe.FlatStyle = FlatStyle.Flat;
            this.btnBanLe.Font = new Font("Tahoma", 13F);
            this.btnBanLe.ForeColor = Color.Black;
            this.btnBanLe.Location = new Point(46, 147);
            this.btnBanLe.Name = "btnBanLe";
            this.btnBanLe.Size = new Size(167, 45);
            this.btnBanLe.TabIndex = 1;
            this.btnBanLe.Text = "Bán lẻ, trả ngay";
            this.btnBanLe.UseVisualStyleBackColor = true;
            // 
            // btnXuatKho
            // 
            this.btnXuatKho.FlatAppearance.BorderColor = Color.White;
            this.btnXuatKho.FlatAppearance.BorderSize = 0;
            this.btnXuatKho.FlatStyle = FlatStyle.Flat;
            this.btnXuatKho.Font = new Font("Tahoma", 13F);
            this.btnXuatKho.ForeColor = Color.Black;
            this.btnXuatKho.Location = new Point(46, 59);
            this.btnXuatKho.Name = "btnXuatKho";
            this.btnXuatKho.Size = new Size(167, 45);
            this.btnXuatKho.TabIndex = 0;
            this.btnXuatKho.Text = "Bán sỉ, trả tiền sau";
            this.btnXuatKho.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = global::ObdaVel.Accounting.Client.Properties.Resources.sale_footer1;
            this.panel2.BackgroundImageLayout = ImageLayout.None;
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.btnNhanVien);
            this.panel2.Controls.Add(this.btnNhapKho);
            this.panel2.Controls.Add(this.btnKhuyenMai);
            this.panel2.Controls.Add(this.btnGiaSi);
            this.panel2.Controls.Add(this.btnHangHoa);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(3, 384);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(967, 80);
            this.panel2.TabIndex = 1;
            // 
            // btnNhanVien
            // 
            this.btnNhanVien.FlatAppearance.BorderColor = Color.White;
            this.btnNhanVien.FlatAppearance.BorderSize = 0;
            this.btnNhanVien.FlatStyle = FlatStyle.Flat;
            this.btnNhanVien.Font = new Font("Tahoma", 13F);
            this.btnNhanVien.ForeColor = Color.Black;
            this.btnNhanVien.Location = new Point(577, 21);
            this.btnNhanVien.Name = "btnNhanVien";
            this.btnNhanVien.Size = new Size(137, 46);
            this.btnNhanVien.TabIndex = 3;
            this.btnNhanVien.Text = "Nhân viên";
            this.btnNhanVien.UseVisualStyleBackColor = true;
            // 
            // btnNhapKho
            // 
            this.btnNhapKho.FlatAppearance.BorderColor = Color.White;
            this.btnNhapKho.FlatAppearance.BorderSize = 0;
            this.btnNhapKho.FlatStyle = FlatStyle.Flat;
            this.btnNhapKho.Font = new Font("Tahoma", 13F);
            this.btnNhapKho.ForeColor = Color.Black;
            this.btnNhapKho.Location = new Point(761, 21);
            this.btnNhapKho.Name = "btnNhapKho";
            this.btnNhapKho.Size = new Size(138, 46);
            this.btnNhapKho.TabIndex = 4;
            this.btnNhapKho.Text = "Nhập kho";
            this.btnNhapKho.UseVisualStyleBackColor = true;
            // 
            // btnKhuyenMai
            // 
            this.btnKhuyenMai.FlatAppearance.BorderColor = Color.White;
            this.btnKhuyenMai.FlatAppearance.BorderSize = 0;
            this.btnKhuyenMai.FlatStyle = FlatStyle.Flat;
            this.btnKhuyenMai.Font = new Font("Tahoma", 12F);
            this.btnKhuyenMai.ForeColor = Color.Black;
            this.btnKhuyenMai.Location = new Point(388, 21);
            this.btnKhuyenMai.Name = "btnKhuyenMai";
            this.btnKhuyenMai.Size = new Size(140, 46);
            this.btnKhuyenMai.TabIndex = 2;
            this.btnKhuyenMai.Text = "Khuyến mãi   (bán lẻ)";
            this.btnKhuyenMai.UseVisualStyleBackColor = true;
            // 
            // btnGiaSi
            // 
            this.btnGiaSi.FlatAppearance.BorderColor = Color.White;
            this.btnGiaSi.FlatAppearance.BorderSize = 0;
            this.btnGiaSi.FlatStyle = FlatStyle.Flat;
            this.btnGiaSi.Font = new Font("Tahoma", 13F);
            this.btnGiaSi.ForeColor = Color.Black;
            this.btnGiaSi.Location = new Point(199, 21);
            this.btnGiaSi.Name = "btnGiaSi";
            this.btnGiaSi.Size = new Size(140, 46);
            this.btnGiaSi.TabIndex = 1;
            this.btnGiaSi.Text = "Bảng giá";
            this.btnGiaSi.UseVisualStyleBackColor = true;
            // 
            // btnHangHoa
            // 
            this.btnHangHoa.FlatAppearance.BorderColor = Color.White;
            this.btnHangHoa.FlatAppearance.BorderSize = 0;
            this.btnHangHoa.FlatStyle = FlatStyle.Flat;
            this.btnHangHoa.Font = new Font("Tahoma", 13F);
            this.btnHangHoa.ForeColor = Color.Black;
            this.btnHangHoa.Location = new Point(20, 21);
            this.btnHangHoa.Name = "btnHangHoa";
            this.btnHangHoa.Size = new Size(136, 46);
            this.btnHangHoa.TabIndex = 0;
            this.btnHangHoa.Text = "Hàng hóa";
            this.btnHangHoa.UseVisualStyleBackColor = true;
            // 
            // View_RetailMenu
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "View_RetailMenu";
            this.Size = new Size(973, 467);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}

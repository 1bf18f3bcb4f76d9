/*
 * A dashboard user control that hosts three embedded child panels (sales chart, revenue, stock
 * board), a column of status tiles built from ReportStatusInfo entries, and twelve quick buttons
 * that each open a report viewer or fire a global event topic. OnLoad drives the setup: it calls
 * the presenter's OnViewReady, seeds nine placeholder tiles, embeds the child panels, gates the
 * buttons by permission and then runs CommandReload once. Every reload, whether from F5, the
 * reload button or OnLoad, reloads each child panel and then passes the current tile list to the
 * presenter's GetData. ShowData replaces that list and rebuilds the tiles. The presenter must be
 * injected through the Presenter setter before load, because OnLoad, reload, close and Dispose all
 * use it.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.EventBroker;
using ObdaVel.Infrastructure.Library;

using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Accounting.Shared;
using ObdaVel.Accounting.Client.Properties;
namespace ObdaVel.Accounting.Client
{
    [SmartPart]
    public partial class View_BanLamViec : IXSATORUserControl, IView_BanLamViec
    {
        /// <summary>
        /// Tile descriptors that RefreshStatusBar renders, one tile per entry in list order. The
        /// initial empty list is replaced in OnLoad by InitStatusList and later by ShowData.
        /// Whatever list is current is the one sent to the presenter on each reload.
        /// </summary>
        List<ReportStatusInfo> SourceStatus = new List<ReportStatusInfo>();
        /// <summary>
        /// Embedded child panels, added in OnLoad in the order chart, revenue, stock.
        /// CommandReload_Click walks this list, so a panel that is not added here is never reloaded
        /// with the desk.
        /// </summary>
        List<IXSATORUserControl> vhhcontrols = new List<IXSATORUserControl>();
        int count = 0;
        /// <summary>
        /// Only the reload command, the two header buttons and F5 are wired here. The twelve quick
        /// buttons get their keys, handlers and enabled state later, in InitButton during OnLoad.
        /// </summary>
        public View_BanLamViec()
        {
            InitializeComponent();
            // CommandReload is the base-class command. Every Run call on it, from F5, the reload
            // button or OnLoad, ends in CommandReload_Click.
            this.CommandReload.Click += new CancelEventHandler(CommandReload_Click);
            this.btnClose.Click += new EventHandler(btnClose_Click);
            this.btnReload.Click += new EventHandler(btnReload_Click);
            // F5 leads to the same reload path as the header reload button.
            this.KeyDown += new KeyEventHandler(View_BanLamViec_KeyDown);
        }

        void timer1_Tick(object sender, EventArgs e)
        {
            if (lblStatusTest.Location.X < 400)
            {
                count++;
                if (count > 20)
                {
                    lblStatusTest.Location = new System.Drawing.Point(this.Width - 20, 7);
                    count = 0;
                }
            }
            else
            {
                lblStatusTest.Location = new System.Drawing.Point(lblStatusTest.Location.X - 2, lblStatusTest.Location.Y);


            }
        }

        void View_BanLamViec_KeyDown(object sender, KeyEventArgs e)
        {
            // Only F5 is handled; every other key is left untouched.
            if (e.KeyCode == Keys.F5)
            {
                this.CommandReload.Run(null, null);
            }
        }

        void btnReload_Click(object sender, EventArgs e)
        {
            this.CommandReload.Run(null, null);
        }

        /// <summary>
        /// Declining the confirmation leaves the desk open and does nothing else; only a yes
        /// reaches the presenter's OnCloseView.
        /// </summary>
        void btnClose_Click(object sender, EventArgs e)
        {
            if (MessageHelper.ShowQuestion("Bạn chắc muốn đóng bàn làm việc không?"))
                _presenter.OnCloseView();

        }

        /// <summary>
        /// base.OnClosing runs first, and then Cancel is overwritten by the user's answer, so any
        /// Cancel value set by the base is replaced: yes gives Cancel false, no gives Cancel true.
        /// </summary>
        public override void OnClosing(Microsoft.Practices.CompositeUI.SmartParts.WorkspaceCancelEventArgs e)
        {
            base.OnClosing(e);
            e.Cancel = !MessageHelper.ShowQuestion("Bạn chắc muốn đóng bàn làm việc không?");
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.CommandReload.Run(null, null);
        }

        /// <summary>
        /// The child panels are reloaded before the tile data is requested. Null entries in
        /// vhhcontrols are skipped rather than throwing.
        /// </summary>
        void CommandReload_Click(object sender, System.ComponentModel.CancelEventArgs e)
        {
            foreach (IXSATORUserControl control in vhhcontrols)
            {
                if (control != null)
                    control.CommandReload.Run(null, null);
            }
            // Hands the current tile list to the presenter. The refreshed tiles come back through
            // ShowData, not through a return value.
            _presenter.GetData(SourceStatus);
        }

        /// <summary>
        /// Each of the twelve buttons gets three things. Its Tag holds the key used both for the
        /// permission lookup and for the command lookup. Its Click is wired to a handler. Its
        /// Enabled state is set to whether that permission includes View. string.Format("{0}", Tag)
        /// turns the object Tag into the key string, and a null Tag formats as an empty string.
        /// </summary>
        void InitButton()
        {
            // These keys must match the names registered in the root module exactly, including
            // "Sytem.User" as it stands. A key that matches nothing leaves its button governed by
            // whatever GetPermission returns for it.
            btnXuatKho.Tag = "Acc.ExportList";
            btnNhapKho.Tag = "Acc.ImportList";
            btnThuTien.Tag = "Acc.Report.ReceiptCash";
            btnChiTien.Tag = "Acc.Report.PaymentCash";
            btnKhachHang.Tag = "Index.Contact";
            btnHoangHoa.Tag = "Index.Product";
            btnBangGia.Tag = "SalePoint.DonGiaBanSi";
            btnNhanVien.Tag = "Sytem.User";
            btnTonKho.Tag = "Acc.IOEQuantity";
            btnSoQuy.Tag = "Acc.CashBookDetailVAT";
            btnDoanhSo.Tag = "Acc.ReportSaleTotal";
            btnLaiGop.Tag = "Acc.ProfixTotal";

            // Handlers are attached with +=, so each extra InitButton call would attach every
            // handler again and open each report once per attachment. Only OnLoad calls it.
            btnXuatKho.Click += new EventHandler(btnXuatKho_Click);
            btnNhapKho.Click += new EventHandler(btnNhapKho_Click);
            btnThuTien.Click += new EventHandler(btnThuTien_Click);
            btnChiTien.Click += new EventHandler(btnChiTien_Click);
            btnKhachHang.Click += new EventHandler(btnKhachHang_Click);
            btnHoangHoa.Click += new EventHandler(btnHoangHoa_Click);
            btnBangGia.Click += new EventHandler(btnBangGia_Click);
            btnNhanVien.Click += new EventHandler(btnNhanVien_Click);
            btnTonKho.Click += new EventHandler(btnTonKho_Click);
            btnSoQuy.Click += new EventHandler(btnSoQuy_Click);
            btnDoanhSo.Click += new EventHandler(btnDoanhSo_Click);
            btnLaiGop.Click += new EventHandler(btnLaiGop_Click);

            // Enabled is computed once, at load. Each click handler also rechecks View permission
            // on the same key before opening anything.
            btnXuatKho.Enabled = PermissionHelper.Contants(CommandManagement.RootModule.GetPermission(string.Format("{0}", btnXuatKho.Tag)), Permission.View);
            btnNhapKho.Enabled = PermissionHelper.Contants(CommandManagement.RootModule.GetPermission(string.Format("{0}", btnNhapKho.Tag)), Permission.View);
            btnThuTien.Enabled = PermissionHelper.Contants(CommandManagement.RootModule.GetPermission(string.Format("{0}", btnThuTien.Tag)), Permission.View);
            btnChiTien.Enabled = PermissionHelper.Contants(CommandManagement.RootModule.GetPermission(string.Format("{0}", btnChiTien.Tag)), Permission.View);
            btnKhachHang.Enabled = PermissionHelper.Contants(CommandManagement.RootModule.GetPermission(string.Format("{0}", btnKhachHang.Tag)), Permission.View);
            btnHoangHoa.Enabled = PermissionHelper.Contants(CommandManagement.RootModule.GetPermission(string.Format("{0}", btnHoangHoa.Tag)), Permission.View);
            btnBangGia.Enabled = PermissionHelper.Contants(CommandManagement.RootModule.GetPermission(string.Format("{0}", btnBangGia.Tag)), Permission.View);
            btnNhanVien.Enabled = PermissionHelper.Contants(CommandManagement.RootModule.GetPermission(string.Format("{0}", btnNhanVien.Tag)), Permission.View);
            btnTonKho.Enabled = PermissionHelper.Contants(CommandManagement.RootModule.GetPermission(string.Format("{0}", btnTonKho.Tag)), Permission.View);
            btnSoQuy.Enabled = PermissionHelper.Contants(CommandManagement.RootModule.GetPermission(string.Format("{0}", btnSoQuy.Tag)), Permission.View);
            btnDoanhSo.Enabled = PermissionHelper.Contants(CommandManagement.RootModule.GetPermission(string.Format("{0}", btnDoanhSo.Tag)), Permission.View);
            btnLaiGop.Enabled = PermissionHelper.Contants(CommandManagement.RootModule.GetPermission(string.Format("{0}", btnLaiGop.Tag)), Permission.View);
        }

        /// <summary>
        /// Shared pattern of the report buttons: look up the permission by the Tag key; with View,
        /// build a Viewer&lt;T&gt; in the "ModalWindows" workspace, set the view's properties,
        /// maximise it, show the command bar, attach the command for the same key and Show it with
        /// a caption; without View, show the access message.
        /// </summary>
        void btnXuatKho_Click(object sender, EventArgs e)
        {
            Permission p = CommandManagement.RootModule.GetPermission(string.Format("{0}", btnXuatKho.Tag));
            if (PermissionHelper.Contants(p, Permission.View))
            {
                // Export and import both open View_INV06_DSPhieuNhap. They differ only by BillType
                // (2 here, 3 for import), the key and the caption.
                Viewer<View_INV06_DSPhieuNhap> viewer = new Viewer<View_INV06_DSPhieuNhap>("btnXuatKho_Click", "ModalWindows");
                viewer.Instance.BillType = 2;
                viewer.ShowCommandBar = true;
                viewer.IsMaximum = true;
                SystemConfig.AttachCommand(CommandManagement.RootModule.GetCommand(string.Format("{0}", btnXuatKho.Tag)));
                viewer.Show("DS.Phiếu xuất");
            }
            else
                MessageHelper.ShowMessage("Bạn không đủ quyền truy cập");
        }

        void btnNhapKho_Click(object sender, EventArgs e)
        {
            Permission p = CommandManagement.RootModule.GetPermission(string.Format("{0}", btnNhapKho.Tag));
            if (PermissionHelper.Contants(p, Permission.View))
            {
                Viewer<View_INV06_DSPhieuNhap> viewer = new Viewer<View_INV06_DSPhieuNhap>("View_INV06_DSPhieuNhap", "ModalWindows");
                viewer.ShowCommandBar = true;
                viewer.IsMaximum = true;
                viewer.Instance.BillType = 3;
                SystemConfig.AttachCommand(CommandManagement.RootModule.GetCommand(string.Format("{0}", btnNhapKho.Tag)));
                viewer.Show("DS.Phiếu nhập");
            }
            else
                MessageHelper.ShowMessage("Bạn không đủ quyền truy cập");
        }

        /// <summary>
        /// Also reached by double-clicking the "Thu hôm nay" tile. It shares View_BaoCaoThuChi with
        /// btnChiTien_Click, and BillTypeId 7 here versus 8 there is the only setting that
        /// separates the two reports.
        /// </summary>
        void btnThuTien_Click(object sender, EventArgs e)
        {
            Permission p = CommandManagement.RootModule.GetPermission(string.Format("{0}", btnThuTien.Tag));
            if (PermissionHelper.Contants(p, Permission.View))
            {
                Viewer<View_BaoCaoThuChi> viewer = new Viewer<View_BaoCaoThuChi>("View_BaoCaoThuChi", "ModalWindows");
                viewer.Instance.BillTypeId = 7;
                viewer.ShowCommandBar = true;
                viewer.IsMaximum = true;
                SystemConfig.AttachCommand(CommandManagement.RootModule.GetCommand(string.Format("{0}", btnThuTien.Tag)));
                viewer.Show("Báo cáo Thu tiền");
            }
            else
                MessageHelper.ShowMessage("Bạn không đủ quyền truy cập");
        }

        /// <summary>
        /// Also reached by double-clicking the "Chi hôm nay" tile. It opens the same view as the
        /// receipts button, with BillTypeId 8.
        /// </summary>
        void btnChiTien_Click(object sender, EventArgs e)
        {
            Permission p = CommandManagement.RootModule.GetPermission(string.Format("{0}", btnChiTien.Tag));
            if (PermissionHelper.Contants(p, Permission.View))
            {
                Viewer<View_BaoCaoThuChi> viewer = new Viewer<View_BaoCaoThuChi>("btnChiTien_Click", "ModalWindows");
                viewer.Instance.BillTypeId = 8;
                viewer.ShowCommandBar = true;
                viewer.IsMaximum = true;
                SystemConfig.AttachCommand(CommandManagement.RootModule.GetCommand(string.Format("{0}", btnChiTien.Tag)));
                viewer.Show("Báo cáo Chi tiền");
            }
            else
                MessageHelper.ShowMessage("Bạn không đủ quyền truy cập");
        }

        /// <summary>
        /// Unlike the report buttons, this one builds no viewer. It attaches the command and fires
        /// the global topic "Index.Event_Contact_Modal" on the root WorkItem with an empty-string
        /// payload, and the topic's subscribers do the opening.
        /// </summary>
        void btnKhachHang_Click(object sender, EventArgs e)
        {
            Permission p = CommandManagement.RootModule.GetPermission(string.Format("{0}", btnKhachHang.Tag));
            if (PermissionHelper.Contants(p, Permission.View))
            {
                SystemConfig.AttachCommand(CommandManagement.RootModule.GetCommand(string.Format("{0}", btnKhachHang.Tag)));
                CommandManagement.WorkItem.EventTopics["Index.Event_Contact_Modal"].Fire(null, new EventArgs<string>(string.Empty), CommandManagement.WorkItem, PublicationScope.Global);
            }
            else
                MessageHelper.ShowMessage("Bạn không đủ quyền truy cập");
        }

        /// <summary>
        /// Same event-topic pattern as the contacts button, with topic "Index.Event_Product_Modal".
        /// </summary>
        void btnHoangHoa_Click(object sender, EventArgs e)
        {
            Permission p = CommandManagement.RootModule.GetPermission(string.Format("{0}", btnHoangHoa.Tag));
            if (PermissionHelper.Contants(p, Permission.View))
            {
                SystemConfig.AttachCommand(CommandManagement.RootModule.GetCommand(string.Format("{0}", btnHoangHoa.Tag)));
                CommandManagement.WorkItem.EventTopics["Index.Event_Product_Modal"].Fire(null, new EventArgs<string>(string.Empty), CommandManagement.WorkItem, PublicationScope.Global);
            }
            else
                MessageHelper.ShowMessage("Bạn không đủ quyền truy cập");
        }

        /// <summary>
        /// Same event-topic pattern, with topic "SalePoint.DonGiaBanSi_Modal", which here equals
        /// the Tag key plus "_Modal".
        /// </summary>
        void btnBangGia_Click(object sender, EventArgs e)
        {
            Permission p = CommandManagement.RootModule.GetPermission(string.Format("{0}", btnBangGia.Tag));
            if (PermissionHelper.Contants(p, Permission.View))
            {
                SystemConfig.AttachCommand(CommandManagement.RootModule.GetCommand(string.Format("{0}", btnBangGia.Tag)));
                CommandManagement.WorkItem.EventTopics["SalePoint.DonGiaBanSi_Modal"].Fire(null, new EventArgs<string>(string.Empty), CommandManagement.WorkItem, PublicationScope.Global);
            }
            else
                MessageHelper.ShowMessage("Bạn không đủ quyền truy cập");
        }

        /// <summary>
        /// Same event-topic pattern. The topic "Sytem.UserModal" is the Tag key with "Modal"
        /// appended and no underscore.
        /// </summary>
        void btnNhanVien_Click(object sender, EventArgs e)
        {
            Permission p = CommandManagement.RootModule.GetPermission(string.Format("{0}", btnNhanVien.Tag));
            if (PermissionHelper.Contants(p, Permission.View))
            {
                SystemConfig.AttachCommand(CommandManagement.RootModule.GetCommand(string.Format("{0}", btnNhanVien.Tag)));
                CommandManagement.WorkItem.EventTopics["Sytem.UserModal"].Fire(null, new EventArgs<string>(string.Empty), CommandManagement.WorkItem, PublicationScope.Global);
            }
            else
                MessageHelper.ShowMessage("Bạn không đủ quyền truy cập");
        }

        /// <summary>
        /// The quick button opens View_INVRPT05_TonTheoLuong under "Acc.IOEQuantity".
        /// Double-clicking the stock board instead opens View_INVRPT09_TonKhoHienHanh under
        /// "Store.CurrentInventory".
        /// </summary>
        void btnTonKho_Click(object sender, EventArgs e)
        {
            Permission p = CommandManagement.RootModule.GetPermission(string.Format("{0}", btnTonKho.Tag));
            if (PermissionHelper.Contants(p, Permission.View))
            {
                Viewer<View_INVRPT05_TonTheoLuong> viewer = new Viewer<View_INVRPT05_TonTheoLuong>("View_INVRPT05_TonTheoLuong", "ModalWindows");
                viewer.ShowCommandBar = true;
                viewer.IsMaximum = true;
                SystemConfig.AttachCommand(CommandManagement.RootModule.GetCommand(string.Format("{0}", btnTonKho.Tag)));
                viewer.Show("Tồn kho theo lượng");
            }
            else
                MessageHelper.ShowMessage("Bạn không đủ quyền truy cập");
        }

        /// <summary>
        /// Also reached from the "Tồn quỹ hiện tại" tile. IsCash and IsMergeAmount are both set to
        /// true before Show.
        /// </summary>
        void btnSoQuy_Click(object sender, EventArgs e)
        {
            Permission p = CommandManagement.RootModule.GetPermission(string.Format("{0}", btnSoQuy.Tag));
            if (PermissionHelper.Contants(p, Permission.View))
            {
                Viewer<View_SoQuyTienMat> viewer = new Viewer<View_SoQuyTienMat>("View_SoQuyTienMat", "ModalWindows");
                viewer.Instance.IsCash = true;
                viewer.Instance.IsMergeAmount = true;
                viewer.ShowCommandBar = true;
                viewer.IsMaximum = true;
                SystemConfig.AttachCommand(CommandManagement.RootModule.GetCommand(string.Format("{0}", btnSoQuy.Tag)));
                viewer.Show("Sổ quỹ");

            }
            else
                MessageHelper.ShowMessage("Bạn không đủ quyền truy cập");
        }

        /// <summary>
        /// Opens the same view, under the same key, as double-clicking the revenue group box. That
        /// path additionally sets ControlBox.
        /// </summary>
        void btnDoanhSo_Click(object sender, EventArgs e)
        {
            Permission p = CommandManagement.RootModule.GetPermission(string.Format("{0}", btnDoanhSo.Tag));
            if (PermissionHelper.Contants(p, Permission.View))
            {
                Viewer<View_BaoCaoTongHop> viewer = new Viewer<View_BaoCaoTongHop>("View_BaoCaoTongHop", "ModalWindows");
                viewer.ShowCommandBar = true;
                viewer.IsMaximum = true;
                SystemConfig.AttachCommand(CommandManagement.RootModule.GetCommand(string.Format("{0}", btnDoanhSo.Tag)));
                viewer.Show("Doanh số bán");
            }
            else
                MessageHelper.ShowMessage("Bạn không đủ quyền truy cập");
        }

        /// <summary>
        /// Plain report pattern, with no view properties set beyond the command bar and maximise.
        /// </summary>
        void btnLaiGop_Click(object sender, EventArgs e)
        {
            Permission p = CommandManagement.RootModule.GetPermission(string.Format("{0}", btnLaiGop.Tag));
            if (PermissionHelper.Contants(p, Permission.View))
            {
                Viewer<View_LaiGop> viewer = new Viewer<View_LaiGop>("View_LaiGop", "ModalWindows");
                viewer.ShowCommandBar = true;
                viewer.IsMaximum = true;
                SystemConfig.AttachCommand(CommandManagement.RootModule.GetCommand(string.Format("{0}", btnLaiGop.Tag)));
                viewer.Show("Lãi gộp");
            }
            else
                MessageHelper.ShowMessage("Bạn không đủ quyền truy cập");
        }

        /// <summary>
        /// No button leads here; only the "Nợ đến hạn và quá hạn" tile does. The key "Acc.DueDebt"
        /// is written literally for both the permission check and the command.
        /// </summary>
        void NoDenHan_DoubleClick(object sender, EventArgs e)
        {
            Permission p = CommandManagement.RootModule.GetPermission("Acc.DueDebt");
            if (PermissionHelper.Contants(p, Permission.View))
            {
                Viewer<View_TongHopNoDenHan> viewer = new Viewer<View_TongHopNoDenHan>("View_TongHopNoDenHan", "ModalWindows");
                viewer.ShowCommandBar = true;
                viewer.IsMaximum = true;
                SystemConfig.AttachCommand(CommandManagement.RootModule.GetCommand("Acc.DueDebt"));
                viewer.Show("Công nợ đến hạn");
            }
            else
                MessageHelper.ShowMessage("Bạn không đủ quyền truy cập");
        }

        /// <summary>
        /// Reached from the "Tổng nợ khách hàng" tile. The view is limited to account code "131"
        /// through AccCodeList.
        /// </summary>
        void TongNo131_DoubleClick(object sender, EventArgs e)
        {
            Permission p = CommandManagement.RootModule.GetPermission("Acc.DebtBooks");
            if (PermissionHelper.Contants(p, Permission.View))
            {
                Viewer<View_ACCRPT05_SoTongHopCongNo> viewer = new Viewer<View_ACCRPT05_SoTongHopCongNo>("View_ACCRPT05_SoTongHopCongNo", "ModalWindows");
                viewer.ShowCommandBar = true;
                viewer.IsMaximum = true;
                SystemConfig.AttachCommand(CommandManagement.RootModule.GetCommand("Acc.DebtBooks"));
                // AccCodeList is set after the command is attached but before Show, so the filter
                // is in place when the view is displayed.
                viewer.Instance.AccCodeList = new List<string>() { "131" };
                viewer.Show("Sổ tổng hợp công nợ");
            }
            else
                MessageHelper.ShowMessage("Bạn không đủ quyền truy cập");
        }

        /// <summary>
        /// Twin of TongNo131_DoubleClick under the same "Acc.DebtBooks" key. It differs only in the
        /// account code "331", which is used by the "Tổng nợ nhà cung cấp" tile.
        /// </summary>
        void TongNo331_DoubleClick(object sender, EventArgs e)
        {
            Permission p = CommandManagement.RootModule.GetPermission("Acc.DebtBooks");
            if (PermissionHelper.Contants(p, Permission.View))
            {
                Viewer<View_ACCRPT05_SoTongHopCongNo> viewer = new Viewer<View_ACCRPT05_SoTongHopCongNo>("View_ACCRPT05_SoTongHopCongNo", "ModalWindows");
                viewer.ShowCommandBar = true;
                viewer.IsMaximum = true;
                SystemConfig.AttachCommand(CommandManagement.RootModule.GetCommand("Acc.DebtBooks"));
                viewer.Instance.AccCodeList = new List<string>() { "331" };
                viewer.Show("Sổ tổng hợp công nợ");
            }
            else
                MessageHelper.ShowMessage("Bạn không đủ quyền truy cập");
        }

        /// <summary>
        /// The presenter is told the view is ready before base.OnLoad raises Load. The steps that
        /// follow run in order: company name, placeholder tiles, the three embedded panels, then
        /// the buttons, and the first reload comes last, so it finds both vhhcontrols and
        /// SourceStatus filled.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
            // Replaces the designer's placeholder caption with the configured company name.
            lblStatusTest.Text = SystemConfig.CompanyName;
            // The nine tiles start with titles and icons but no Content, so their values stay
            // blank until ShowData supplies data.
            InitStatusList();
            // The "as" cast returns null if the SmartPart is not a IXSATORUserControl. The next
            // line would then throw, so each panel type added here has to derive from it.
            IXSATORUserControl control = ObdaVel.Infrastructure.Library.ViewHelper.WorkItem.SmartParts.AddNew<View_CS01_BieuDoDoanhSo>() as IXSATORUserControl;
            // Each panel goes through the same steps: background colour, added into its group box,
            // docked to fill it, recorded in vhhcontrols for reload, and given this control's
            // SystemPermission.
            control.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            grdBieuDo.Controls.Add(control);
            control.Dock = DockStyle.Fill;
            vhhcontrols.Add(control);
            control.SystemPermission = base.SystemPermission;

            control = ObdaVel.Infrastructure.Library.ViewHelper.WorkItem.SmartParts.AddNew<View_DoanhThu>() as IXSATORUserControl;
            control.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            groupdDoanhThu.Controls.Add(control);
            // The double-click is wired on the group box itself, not on the embedded panel that
            // fills its client area.
            groupdDoanhThu.DoubleClick += new EventHandler(View_DoanhThu_DoubleClick);
            control.Dock = DockStyle.Fill;
            vhhcontrols.Add(control);
            control.SystemPermission = base.SystemPermission;

            control = ObdaVel.Infrastructure.Library.ViewHelper.WorkItem.SmartParts.AddNew<View_BoardTonKho>() as IXSATORUserControl;
            control.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            groupboxTonKho.Controls.Add(control);
            groupboxTonKho.DoubleClick += new EventHandler(View_BoardTonKho_DoubleClick);
            control.Dock = DockStyle.Fill;
            vhhcontrols.Add(control);
            control.SystemPermission = base.SystemPermission;

            // InitButton runs after the panels are embedded and before the first reload.
            InitButton();
            // The first reload reloads the three panels and sends the nine placeholder tiles to
            // GetData.
            this.CommandReload.Run(null, null);
        }

        /// <summary>
        /// This path uses the same key as the sales quick button. The stock path below checks and
        /// attaches the current stock report's own command, Store.CurrentInventory.
        /// </summary>
        void View_DoanhThu_DoubleClick(object sender, EventArgs e)
        {
            Permission p = CommandManagement.RootModule.GetPermission(string.Format("{0}", btnDoanhSo.Tag));
            if (PermissionHelper.Contants(p, Permission.View))
            {
                Viewer<View_BaoCaoTongHop> viewer = new Viewer<View_BaoCaoTongHop>("View_BaoCaoTongHop", "ModalWindows");
                // Compared with the quick sales button, this path also sets ControlBox to true;
                // the view type, key and caption are the same.
                viewer.ControlBox = true;
                viewer.IsMaximum = true;
                viewer.ShowCommandBar = true;
                SystemConfig.AttachCommand(CommandManagement.RootModule.GetCommand(string.Format("{0}", btnDoanhSo.Tag)));
                viewer.Show("Doanh số bán");
            }
            else
                MessageHelper.ShowMessage("Bạn không đủ quyền truy cập");

        }

        /// <summary>
        /// Opens View_INVRPT09_TonKhoHienHanh with IsDistribution set to true, checked under its
        /// own key rather than the stock button's "Acc.IOEQuantity".
        /// </summary>
        void View_BoardTonKho_DoubleClick(object sender, EventArgs e)
        {
            Permission p = CommandManagement.RootModule.GetPermission("Store.CurrentInventory");
            if (PermissionHelper.Contants(p, Permission.View))
            {
                // Attached before Instance builds the view, so the report takes this command's rights.
                SystemConfig.AttachCommand(CommandManagement.RootModule.GetCommand("Store.CurrentInventory"));
                Viewer<View_INVRPT09_TonKhoHienHanh> viewer = new Viewer<View_INVRPT09_TonKhoHienHanh>("View_INVRPT09_TonKhoHienHanh", "ModalWindows");
                viewer.ControlBox = true;
                viewer.IsMaximum = true;
                viewer.Instance.IsDistribution = true;
                viewer.ShowCommandBar = true;
                viewer.Show("Tồn kho hiện hành");
            }
            else
                MessageHelper.ShowMessage("Bạn không đủ quyền truy cập");
        }

        /// <summary>
        /// Clears the tile column and rebuilds one GroupControl per SourceStatus entry, in list
        /// order. A null list leaves the column empty. An empty list does the same.
        /// </summary>
        void RefreshStatusBar()
        {
            flowLayoutPanel1.Controls.Clear();
            if (SourceStatus != null)
            {
                foreach (ReportStatusInfo one in SourceStatus)
                {
                    DevExpress.XtraEditors.GroupControl groupPanel = new DevExpress.XtraEditors.GroupControl();
                    groupPanel.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 10F);
                    groupPanel.Text = one.Title;
                    // Tiles have a fixed height of 60. The top margin of 3 with no side margins
                    // stacks them tightly in the top-down flow panel.
                    groupPanel.Height = 60;
                    groupPanel.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
                    // The tile's title alone decides what a double-click opens, so titles must
                    // match these strings exactly. For example, "Tổng nợ khách hàng" routes to
                    // TongNo131_DoubleClick and opens the debt book for account 131. A title that
                    // matches none of these branches gets a tile with no double-click action.
                    if (one.Title == "Doanh thu hôm nay" || one.Title == "Doanh thu tuần này" || one.Title == "Doanh thu tháng này")
                    {
                        groupPanel.DoubleClick -= new EventHandler(View_DoanhThu_DoubleClick);
                        groupPanel.DoubleClick += new EventHandler(View_DoanhThu_DoubleClick);
                    }
                    else if (one.Title == "Thu hôm nay")
                    {
                        groupPanel.DoubleClick -= new EventHandler(btnThuTien_Click);
                        groupPanel.DoubleClick += new EventHandler(btnThuTien_Click);
                    }
                     else if (one.Title == "Chi hôm nay")
                    {
                        groupPanel.DoubleClick -= new EventHandler(btnChiTien_Click);
                        groupPanel.DoubleClick += new EventHandler(btnChiTien_Click);
                    }
                    else if (one.Title == "Tồn quỹ hiện tại")
                    {
                        groupPanel.DoubleClick -= new EventHandler(btnSoQuy_Click);
                        groupPanel.DoubleClick += new EventHandler(btnSoQuy_Click);
                    }
                    else if (one.Title == "Nợ đến hạn và quá hạn")
                    {
                        groupPanel.DoubleClick -= new EventHandler(NoDenHan_DoubleClick);
                        groupPanel.DoubleClick += new EventHandler(NoDenHan_DoubleClick);
                    }
                    else if (one.Title == "Tổng nợ khách hàng")
                    {
                        groupPanel.DoubleClick -= new EventHandler(TongNo131_DoubleClick);
                        groupPanel.DoubleClick += new EventHandler(TongNo131_DoubleClick);
                    }
                    else if (one.Title == "Tổng nợ nhà cung cấp")
                    {
                        groupPanel.DoubleClick -= new EventHandler(TongNo331_DoubleClick);
                        groupPanel.DoubleClick += new EventHandler(TongNo331_DoubleClick);
                    }

                    // With a null Icon, the caption keeps the GroupControl's default image.
                    if (one.Icon != null)
                        groupPanel.CaptionImage = one.Icon;
                    // Each tile body is a white panel holding one 16pt label that shows the
                    // entry's Content.
                    Panel panelContent = new Panel();
                    panelContent.Dock = DockStyle.Fill;
                    panelContent.BackColor = System.Drawing.Color.White;
                    Label labelContent = new Label();
                    labelContent.Text = one.Content;
                    // AutoSize is turned off and the label is docked to fill, so it spans the
                    // whole panel and MiddleRight alignment places the value against the right
                    // edge.
                    labelContent.AutoSize = false;
                    labelContent.Margin = new System.Windows.Forms.Padding(3, 5, 5, 0);
                    labelContent.Font = new System.Drawing.Font("Tahoma", 16F);
                    labelContent.Dock = DockStyle.Fill;
                    labelContent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                    panelContent.Controls.Add(labelContent);
                    groupPanel.Controls.Add(panelContent);
                    flowLayoutPanel1.Controls.Add(groupPanel);
                }
            }

        }

        /// <summary>
        /// Resets SourceStatus to nine entries with only Title and Icon set, in display order, and
        /// renders them at once. The titles here are the same strings that RefreshStatusBar matches
        /// for double-click routing.
        /// </summary>
        void InitStatusList()
        {
            SourceStatus = new List<ReportStatusInfo>();
            SourceStatus.Add(new ReportStatusInfo() { Title = "Doanh thu hôm nay", Icon = Properties.Resources.DoanhSoNganhHang});
            SourceStatus.Add(new ReportStatusInfo() { Title = "Doanh thu tuần này",Icon=Properties.Resources.DoanhSoBanHang  });
            SourceStatus.Add(new ReportStatusInfo() { Title = "Doanh thu tháng này", Icon = Properties.Resources.DoanhSo });
            SourceStatus.Add(new ReportStatusInfo() { Title = "Thu hôm nay", Icon = Properties.Resources.DSPhieuThu });
            SourceStatus.Add(new ReportStatusInfo() { Title = "Chi hôm nay", Icon = Properties.Resources.PhieuChi });
            SourceStatus.Add(new ReportStatusInfo() { Title = "Tồn quỹ hiện tại", Icon = Properties.Resources.SoChiTienTienMat });
            SourceStatus.Add(new ReportStatusInfo() { Title = "Nợ đến hạn và quá hạn", Icon = Properties.Resources.TuoiNoMotDonVi });

            SourceStatus.Add(new ReportStatusInfo() { Title = "Tổng nợ khách hàng", Icon = Properties.Resources.SoTongHopCongNo });
            SourceStatus.Add(new ReportStatusInfo() { Title = "Tổng nợ nhà cung cấp", Icon = Properties.Resources.ChiTietCongNo });
            RefreshStatusBar();
        }

        #region IView_BanLamViec Members

        /// <summary>
        /// The incoming list replaces the current one by reference; nothing is merged. The new list
        /// is also what the next reload sends back to GetData. Passing null empties the tile
        /// column.
        /// </summary>
        public void ShowData(List<ReportStatusInfo> newSourceStatus)
        {
            SourceStatus = newSourceStatus;
            RefreshStatusBar();
        }

        #endregion

        #region IView Members
        /// <summary>
        /// Set only through the Presenter setter. OnLoad, btnClose_Click, CommandReload_Click and
        /// Dispose all call into it.
        /// </summary>
        private View_BanLamViecPresenter _presenter = null;
        /// <summary>
        /// ObjectBuilder's CreateNew builds a fresh presenter and injects it through this setter.
        /// The setter then gives the presenter its View back-reference to this control.
        /// </summary>
        [CreateNew]
        public View_BanLamViecPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }
        #endregion


    }
}

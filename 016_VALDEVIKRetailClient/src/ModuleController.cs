/*
 * Builds the retail menu at startup and opens the matching screens when those menu topics are
 * published. Run calls the setup steps in a fixed order. Extend_Retail nests command groups under
 * one root entry and passes it to CommandManagement. Each handler subscribes to a topic string,
 * creates a Viewer for a view type in a named workspace and shows it with a caption. Retail and
 * wholesale prices share View_LamGiaDS and differ only in IsDistribution.
 */
using System;
using System.Transactions;
using Microsoft.Practices.CompositeUI;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using Microsoft.Practices.CompositeUI.EventBroker;

namespace VALDEVIK.Retail.Client
{
    public class ModuleController : ObdaVel.Infrastructure.Interface.WorkItemController
    {
        public override void Run()
        {
            AddServices();
            Extend_Retail();
            ExtendToolStrip();

            AddViews();
        }

        #region Initilizing Routines

        private void AddServices()
        {
        }
		
		private void Extend_Retail()
        {
			const string _icon = "ObdaVel.SharedResources.Icons.";
			// Set before the tree is built and added, so the final CommandManagement.Add works
			// with the root work item rather than this controller's own.
			CommandManagement.WorkItem = this.WorkItem.RootWorkItem;
			// On group entries the third argument repeats a label and a trailing true is passed;
			// leaf entries instead pass an event topic and no flag.
			CommandInfo _retail = new CommandInfo("CỬA HÀNG, ĐẠI LÝ", _icon + "Banle.png", "CỬA HÀNG, ĐẠI LÝ", true);
			
			CommandInfo _nghiepvu = new CommandInfo("Nghiệp vụ", _icon + "BanLe.Nghiepvu.png", "Nghiệp vụ", true);
            // A leaf's third argument must equal a subscribed topic exactly, spelling included:
            // the Giá bán lẻ item sends "SalePont.GiaBanLe", which the GiaBanLe handler below
            // subscribes to.
            _nghiepvu.Items.Add(new CommandInfo("Hóa đơn bán lẻ", _icon + "BanLe.NghiepVu.Hoadonbanle.png", "SalePoint.HoaDonBanLe") { HTMLPath = "http://www.help.example/tu-van/hoa-don-ban-le-57"});
            _nghiepvu.Items.Add(new CommandInfo("Danh sách bán lẻ", _icon + "BanLe.NghiepVu.Danhsachbanle.png", "SalePoint.DanhSachBanLe") { HTMLPath = "http://www.help.example/tu-van/danh-sach-ban-le-58"});
			_retail.Items.Add(_nghiepvu);

			CommandInfo _chinhsach = new CommandInfo("Chính sách giá", _icon + "BanLe.Khuyenmai.png", "Chính sách", true);
            _chinhsach.Items.Add(new CommandInfo("Giá bán lẻ", _icon + "BanLe.KhuyenMai.Giabanle.png", "SalePont.GiaBanLe") { HTMLPath = "http://www.help.example/tu-van/gia-ban-le-68"});
            _chinhsach.Items.Add(new CommandInfo("Giá bán sỉ", _icon + "BanLe.KhuyenMai.Giabanle.png", "SalePoint.DonGiaBanSi") { HTMLPath = "http://www.help.example/tu-van/gia-ban-si-69"});
            _chinhsach.Items.Add(new CommandInfo("Bảng giá IMEI", _icon + "QuanLyBanHang.KeHoach.BangGia.png", "SalePont.Sale_BangGiaSim") { HTMLPath = "http://www.help.example/tu-van/bang-gia-dich-danh-70"});
            _chinhsach.Items.Add(new CommandInfo("Giảm giá, quà tặng", _icon + "BanLe.KhuyenMai.Quatangtheothanhtoan.png", "SalePont.GiamGia") { HTMLPath = "http://www.help.example/tu-van/giam-gia-qua-tang-71"});            
			_retail.Items.Add(_chinhsach);

			// Only the root is added; both groups and their leaves come along through its Items
			// collection.
			CommandManagement.Add(_retail);
		}

        private void ExtendToolStrip()
        {
        }

        private void AddViews()
        {
        }

        #endregion

        #region Public Routines
        #endregion

        #region Viewers
        /// <summary>
        /// UserInterface makes the broker call this handler on the UI thread, which the view it
        /// creates needs.
        /// </summary>
        [EventSubscriptionAttribute("SalePont.ChinhSachKhenThuong", ThreadOption = ThreadOption.UserInterface)]
        public void ChinhSachKhenThuong(object sender, EventArgs e)
        {
            Viewer<View_DiemThuong> _viewer = new Viewer<View_DiemThuong>("SalePont.ChinhSachKhenThuong", "TabWorkspace");
            _viewer.Show("Chính sách khen thưởng");
        }
        [EventSubscriptionAttribute("SalePont.GiaBanLe", ThreadOption = ThreadOption.UserInterface)]
        public void GiaBanLe(object sender, EventArgs e)
        {
            Viewer<View_LamGiaDS> _viewer = new Viewer<View_LamGiaDS>("SalePont.GiaBanLe", "TabWorkspace");
            // Set on Instance before Show, so the view has the retail mode when it is displayed.
            _viewer.Instance.IsDistribution = false;
            _viewer.Show("Giá bán lẻ");
        }
        [EventSubscriptionAttribute("SalePont.GiamGia", ThreadOption = ThreadOption.UserInterface)]
        public void GiamGia(object sender, EventArgs e)
        {
            Viewer<View_DSGiamGia> _viewer = new Viewer<View_DSGiamGia>("SalePont.GiamGia", "TabWorkspace");
            _viewer.Show("Giảm giá, quà tặng");
        }
        [EventSubscriptionAttribute("SalePoint.DonGiaBanSi", ThreadOption = ThreadOption.UserInterface)]
        public void DonGiaBanSi(object sender, EventArgs e)
        {
            Viewer<View_LamGiaDS> _viewer = new Viewer<View_LamGiaDS>("SalePoint.DonGiaBanSi", "TabWorkspace");
            // Same view type as the retail price screen; true selects the wholesale mode.
            _viewer.Instance.IsDistribution = true;
            _viewer.Show("Giá bán sỉ");
        }
        [EventSubscriptionAttribute("SalePoint.DonGiaBanSi_Modal", ThreadOption = ThreadOption.UserInterface)]
        public void DonGiaBanSi_Modal(object sender, EventArgs e)
        {
            // Opens the wholesale view as a maximized modal window with a command bar. It is
            // registered as "DonGiaBanSi_Modal", not the full topic string.
            Viewer<View_LamGiaDS> _viewer = new Viewer<View_LamGiaDS>("DonGiaBanSi_Modal", "ModalWindows");
            _viewer.Instance.IsDistribution = true;
            _viewer.ShowCommandBar = true;
            _viewer.IsMaximum = true;
            _viewer.Show("Đơn giá");
        }
        #endregion
    }
}

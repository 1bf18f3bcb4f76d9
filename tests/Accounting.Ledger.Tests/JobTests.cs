using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using ObdaVel.Accounting;
using ObdaVel.Accounting.Client;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using Xunit;

namespace Accounting.Ledger.Tests
{
    /// <summary>
    /// Keeps what it is asked to show, with the title it got, and returns at once.
    /// </summary>
    public class RecordingWorkspace : IWorkspace
    {
        public readonly List<object> Shown = new List<object>();
        public readonly List<string> Titles = new List<string>();
#pragma warning disable 67
        public event EventHandler<WorkspaceCancelEventArgs> SmartPartClosing;
        public event EventHandler<WorkspaceEventArgs> SmartPartActivated;
#pragma warning restore 67
        public ReadOnlyCollection<object> SmartParts { get { return Shown.AsReadOnly(); } }
        public object ActiveSmartPart { get { return Shown.LastOrDefault(); } }
        public void Activate(object smartPart) { }
        public void ApplySmartPartInfo(object smartPart, ISmartPartInfo smartPartInfo) { }
        public void Close(object smartPart) { }
        public void Hide(object smartPart) { }
        public void Show(object smartPart) { Show(smartPart, null); }
        public void Show(object smartPart, ISmartPartInfo smartPartInfo)
        {
            Shown.Add(smartPart);
            var title = smartPartInfo == null ? null : smartPartInfo.GetType().GetProperty("Title");
            Titles.Add(title == null ? null : (string)title.GetValue(smartPartInfo));
        }
    }

    /// <summary>
    /// The module as Module.Load joins it: a root WorkItem with the two workspaces the screens
    /// name, and the controller in a ControlledWorkItem, run once. Views are built but never
    /// loaded, so no query runs.
    /// </summary>
    public class ModuleFixture
    {
        public readonly WorkItem Root = new WorkItem();
        public readonly RecordingWorkspace Tabs = new RecordingWorkspace();
        public readonly RecordingWorkspace Modal = new RecordingWorkspace();

        public ModuleFixture()
        {
            ViewHelper.WorkItem = CommandManagement.WorkItem = ActionItem.WorkItem = Root;
            Root.Workspaces.Add(Tabs, "TabWorkspace");
            Root.Workspaces.Add(Modal, "ModalWindows");
            Root.WorkItems.AddNew<ControlledWorkItem<ObdaVel.Accounting.Client.ModuleController>>().Controller.Run();
        }

        public object Fire(string topic, string title)
        {
            int before = Tabs.Shown.Count;
            Root.EventTopics[topic].Fire(this, new EventArgs<string>(string.Empty), null, PublicationScope.Global);
            Assert.Equal(before + 1, Tabs.Shown.Count);
            Assert.Equal(title, Tabs.Titles.Last());
            object view = Tabs.Shown.Last();
            object presenter = view.GetType().GetField("_presenter", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view);
            Assert.NotNull(presenter);
            Assert.Same(view, presenter.GetType().GetProperty("View").GetValue(presenter));
            return view;
        }
    }

    public class JobTests : IClassFixture<ModuleFixture>
    {
        readonly ModuleFixture _module;

        public JobTests(ModuleFixture module)
        {
            _module = module;
        }

        /// <summary>
        /// M034-M043, M046-M048, M050-M057, H68-H70: each ledger, statement, closing and catalogue
        /// command opens its screen, bound to its presenter, in the tab workspace.
        /// </summary>
        [Theory]
        [InlineData("Acc.StoreMethodMap", "Định khoản nhập xuất", typeof(View_StoreMethodMap))]
        [InlineData("Index.SystemAccount", "Hệ thống tài khoản", typeof(View_HTTK))]
        [InlineData("ketoan_NhanVienPhuTrach", "Nhân viên phụ trách", typeof(View_NhanVienPhuTrach))]
        [InlineData("Acc.ArisingSheet", "Cân đối phát sinh", typeof(View_BanCanDoiSoPhatSinh))]
        [InlineData("Acc.BalanceSheet", "Cân đối kế toán", typeof(View_BanCanDoiKeToan))]
        [InlineData("Acc.BusinessResult", "Kết quả kinh doanh", typeof(View_BaoCaoKetQuaKinhDoanh))]
        [InlineData("Acc.CashFlow", "Lưu chuyển tiền tệ", typeof(View_LuuChuyenTienTe))]
        [InlineData("Acc.SoldGoodsList", "Bảng kê hàng bán ra", typeof(View_BangKeHangBanRa))]
        [InlineData("Acc.PurchaseGoodsList", "Bảng kê hàng mua vào", typeof(View_BangKeHangMuaVao))]
        [InlineData("Acc.BusinessResultDepartment", "KQKD Phòng ban, chương trình", typeof(View_KQKD_PhongBan2))]
        [InlineData("Acc.LedgerBodyDetail", "Chi tiết tài khoản", typeof(View_SoChiTietTaiKhoan))]
        [InlineData("Acc.General", "Nhật ký chung", typeof(View_SoNhatKyChung))]
        [InlineData("Acc.CancelBill", "Sửa sổ", typeof(View_BangKeChungTu))]
        [InlineData("Acc.AutoMove", "Kết chuyển", typeof(View_KetChuyen))]
        [InlineData("Acc.LockUnLock", "Khóa sổ, mở sổ kế toán", typeof(View_KhoaSoMoSo))]
        [InlineData("Acc.PrintBill", "In chứng từ", typeof(View_InChungTu))]
        [InlineData("Acc.AccountBalance", "Số dư tài khoản", typeof(View_CapNhatSoDuDauKy))]
        [InlineData("Acc.DebtBalance", "Cập nhật công nợ đầu kỳ", typeof(View_CapNhatSoDuCongNo))]
        [InlineData("Acc.TransferTerm", "Khóa sổ, chuyển kỳ", typeof(View_ChuyenKy))]
        [InlineData("Acc.TermBalance", "Chuyển số dư", typeof(View_ChuyenSoDu))]
        [InlineData("Sale.CurrentCost", "Tình hình chi phí", typeof(View_TinhHinhChiPhi))]
        [InlineData("Tax.CompareTaxVSAccounting", "Đối chiếu dữ liệu", typeof(View_BangKeSapChep))]
        [InlineData("Tax.MappingList", "Bảng kê ánh xạ", typeof(View_BangKeAnhXa))]
        public void A_ledger_command_opens_its_screen(string topic, string title, Type view)
        {
            Assert.IsType(view, _module.Fire(topic, title));
        }

        /// <summary>
        /// M044: the journal voucher opens ready for input.
        /// </summary>
        [Fact]
        public void The_journal_voucher_opens_in_edit_mode()
        {
            var view = Assert.IsType<View_PhieuKeToan>(_module.Fire("Acc.AccountingBill", "Phiếu hạch toán"));

            Assert.True(view.EditMode);
        }

        /// <summary>
        /// M045, M049: one posting-voucher screen; the journal-entry list is fixed to journal
        /// vouchers (and to the user's own), the register shows every bill type.
        /// </summary>
        [Theory]
        [InlineData("ketoan_DSHachToan", "Danh sách hạch toán", 5)]
        [InlineData("ketoan_ChungTuGhiSo", "Chứng từ ghi sổ", 0)]
        public void The_posting_voucher_screen_opens_with_its_bill_type(string topic, string title, byte billTypeId)
        {
            var view = Assert.IsType<View_ChungTuGhiSo>(_module.Fire(topic, title));

            Assert.Equal(billTypeId, view.BillTypeId);
        }

        /// <summary>
        /// M046: the general ledger opened from the menu shows every creator's entries.
        /// </summary>
        [Fact]
        public void The_general_ledger_opens_for_every_creator()
        {
            var view = Assert.IsType<View_SoCai>(_module.Fire("Acc.LedgerBody", "Sổ cái"));

            Assert.True(view.CanEditAll);
        }

        /// <summary>
        /// H71-H74: one copy screen serves the four document kinds.
        /// </summary>
        [Theory]
        [InlineData("Tax.ImportClone", "Sao chép phiếu nhập", MappingBillType.Import)]
        [InlineData("Tax.ExportClone", "Sao chép phiếu xuất", MappingBillType.Export)]
        [InlineData("Tax.AccountClone", "Sao chép hạch toán", MappingBillType.Account)]
        [InlineData("Tax.CashClone", "Sao chép thu chi", MappingBillType.Cash)]
        public void A_copy_command_opens_the_copy_screen_for_its_document_kind(string topic, string title, MappingBillType billType)
        {
            var view = Assert.IsType<View_SaoChepChungTu>(_module.Fire(topic, title));

            Assert.Equal(billType, view.BillType);
        }

        /// <summary>
        /// H75-H77: one mapping screen serves products, accounts and contacts.
        /// </summary>
        [Theory]
        [InlineData("Tax.ProductMapping", "Ánh xạ vật tư", MappingIndexType.Product)]
        [InlineData("Tax.AccountMapping", "Ánh xạ tài khoản", MappingIndexType.Account)]
        [InlineData("Tax.ContactMapping", "Ánh xạ đơn vị", MappingIndexType.Contact)]
        public void A_mapping_command_opens_the_mapping_screen_for_its_catalogue(string topic, string title, MappingIndexType indexType)
        {
            var view = Assert.IsType<View_AnhXaDanhMuc>(_module.Fire(topic, title));

            Assert.Equal(indexType, view.IndexType);
        }
    }
}

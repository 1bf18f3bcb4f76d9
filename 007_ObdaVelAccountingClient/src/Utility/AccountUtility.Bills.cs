using System.Collections.Generic;
using System.Linq;
using ObdaVel.Accounting.Client.Entities;
using ObdaVel.Accounting.Shared;
using ObdaVel.Accounting.Shared.Constants;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.Accounting.Client.Utility
{
    /// <summary>
    /// Mở màn hình của một chứng từ theo loại của nó (các màn hình phiếu ở các khu vực 16-20).
    /// </summary>
    public static partial class AccountUtility
    {
        /// <summary>
        /// Mở chứng từ (xem khi isView, sửa khi không) trong cửa sổ riêng; trả về true khi người
        /// dùng đã lưu phiếu, để màn hình gọi nạp lại danh sách.
        /// </summary>
        public static bool ShowBill(int generalId, bool isView)
        {
            Acc_General general;
            using (ERPSystemDataContext data = ERPSystemHelper.CreateInstance())
                general = data.Acc_Generals.FirstOrDefault(c => c.Id == generalId);
            return general != null && ShowBill(general, isView);
        }

        /// <summary>
        /// Mở chứng từ đã đọc theo màn hình của loại phiếu.
        /// </summary>
        public static bool ShowBill(Acc_General general, bool isView)
        {
            int generalId = general.Id;
            BillState state = isView ? BillState.View : BillState.Edit;
            switch (general.BillTypeId)
            {
                case BillTypeConst.Store_Transfer:
                    var transfer = new Viewer<View_INV03_DieuChuyen>("ShowBill", "ModalWindows") { ShowCommandBar = true, IsMaximum = true };
                    transfer.Instance.State = state;
                    transfer.Instance.IdCurrent = generalId;
                    transfer.Show("Phiếu chuyển kho");
                    return transfer.Instance.IsSave;
                case BillTypeConst.Store_Export:
                    var export = new Viewer<View_PhieuXuat_New>("ShowBill", "ModalWindows") { ShowCommandBar = true, IsMaximum = true };
                    export.Instance.State = state;
                    export.Instance.IdCurrent = generalId;
                    export.Show("Phiếu xuất kho");
                    return export.Instance.IsSave;
                case BillTypeConst.Store_Import:
                    var import = new Viewer<View_INV01_PhieuNhap>("ShowBill", "ModalWindows") { ShowCommandBar = true, IsMaximum = true };
                    import.Instance.State = state;
                    import.Instance.IdCurrent = generalId;
                    import.Show("Phiếu nhập kho");
                    return import.Instance.IsSave;
                case BillTypeConst.ReceiptCash:
                case BillTypeConst.PaymentCash:
                case BillTypeConst.PaymentBank:
                case BillTypeConst.ReceiptBank:
                    var cash = new Viewer<View_PhieuThu>("ShowBill", "ModalWindows") { ShowCommandBar = true, IsMaximum = true };
                    cash.Instance.BillTypeId = general.BillTypeId;
                    cash.Instance.AutoCode = general.AutoCode;
                    cash.Show(general.BillTypeId == BillTypeConst.ReceiptCash || general.BillTypeId == BillTypeConst.ReceiptBank ? "Phiếu thu" : "Phiếu chi");
                    return false;
                case BillTypeConst.SalePoint:
                    var retail = new Viewer<View_BanLe>("ShowBill", "ModalWindows") { ShowCommandBar = true, IsMaximum = true };
                    retail.Instance.AutoCode = general.AutoCode;
                    retail.Show("Hóa đơn bán lẻ");
                    return false;
                case BillTypeConst.ImportAsset:
                    var importAsset = new Viewer<View_PhieuNhapTaiSan>("ShowBill", "ModalWindows") { ShowCommandBar = true, IsMaximum = true };
                    importAsset.Instance.iState = state;
                    importAsset.Instance.AssetBillId = generalId;
                    importAsset.Instance.EditMode = !isView;
                    importAsset.Show("Nhập tài sản");
                    return false;
                case BillTypeConst.ExportAsset:
                    var exportAsset = new Viewer<View_PhieuXuatTaiSan>("ShowBill", "ModalWindows") { ShowCommandBar = true, IsMaximum = true };
                    exportAsset.Instance.iState = state;
                    exportAsset.Instance.AssetBillId = generalId;
                    exportAsset.Instance.EditMode = !isView;
                    exportAsset.Show("Xuất tài sản");
                    return false;
                case BillTypeConst.AccountingBill:
                    var account = new Viewer<View_PhieuKeToan>("ShowBill", "ModalWindows") { ShowCommandBar = true, IsMaximum = true };
                    account.Instance.GeneralBrowseList = new List<GeneralBrowseItem> { new GeneralBrowseItem(generalId, general.CreatedById, SystemConfig.CenterId, general.AutoCode, general.Timestamp, general.CreateDate) };
                    account.Show("Phiếu hạch toán");
                    return false;
                case BillTypeConst.ImportTool:
                    var importTool = new Viewer<View_PhieuNhapCongCu>("ShowBill", "ModalWindows") { ShowCommandBar = true, IsMaximum = true };
                    importTool.Instance.iState = state;
                    importTool.Instance.AssetBillId = generalId;
                    importTool.Instance.EditMode = !isView;
                    importTool.Show("Nhập công cụ");
                    return false;
                case BillTypeConst.ExportTool:
                    var exportTool = new Viewer<View_PhieuXuatCongCu>("ShowBill", "ModalWindows") { ShowCommandBar = true, IsMaximum = true };
                    exportTool.Instance.iState = state;
                    exportTool.Instance.AssetBillId = generalId;
                    exportTool.Instance.EditMode = !isView;
                    exportTool.Show("Xuất công cụ");
                    return false;
            }
            return false;
        }

        /// <summary>
        /// Mở màn hình xác nhận của kho cho phiếu nhập, xuất hoặc chuyển.
        /// </summary>
        public static void ShowConfirmBill(int generalId, bool isView)
        {
            byte billTypeId;
            using (ERPSystemDataContext data = ERPSystemHelper.CreateInstance())
                billTypeId = data.Acc_Generals.Where(c => c.Id == generalId).Select(c => c.BillTypeId).FirstOrDefault();
            switch (billTypeId)
            {
                case BillTypeConst.Store_Import:
                    var import = new Viewer<View_WH01_XacNhanNhap>("ShowConfirmBill", "ModalWindows") { ShowCommandBar = true, IsMaximum = true };
                    import.Instance.IdCurrent = generalId;
                    import.Instance.IsView = isView;
                    import.Show("Xác nhận nhập");
                    break;
                case BillTypeConst.Store_Export:
                    var export = new Viewer<View_WH02_XacNhanXuat>("ShowConfirmBill", "ModalWindows") { ShowCommandBar = true, IsMaximum = true };
                    export.Instance.IdCurrent = generalId;
                    export.Instance.IsView = isView;
                    export.Show("Xác nhận xuất");
                    break;
                case BillTypeConst.Store_Transfer:
                    var transfer = new Viewer<View_WH03_XacNhanChuyen>("ShowConfirmBill", "ModalWindows") { ShowCommandBar = true, IsMaximum = true };
                    transfer.Instance.IdCurrent = generalId;
                    transfer.Instance.IsView = isView;
                    transfer.Show("Xác nhận chuyển");
                    break;
            }
        }
    }
}

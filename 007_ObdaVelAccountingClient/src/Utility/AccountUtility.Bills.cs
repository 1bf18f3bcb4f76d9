using System;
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
                    return Show<View_INV03_DieuChuyen>("ShowBill", "Phiếu chuyển kho", v => { v.State = state; v.IdCurrent = generalId; }).IsSave;
                case BillTypeConst.Store_Export:
                    return Show<View_PhieuXuat_New>("ShowBill", "Phiếu xuất kho", v => { v.State = state; v.IdCurrent = generalId; }).IsSave;
                case BillTypeConst.Store_Import:
                    return Show<View_INV01_PhieuNhap>("ShowBill", "Phiếu nhập kho", v => { v.State = state; v.IdCurrent = generalId; }).IsSave;
                case BillTypeConst.ReceiptCash:
                case BillTypeConst.PaymentCash:
                case BillTypeConst.PaymentBank:
                case BillTypeConst.ReceiptBank:
                    Show<View_PhieuThu>("ShowBill", general.BillTypeId == BillTypeConst.ReceiptCash || general.BillTypeId == BillTypeConst.ReceiptBank ? "Phiếu thu" : "Phiếu chi", v => { v.BillTypeId = general.BillTypeId; v.AutoCode = general.AutoCode; });
                    return false;
                case BillTypeConst.SalePoint:
                    Show<View_BanLe>("ShowBill", "Hóa đơn bán lẻ", v => v.AutoCode = general.AutoCode);
                    return false;
                case BillTypeConst.ImportAsset:
                    Show<View_PhieuNhapTaiSan>("ShowBill", "Nhập tài sản", v => { v.iState = state; v.AssetBillId = generalId; v.EditMode = !isView; });
                    return false;
                case BillTypeConst.ExportAsset:
                    Show<View_PhieuXuatTaiSan>("ShowBill", "Xuất tài sản", v => { v.iState = state; v.AssetBillId = generalId; v.EditMode = !isView; });
                    return false;
                case BillTypeConst.AccountingBill:
                    Show<View_PhieuKeToan>("ShowBill", "Phiếu hạch toán", v => v.GeneralBrowseList = new List<GeneralBrowseItem> { new GeneralBrowseItem(generalId, general.CreatedById, SystemConfig.CenterId, general.AutoCode, general.Timestamp, general.CreateDate) });
                    return false;
                case BillTypeConst.ImportTool:
                    Show<View_PhieuNhapCongCu>("ShowBill", "Nhập công cụ", v => { v.iState = state; v.AssetBillId = generalId; v.EditMode = !isView; });
                    return false;
                case BillTypeConst.ExportTool:
                    Show<View_PhieuXuatCongCu>("ShowBill", "Xuất công cụ", v => { v.iState = state; v.AssetBillId = generalId; v.EditMode = !isView; });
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
                    Show<View_WH01_XacNhanNhap>("ShowConfirmBill", "Xác nhận nhập", v => { v.IdCurrent = generalId; v.IsView = isView; });
                    break;
                case BillTypeConst.Store_Export:
                    Show<View_WH02_XacNhanXuat>("ShowConfirmBill", "Xác nhận xuất", v => { v.IdCurrent = generalId; v.IsView = isView; });
                    break;
                case BillTypeConst.Store_Transfer:
                    Show<View_WH03_XacNhanChuyen>("ShowConfirmBill", "Xác nhận chuyển", v => { v.IdCurrent = generalId; v.IsView = isView; });
                    break;
            }
        }

        /// <summary>
        /// Mở màn hình T trong cửa sổ modal phóng to có thanh lệnh, sau khi set đã đặt phiếu cần mở;
        /// trả về màn hình khi cửa sổ đã đóng.
        /// </summary>
        private static T Show<T>(string smartPartId, string title, Action<T> set)
        {
            var viewer = new Viewer<T>(smartPartId, "ModalWindows") { ShowCommandBar = true, IsMaximum = true };
            set(viewer.Instance);
            viewer.Show(title);
            return viewer.Instance;
        }
    }
}

/*
 * Declares string constants for command identifiers and adds them to the inherited infrastructure
 * command names, so both sets can be reached through one type. Each constant's value equals its
 * field name.
 */
namespace ObdaVel.Accounting.Client.Constants
{
    /// <summary>
    /// Deriving from the infrastructure class also makes that class's constants reachable through
    /// this class's name, alongside the ones declared here.
    /// </summary>
    public class CommandNames : ObdaVel.Infrastructure.Interface.Constants.CommandNames
    {
        public const string ChiNganHang = "ChiNganHang";
        public const string ThuNganHang = "ThuNganHang";
        public const string PhieuThu = "PhieuThu";
        public const string PhieuChi = "PhieuChi";
        public const string PhieuNhap = "PhieuNhap";
        public const string PhieuXuat = "PhieuXuat";
        public const string PhieuBanLe = "PhieuBanLe";
        public const string PhieuChuyen = "PhieuChuyen";
        public const string PhieuHachToan = "PhieuHachToan";
        public const string PhieuKetChuyen = "PhieuKetChuyen";
        public const string DonHang = "DonHang";
        public const string PhieuNhapTS = "PhieuNhapTS";
        public const string PhieuXuatTS = "PhieuXuatTS";
        public const string PhieuNhapCC = "PhieuNhapCC";
        public const string PhieuXuatCC = "PhieuXuatCC";
        public const string PhieuKhauHaoTSCD = "PhieuKhauHaoTSCD";
        public const string PhieuPhanBoCCDC = "PhieuPhanBoCCDC";
        public const string PhieuMuaDichVu = "PhieuMuaDichVu";
        public const string PhieuBanDichVu = "PhieuBanDichVu";
    }
}

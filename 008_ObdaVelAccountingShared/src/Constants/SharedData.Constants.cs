/*
 * Defines integer codes as const fields, grouped in static classes with one class per kind of
 * value: bill types, repair states, contact kinds, costing methods, stock movement methods,
 * payment and promotion kinds, staff roles and store kinds. These are plain constants rather than
 * enums, so the compiler does not keep values of different classes apart. The same number can
 * therefore mean different things in different classes. Each class fixes its own field type: byte,
 * short or int.
 */
namespace ObdaVel.Accounting.Shared.Constants
{
    /// <summary>
    /// Store bills use 1–3, accounting bills 5–17 and sale bills 18–19, with 0 for Unknow and 100
    /// for Inactive. A value of 18 here has nothing to do with the 18 in IOMethodName.
    /// </summary>
    public static class BillTypeConst
    {
        #region Phieu kho
        public const byte Store_Transfer = 1;
        public const byte Store_Export = 2;
        public const byte Store_Import = 3;
        #endregion

        #region Phieu ban hang
        public const byte SalePoint = 18;
        public const byte SaleService = 19;
        #endregion

        #region Phieu ke toan
        public const byte AccountingBill = 5;
        public const byte Movement = 6;
        public const byte ReceiptCash = 7;
        public const byte PaymentCash = 8;
        public const byte PaymentBank = 9;
        public const byte ReceiptBank = 10;
        public const byte ImportAsset = 11;
        public const byte ExportAsset = 12;
        public const byte AssetDepreciation = 13;
        public const byte ImportTool = 14;
        public const byte ExportTool = 15;
        public const byte ImportService = 16;
        public const byte ExportService = 17;
        #endregion

        public const byte Unknow = 0;
        public const byte Inactive = 100;
    }

    /// <summary>
    /// Holds the same numbers 1 to 9 as SharedData_State, though some field names differ, such as
    /// TiepNhan against DangTiepNhan. The two classes are separate, so a change to one does not
    /// carry over to the other.
    /// </summary>
    public static class CareState
    {
        public const int TiepNhan = 1;
        public const int DieuPhoi = 2;
        public const int SuaChua = 3;
        public const int ChoBaoGia = 4;
        public const int ChoLinhKien = 5;
        public const int HoanThanh = 6;
        public const int DaTra = 7;
        public const int RTOut = 8;
        public const int RTCost = 9;
    }

    public static class ContactType
    {
        public const short KhachHang = 1;
        public const short NhaCungCap = 2;
        public const short NCC_KhachHang = 3;
        public const short NhanVien = 4;
        public const short NoiBo = 5;
    }

    public static class CostMethod
    {
        public const byte BTCK = 1;
        public const byte FIFO = 2;
        public const byte DICH_DANH = 3;
    }

    /// <summary>
    /// Base codes are 1–8 for Nhap, 10–19 for Xuat and 20 for ChuyenKho. Numbered variants take
    /// consecutive values from 21 upward, so a variant's number does not show its base: Nhap_Tra is
    /// 3 but Nhap_Tra_2 is 27. Matching a whole family therefore means listing each of its members.
    /// </summary>
    public static class IOMethodName
    {
        #region Nhập
        public const byte Nhap_NgoaiNuoc = 1;
        public const byte Nhap_NgoaiNuoc_2 = 21;
        public const byte Nhap_NgoaiNuoc_3 = 22;
        public const byte Nhap_NgoaiNuoc_4 = 23;

        public const byte Nhap_TrongNuoc = 2;
        public const byte Nhap_TrongNuoc_2 = 24;
        public const byte Nhap_TrongNuoc_3 = 25;
        public const byte Nhap_TrongNuoc_4 = 26;

        public const byte Nhap_Tra = 3;
        public const byte Nhap_Tra_2 = 27;
        public const byte Nhap_Tra_3 = 28;
        public const byte Nhap_Tra_4 = 29;

        /// <summary>
        /// Nhap_DauKy has no numbered variants, unlike the other Nhap codes.
        /// </summary>
        public const byte Nhap_DauKy = 4;

        public const byte Nhap_DieuChinh = 5;
        public const byte Nhap_DieuChinh_2 = 30;
        public const byte Nhap_DieuChinh_3 = 31;
        public const byte Nhap_DieuChinh_4 = 32;

        public const byte Nhap_KichHoat = 6;
        public const byte Nhap_KichHoat_2 = 33;
        public const byte Nhap_KichHoat_3 = 34;
        public const byte Nhap_KichHoat_4 = 35;

        public const byte Nhap_NoiBo = 7;
        public const byte Nhap_NoiBo_2 = 36;
        public const byte Nhap_NoiBo_3 = 37;
        public const byte Nhap_NoiBo_4 = 38;

        public const byte Nhap_LapRap = 8;
        public const byte Nhap_LapRap_2 = 39;
        public const byte Nhap_LapRap_3 = 40;
        public const byte Nhap_LapRap_4 = 41;
        #endregion

        #region Xuất
        public const byte Xuat_Ban = 10;
        public const byte Xuat_Ban_2 = 42;
        public const byte Xuat_Ban_3 = 43;
        public const byte Xuat_Ban_4 = 44;
        /// <summary>
        /// Xuat_Ban is the only family here with _5 and _6 members.
        /// </summary>
        public const byte Xuat_Ban_5 = 45;
        public const byte Xuat_Ban_6 = 46; // Ban theo hoa don ban hang co rang buoc

        public const byte Xuat_SuDung = 11;
        public const byte Xuat_SuDung_2 = 47;
        public const byte Xuat_SuDung_3 = 48;
        public const byte Xuat_SuDung_4 = 49;

        public const byte Xuat_Tra = 12;
        public const byte Xuat_Tra_2 = 50;
        public const byte Xuat_Tra_3 = 51;
        public const byte Xuat_Tra_4 = 52;

        public const byte Xuat_DieuChinh = 13;
        public const byte Xuat_DieuChinh_2 = 53;
        public const byte Xuat_DieuChinh_3 = 54;
        public const byte Xuat_DieuChinh_4 = 55;

        public const byte Ban_Le = 14;
        public const byte Ban_Le_2 = 56;
        public const byte Ban_Le_3 = 57;
        public const byte Ban_Le_4 = 58;

        /// <summary>
        /// Values 59 and 60 are not assigned: Ban_Le_4 is 58 and Xuat_KichHoat_2 starts at 61.
        /// </summary>
        public const byte Xuat_KichHoat = 15;
        public const byte Xuat_KichHoat_2 = 61;
        public const byte Xuat_KichHoat_3 = 62;
        public const byte Xuat_KichHoat_4 = 63;

        public const byte Xuat_NoiBo = 16;
        public const byte Xuat_NoiBo_2 = 64;
        public const byte Xuat_NoiBo_3 = 65;
        public const byte Xuat_NoiBo_4 = 66;

        public const byte Xuat_LapRap = 17;
        public const byte Xuat_LapRap_2 = 67;
        public const byte Xuat_LapRap_3 = 68;
        public const byte Xuat_LapRap_4 = 69;

        public const byte Xuat_BaoHanh = 18;
        public const byte Xuat_BaoHanh_2 = 70;
        public const byte Xuat_BaoHanh_3 = 71;
        public const byte Xuat_BaoHanh_4 = 72;

        public const byte Xuat_DichVu = 19;
        public const byte Xuat_DichVu_2 = 73;
        public const byte Xuat_DichVu_3 = 74;
        public const byte Xuat_DichVu_4 = 75;
        #endregion

        public const byte ChuyenKho = 20;
        public const byte ChuyenKho_2 = 76;
        public const byte ChuyenKho_3 = 77;
        public const byte ChuyenKho_4 = 78;

        #region Hạch toán
        /// <summary>
        /// These two, 90 and 100, lie outside every range used above.
        /// </summary>
        public const byte __SysNhapChuyenKho = 90;
        public const byte __SysXuatChuyenKho = 100;
        #endregion
    }

    public static class MethodType
    {
        public const byte Nhap = 1;
        public const byte Xuat = 2;
        public const byte Chuyen = 3;
    }

    /// <summary>
    /// CongNo is 0, the default value of byte, so a byte field that was never set compares equal to
    /// CongNo.
    /// </summary>
    public static class PaymentType
    {
        public const byte CongNo = 0;
        public const byte TienMat = 1;
    }

    public static class PromotionTypeConst
    {
        public const short GiamGia_HangHoa = 1;
        public const short GiamGia_ThanhToan = 2;
        public const short QuaTang_HangHoa = 3;
        public const short QuaTang_ThanhToan = 4;
        public const short Groupon = 5;
        public const short PhieuMuaHang = 6;
        public const short PhieuGiamGia = 7;
    }

    public static class SOEmployeeTypeConst
    {
        public const byte Sale = 1;
        public const byte Cash = 2;
        public const byte Store = 3;
        public const byte Technical = 4;
        public const byte Manager = 5;
    }

    public static class StoreType
    {
        public const int KhoThuong = 1;
        public const int KhoMuon = 2;
    }
}

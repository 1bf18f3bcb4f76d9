namespace ObdaVel.Accounting.Shared
{
    /// <summary>
    /// <para>Các trạng thái hoá đơn</para>
    /// </summary>
    public static class SharedData_StateOfBill
    {
        /// <summary>
        /// Wait is 0, so a bill state left unset reads as Wait.
        /// </summary>
        public const int Wait = 0;
        public const int OK = 1;
        public const int Cancel = 2;
        public const int Exported = 3;
    }

    /// <summary>
    /// <para>Currencies (Tiền tệ)</para>
    /// </summary>
    public static class SharedData_Currency
    {
        /// <summary>
        /// Starts at 1, so an unset int field does not equal it.
        /// </summary>
        public const int TienVietNam = 1; //  Tiền Việt Nam
    }

    /// <summary>
    /// <para>TSCD và CCDC</para>
    /// </summary>
    public static class SharedData_AssetType
    {
        public const int TSCD = 1; //  Tài sản cố định
        public const int CCDC = 2; //  Công cụ dụng cụ
    }

    /// <summary>
    /// <para>TSCD và CCDC (Xuất/nhập)</para>
    /// </summary>
    public static class SharedData_AssetMethodBill 
    {
        /// <summary>
        /// Gaps at 6 and 8 mean the values are not a contiguous range.
        /// </summary>
        public const int Nhap_MuaNgoaiNuoc = 1;
        public const int Nhap_MuaTrongNuoc = 2;
        public const int Nhap_TraHangBan = 3;
        public const int Nhap_TraHangTang = 4;
        public const int Nhap_TraSuDung = 5;
        public const int Xuat_Ban = 7;
        public const int Xuat_Tang = 9;
        public const int Xuat_TraNhaCungCap = 10;
    }

    /// <summary>
    /// <para>Các trạng thái sửa chữa</para>
    /// </summary>
    public static class SharedData_State
    {
        /// <summary>
        /// Numbered 1 to 9 like CareState in the Constants namespace; changing one set does not
        /// change the other.
        /// </summary>
        public const int DangTiepNhan = 1;
        public const int DangDieuPhoi = 2;
        public const int DangSua = 3;
        public const int ChoBaoGia = 4;
        public const int ChoLinhKien = 5;
        public const int HoanThanh = 6;
        public const int DaTra = 7;
        public const int RTOut = 8;
        public const int RTCost = 9;
    }
    
    public static class Type_ThuChi
    {
        /// <summary>
        /// <para>Tien mat</para>
        /// <para>TK: 111</para>
        /// </summary>
        public const string TienMat = "111";

        /// <summary>
        /// <para>Ngan hang</para>
        /// <para>TK: 112</para>
        /// </summary>
        public const string NganHang = "112";
    }
}

/*
 * Names five int codes under DonHang, 0 through 4, starting with KinhDoanh at 0.
 */
namespace ObdaVel.Accounting.Shared
{
    public static class DonHang
    {
        public const int KinhDoanh = 0;
        public const int CongNo = 1;
        public const int KeToanKho = 2;
        public const int BaoLanh = 3;
        public const int DuyetGia = 4;
    }
}

namespace ObdaVel.Accounting.Shared.Constants
{
    /// <summary>
    /// These are plain int constants from 0 to 9 rather than an enum, so a stored state compares
    /// against them without a cast.
    /// </summary>
    public static class OrderState
    {
        /// <summary>
        /// Vừa tạo
        /// </summary>
        public const int VuaTao = 0;

        /// <summary>
        /// Chờ duyệt giá
        /// </summary>
        public const int ChoDuyetGia = 1;

        /// <summary>
        /// Chờ duyệt công nợ
        /// </summary>
        public const int ChoDuyetCongNo = 2;

        /// <summary>
        /// Đã duyệt giá
        /// </summary>
        public const int DaDuyetGia = 3;

        /// <summary>
        /// Đã duyệt công nợ
        /// </summary>
        public const int DaDuyetCongNo = 4;

        /// <summary>
        /// Chờ bảo lãnh
        /// </summary>
        public const int ChoBaoLanh = 5;

        /// <summary>
        /// Đã bảo lãnh
        /// </summary>
        public const int DaBaoLanh = 6;

        /// <summary>
        /// Từ chối
        /// </summary>
        public const int TuChoi = 7;

        /// <summary>
        /// Đã tạo phiếu xuất
        /// </summary>
        public const int DaTaoPhieuXuat = 8;

        /// <summary>
        /// Hoàn thành
        /// </summary>
        public const int HoanThanh = 9;


        /// <summary>
        /// Returns the display text for a state. Any value with no case below, including negatives
        /// and values above 9, gives an empty string and never an exception.
        /// </summary>
        public static string GetName(int state)
        {
            return state switch
            {
                VuaTao => "Vừa tạo",
                ChoDuyetGia => "Chờ duyệt giá",
                ChoDuyetCongNo => "Chờ duyệt công nợ",
                DaDuyetGia => "Đã duyệt giá",
                DaDuyetCongNo => "Đã duyệt công nợ",
                ChoBaoLanh => "Chờ bảo lãnh",
                DaBaoLanh => "Đã bảo lãnh",
                TuChoi => "Từ chối",
                DaTaoPhieuXuat => "Đã tạo phiếu xuất",
                HoanThanh => "Đã hoàn thành",
                _ => string.Empty
            };
        }
    }
}

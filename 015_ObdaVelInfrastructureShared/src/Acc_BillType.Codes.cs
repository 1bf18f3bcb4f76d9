namespace ObdaVel.Accounting.Shared
{
    public partial class Acc_BillType
    {
        /// <summary>
        /// Phiếu xuất công cụ (Acc_General.BillTypeId); cùng dãy với nhập tài sản 11, xuất tài sản 12,
        /// phân bổ/khấu hao 13, nhập công cụ 14.
        /// </summary>
        public const byte PhieuXuatCC = 15;
    }
}

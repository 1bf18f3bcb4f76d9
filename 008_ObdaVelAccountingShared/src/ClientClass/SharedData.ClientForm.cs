namespace ObdaVel.Accounting.Shared.ClientClass
{
    /// <summary>
    /// Danh sách loại phiếu Thu Chi
    /// </summary>
    public static class CashBillTypeCollection
    {
        /// <summary>
        /// Đề nghị chi bình thường (3)
        /// </summary>
        public const string DeNghi_ChiBinhThuong = "11";

        public const string DeNghi_ChiTamUng = "21";

        /// <summary>
        /// Chi Bình thường (4)
        /// </summary>
        public const string CHI_BT = "12";

        public const string CHI_TamUng = "22";

        /// <summary>
        /// Thu tạm ứng (7)
        /// </summary>
        public const string THU_TamUng = "33";

        /// <summary>
        /// Thu bình thường (8)
        /// </summary>
        public const string THU_BinhThuong = "43";
    }

    /// <summary>
    /// Add is 0, so an unset StateOfForm field reads as Add.
    /// </summary>
    public enum StateOfForm
    {
        Add = 0,
        Update = 1,
        View = 2,
        Browse = 3,
    }

    /// <summary>
    /// Trang thai cap nhat bao cao ton
    /// </summary>
    public enum UpdateInventoryStatus
    {
        /// <summary>
        /// Each Decrease value is the matching Increase value plus 4; for example, IncreaseExport 1
        /// pairs with DecreaseExport 5.
        /// </summary>
        IncreaseImport = 0,
        IncreaseExport = 1,
        IncreaseImportTransfer = 2,
        IncreaseExportTransfer = 3,
        DecreaseImport = 4,
        DecreaseExport = 5,
        DecreaseImportTransfer = 6,
        DecreaseExportTransfer = 7,
    }
}

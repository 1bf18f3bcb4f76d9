/*
 * Holds one record of asset data as plain settable properties, with no logic beyond the
 * constructor's defaults.
 */
namespace ObdaVel.Accounting.Client
{
    public class BaoCaoTSCDInfo
    {
        /// <summary>
        /// Only SeriNo, CountryName, AssetGroupName and NgaySX start as empty strings; Code, Name,
        /// NgaySD and DepartmentName stay null until assigned.
        /// </summary>
        public BaoCaoTSCDInfo()
        {
            this.SeriNo = "";
            this.CountryName = "";
            this.AssetGroupName = "";
            this.NgaySX = "";
        }
        public int Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string SeriNo { get; set; }
        public string NgaySD { get; set; }
        public string CountryName { get; set; }
        public string NgaySX { get; set; }
        public int MadeDate { get; set; }
        public int DepartmentId { get; set; }
        public string DepartmentName { get; set; }
        public string AssetGroupName { get; set; }
        public int SoThangConLai { get; set; }
        /// <summary>
        /// These decimal amounts are set independently, and nothing here derives one from another.
        /// </summary>
        public decimal NguyenGia { get; set; }
        public decimal MucKhauHaoThang { get; set; }
        public decimal HaoMonLuyKe { get; set; }
        public decimal GiaTriConLai { get; set; }
    }
}

using System;

namespace ObdaVel.BriroRix.Client
{
    /// <summary>
    /// Một phiếu dịch vụ trong báo cáo ngày; các cột tên, lỗi và cờ tồn được điền ở máy khách.
    /// </summary>
    public class ServiceBaoCaoNgayInfo
    {
        public int Id { get; set; }
        public string ServiceCode { get; set; }
        public DateTime CreatedDate { get; set; }
        public int BranchId { get; set; }
        public string BranchName { get; set; }
        public int CenterId { get; set; }
        public string CenterName { get; set; }
        public int ContactId { get; set; }
        public string ContactName { get; set; }
        public string RegionName { get; set; }
        public int ProductId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string FactoryName { get; set; }
        public long? IMEI { get; set; }
        public string Imei { get; set; }
        public string SN { get; set; }
        public string SoftwareVersion { get; set; }
        public string Description { get; set; }
        public bool IsCare { get; set; }
        public int ReceptionCount { get; set; }
        public int? LevelId { get; set; }
        public string LevelName { get; set; }
        public int? TechnicalId { get; set; }
        public string TechnicalName { get; set; }
        public string Solution { get; set; }
        public string LoiDauVao { get; set; }
        public string LoiDauVao_Code { get; set; }
        public string LoiDaSua { get; set; }
        public string LoiDaSua_Code { get; set; }
        public DateTime? DFinishDate { get; set; }
        /// <summary>
        /// Ngày hoàn thành dạng chữ; rỗng khi máy chưa sửa xong (báo cáo đếm máy hoàn thành theo nó).
        /// </summary>
        public string FinishDate { get; set; } = "";
        public bool HoanThanhTrongNgay { get; set; }
        public bool MayTonChuaSua { get; set; }
    }

    /// <summary>
    /// Một phiếu đã trả có gửi trung tâm ngoài hỗ trợ, với linh kiện đã dùng và thành tiền.
    /// </summary>
    public class BaoCaoSLHoTroBHInfo
    {
        public int Id { get; set; }
        public string ServiceCode { get; set; }
        public DateTime CreatedDate { get; set; }
        public int BranchId { get; set; }
        public string BranchName { get; set; }
        public int CenterId { get; set; }
        public string CenterName { get; set; }
        public int? RegionId { get; set; }
        public string RegionName { get; set; }
        public string ContactName { get; set; }
        public int ProductId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public long? IMEI { get; set; }
        public string Imei { get; set; }
        public string SN { get; set; }
        public string SoftwareVersion { get; set; }
        public int? LevelId { get; set; }
        public string LevelName { get; set; }
        public string Solution { get; set; }
        public string LoiDauVao { get; set; }
        public string LoiDaSua { get; set; }
        public decimal ThanhTien { get; set; }
        public string GhiChu { get; set; }
    }
}

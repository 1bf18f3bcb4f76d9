namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Khách hàng giao cho nhân viên phụ trách (IsSelect: đang được giao).
    /// </summary>
    public class SaleContactInfo
    {
        public int ContactId { get; set; }
        public string ContactCode { get; set; }
        public string ContactName { get; set; }
        public string Address { get; set; }
        public string DistrictName { get; set; }
        public string ProvinceName { get; set; }
        public bool IsSelect { get; set; }
    }
}

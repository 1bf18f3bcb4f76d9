using System;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Một phiếu dịch vụ bảo hành/sửa chữa cần thu tiền (Care_Service): số phiếu, khách hàng và số tiền.
    /// </summary>
    public class CareReceiptInfo
    {
        public int Id { get; set; }
        public string SO { get; set; }
        public DateTime CreatedDate { get; set; }
        public int ContactId { get; set; }
        public string ContactName { get; set; }
        public decimal Amount { get; set; }
    }
}

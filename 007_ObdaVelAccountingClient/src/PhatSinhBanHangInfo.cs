using System;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Phát sinh bán hàng của một khách hàng trong một ngày.
    /// </summary>
    public class PhatSinhBanHangInfo
    {
        public DateTime SaleDay { get; set; }
        public string ContactCode { get; set; }
        public string ContactName { get; set; }
        public string ContactGroupName { get; set; }
        public string Adrress { get; set; }
        public string SaleName { get; set; }
        public int Quantity { get; set; }
        public decimal Amount { get; set; }
        public decimal AmountWithTax { get; set; }
    }
}

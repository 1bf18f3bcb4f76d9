using System;

namespace ObdaVel.Accounting.Client.ReportClass
{
    /// <summary>
    /// Dòng in báo cáo xuất kho (RPT_BaoCaoXuatKho): một dòng hàng bán với giá và tiền sau thuế.
    /// </summary>
    public class RPT_BaoCaoXuatKhoInfo
    {
        public string AutoCode { get; set; }
        public DateTime CreateDate { get; set; }
        public string BillDate { get; set; }
        public string BillNo { get; set; }
        public string ContactName { get; set; }
        public string ProductName { get; set; }
        public string UnitName { get; set; }
        public decimal Quantity { get; set; }
        public decimal Price { get; set; }
        public decimal DiscountPercent { get; set; }
        public decimal FinalPrice { get; set; }
        public decimal Amount { get; set; }
    }
}

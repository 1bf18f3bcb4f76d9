using System;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Một dòng báo cáo hàng gửi bán: nhập, xuất và còn lại của một vật tư.
    /// </summary>
    public class RemainInfo
    {
        public int GeneralId { get; set; }
        public DateTime CreateDate { get; set; }
        public string ProductCode { get; set; }
        public string ProductName { get; set; }
        public string ProductGroupName { get; set; }
        public decimal ImportQuantity { get; set; }
        public decimal ImportAmount { get; set; }
        public decimal ExportQuantity { get; set; }
        public decimal ExportAmount { get; set; }
        public decimal RemainQuantity { get { return ImportQuantity - ExportQuantity; } }
        public decimal RemainAmount { get { return ImportAmount - ExportAmount; } }
    }
}

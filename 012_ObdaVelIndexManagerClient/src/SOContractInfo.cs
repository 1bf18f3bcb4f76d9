using System;

namespace ObdaVel.IndexManager.Client
{
    /// <summary>
    /// Dòng của lưới hợp đồng (View_DanhMucHopDong); DayLimit là số ngày còn lại đến ngày hết hạn.
    /// </summary>
    public class SOContractInfo
    {
        public int Id { get; set; }
        public short? ContractGroupId { get; set; }
        public string ContractNo { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string ContactName { get; set; }
        public string ContactAddress { get; set; }
        public string DeliveryAddress { get; set; }
        public string ContactPhone { get; set; }
        public string ContactFax { get; set; }
        public string ContactTaxCode { get; set; }
        public string ContactRegisterNo { get; set; }
        public string ContactPersionName { get; set; }
        public string ContactPersionTitle { get; set; }
        public decimal? Amount { get; set; }
        public bool IsStarted { get; set; }
        public bool IsClose { get; set; }
        public int? DayLimit { get; set; }
    }

    /// <summary>
    /// Dòng của lưới nhóm hợp đồng: số hợp đồng và tổng giá trị của nhóm.
    /// </summary>
    public class SOContractGroupInfo
    {
        public short Id { get; set; }
        public string Name { get; set; }
        public int Count { get; set; }
        public decimal Total { get; set; }
    }
}

using System;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Một dòng sổ nhật ký chung: bút toán của chứng từ theo thứ tự ngày ghi sổ.
    /// </summary>
    public class GeneralDetailInfo
    {
        public int GeneralId { get; set; }
        public DateTime CreateDate { get; set; }
        public string AutoCode { get; set; }
        public string BillTypeCode { get; set; }
        public string BillNo { get; set; }
        public DateTime? BillDate { get; set; }
        public string Description { get; set; }
        public string AccountCode { get; set; }
        public string AccountName { get; set; }
        public decimal? Debit { get; set; }
        public decimal? Credit { get; set; }
    }
}

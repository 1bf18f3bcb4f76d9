using System;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.Accounting
{
    /// <summary>
    /// Một chứng từ của sổ nội bộ cùng chứng từ sổ thuế đã sao chép từ nó (TaxKey rỗng: chưa sao chép).
    /// </summary>
    public class ViewAccBillCompareInfo : ViewAccBillCompact
    {
        public string TaxKey { get; set; }
        public string MapByName { get; set; }
        public DateTime? MapDate { get; set; }
        public bool IsMapped { get { return !String.IsNullOrEmpty(TaxKey); } }
    }
}

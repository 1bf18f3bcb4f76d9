using System;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Một bảng giá bán trong danh sách bảng giá.
    /// </summary>
    public class PriceListInfo
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public DateTime EffectDate { get; set; }
        public DateTime UpdatedDate { get; set; }
        public bool IsUsing { get; set; }
        public string UpdatedByName { get; set; }
    }
}

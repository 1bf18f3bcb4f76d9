/*
 * Holds one asset or tool row with no logic of its own, so any total, net value or period figure
 * shown from it is worked out by the code that fills or reads the row.
 */
using System;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Một dòng bảng kê tài sản/công cụ: nguyên giá, khấu hao đầu kỳ và trong kỳ.
    /// </summary>
    public class AssetElementInfo
    {
        public int AssetId { get; set; }
        public string AssetCode { get; set; }
        public string AssetName { get; set; }
        public string AssetGroupName { get; set; }
        public string DepartmentName { get; set; }
        public string UnitName { get; set; }
        /// <summary>
        /// Quantity is nullable, so a row can have no count at all.
        /// </summary>
        public int? Quantity { get; set; }
        public DateTime UsingDate { get; set; }
        public int DepreciationMonth { get; set; }
        public string DepreciationAccountCode { get; set; }
        public string CostAcountCode { get; set; }
        /// <summary>
        /// AssetDepreciationAmount is the only nullable money value here; the other amounts default
        /// to zero when never set.
        /// </summary>
        public decimal? AssetDepreciationAmount { get; set; }
        public bool Inactive { get; set; }
        public decimal Amount { get; set; }
        public decimal BeginAmount { get; set; }
        public decimal BeginDepreciationAmount { get; set; }
        public decimal DepreciationAmount { get; set; }
    }
}

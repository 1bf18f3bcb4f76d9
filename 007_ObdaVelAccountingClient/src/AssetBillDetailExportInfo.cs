/*
 * Plain data holder for one exported asset-bill detail row, carrying bill and asset identifiers,
 * quantity, prices, totals and depreciation figures.
 */
namespace ObdaVel.Accounting.Client
{
  public  class AssetBillDetailExportInfo
    {
        public int Id { get; set; }
        public int BillId { get; set; }
        public string UnitName { get; set; }
        public int AssetId { get; set; }
        public string AssetCode { get; set; }
        public string AssetName { get; set; }
        public string DepreciationAccountCode { get; set; }
        public int Quantity { get; set; }
        public decimal ForeignPrice { get; set; }
        public decimal Price { get; set; }
        /// <summary>
        /// Total is set independently; nothing here derives it from Quantity and Price, so callers
        /// must keep them consistent.
        /// </summary>
        public decimal Total { get; set; }
        public decimal ImportPrice { get; set; }
        public decimal NguyenGia { get; set; }
        public decimal DepreciationAmount { get; set; }
        /// <summary>
        /// RemainValue is likewise stored, not computed from NguyenGia and DepreciationAmount.
        /// </summary>
        public decimal RemainValue { get; set; }
    }
}

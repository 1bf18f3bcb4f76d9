/*
 * Holds one export or return line in plain form: the three detail keys, export and return
 * quantities, product, export reference text, an optional import cost price, a backup export
 * quantity and nullable export and return cost totals.
 */
namespace ObdaVel.Accounting.Shared
{
    public class FindLotReturnItem
    {
        public int ExportOrReturnDetailId { get; set; }
        public int ExportQuantity { get; set; }
        public int ReturnQuantity { get; set; }
        public int LastDetailId { get; set; }
        public int AncestorDetailId { get; set; }
        public int ProductId { get; set; }
        public string ReferenceExport { get; set; }
        public decimal? ImportCostPrice { get; set; }
        /// <summary>
        /// Số lượng xuất bù
        /// </summary>
        public int BackupExportQuantity { get; set; }

        public decimal? TotalExportCost { get; set; }
        public decimal? TotalReturnCost { get; set; }
    }
}

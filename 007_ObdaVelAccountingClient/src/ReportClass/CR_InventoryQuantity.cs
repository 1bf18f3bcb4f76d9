/*
 * Holds one product's inventory quantities for a report, split into opening stock, each kind of
 * import and each kind of export, and derives the closing quantity from them.
 */
namespace ObdaVel.Accounting.Client.ReportClass
{
    public class CR_InventoryQuantity
    {
        public decimal DayLimit { get; set; }
        public decimal ExportMedium { get; set; }
        public int ProductId { get; set; }
        public string ProductGroupCode { get; set; }
        public string ProductGroupName { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public string UnitName { get; set; }
        public int Begin { get; set; }
        public int Buy { get; set; }
        public int ImportReturn { get; set; }
        public int ImportOther { get; set; }
        public int Sale { get; set; }
        public int ExportReturn { get; set; }
        public int ExportOther { get; set; }
        /// <summary>
        /// Read-only and recomputed on every read; for example Begin 10, Buy 5, ImportReturn 1,
        /// ImportOther 0, Sale 7, ExportReturn 2, ExportOther 1 gives 10+5+1+0-7-2-1 = 6, and it
        /// goes negative when exports exceed stock.
        /// </summary>
        public int End { get { return Begin + Buy + ImportReturn + ImportOther - Sale - ExportReturn - ExportOther; } }
    }
}

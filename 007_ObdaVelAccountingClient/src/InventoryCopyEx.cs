namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// A row of the stock movement by quantity report (one product, or one product in one store).
    /// The closing quantity is worked out from the opening quantity and the movements.
    /// </summary>
    public class InventoryCopyEx
    {
        public InventoryCopyEx()
        {
        }

        /// <summary>
        /// Takes the product, store and opening quantity the service returned. Nothing is sold yet
        /// at this point, so the daily sale average and days of stock left (over countDay) are
        /// worked out by the presenter for the rows merged per product.
        /// </summary>
        public InventoryCopyEx(InventoryCopy item, int countDay)
        {
            ProductId = item.PI;
            StoreId = item.StoreId;
            Begin = item.TQ;
        }

        public int ProductId { get; set; }
        public short StoreId { get; set; }
        public string StoreName { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string UnitName { get; set; }
        public string ProductGroupCode { get; set; }
        public string ProductGroupName { get; set; }
        public string ProductTypeName { get; set; }
        public int Begin { get; set; }
        public int Buy { get; set; }
        public int ImportReturn { get; set; }
        public int ImportOther { get; set; }
        public int ImportScnap { get; set; }
        public int Sale { get; set; }
        public int ExportReturn { get; set; }
        public int ExportOther { get; set; }
        public int ExportScnap { get; set; }
        public decimal ExportMedium { get; set; }
        public decimal? DayLimit { get; set; }

        /// <summary>
        /// Closing quantity: opening plus everything received less everything issued.
        /// </summary>
        public int End
        {
            get { return Begin + Buy + ImportReturn + ImportOther + ImportScnap - Sale - ExportReturn - ExportOther - ExportScnap; }
        }
    }
}

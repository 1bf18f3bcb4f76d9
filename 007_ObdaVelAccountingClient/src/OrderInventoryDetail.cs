/*
 * Compares the ordered, exported and in-stock quantities of one product in one store.
 */
namespace ObdaVel.Accounting.Client
{
    public class OrderInventoryDetail
    {
        public string StoreName { get; set; }
        public string ProductCode { get; set; }
        public string ProductName { get; set; }
        public int ProductId { get; set; }
        public short StoreId { get; set; }
        public int OrderQuantity { get; set; }
        public int ExportQuantity { get; set; }
        public int StoreQuantity { get; set; }
        /// <summary>
        /// OrderRemain is clamped at 0, while NeedBuy and Remain use the raw difference. NeedBuy is
        /// null when stock covers the unexported order, and Remain can go negative. For example,
        /// order 10, export 3 and store 4 give OrderRemain 7, NeedBuy 3 and Remain -3.
        /// </summary>
        public int OrderRemain => OrderQuantity > ExportQuantity ? OrderQuantity - ExportQuantity : 0;
        public int? NeedBuy => OrderQuantity - ExportQuantity > StoreQuantity ? OrderQuantity - ExportQuantity - StoreQuantity : default(int?);
        public int? Remain => StoreQuantity - (OrderQuantity - ExportQuantity);
    }
}

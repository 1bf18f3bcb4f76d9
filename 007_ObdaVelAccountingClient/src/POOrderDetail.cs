namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Một dòng đơn mua hàng (PO_OrderDetail) kèm mã, tên, đơn vị tính của vật tư.
    /// </summary>
    public class POOrderDetail
    {
        public int Id { get; set; }
        public int OrderId { get; set; }
        public int ProductId { get; set; }
        public string ProductCode { get; set; }
        public string ProductName { get; set; }
        public string UnitName { get; set; }
        public decimal Quantity { get; set; }
        public decimal Price { get; set; }
        public decimal Amount { get; set; }
        public string Deadline { get; set; }
        public string DeliveryLocation { get; set; }
        public string Description { get; set; }
    }
}

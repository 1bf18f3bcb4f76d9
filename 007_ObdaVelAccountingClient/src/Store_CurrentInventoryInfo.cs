namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Tồn hiện hành của một vật tư trong một kho.
    /// </summary>
    public class Store_CurrentInventoryInfo
    {
        public int StoreId { get; set; }
        public int ProductId { get; set; }
        public long Quantity { get; set; }
    }

    /// <summary>
    /// Vật tư hiện trên bảng tồn kho (mã, nhóm, loại, giá bán, tồn tối thiểu).
    /// </summary>
    public class Products
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string SubCode { get; set; }
        public string Name { get; set; }
        public int ProductGroupId { get; set; }
        public string ProductGroupName { get; set; }
        public string ProductTypeName { get; set; }
        public bool IsStock { get; set; }
        public int? MinInventory { get; set; }
        public decimal? Price { get; set; }
        public string StaffName { get; set; }
    }
}

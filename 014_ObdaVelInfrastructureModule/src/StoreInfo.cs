namespace ObdaVel
{
    /// <summary>
    /// Kho để chọn/hiện (ERP_Store với cửa hàng và công ty của nó).
    /// </summary>
    public class StoreInfo
    {
        public short Id { get; set; }
        public short StoreId { get { return Id; } }
        public string Code { get; set; }
        public string Name { get; set; }
        public string StoreTypeName { get; set; }
        public string Address { get; set; }
        public short BranchId { get; set; }
        public string BranchName { get; set; }
        public string CompanyName { get; set; }
        public string CompanyPhone { get; set; }
        public string CompanyTax { get; set; }
        public bool Inactive { get; set; }
        public bool Selected { get; set; }
    }
}

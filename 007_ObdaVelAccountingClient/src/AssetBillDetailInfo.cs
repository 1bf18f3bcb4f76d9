namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// One line of a tool or asset receipt as the voucher grid edits it: the bill detail with the
    /// asset's code, name, unit and depreciation account beside it.
    /// </summary>
    public class AssetBillDetailInfo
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
        public decimal Total { get; set; }
        public decimal VATAmount { get; set; }
        public decimal Amount { get; set; }
        public decimal ProductAmount { get; set; }
    }
}

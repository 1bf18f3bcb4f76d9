namespace ObdaVel.Accounting.Shared
{
    /// <summary>
    /// Values are separate bits: 1, 2, 4, 8; MappingIndexType uses 1, 2, 4.
    /// </summary>
    public enum MappingBillType
    {
        Import = 1,
        Export = 2,
        CashBill = 4,
        Genaral = 8
    }

    public enum MappingIndexType
    {
        Product = 1,
        Account = 2,
        Contact = 4

    }
}

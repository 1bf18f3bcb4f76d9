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
        Genaral = 8,
        OtherBill = 16,
        // Tên khác của các giá trị trên, theo cách màn hình gọi.
        ImportBill = Import,
        ExportBill = Export,
        PhieuXuat = Export,
        Cash = CashBill,
        Receipt = CashBill,
        Account = Genaral
    }

    public enum MappingIndexType
    {
        Product = 1,
        Account = 2,
        Contact = 4,
        // Tên khác của các giá trị trên, theo cách màn hình gọi.
        ERP_Product = Product,
        PhanTuPhi = Product,
        Acc_Account = Account,
        TaiKhoan = Account
    }
}

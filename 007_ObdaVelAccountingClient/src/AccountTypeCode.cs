using ObdaVel.Accounting.Shared.Constants;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Loại chứng từ theo nghiệp vụ, cùng mã với BillTypeConst.
    /// </summary>
    public enum AccountTypeCode
    {
        BanLe = BillTypeConst.SalePoint
    }
}

namespace ObdaVel.Accounting.Client.Utility
{
    /// <summary>
    /// Loại chứng từ thu/chi (Acc_General.BillTypeId), cùng số với BillTypeConst.
    /// </summary>
    public enum BillTypeEnum : byte
    {
        CashReceipt = 7,
        CashExpenses = 8,
        BankExpenses = 9,
        BankReceipt = 10
    }

    /// <summary>
    /// Phía kho mà sp_UpdateQuantity tính lại: 1 kho xuất, 2 kho nhập.
    /// </summary>
    public enum CompareType : int
    {
        OutputStore = 1,
        InputStore = 2
    }
}

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Tên loại chứng từ kế toán (Acc_General.BillTypeId).
    /// </summary>
    public enum BillTypeName : byte
    {
        PHIEU_KE_TOAN = 5
    }
}

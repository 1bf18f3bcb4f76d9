namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Phương pháp tính giá vốn của kỳ (ERP_AccountTerm.CostMethodId), cùng mã với Constants.CostMethod.
    /// </summary>
    public enum CostMethod
    {
        Average = 1,
        FIFO = 2
    }
}

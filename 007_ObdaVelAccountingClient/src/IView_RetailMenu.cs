namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Sơ đồ bán hàng: màn hình chỉ mở các nghiệp vụ, presenter không đưa dữ liệu.
    /// </summary>
    public interface IView_RetailMenu
    {
    }
}

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Chọn chương trình khuyến mãi cho hóa đơn bán lẻ: presenter không đưa dữ liệu cho màn hình.
    /// </summary>
    public interface IView_KhuyenMai
    {
    }
}

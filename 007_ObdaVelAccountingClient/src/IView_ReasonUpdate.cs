namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Hộp nhập lý do sửa/xóa chứng từ; người gọi đọc lý do qua View_ReasonUpdate.Reason.
    /// </summary>
    public interface IView_ReasonUpdate
    {
    }
}

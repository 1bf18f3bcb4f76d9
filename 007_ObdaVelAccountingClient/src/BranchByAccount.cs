namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Chi nhánh dùng một tài khoản (màn hình cập nhật tài khoản); danh sách hiện luôn rỗng.
    /// </summary>
    public class BranchByAccount
    {
    }
}

namespace ObdaVel.Infrastructure.Module.Utilities
{
    /// <summary>
    /// Phạm vi của một cấu hình (cột ERP_Configurations.Scope). Local (1) là cấu hình của máy trạm:
    /// không ghi vào cơ sở dữ liệu và không hiện ở màn hình cấu hình của quản trị.
    /// Các tên khác là tên gọi khác của cùng phạm vi.
    /// </summary>
    public enum ConfigurationScope
    {
        Global = 0,
        System = Global,
        Application = Global,
        Local = 1,
        ClientComputer = Local,
        Company = 2,
        Center = Company,
        User = 4,
        UserCenter = User,
        Branch = 8,
        BranchConfig = Branch
    }
}

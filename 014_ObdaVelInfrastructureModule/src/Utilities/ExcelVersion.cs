namespace ObdaVel.Infrastructure.Module.Utilities
{
    /// <summary>Định dạng tệp Excel xuất ra.</summary>
    public enum ExcelVersion
    {
        Excel2003,
        Excel2007
    }
}

namespace ObdaVel.Infrastructure.Module.Controls
{
    /// <summary>
    /// Kỳ thống kê của các báo cáo theo tháng / quý / năm (gửi lên máy chủ bằng giá trị số).
    /// </summary>
    public enum StatisticType
    {
        Month = 0,
        Quarter = 1,
        Year = 2,
        Monthly = Month,
        Quarterly = Quarter,
        Yearly = Year
    }
}

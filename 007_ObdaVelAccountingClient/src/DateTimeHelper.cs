using System;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Biên của khoảng ngày báo cáo: từ đầu ngày bắt đầu đến hết ngày kết thúc.
    /// </summary>
    public static class DateTimeHelper
    {
        public static DateTime FromDate(DateTime date)
        {
            return date.Date;
        }

        public static DateTime ToDate(DateTime date)
        {
            return date.Date.AddDays(1).AddSeconds(-1);
        }
    }
}

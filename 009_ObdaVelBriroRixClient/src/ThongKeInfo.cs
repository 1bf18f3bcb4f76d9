using System.Collections.Generic;
using ObdaVel.Infrastructure.Module.Controls;

namespace ObdaVel.BriroRix.Client
{
    /// <summary>
    /// Một phiếu rút gọn để đếm theo tháng: Id là đối tượng thống kê (model, mức độ, khách hàng...).
    /// </summary>
    public class ThongKeChungPlusInfo
    {
        public int Id { get; set; }
        public int Month { get; set; }
        public int Year { get; set; }
    }

    public class ThongKeChungItem
    {
        public int Id { get; set; }
        public int Count { get; set; }
    }

    /// <summary>
    /// Số đếm của một tháng cho từng đối tượng; Header là tiêu đề cột của kỳ chứa tháng đó.
    /// </summary>
    public class ThongKeChungInfo
    {
        public int Month { get; set; }
        public int Year { get; set; }
        public string Header { get; set; }
        public List<ThongKeChungItem> Items { get; } = new List<ThongKeChungItem>();
    }

    public class TechnicalPlusInfo
    {
        public int Id { get; set; }
        public int Month { get; set; }
        public int Year { get; set; }
        public int Count { get; set; }
    }

    public class TechnicalErrorItem
    {
        public int Id { get; set; }
        public int Count { get; set; }
    }

    public class TechnicalErrorInfo
    {
        public int Month { get; set; }
        public int Year { get; set; }
        public string Header { get; set; }
        public List<TechnicalErrorItem> Items { get; } = new List<TechnicalErrorItem>();
    }

    /// <summary>
    /// Một tháng của khoảng thống kê; GetHeader cho tiêu đề cột của kỳ chứa tháng đó, nên các tháng
    /// cùng quý (hay cùng năm) được cộng chung một cột.
    /// </summary>
    public class MonthAndYearWcf
    {
        public int Month { get; set; }
        public int Year { get; set; }

        public string GetHeader(StatisticType statisticType)
        {
            if (statisticType == StatisticType.Quarter)
                return string.Format("Quý {0}/{1}", (Month + 2) / 3, Year);
            if (statisticType == StatisticType.Year)
                return string.Format("Năm {0}", Year);
            return string.Format("Tháng {0}/{1}", Month, Year);
        }
    }
}

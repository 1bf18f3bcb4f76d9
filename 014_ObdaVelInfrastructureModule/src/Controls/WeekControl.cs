/*
 * Lists weeks 1 to 53 in a drop-down and, on each selection, stores the Monday and Sunday of that
 * week of the current year in FromDate and ToDate. The constructor selects today's week, which
 * raises the same handler, so both dates are set before first use.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace ObdaVel.Infrastructure.Module.Controls
{
    /// <summary>
    /// Chọn một tuần của năm hiện tại; FromDate/ToDate là thứ Hai và Chủ nhật của tuần đó.
    /// </summary>
    public class WeekControl : UserControl
    {
        readonly ComboBox comboBox_Week = new ComboBox();

        public WeekControl()
        {
            comboBox_Week.Dock = DockStyle.Fill;
            comboBox_Week.DropDownStyle = ComboBoxStyle.DropDownList;
            for (int i = 1; i <= 53; i++)
            {
                comboBox_Week.Items.Add("Tuần " + i);
            }
            comboBox_Week.SelectedIndexChanged += (s, e) => SetWeek(comboBox_Week.SelectedIndex + 1);
            this.Controls.Add(comboBox_Week);
            this.Size = new System.Drawing.Size(120, 21);
            setDefaultValue();
        }

        public DateTime? FromDate { get; set; }

        public DateTime? ToDate { get; set; }

        public int SelectedWeek
        {
            // Clamps out-of-range weeks: 0 selects week 1 (index 0), 60 selects week 53 (index
            // 52).
            set { comboBox_Week.SelectedIndex = Math.Max(1, Math.Min(53, value)) - 1; }
        }

        /// <summary>Tuần của ngày theo lịch đang dùng, tuần bắt đầu từ thứ Hai.</summary>
        public static int GetWeekByDate(DateTime date)
        {
            return CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(date, CalendarWeekRule.FirstDay, DayOfWeek.Monday);
        }

        public void setDefaultValue()
        {
            SelectedWeek = GetWeekByDate(DateTime.Today);
        }

        void SetWeek(int week)
        {
            var jan1 = new DateTime(DateTime.Today.Year, 1, 1);
            // (DayOfWeek + 6) % 7 counts days back to Monday. If Jan 1 is a Wednesday (3), that
            // gives 2, so week 1 starts on Dec 30 and week 2 starts on Jan 6.
            var monday = jan1.AddDays(-(((int)jan1.DayOfWeek + 6) % 7)).AddDays(7 * (week - 1));
            FromDate = monday;
            ToDate = monday.AddDays(6);
        }
    }
}

/*
 * Feeds a fixed set of overdue-debt rows to the overdue list view and reads back the list its grid
 * is bound to. The test checks how the report type combo and the overdue-only check box shape the
 * rows shown.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ObdaVel.Accounting.Client;
using ObdaVel.Infrastructure.Module.Controls;
using Xunit;

namespace Accounting.Misc.Tests
{
    public class MiscRuleTests
    {
        /// <summary>
        /// Customer 1 has one line with a Range1 amount and one overdue line; customer 2 is overdue
        /// only; customer 3 has no overdue amount, so the overdue-only filter drops it.
        /// </summary>
        static List<DebtOverItem> Rows()
        {
            return new List<DebtOverItem>
            {
                new DebtOverItem { ContactId = 1, Code = "KH1", Staffname = "Lan", Range1 = 100 },
                new DebtOverItem { ContactId = 1, Code = "KH1", Staffname = "Lan", RangeOver = 50 },
                new DebtOverItem { ContactId = 2, Code = "KH2", Staffname = "Lan", Range1 = 0, RangeOver = 30 },
                new DebtOverItem { ContactId = 3, Code = "KH3", Staffname = "Minh", Range1 = 0, TotalAmount = 10 }
            };
        }

        /// <summary>
        /// The overdue list shows its lines, or sums them per staff or per customer (an empty sum
        /// shows blank); "Chỉ xem quá hạn" keeps only lines with an overdue amount.
        /// </summary>
        [Theory]
        [InlineData(0, true, "KH1:100:|KH1::50|KH2:0:30")]
        [InlineData(1, false, "Lan:100:80|Minh::")]
        [InlineData(2, true, "KH1:100:50|KH2::30")]
        public void The_overdue_list_groups_by_its_report_type(int reportType, bool onlyOverdue, string shown)
        {
            var view = new View_BangKeQuaHan();
            Shell.Field<ComboBox>(view, "cboReportType").SelectedIndex = reportType;
            Shell.Field<CheckBox>(view, "chkShowOver").CheckState = onlyOverdue ? CheckState.Checked : CheckState.Unchecked;

            view.ShowData(Rows());

            var rows = (List<DebtOverItem>)Shell.Field<DRADELIXGridControl>(view, "dradelixGridControl1").DataSource;
            // Each row prints as its code (the staff name when the code is null), then Range1,
            // then RangeOver, with a null printing empty. For type 1, Lan sums to 100 and
            // 50+30=80, and Minh prints blank sums.
            Assert.Equal(shown, string.Join("|", rows.Select(c => (c.Code ?? c.Staffname) + ":" + c.Range1 + ":" + c.RangeOver)));
        }
    }
}

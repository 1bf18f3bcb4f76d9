using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ObdaVel.BriroRix.Client;
using ObdaVel.Infrastructure.Module.Controls;
using Xunit;

namespace BriroRix.Client.Tests
{
    public class RuleTests : IClassFixture<ModuleFixture>
    {
        readonly ModuleFixture _module;

        public RuleTests(ModuleFixture module)
        {
            _module = module;
        }

        /// <summary>
        /// The catalogue lists save only rows flagged Update (plus new rows, Id 0): an edit marks a
        /// stored row, a new row keeps its state.
        /// </summary>
        [Fact]
        public void Editing_a_stored_catalogue_row_flags_it_for_update_and_a_new_row_stays_new()
        {
            using (var view = new View_NhomLoi_List())
            {
                var stored = new BindingBySourceInfo { Id = 5, Code = "NL1", Name = "Màn hình", State = StateItem.View };
                var added = new BindingBySourceInfo { Id = 0, Code = "NL2", Name = "Nguồn", State = StateItem.View };
                view.Show_Data(new List<BindingBySourceInfo> { stored, added });
                var grid = Shell.Field<DevExpress.XtraGrid.Views.Grid.GridView>(view, "dradelixGridView1");

                grid.SetRowCellValue(0, "Name", "Màn hình cảm ứng");
                grid.SetRowCellValue(1, "Name", "Nguồn điện");

                Assert.Equal(StateItem.Update, stored.State);
                Assert.Equal("Màn hình cảm ứng", stored.Name);
                Assert.Equal(StateItem.View, added.State);
            }
        }

        /// <summary>
        /// The daily report counts on the client: finished machines are those with a finish date,
        /// machines still waiting are flagged MayTonChuaSua, and the total is every ticket. The
        /// report is opened from its topic and loaded before its tickets come.
        /// </summary>
        [Fact]
        public void The_daily_report_counts_finished_waiting_and_all_tickets_on_the_client()
        {
            var form = new Form();
            try
            {
                var view = Assert.IsType<View_BaoCaoNgay>(_module.Fire("Care_BaoCaoNgay", "Báo cáo ngày"));
                form.Controls.Add(view);
                // Loading lays out the grid's columns; its customer list needs the database, which
                // is not here, and the box that says so is closed.
                Shell.MessageShown(() =>
                {
                    form.Show();
                    Shell.Wait(view);
                });
                var today = DateTime.Today;
                var list = new List<ServiceBaoCaoNgayInfo>
                {
                    new ServiceBaoCaoNgayInfo { Id = 1, CreatedDate = today, ServiceCode = "SO1", FinishDate = today.ToString("d"), DFinishDate = today, CenterName = "TT", BranchName = "CN1" },
                    new ServiceBaoCaoNgayInfo { Id = 2, CreatedDate = today, ServiceCode = "SO2", MayTonChuaSua = true, CenterName = "TT", BranchName = "CN1" },
                    new ServiceBaoCaoNgayInfo { Id = 3, CreatedDate = today, ServiceCode = "SO3", MayTonChuaSua = true, CenterName = "TT", BranchName = "CN2" }
                };
                view.show_result(list);

                Assert.Equal("SL máy hoàn thành: 1", Shell.Field<Label>(view, "lbl_mayra").Text);
                Assert.Equal("SL máy tồn chưa sửa: 2", Shell.Field<Label>(view, "lbl_tonchuasua").Text);
                Assert.Equal("Tổng cộng: 3", Shell.Field<Label>(view, "lbl_tongcong").Text);
            }
            finally
            {
                form.Close();
            }
        }

        /// <summary>
        /// The statistics sum month counts into one column per period: months share a column when
        /// they fall in the same quarter (or year), never across years.
        /// </summary>
        [Theory]
        [InlineData(StatisticType.Quarter, 1, 2024, 3, 2024, true)]
        [InlineData(StatisticType.Year, 1, 2024, 12, 2024, true)]
        [InlineData(StatisticType.Month, 5, 2023, 5, 2024, false)]
        public void Months_are_summed_into_the_column_of_their_period(StatisticType type, int m1, int y1, int m2, int y2, bool sameColumn)
        {
            var first = new MonthAndYearWcf { Month = m1, Year = y1 }.GetHeader(type);
            var second = new MonthAndYearWcf { Month = m2, Year = y2 }.GetHeader(type);

            Assert.Equal(sameColumn, first == second);
        }
    }
}

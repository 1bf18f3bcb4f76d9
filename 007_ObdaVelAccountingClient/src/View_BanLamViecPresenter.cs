/*
 * Fills a dashboard's status entries with today's money figures. It looks up accounts by code,
 * sums cash-book rows for two accounts, totals due and overdue debt, reads ledger balances for two
 * more accounts and filters two months of sales into today, week and month revenue. All work runs
 * inside one ActionItem delegate. It writes formatted strings into the caller's SourceStatus
 * entries, found by Title, and then hands the same list to the view through a UI-thread call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.CompositeUI.EventBroker;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Module.Controls;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Shared;
using ObdaVel.Accounting.Client;

namespace ObdaVel.Accounting.Client
{
    public class View_BanLamViecPresenter : Presenter<IView_BanLamViec>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            this.CloseView();
        }

        internal void GetData(List<ReportStatusInfo> SourceStatus)
        {
            WeekControl weekControl = new WeekControl();
            // The week containing today supplies FromDate and ToDate for the weekly revenue filter
            // below.
            weekControl.SelectedWeek = WeekControl.GetWeekByDate(DateTime.Now.Date);
            ActionItem action = new ActionItem(View, delegate
            {
                var accounts = SharedData.AccountList();
                short termId = AccSecurity.GetTermId(DateTime.Now, SystemConfig.CenterId);
                // The account list must contain codes 111, 112, 131 and 331; a missing code yields
                // null and the later .Id access throws.
                var tkquy = accounts.FirstOrDefault(c => c.Code == "111");
                var tktiengui = accounts.FirstOrDefault(c => c.Code == "112");

                //Tồn quỹ
                var lst = View_SoQuyTienMatPresenter.GetBookCashDetails(SystemConfig.CenterId, new List<short> { SystemConfig.SubBranchId },
                                                                         AccSecurity.GetTermId(DateTime.Now, SystemConfig.CenterId),
                                                                         DateTime.Now, DateTime.Now, tkquy.Id, true, false);

                // The last row's Save is taken as the balance, so the list must hold at least one
                // row; Payment and Receipt are summed over all rows with null counted as 0, e.g.
                // receipts 100, null and 50 give 150.
                var lastrow = lst[lst.Count - 1];

                decimal payment = lst.Sum(c => c.Payment.GetValueOrDefault());
                decimal receipt = lst.Sum(c => c.Receipt.GetValueOrDefault());
                decimal PhatSinh1 = lastrow.Save.GetValueOrDefault();

                //Tiền gửi của ngân hàng
                var lst2 = View_SoQuyTienMatPresenter.GetBookCashDetails(SystemConfig.CenterId, new List<short> { SystemConfig.SubBranchId },
                                                     termId, DateTime.Now, DateTime.Now, tktiengui.Id, true, false);

                var lastrow2 = lst2[lst2.Count - 1];

                decimal payment2 = lst2.Sum(c => c.Payment.GetValueOrDefault());
                decimal receipt2 = lst2.Sum(c => c.Receipt.GetValueOrDefault());
                decimal PhatSinh2 = lastrow2.Save.GetValueOrDefault();

                // Each Title must exist in SourceStatus or First throws; N0 formats with group
                // separators and no decimals in the current culture, e.g. 1234567 becomes
                // "1,234,567" under en-US.
                SourceStatus.First(c => c.Title == "Thu hôm nay").Content = (receipt + receipt2).ToString("N0");
                SourceStatus.First(c => c.Title == "Chi hôm nay").Content = (payment + payment2).ToString("N0");
                SourceStatus.First(c => c.Title == "Tồn quỹ hiện tại").Content = (PhatSinh1 + PhatSinh2).ToString("N0");                    

                // Nợ phải thu quá hạn
                var lst3 = View_TongHopNoDenHanPresenter.GetCongNo(SystemConfig.CenterId, DateTime.Now, true);
                // Only rows with TotalAmount above 0 count, each adding overdue plus due with
                // nulls as 0, so a row with TotalAmount 500, OverDueAmount 200 and DueAmount null
                // adds 200.
                var TotalInWeekOutDebt = lst3.Where(c => c.TotalAmount > 0).Sum(c => (c.OverDueAmount.GetValueOrDefault() + c.DueAmount.GetValueOrDefault()));

                SourceStatus.First(c => c.Title == "Nợ đến hạn và quá hạn").Content = TotalInWeekOutDebt.ToString("N0");

                //Hoạt động kinh doanh
                ////TK 131
                var TK131 = accounts.FirstOrDefault(c => c.Code == "131");
                decimal OpeningBalTK1311 = 0, OpeningBalTK1312 = 0, ClosingBalTK1311 = 0, ClosingBalTK1312 = 0;
                List<int> ids = new List<int>();
                View_SoCaiPresenter.LaySoChiTietTK(termId, new List<short> { SystemConfig.SubBranchId }, TK131.Id,
                                                            "", true, DateTime.Today.AddDays(1), DateTime.Today.AddDays(1), out OpeningBalTK1311,
                                                               out OpeningBalTK1312, out ClosingBalTK1311, out ClosingBalTK1312, out ids);

                // This value is written before the 331 call because that call reuses the same out
                // variables and overwrites them.
                SourceStatus.First(c => c.Title == "Tổng nợ khách hàng").Content = (OpeningBalTK1311 - OpeningBalTK1312).ToString("N0");

                //TK331
                var TK331 = accounts.FirstOrDefault(c => c.Code == "331");

                View_SoCaiPresenter.LaySoChiTietTK(termId, new List<short> { SystemConfig.SubBranchId }, TK331.Id,
                                                           "", true, DateTime.Today.AddDays(1), DateTime.Today.AddDays(1),
                                                           out OpeningBalTK1311, out OpeningBalTK1312, out ClosingBalTK1311,
                                                           out ClosingBalTK1312, out ids);

                // Here the second out value minus the first is shown, the reverse order of the 131
                // figure.
                SourceStatus.First(c => c.Title == "Tổng nợ nhà cung cấp").Content = (OpeningBalTK1312 - OpeningBalTK1311).ToString("N0");

                //Doanh thu bán hàng
                var lstBanHang = View_SALE05_BaoCaoChiTietBanHangPresenter.ChiTietBanHang(new List<short> { SystemConfig.SubBranchId }, new List<short>(), new List<int>()
                , new List<short>(), 0, new List<short>(), new List<short>(), 0, null, DateTime.Now.Date.AddMonths(-2), DateTime.Now.Date, new List<int>(), true, SystemConfig.UserLoginId);
                // Sales from two months back to today are fetched once and filtered in memory;
                // that span covers the whole current month and the current week up to today.
                SourceStatus.First(c => c.Title == "Doanh thu hôm nay").Content = lstBanHang.Where(c => c.CreateDate.Date == DateTime.Now.Date).Sum(c => c.AmountWithTax).ToString("N0");
                SourceStatus.First(c => c.Title == "Doanh thu tuần này").Content = lstBanHang.Where(c => c.CreateDate.Date >= weekControl.FromDate.Value.Date && c.CreateDate.Date <= weekControl.ToDate.Value.Date).Sum(c => c.AmountWithTax).ToString("N0");
                SourceStatus.First(c => c.Title == "Doanh thu tháng này").Content = lstBanHang.Where(c => c.CreateDate.Year == DateTime.Now.Year && c.CreateDate.Month == DateTime.Now.Month).Sum(c => c.AmountWithTax).ToString("N0");

                // ShowData is invoked through UIThreadCall only after every entry is set, so the
                // view receives the completed list.
                ActionItem.UIThreadCall(delegate
                {
                    View.ShowData(SourceStatus);
                });
            });
            action.Run();
        }
    }
}

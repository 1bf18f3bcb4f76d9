using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Shared;

namespace ObdaVel.Infrastructure.Module
{
    /// <summary>
    /// Presenter của màn hình chi tiết truy cập: các phiên đăng nhập của một người dùng trong khoảng ngày.
    /// </summary>
    public class View_ChiTietTruyCapPresenter : Presenter<IView_ChiTietTruyCap>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            base.CloseView();
        }

        /// <summary>
        /// Các phiên bắt đầu trong khoảng ngày, mới nhất trước, nạp sẵn chi nhánh và chi tiết truy cập.
        /// </summary>
        internal void Load_Session(int userId, DateTime fromDate, DateTime toDate)
        {
            var item = new ActionItem(View, () =>
            {
                List<ERP_Session> result;
                using (var ERP = ERPSystem.CreateInstance())
                {
                    var options = new DataLoadOptions();
                    options.LoadWith<ERP_Session>(c => c.ERP_Center);
                    options.LoadWith<ERP_Session>(c => c.ERP_SessionDetails);
                    ERP.LoadOptions = options;
                    result = ERP.ERP_Sessions
                        .Where(c => c.UserId == userId && c.BeginDate.Date >= fromDate.Date && c.BeginDate.Date <= toDate.Date)
                        .OrderByDescending(c => c.BeginDate)
                        .ToList();
                }
                ActionItem.UIThreadCall(() => View.Show_Session(result));
            });
            item.Run();
        }
    }
}

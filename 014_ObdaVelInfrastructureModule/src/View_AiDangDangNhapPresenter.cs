/*
 * Reads recent sessions from the ERP database, with the user name and centre name joined in, and
 * passes them to the view inside an ActionItem run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Shared;

namespace ObdaVel.Infrastructure.Module
{
    public class View_AiDangDangNhapPresenter : Presenter<IView_AiDangDangNhap>
    {
        #region Init
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            base.CloseView();
        }
        #endregion

        #region Method
        /// <summary>
        /// Phiên còn đang mở: máy trạm báo thời gian mỗi 5 phút (ReportSessionTime), nên phiên có
        /// LastUpdate trong 10 phút gần nhất là người đang đăng nhập.
        /// </summary>
        internal void Get_Session()
        {
            new ActionItem(View, () =>
            {
                List<SessionItem> sessions;
                using (ERPSystemDataContext db = ERPSystem.CreateInstance())
                {
                    // The cutoff is computed once from local time. At 14:30 it is 14:20, so a
                    // session last updated at 14:20 is kept and one at 14:19 is dropped.
                    DateTime since = DateTime.Now.AddMinutes(-10);
                    // ToList runs the query inside the using block, so the list stays usable after
                    // the data context is disposed. Newest activity comes first.
                    sessions = db.ERP_Sessions.Where(c => c.LastUpdate >= since)
                        .OrderByDescending(c => c.LastUpdate)
                        .Select(c => new SessionItem()
                        {
                            Id = c.Id,
                            UserId = c.UserId,
                            UserName = c.ERP_UserLogin.UserName,
                            MacNumber = c.MacNumber,
                            BeginDate = c.BeginDate,
                            LastUpdate = c.LastUpdate,
                            SubBranchName = c.ERP_Center.Name
                        }).ToList();
                }
                // The view is updated only after the context is closed, through
                // ActionItem.UIThreadCall rather than a direct call.
                ActionItem.UIThreadCall(() => View.Show_Session(sessions));
            }).Run();
        }
        #endregion
    }
}

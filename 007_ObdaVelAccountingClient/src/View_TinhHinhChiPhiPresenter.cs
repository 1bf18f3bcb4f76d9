using System;
using System.Collections.Generic;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Tình hình chi phí: chi phí phát sinh theo tài khoản và phòng ban so với kế hoạch.
    /// </summary>
    public class View_TinhHinhChiPhiPresenter : Presenter<IView_TinhHinhChiPhi>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            base.CloseView();
        }

        internal void GetData(DateTime fromDate, DateTime toDate)
        {
            new ActionItem(View, () =>
            {
                List<CostPlanInfo> result = AccClient.Proxy.Get_ChiPhi(SystemConfig.CustomerCode, SystemConfig.CenterId, fromDate, toDate, false);
                result.RemoveAll(c => String.IsNullOrWhiteSpace(c.Code));
                ActionItem.UIThreadCall(() => View.Show_Result(result));
            }).Run();
        }
    }
}

/*
 * Presenter for IView_CS04_BieuDoChiPhi. Get_ChiPhi fetches cost plan rows for the customer, term
 * and date range, merges rows sharing a Code into one total per Code, and passes the merged list
 * to the view's Show_Result.
 */
namespace ObdaVel.Accounting.Client
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using ObdaVel.Infrastructure.Library;
    using ObdaVel.Accounting.Shared;

    public class View_CS04_BieuDoChiPhiPresenter : Infrastructure.Interface.Presenter<IView_CS04_BieuDoChiPhi>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            base.CloseView();
        }

        internal void Get_ChiPhi(int termId, int PlanId, DateTime datePS_tungay, DateTime datePS_denngay)
        {
            new ActionItem(View, delegate()
            {
                List<CostPlanInfo> src = AccClient.Proxy.Get_ChiPhi(SystemConfig.CustomerCode, termId, datePS_tungay, datePS_denngay, false);

                // Rows with the same Code are merged: two rows with CurrentValue 10 and 5 and
                // PlanValue 20 and 30 become one row with 15 and 50.
                var lst = src.GroupBy(c => c.Code).ToList();
                List<CostPlanInfo> taget = new List<CostPlanInfo>();
                foreach (var item in lst)
                {
                    // AcountId, CenterId and Name come from the group's first row only, so other
                    // values in later rows are dropped.
                    CostPlanInfo info = item.First();
                    taget.Add(new CostPlanInfo()
                    {
                        Code = info.Code,
                        AcountId = info.AcountId,
                        CenterId = info.CenterId,
                        CurrentValue = item.Sum(s => s.CurrentValue),
                        Name = info.Name,
                        PlanValue = item.Sum(s => s.PlanValue)
                    });
                }

                ActionItem.UIThreadCall(() => View.Show_Result(taget));


            }).Run();
        }
    }
}

/*
 * Presenter for the monthly report view: search fetches a report table from the care service in
 * the background and hands it to the view.
 */
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using System;
using System.Collections.Generic;
using ObdaVel.BriroRix.Shared;
using ObdaVel.Infrastructure.Library.Contracts;

namespace ObdaVel.BriroRix.Client
{
   public class View_BaoCaoThangPresenter:Presenter<IView_BaoCaoThang>
    {
       public override void OnViewReady()
       {
           base.OnViewReady();
           
       }
       public override void OnCloseView()
       {
           base.CloseView();
       }
       internal void search(DateTime fromdate, DateTime todate, List<int> factoryIds, List<short> branchIds, bool IsModelMode)
       {
           new ActionItem((IXSATORUserControl)View, () =>
           {
               // The date range, factory and branch filters and the mode flag go to the service
               // unchanged, together with SystemConfig.CustomerCode.
               var datatable = CareClient.Proxy.CareReportMonth(SystemConfig.CustomerCode,fromdate,todate,factoryIds,branchIds,IsModelMode);

               ActionItem.UIThreadCall(() =>
               {
                   // The view is updated on the UI thread.
                   View.show_result(datatable.GetDataTable());
               });
           }).Run();
           
       }
    }
}

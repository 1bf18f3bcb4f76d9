/*
 * Presenter whose GetAnanlys loads care analysis rows for a date range from the ERP database in
 * the background and passes them to the view.
 */
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using System;
using ObdaVel.Accounting.Shared;
using System.Linq;

namespace ObdaVel.BriroRix.Client
{
   public class View_TiLeMayLoiPresenter:Presenter<IView_TiLeMayLoi>
    {
       public override void OnViewReady()
       {
           base.OnViewReady();
           
       }
       public override void OnCloseView()
       {
           base.CloseView();
       }
       internal void GetAnanlys(DateTime fromdate, DateTime todate)
       {
           new ActionItem(View, () =>
           {
               using (var dbERP = ERPSystemHelper.CreateInstance())
               {
                   // ToList materialises the rows before the using block disposes the database
                   // instance, so the view receives a finished list.
                   var result = dbERP.GetCareAnanlys(fromdate, todate).ToList();

                   ActionItem.UIThreadCall(() =>
                   {
                       View.ShowData(result);
                   });
               }
           }).Run();
       }
    }
}

/*
 * Loads the active contacts visible to the current center and shows them in the find-customer
 * view. GetData only wraps OnGetData in an ActionItem, so the caller must run it; OnGetData
 * queries, disposes the context, then passes the list to View.ShowData on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Shared;

namespace ObdaVel.Infrastructure.Module
{
   public  class View_FindCustomerPresenter: Presenter<IView_FindCustomer>
    {
       #region override methods Presenter<IView_Wind_Search
       public override void OnViewReady()
       {
           base.OnViewReady();
       }
       public override void OnCloseView()
       {
           this.CloseView();
       }
       #endregion
       #region INTERNAL METHODS

       /// <summary>
       /// The view is cast through object to IXSATORUserControl for the constructor; the item is
       /// returned without being run.
       /// </summary>
       internal ActionItem GetData()
       {
           ActionItem item = new ActionItem((IXSATORUserControl)(object)base.View, new Action(this.OnGetData));
           return item;
       }
   #endregion

       #region PRIVATE METHODS

       private void OnGetData()
       {
               ERPSystemDataContext context = ERPSystem.CreateInstance();
           List<Shared_Contact> list=null;
           try
           {

               // Keeps contacts not marked inactive that belong to SystemConfig.CenterId or to no
               // center; ToList materializes them before the context is disposed.
               list = (from c in context.Shared_Contacts
                       where c.Inactive != true  && ( c.CenterId == SystemConfig.CenterId || c.CenterId == null)
                       select c).ToList<Shared_Contact>();
           }
           finally
           {
               if (context != null)
               {
                   context.Dispose();
               }
           }
           ActionItem.UIThreadCall(() =>
           {
               base.View.ShowData(list);
           });
       }

       #endregion

    }
}

/*
 * Loads one Shared_Province by Id and inserts or updates province records whose Code must be
 * unique. Each public operation returns an ActionItem that wraps its work, and that work opens its
 * own data context; anything that touches the view goes through ActionItem.UIThreadCall. Insert
 * and Update run inside a TransactionScope and throw when another record already uses the Code.
 * They catch every exception and pass it to the log, so ClearText and the status message run only
 * after a successful save.
 */
using System;
using System.Linq;

using System.Transactions;
using System.Linq.Expressions; 

using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.IndexManager.Client
{
  public   class View_TinhTP_UpdatePresenter: Presenter<IView_TinhTP_Update>
    {  
      public override void OnViewReady()
      {
          base.OnViewReady();
      }

      public override void OnCloseView()
      {
          base.CloseView();
      }

      internal ActionItem ShowObject(int ID)
      {
          return new ActionItem(this.View, () =>
          {
              Shared_Province obj = null;
              using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
              {
                  Expression<Func<Shared_Province, bool>> lamda = c => c.Id == ID;
                  // If no row has this ID, FirstOrDefault yields null and the view is handed null.
                  obj = db.Shared_Provinces.Where(lamda).FirstOrDefault();
              }
              // The context is already disposed at this point, but obj was materialised before the
              // using block ended.
              ActionItem.UIThreadCall(() => this.View.SetObject(obj));
          });
      }
      public ActionItem Insert(Shared_Province obj)
      {
          return new ActionItem(this.View, () =>
          {
              try
              {
                  using (TransactionScope scope = new TransactionScope())
                  {
                      using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                      {
                         // Loads every province into memory and filters by Code there, so the
                         // duplicate check runs on the client rather than in the database query.
                         var list = db.GetTable<Shared_Province>().ToList();
                         var province = list.Where(c => c.Code == obj.Code);
                         if (province.Count() > 0)
                         {
                             // Throwing here skips scope.Complete, so the transaction is rolled
                             // back and the error is logged and shown to the user.
                             throw new Exception("Mã vùng " + obj.Code + " đã tồn tại"); 
                         }
                          db.Shared_Provinces.InsertOnSubmit(obj);  
                          db.SubmitChanges();
                      }                  
                      scope.Complete();
                  }
                  // This is reached only when nothing was thrown, because any failure jumps
                  // straight to the catch block.
                  ActionItem.UIThreadCall(() => this.View.ClearText());
                  this.ShowStatus("Thêm mới dữ liệu thành công");
              }
              catch (Exception ex)
              {
                  // Every failure ends here, including the duplicate and not-found errors, and it
                  // is passed to ExceptionHelper.WriteLog rather than rethrown.
                  ExceptionHelper.WriteLog(ex);
              }
          });
      }
      public ActionItem Update(Shared_Province obj)
      {
          return new ActionItem(this.View, () =>
          {
              try
              {
                  using (TransactionScope scope = new TransactionScope())
                  {
                      using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                      {
                          Shared_Province province = db.GetTable<Shared_Province>().Where(c => c.Id == obj.Id).FirstOrDefault();
                          // A missing Id throws with a message asking the user to reload the data,
                          // and it is handled the same way as a duplicate.
                          if (province != null)
                          {
                            // The record's own Id is excluded, so saving Id 5 with its unchanged
                            // code finds no other match and proceeds, while a code already held by
                            // Id 7 throws.
                            bool exists = db.GetTable<Shared_Province>()
                                       .Any(c => c.Code == obj.Code && c.Id != obj.Id);
                            if (exists)
                            {
                                throw new Exception("Mã vùng " + obj.Code + " đã tồn tại");
                            }          
                              // Only Code, Name and Inactive are copied onto the tracked row; any
                              // other values on obj are not written.
                              province.Code = obj.Code;
                              province.Name = obj.Name;
                              province.Inactive = obj.Inactive;
                              db.SubmitChanges();
                          }
                          else
                          { throw new Exception("Tỉnh - TP " + obj.Name + " này không tồn tại \n Bạn hãy nạp lại dữ liệu"); }
                      }
                      // Complete runs after the context is disposed; leaving the scope without
                      // calling it rolls back the submitted changes.
                      scope.Complete();
                  }
                  ActionItem.UIThreadCall(() => this.View.ClearText());
                  this.ShowStatus("Cập nhật dữ liệu thành công");
              }
              catch (Exception ex)
              {
                  ExceptionHelper.WriteLog(ex);
              }
          });
      }
           
    }
}

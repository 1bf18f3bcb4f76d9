/*
 * Loads provinces for display and deletes a single province by id, with the work of each operation
 * done inside an ActionItem delegate. Each operation opens its own ERPSystemDataContext on
 * Shared_Provinces and reaches the view only through ActionItem.UIThreadCall. GetAllData projects
 * the rows into ProvinceInfo objects and passes the list to Show_DataById. Delete removes the row
 * inside a TransactionScope and then asks the view to refresh its grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Module.Utilities;

namespace ObdaVel.IndexManager.Client
{
    public class View_TinhTPPresenter : Presenter<IView_TinhTP>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }
        public override void OnCloseView()
        {
            base.CloseView();
        }
        internal void GetAllData()
        {
            // Nothing runs until actionItem.Run is called, and the context is created and disposed
            // inside the delegate, so every load uses a fresh context.
            ActionItem actionItem = new ActionItem(View, delegate
            {
                using (ERPSystemDataContext erpsdc = ERPSystemHelper.CreateInstance())
                {
                    // ToList runs the query while the context is still open, because a deferred
                    // query handed to the view would fail once the using block disposes the
                    // context.
                    List<ProvinceInfo> city_province = (from c in erpsdc.Shared_Provinces
                                                        select new ProvinceInfo
                                                        {
                                                            Id = c.Id,
                                                            Code = c.Code,
                                                            Name = c.Name,
                                                            Inactive = c.Inactive
                                                        }).ToList();
                    ActionItem.UIThreadCall(() => View.Show_DataById(city_province));
                }
            });
            actionItem.Run();
        }
        public void Delete(decimal Id, string Code)
        {
            ActionItem actionItem = new ActionItem(View, delegate
            {
                try
                {
                    using (var scope = new System.Transactions.TransactionScope())
                    {
                        using (ERPSystemDataContext erpsdc = ERPSystemHelper.CreateInstance())
                        {
                            // Both sides are compared as decimal, so an Id of 12 matches row 12,
                            // while 12.5 matches nothing and ends in the not-found exception.
                            Shared_Province province = erpsdc.Shared_Provinces.FirstOrDefault(c => (decimal)c.Id == Id);
                            if (province != null)
                            {
                                erpsdc.Shared_Provinces.DeleteOnSubmit(province);
                                // SubmitChanges runs inside the ambient transaction, so the delete
                                // stays uncommitted until scope.Complete, and an exception before
                                // that rolls it back when the scope is disposed.
                                erpsdc.SubmitChanges();
                            }
                            else
                            {
                                // Throwing here skips scope.Complete, so nothing is committed; the
                                // catch below logs it, which shows it to the user, and reloads
                                // the grid.
                                throw new Exception("Mã vùng " + Code + " không tồn tại");
                            }
                        }
                        scope.Complete();
                    }
                    // Reached only after the commit, so a failed delete never reports success.
                    ActionItem.UIThreadCall(() => View.RefreshGrid());
                    ShowStatus("Xóa dữ liệu thành công");
                }
                catch(Exception ex)
                {
                    // Failures, including an id that isn't found, are logged, which shows them
                    // to the user, and the grid is reloaded.
                    ExceptionHelper.WriteLog(ex);
                    ActionItem.UIThreadCall(() => View.RefreshGrid());
                }
            });
            actionItem.Run();
        }

    }

    /// <summary>
    /// Plain data holder for one province row, filled by GetAllData. Inactive is bool?, so it can
    /// hold null as well as true or false.
    /// </summary>
    public class ProvinceInfo
    {
        short id;

        public short Id
        {
            get { return id; }
            set { id = value; }
        }
        string code;

        public string Code
        {
            get { return code; }
            set { code = value; }
        }
        string name;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        bool? inactive;

        public bool? Inactive
        {
            get { return inactive; }
            set { inactive = value; }
        } 
    }
}

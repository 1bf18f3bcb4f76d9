/*
 * Loads and deletes department records for an IView_Department. Each database job runs inside an
 * ActionItem, and results go back to the view through ActionItem.UIThreadCall. GetAllData builds a
 * flat DepartmentInfo list from ERP_Departments and their linked Shared_Department. Delete removes
 * both rows for one Id, then asks the view to reload.
 */
namespace ObdaVel.IndexManager.Client
{
    using System;
    using System.Collections.Generic;
    using System.Transactions;
    using ObdaVel.Accounting.Shared;
    using ObdaVel.Infrastructure.Library;
    using ObdaVel.Infrastructure.Module.Utilities;
    using ObdaVel.Infrastructure.Interface;
    using System.Linq;

    public class View_DepartmentPresenter : Presenter<IView_Department>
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
            // The query runs in the ActionItem's action, and the view is reached only through
            // UIThreadCall with the finished list.
            new ActionItem(this.View, () =>
              {
                  using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                  {
                      // Id comes from the ERP row and the other fields come through the
                      // Shared_Department link; ToList runs the query before the context is
                      // disposed.
                      List<DepartmentInfo> list = db.ERP_Departments.Select(
                          c => new DepartmentInfo
                          {
                              Id = c.Id,
                              Name = c.Shared_Department.Name,
                              Inactive = c.Shared_Department.Inactive,
                              IsMain = c.Shared_Department.IsMain
                          }
                          ).ToList();
                      ActionItem.UIThreadCall(() =>
                      {
                          View.Show_DataById(list);
                      });
                  }
              }
            ).Run();
        }

        public void Delete(decimal Id, string Name)
        {
            new ActionItem(this.View, () =>
            {
                try
                {
                    using (TransactionScope cont = new TransactionScope())
                    {
                        using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                        {
                            var select = db.ERP_Departments.FirstOrDefault(c => c.Id == Id);
                            if (select != null)
                            {
                                // The ERP row links to its Shared_Department, so it is deleted and
                                // submitted first. The Shared_Departments row with the same Id
                                // follows in a second SubmitChanges, and the scope commits or
                                // rolls back both together.
                                db.ERP_Departments.DeleteOnSubmit(select);
                                db.SubmitChanges();
                                db.Shared_Departments.DeleteOnSubmit(db.Shared_Departments.FirstOrDefault(c => c.Id == Id));
                                db.SubmitChanges();
                            }
                            else throw new Exception("Phòng ban " + Name + " này không tồn tại");

                        }
                        // Without Complete, disposing the scope rolls back both deletions, as
                        // happens when the not-found exception skips this line.
                        cont.Complete();
                    }
                    ActionItem.UIThreadCall(() =>
                    {
                        View.RefreshGrid();
                    });
                    // The refresh and status only run after the scope has committed; failures are
                    // logged and shown to the user.
                    ShowStatus("Xóa dữ liệu thành công");
                }
                catch (Exception ex)
                {
                    ExceptionHelper.WriteLog(ex);
                }
            }
            ).Run();
        }
    }
}

/*
 * Lists and deletes projects for a view. GetData reads the ERP_Projects rows whose department is
 * in SystemConfig.CenterId, maps project, department and contact fields into ProjectInfo objects
 * and passes the list to View.ShowData. Delete removes a project and the Shared_Departments row
 * with the same Id in one transaction, then calls View.ShowSave. Both wrap their work in an
 * ActionItem bound to the view, start it with Run, and open their own data context.
 */
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.Transactions;
using System.Data.Linq;

using System.Data.Linq.SqlClient;

using ObdaVel.Infrastructure.Interface;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Module;

using ObdaVel.Infrastructure.Library;

namespace ObdaVel.IndexManager.Client
{
    public class View_DuAnPresenter : Presenter<IView_DuAn>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            this.CloseView();
        }

        internal void GetData()
        {
            // The query and the ToList run inside the ActionItem body; the context is disposed
            // only after ShowData has been scheduled.
            ActionItem store = new ActionItem(this.View, () =>
             {
                 using (ERPSystemDataContext dc = ERPSystemHelper.CreateInstance())
                 {
                     var list = dc
                         .ERP_Projects
                         .Where(c => c.Shared_Department.CenterId == SystemConfig.CenterId)
                         .Select(c => new ProjectInfo
                         {
                             BeginDate = c.BeginDate,
                             CenterId = c.Shared_Department.CenterId,
                             Code = c.Shared_Department.Code,
                             ContactId = c.ContactId,
                             Endate = c.Endate,
                             Id = c.Id,
                             Inactive = c.Shared_Department.Inactive,
                             Name = c.Shared_Department.Name,
                             ContactName = c.Shared_Contact.Name,
                             Amount = c.Amount,
                             Description = c.Description
                         })
                         .ToList();
                     ActionItem.UIThreadCall(() =>
                     {
                         View.ShowData(list);
                     });
                 }
             });
            store.Run();
        }

        internal void Delete(ProjectInfo obj)
        {
            ActionItem store = new ActionItem((IXSATORUserControl)(object)this.View, () =>
            {
                // Both SubmitChanges calls join this scope, so the project and department deletes
                // commit or roll back together.
                using (TransactionScope scope = new TransactionScope())
                {
                    using (ERPSystemDataContext dc = ERPSystemHelper.CreateInstance())
                    {
                        //// Xoá bảng Project
                        ERP_Project p = dc.ERP_Projects.FirstOrDefault(c => c.Id == obj.Id);
                        // If no project has this Id, nothing is deleted, but ShowSave is still
                        // called.
                        if (p != null)
                        {
                            dc.ERP_Projects.DeleteOnSubmit(p);
                            dc.SubmitChanges();

                            //// Xoá bảng Department
                            dc.Shared_Departments.DeleteOnSubmit(dc.Shared_Departments.FirstOrDefault(c => c.Id == obj.Id));
                            dc.SubmitChanges();
                        }
                    }
                    // Without Complete, disposing the scope rolls back both deletes.
                    scope.Complete();
                }

                ActionItem.UIThreadCall(() =>
                {
                    View.ShowSave();
                });
            });
            store.Run();
        }
    }
}

/*
 * Reads and writes a project, which is stored as a Shared_Department row (code, name, inactive
 * flag) plus an ERP_Project row with the same Id. ShowObject loads a project with its department
 * and passes it to SetObject. Save checks that the code is unique within the unit, then inserts
 * both rows or updates the existing pair inside one TransactionScope, and finally calls the view's
 * ClearText. Both methods return an ActionItem that the caller must run.
 */
using System;
using System.Data.Linq;
using System.Linq;
using System.Transactions;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.IndexManager.Client
{
    public class View_DuAn_UpdatePresenter : Presenter<IView_DuAn_Update>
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
            return new ActionItem(View, () =>
            {
                ERP_Project obj;
                using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                {
                    // LoadWith fetches the Shared_Department in the same query. SetObject reads
                    // obj.Shared_Department after the context is disposed, and a deferred load at
                    // that point would fail.
                    DataLoadOptions options = new DataLoadOptions();
                    options.LoadWith<ERP_Project>(c => c.Shared_Department);
                    db.LoadOptions = options;
                    // FirstOrDefault returns null when no project has this Id, and SetObject
                    // ignores a null.
                    obj = db.ERP_Projects.FirstOrDefault(c => c.Id == ID);
                }
                ActionItem.UIThreadCall(() => View.SetObject(obj));
            });
        }

        /// <summary>
        /// Một dự án là một dòng Shared_Department (mã, tên) của đơn vị đang đăng nhập và dòng
        /// ERP_Project cùng Id; mã không được trùng trong đơn vị.
        /// </summary>
        public ActionItem Save(Shared_Department department, ERP_Project project)
        {
            return new ActionItem(View, () =>
            {
                try
                {
                    using (TransactionScope scope = new TransactionScope())
                    {
                        using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                        {
                            // The c.Id != department.Id condition excludes the project's own row,
                            // so an edit may keep its current code.
                            if (db.Shared_Departments.Any(c => c.CenterId == SystemConfig.CenterId && c.Code == department.Code && c.Id != department.Id))
                                throw new Exception("Mã dự án " + department.Code + " đã tồn tại");
                            ERP_Project current = db.ERP_Projects.FirstOrDefault(c => c.Id == project.Id);
                            // When no ERP_Project has this Id, the new-project path is taken.
                            if (current == null)
                            {
                                department.CenterId = SystemConfig.CenterId;
                                db.Shared_Departments.InsertOnSubmit(department);
                                // This first submit writes the department so that its Id, as it
                                // stands after the insert, can be copied to the project.
                                db.SubmitChanges();
                                project.Id = department.Id;
                                db.ERP_Projects.InsertOnSubmit(project);
                            }
                            else
                            {
                                // The update path edits the department through the project's
                                // navigation property while the context is open. CenterId is left
                                // unchanged.
                                current.Shared_Department.Code = department.Code;
                                current.Shared_Department.Name = department.Name;
                                current.Shared_Department.Inactive = department.Inactive;
                                current.ContactId = project.ContactId;
                                current.BeginDate = project.BeginDate;
                                current.Endate = project.Endate;
                                current.Amount = project.Amount;
                                current.Description = project.Description;
                            }
                            db.SubmitChanges();
                        }
                        // An exception anywhere above, including the duplicate-code one, skips
                        // Complete and rolls back every change.
                        scope.Complete();
                    }
                    // ClearText and the status message run only after the transaction is
                    // committed.
                    ActionItem.UIThreadCall(() => View.ClearText());
                    ShowStatus("Lưu dữ liệu thành công");
                }
                catch (Exception ex)
                {
                    // Any failure ends here and is passed to ExceptionHelper.WriteLog. Neither
                    // ClearText nor the success status runs.
                    ExceptionHelper.WriteLog(ex);
                }
            });
        }
    }
}

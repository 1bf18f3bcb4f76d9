/*
 * Loads, inserts and updates departments for the department edit form. Each method returns an
 * ActionItem without running it, so the caller decides when it runs, and results reach the view
 * only through ActionItem.UIThreadCall. Insert and Update run inside a TransactionScope and reject
 * a department code already used in the same center. On success they clear the form and show a
 * status message; any failure is logged, and the form keeps its input.
 */
using System;
using System.Linq;
using System.Transactions;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.IndexManager.Client
{
    public class View_Department_UpdatePresenter : Presenter<IView_Department_Update>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            base.CloseView();
        }

        /// <summary>
        /// Loads one department by Id; if none matches, SetObject receives null.
        /// </summary>
        internal ActionItem ShowObject(int ID)
        {
            return new ActionItem(View, () =>
            {
                Shared_Department obj;
                using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                {
                    obj = db.Shared_Departments.FirstOrDefault(c => c.Id == ID);
                }
                ActionItem.UIThreadCall(() => View.SetObject(obj));
            });
        }

        /// <summary>
        /// Một phòng ban là một dòng Shared_Department của đơn vị đang đăng nhập và dòng ERP_Department
        /// cùng Id.
        /// </summary>
        public ActionItem Insert(Shared_Department obj)
        {
            // The duplicate-code check, both inserts and scope.Complete run in one transaction, so
            // an exception at any step rolls back both rows and skips ClearText and the status
            // message.
            return new ActionItem(View, () =>
            {
                try
                {
                    using (TransactionScope scope = new TransactionScope())
                    {
                        using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                        {
                            // Codes only need to be unique within the current CenterId, so the
                            // same code can exist in another center.
                            if (db.Shared_Departments.Any(c => c.CenterId == SystemConfig.CenterId && c.Code == obj.Code))
                                throw new Exception("Mã phòng ban " + obj.Code + " đã tồn tại");
                            obj.CenterId = SystemConfig.CenterId;
                            db.Shared_Departments.InsertOnSubmit(obj);
                            // The first SubmitChanges writes the Shared_Department row before the
                            // ERP_Department is built, because that row takes obj.Id as read after
                            // the write.
                            db.SubmitChanges();
                            db.ERP_Departments.InsertOnSubmit(new ERP_Department { Id = obj.Id });
                            db.SubmitChanges();
                        }
                        scope.Complete();
                    }
                    ActionItem.UIThreadCall(() => View.ClearText());
                    ShowStatus("Thêm mới dữ liệu thành công");
                }
                catch (Exception ex)
                {
                    ExceptionHelper.WriteLog(ex);
                }
            });
        }

        public ActionItem Update(Shared_Department obj)
        {
            return new ActionItem(View, () =>
            {
                try
                {
                    using (TransactionScope scope = new TransactionScope())
                    {
                        using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                        {
                            // A department that has been removed since the form loaded throws and
                            // asks the user to reload.
                            Shared_Department current = db.Shared_Departments.FirstOrDefault(c => c.Id == obj.Id);
                            if (current == null)
                                throw new Exception("Phòng ban " + obj.Name + " này không tồn tại \n Bạn hãy nạp lại dữ liệu");
                            // The duplicate check uses the stored row's CenterId and excludes the
                            // department itself, so saving with an unchanged code passes.
                            if (db.Shared_Departments.Any(c => c.CenterId == current.CenterId && c.Code == obj.Code && c.Id != obj.Id))
                                throw new Exception("Mã phòng ban " + obj.Code + " đã tồn tại");
                            // Only code, name, IsMain and Inactive are copied; CenterId and the
                            // ERP_Department row are left as they are.
                            current.Code = obj.Code;
                            current.Name = obj.Name;
                            current.IsMain = obj.IsMain;
                            current.Inactive = obj.Inactive;
                            db.SubmitChanges();
                        }
                        scope.Complete();
                    }
                    ActionItem.UIThreadCall(() => View.ClearText());
                    ShowStatus("Cập nhật dữ liệu thành công");
                }
                catch (Exception ex)
                {
                    ExceptionHelper.WriteLog(ex);
                }
            });
        }
    }
}

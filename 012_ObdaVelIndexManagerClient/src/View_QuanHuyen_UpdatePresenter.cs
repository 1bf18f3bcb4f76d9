/*
 * Reads, inserts and updates one district for the district edit form. Each method returns an
 * ActionItem without starting it; the form calls Run, so the work runs off the UI thread and
 * results reach the view through ActionItem.UIThreadCall. Insert and Update first reject a
 * duplicate name within the province. They then write inside a TransactionScope and call ClearText
 * only once it has committed.
 */
using System;
using System.Linq;
using System.Transactions;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.IndexManager.Client
{
    public class View_QuanHuyen_UpdatePresenter : Presenter<IView_QuanHuyen_Update>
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
                Shared_District obj;
                using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                {
                    // This is null when no row has this Id. It is still passed to SetObject, which
                    // ignores null.
                    obj = db.Shared_Districts.FirstOrDefault(c => c.Id == ID);
                }
                ActionItem.UIThreadCall(() => View.SetObject(obj));
            });
        }

        public ActionItem Insert(Shared_District obj)
        {
            return new ActionItem(View, () =>
            {
                try
                {
                    using (TransactionScope scope = new TransactionScope())
                    {
                        using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                        {
                            // Duplicates are judged by name and province together, so the same
                            // name may exist in different provinces.
                            if (db.Shared_Districts.Any(c => c.Name == obj.Name && c.ProvinceId == obj.ProvinceId))
                                throw new Exception("Quận - Huyện " + obj.Name + " đã tồn tại");
                            db.Shared_Districts.InsertOnSubmit(obj);
                            db.SubmitChanges();
                        }
                        scope.Complete();
                    }
                    ActionItem.UIThreadCall(() => View.ClearText());
                    ShowStatus("Thêm mới dữ liệu thành công");
                }
                catch (Exception ex)
                {
                    // Errors, including the duplicate message, are logged here, not by ActionItem.
                    // ClearText and the status message are then skipped, so the form keeps its
                    // input.
                    ExceptionHelper.WriteLog(ex);
                }
            });
        }

        public ActionItem Update(Shared_District obj)
        {
            return new ActionItem(View, () =>
            {
                try
                {
                    using (TransactionScope scope = new TransactionScope())
                    {
                        using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                        {
                            Shared_District district = db.Shared_Districts.FirstOrDefault(c => c.Id == obj.Id);
                            if (district == null)
                                throw new Exception("Quận - Huyện " + obj.Name + " này không tồn tại \n Bạn hãy nạp lại dữ liệu");
                            // The row being edited is excluded. Saving Id 7 with its own unchanged
                            // name finds only row 7 and passes, while another row with the same
                            // name and province fails.
                            if (db.Shared_Districts.Any(c => c.Name == obj.Name && c.ProvinceId == obj.ProvinceId && c.Id != obj.Id))
                                throw new Exception("Quận - Huyện " + obj.Name + " đã tồn tại");
                            // The fields are copied onto the tracked row rather than attaching
                            // obj, so the context's change tracking picks up the edits for
                            // SubmitChanges.
                            district.Name = obj.Name;
                            district.ProvinceId = obj.ProvinceId;
                            district.Inactive = obj.Inactive;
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

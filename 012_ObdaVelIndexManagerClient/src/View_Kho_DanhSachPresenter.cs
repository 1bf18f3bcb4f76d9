/*
 * Lists the stores of the logged-in unit and deletes single stores. Each call does its database
 * work inside an ActionItem and hands its result to the view through ActionItem.UIThreadCall.
 * GetAllData builds flat StoreInfo rows for Show_AllData, while Delete reports an integer outcome
 * to Show_Delete instead of letting an exception escape.
 */
using System;
using System.Linq;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.IndexManager.Client
{
    public class View_Kho_DanhSachPresenter : Presenter<IView_Kho_DanhSach>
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
        /// Các kho thuộc những chi nhánh của đơn vị đang đăng nhập.
        /// </summary>
        internal void GetAllData()
        {
            new ActionItem(View, () =>
            {
                using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                {
                    // Stores are filtered by the CenterId of their sub-branch, then left-joined to
                    // store types. A store whose StoreTypeId matches no type still appears, with a
                    // null StoreTypeName. ToList runs the query before the context is disposed, so
                    // the view gets plain objects rather than a live query.
                    var list = (from c in db.ERP_Stores
                                where c.ERP_SubBranch.CenterId == SystemConfig.CenterId
                                join t in db.ERP_StoreTypes on c.StoreTypeId equals t.Id into ts
                                from t in ts.DefaultIfEmpty()
                                orderby c.Code
                                select new StoreInfo
                                {
                                    Id = c.Id,
                                    Code = c.Code,
                                    Name = c.Name,
                                    StoreTypeName = t.Name,
                                    Address = c.Address,
                                    BranchId = c.BranchId,
                                    BranchName = c.ERP_SubBranch.Name,
                                    Inactive = c.Inactive,
                                    CompanyName = c.CompanyName,
                                    CompanyTax = c.CompanyTax,
                                    CompanyPhone = c.CompanyPhone
                                }).ToList();
                    ActionItem.UIThreadCall(() => View.Show_AllData(list));
                }
            }).Run();
        }

        /// <summary>
        /// Kết quả gửi lại màn hình: 1 đã xóa, -1 kho không còn, 0 không xóa được (kho đã dùng).
        /// </summary>
        internal void Delete(int id)
        {
            new ActionItem(View, () =>
            {
                int result;
                try
                {
                    using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                    {
                        ERP_Store store = db.ERP_Stores.FirstOrDefault(c => c.Id == id);
                        // A store that is already gone yields -1 without any delete being
                        // submitted, so the view can tell "missing" apart from "refused".
                        if (store == null) result = -1;
                        else
                        {
                            db.ERP_Stores.DeleteOnSubmit(store);
                            db.SubmitChanges();
                            result = 1;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure of the lookup or the delete, for example the database refusing
                    // to remove a store other rows depend on, is shown as a message and reported
                    // as 0 rather than rethrown.
                    ExceptionHelper.WriteMess(ex.Message);
                    result = 0;
                }
                ActionItem.UIThreadCall(() => View.Show_Delete(result));
            }).Run();
        }
    }
}

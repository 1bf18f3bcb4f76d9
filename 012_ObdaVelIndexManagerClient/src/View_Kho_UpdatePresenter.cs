/*
 * Loads, inserts and updates a single store for the edit form. Each call opens its own data
 * context inside an ActionItem and calls back into the view on the UI thread only after its work
 * succeeds. Insert and Update throw an Exception with a user-readable message when the code is
 * taken or the store is missing, so the view's success callback is not reached.
 */
using System;
using System.Linq;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.IndexManager.Client
{
    public class View_Kho_UpdatePresenter : Presenter<IView_Kho_Update>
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
        /// Loại kho cho ô chọn, rồi kho đang sửa (Id khác 0).
        /// </summary>
        internal void GetData(int id)
        {
            new ActionItem(View, () =>
            {
                using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                {
                    // Both the type list and the store are read before the UI call, so the view
                    // receives loaded objects. An id of 0 or less skips the store lookup and only
                    // the types are shown.
                    var storeTypes = db.ERP_StoreTypes.ToList();
                    ERP_Store store = id > 0 ? db.ERP_Stores.FirstOrDefault(c => c.Id == id) : null;
                    ActionItem.UIThreadCall(() =>
                    {
                        View.Show_StoreType(storeTypes);
                        if (store != null) View.Show_DataByID(store);
                    });
                }
            }).Run();
        }

        /// <summary>
        /// Thêm kho mới vào chi nhánh đang đăng nhập; mã kho không được trùng.
        /// </summary>
        internal void Insert(ERP_Store store)
        {
            new ActionItem(View, () =>
            {
                using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                {
                    // Code uniqueness is checked across every store in the table, not only those
                    // of the current branch.
                    if (db.ERP_Stores.Any(c => c.Code == store.Code))
                        throw new Exception("Mã kho " + store.Code + " đã tồn tại");
                    // The branch fields come from SystemConfig, not from the view, and both are
                    // set from SubBranchId.
                    store.SubBranchId = SystemConfig.SubBranchId;
                    store.BranchId = SystemConfig.SubBranchId;
                    db.ERP_Stores.InsertOnSubmit(store);
                    db.SubmitChanges();
                }
                ActionItem.UIThreadCall(() => View.Show_Insert());
            }).Run();
        }

        internal void Update(ERP_Store store)
        {
            new ActionItem(View, () =>
            {
                using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                {
                    ERP_Store current = db.ERP_Stores.FirstOrDefault(c => c.Id == store.Id);
                    if (current == null)
                        throw new Exception("Kho " + store.Name + " này không tồn tại \n Bạn hãy nạp lại dữ liệu");
                    // The duplicate check excludes the store itself, so saving without changing
                    // the code passes.
                    if (db.ERP_Stores.Any(c => c.Code == store.Code && c.Id != store.Id))
                        throw new Exception("Mã kho " + store.Code + " đã tồn tại");
                    // Only the fields the form edits are copied onto the loaded row, so its branch
                    // fields keep their stored values.
                    current.Code = store.Code;
                    current.Name = store.Name;
                    current.StoreTypeId = store.StoreTypeId;
                    current.Address = store.Address;
                    current.DeliveryAddress = store.DeliveryAddress;
                    current.CompanyName = store.CompanyName;
                    current.CompanyTax = store.CompanyTax;
                    current.CompanyPhone = store.CompanyPhone;
                    current.Inactive = store.Inactive;
                    db.SubmitChanges();
                }
                ActionItem.UIThreadCall(() => View.Show_Update());
            }).Run();
        }
    }
}

/*
 * Reads and writes product groups for the product-group edit screen. GetData, GetCode and
 * CheckNameCode each run synchronously on the calling thread with their own data context: they
 * load the group being edited, build the next automatic code from existing codes, and report a
 * code or name already used by another group. SaveData runs in an ActionItem and writes inside one
 * transaction, first inserting a new product type when one is given. It then calls the view's
 * ShowSave on the UI thread.
 */
using System.Linq;
using System.Transactions;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.IndexManager.Client
{
    public class View_NhomHangPresenter : Presenter<IView_NhomHang>
    {
        /// <summary>
        /// Mã nhóm hàng tự sinh có dạng NH + số thứ tự.
        /// </summary>
        internal const string CodePrefix = "NH";

        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            base.CloseView();
        }

        /// <summary>
        /// Nhóm hàng đang sửa, hoặc null khi thêm mới (productGroupId bằng 0).
        /// </summary>
        internal Shared_ProductGroup GetData(int productGroupId)
        {
            // Ids of 0 or below return null without opening a data context.
            if (productGroupId <= 0) return null;
            using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
            {
                return db.Shared_ProductGroups.FirstOrDefault(c => c.Id == productGroupId);
            }
        }

        internal string GetCode()
        {
            using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
            {
                // Only codes starting with the prefix are passed to NextCode, so codes in any
                // other form never reach it.
                return View_HangHoaPresenter.NextCode(CodePrefix, db.Shared_ProductGroups.Where(c => c.Code.StartsWith(CodePrefix)).Select(c => c.Code).ToList(), 3);
            }
        }

        /// <summary>
        /// 1 khi mã đã có ở nhóm khác, 2 khi tên đã có, 0 khi dùng được.
        /// </summary>
        internal int CheckNameCode(int id, string code, string name)
        {
            using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
            {
                // Code is tested before name, so when both clash the result is 1. Rows with the
                // same id are skipped, so re-saving a group unchanged returns 0.
                if (db.Shared_ProductGroups.Any(c => c.Id != id && c.Code == code)) return 1;
                if (db.Shared_ProductGroups.Any(c => c.Id != id && c.Name == name)) return 2;
                return 0;
            }
        }

        /// <summary>
        /// Lưu nhóm hàng; productType khác null là loại vật tư mới, thêm trước rồi gán cho nhóm.
        /// </summary>
        internal void SaveData(Shared_ProductGroup productGroup, Shared_ProductType productType)
        {
            new ActionItem(View, () =>
            {
                // One transaction covers both SubmitChanges calls, so the new product type and the
                // group are committed together or not at all.
                using (TransactionScope scope = new TransactionScope())
                {
                    using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                    {
                        if (productType != null)
                        {
                            // A new type takes its Name as its Code.
                            productType.Code = productType.Name;
                            db.Shared_ProductTypes.InsertOnSubmit(productType);
                            // Submitted on its own first so the inserted type's Id can be copied
                            // onto the group before the group is saved.
                            db.SubmitChanges();
                            productGroup.ProductTypeId = productType.Id;
                        }
                        // No row with this Id, for example Id 0 for a new group, means insert;
                        // otherwise the loaded row is updated.
                        Shared_ProductGroup current = db.Shared_ProductGroups.FirstOrDefault(c => c.Id == productGroup.Id);
                        if (current == null)
                        {
                            // New groups always start at Level 1.
                            productGroup.Level = 1;
                            db.Shared_ProductGroups.InsertOnSubmit(productGroup);
                        }
                        else
                        {
                            // Only Code, Name and ProductTypeId are copied onto an existing row;
                            // its other fields, including Level, are left as stored.
                            current.Code = productGroup.Code;
                            current.Name = productGroup.Name;
                            current.ProductTypeId = productGroup.ProductTypeId;
                        }
                        db.SubmitChanges();
                    }
                    // Reached only after both submits succeed; if anything throws earlier,
                    // disposing the scope rolls the work back.
                    scope.Complete();
                }
                // ShowSave runs only after the commit; an exception above skips it.
                ActionItem.UIThreadCall(() => View.ShowSave());
            }).Run();
        }
    }
}

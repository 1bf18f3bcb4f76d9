using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.IndexManager.Client
{
    public class View_IDX03_NhomDonViPresenter : Presenter<IView_IDX03_NhomDonVi>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            CloseView();
        }

        /// <summary>
        /// Nhóm đối tượng của đơn vị đang đăng nhập.
        /// </summary>
        internal void GetData()
        {
            new ActionItem(View, () =>
            {
                List<Shared_ContactGroup> list;
                using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                {
                    list = db.Shared_ContactGroups.Where(c => c.CenterId == SystemConfig.CenterId).OrderBy(c => c.Code).ToList();
                }
                ActionItem.UIThreadCall(() => View.ShowData(list));
            }).Run();
        }

        internal void DeleteItem(int Id)
        {
            new ActionItem(View, () =>
            {
                using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                {
                    if (db.Shared_ContactGroups.Any(c => c.ParentId == Id))
                        throw new Exception("Không thể xóa vì nhóm này có cấp con.");
                    db.Shared_ContactGroups.DeleteOnSubmit(db.Shared_ContactGroups.First(c => c.Id == Id));
                    db.SubmitChanges();
                }
                ActionItem.UIThreadCall(() => View.ShowSave());
            }).Run();
        }

        /// <summary>
        /// Thêm các nhóm mới (từ tập tin Excel hoặc các dòng mới của lưới) vào đơn vị đang đăng nhập,
        /// tất cả hoặc không nhóm nào; lỗi chỉ được ghi lại.
        /// </summary>
        internal void SaveImportFile(List<GroupItemInfo> list)
        {
            try
            {
                using (TransactionScope scope = new TransactionScope())
                {
                    using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                    {
                        db.Shared_ContactGroups.InsertAllOnSubmit(list.Select(c => new Shared_ContactGroup
                        {
                            CenterId = SystemConfig.CenterId,
                            Code = c.Code,
                            Name = c.Name,
                            Level = c.Level,
                            ParentId = c.ParentContactId,
                            Inactive = c.Inactive
                        }).ToList());
                        db.SubmitChanges();
                    }
                    scope.Complete();
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// Các nhóm đã có của đơn vị, để đối chiếu mã và tên khi nhập từ tập tin.
        /// </summary>
        internal List<Shared_ContactGroup> GetLastSource()
        {
            using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
            {
                return db.Shared_ContactGroups.Where(c => c.CenterId == SystemConfig.CenterId).ToList();
            }
        }
    }
}

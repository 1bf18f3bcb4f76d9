using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.IndexManager.Client
{
    public class View_NhomHopDongPresenter : Presenter<IView_NhomHopDong>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            base.CloseView();
        }

        internal void GetData()
        {
            new ActionItem(View, () =>
            {
                List<SO_ContractGroup> list;
                using (var db = ERPSystemHelper.CreateInstance())
                {
                    list = db.SO_ContractGroups.OrderBy(c => c.Name).ToList();
                }
                ActionItem.UIThreadCall(() => View.ShowData(list));
            }).Run();
        }

        /// <summary>
        /// Lỗi của danh sách nhóm hợp đồng trước khi lưu (tên trống hoặc trùng tên), hoặc null.
        /// </summary>
        internal static string CheckGroups(List<SO_ContractGroup> list)
        {
            if (list.Any(c => string.IsNullOrWhiteSpace(c.Name)))
                return "Tên nhóm hợp đồng không được để trống";
            var duplicate = list.GroupBy(c => c.Name.Trim().ToUpper()).FirstOrDefault(g => g.Count() > 1);
            if (duplicate != null)
                return "Nhóm hợp đồng " + duplicate.First().Name.Trim() + " bị trùng";
            return null;
        }

        /// <summary>
        /// Lưu danh sách trên lưới: dòng mới được thêm, dòng có sẵn được sửa, dòng đã bỏ khỏi lưới bị
        /// xóa (nhóm đã có hợp đồng thì không xóa được).
        /// </summary>
        internal void GetSave(List<SO_ContractGroup> list)
        {
            new ActionItem(View, () =>
            {
                using (var scope = new TransactionScope())
                {
                    using (var db = ERPSystemHelper.CreateInstance())
                    {
                        var dbData = db.SO_ContractGroups.ToList();
                        foreach (var item in list)
                        {
                            var modified = dbData.FirstOrDefault(c => c.Id == item.Id && item.Id > 0);
                            if (modified == null) db.SO_ContractGroups.InsertOnSubmit(new SO_ContractGroup { Name = item.Name.Trim() });
                            else modified.Name = item.Name.Trim();
                        }
                        db.SO_ContractGroups.DeleteAllOnSubmit(dbData.Where(c => !list.Any(s => s.Id == c.Id)).ToList());
                        db.SubmitChanges();
                    }
                    scope.Complete();
                }
                ActionItem.UIThreadCall(() => View.ShowSave());
            }).Run();
        }
    }
}

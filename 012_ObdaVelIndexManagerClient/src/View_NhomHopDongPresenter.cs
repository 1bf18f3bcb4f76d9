using System.Collections.Generic;
using System.Linq;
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
            return GridListHelper.CheckList(list, c => string.IsNullOrWhiteSpace(c.Name),
                "Tên nhóm hợp đồng không được để trống", c => c.Name, "Nhóm hợp đồng {0} bị trùng");
        }

        /// <summary>
        /// Lưu danh sách trên lưới: dòng mới được thêm, dòng có sẵn được sửa, dòng đã bỏ khỏi lưới bị
        /// xóa (nhóm đã có hợp đồng thì không xóa được).
        /// </summary>
        internal void GetSave(List<SO_ContractGroup> list)
        {
            new ActionItem(View, () =>
            {
                GridListHelper.SaveList(list, db => db.SO_ContractGroups, c => c.Id, (item, row) => row.Name = item.Name.Trim());
                ActionItem.UIThreadCall(() => View.ShowSave());
            }).Run();
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.IndexManager.Client
{
    public class View_LoaiDoanhThuPresenter : Presenter<IView_LoaiDoanhThu>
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
                List<ERP_SaleType> list;
                using (var db = ERPSystemHelper.CreateInstance())
                {
                    list = db.ERP_SaleTypes.OrderBy(c => c.Code).ToList();
                }
                ActionItem.UIThreadCall(() => View.ShowData(list));
            }).Run();
        }

        /// <summary>
        /// Lỗi của danh sách loại doanh thu trước khi lưu (mã hoặc tên trống, mã trùng), hoặc null.
        /// </summary>
        internal static string CheckSaleTypes(List<ERP_SaleType> list)
        {
            return GridListHelper.CheckList(list, c => string.IsNullOrWhiteSpace(c.Code) || string.IsNullOrWhiteSpace(c.Name),
                "Mã và tên loại doanh thu không được để trống", c => c.Code, "Mã loại doanh thu {0} bị trùng");
        }

        /// <summary>
        /// Lưu danh sách trên lưới: dòng mới được thêm, dòng có sẵn được sửa, dòng đã bỏ khỏi lưới bị xóa.
        /// </summary>
        internal void GetSave(List<ERP_SaleType> list)
        {
            new ActionItem(View, () =>
            {
                string error = CheckSaleTypes(list);
                if (error != null) throw new Exception(error);
                GridListHelper.SaveList(list, db => db.ERP_SaleTypes, c => c.Id, (item, row) =>
                {
                    row.Code = item.Code.Trim();
                    row.Name = item.Name.Trim();
                    row.Inactive = item.Inactive;
                });
                ActionItem.UIThreadCall(() => View.ShowSave());
            }).Run();
        }
    }
}

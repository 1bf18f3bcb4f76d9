using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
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
            if (list.Any(c => string.IsNullOrWhiteSpace(c.Code) || string.IsNullOrWhiteSpace(c.Name)))
                return "Mã và tên loại doanh thu không được để trống";
            var duplicate = list.GroupBy(c => c.Code.Trim().ToUpper()).FirstOrDefault(g => g.Count() > 1);
            if (duplicate != null)
                return "Mã loại doanh thu " + duplicate.First().Code.Trim() + " bị trùng";
            return null;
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
                using (var scope = new TransactionScope())
                {
                    using (var db = ERPSystemHelper.CreateInstance())
                    {
                        var dbData = db.ERP_SaleTypes.ToList();
                        foreach (var item in list)
                        {
                            var modified = dbData.FirstOrDefault(c => c.Id == item.Id && item.Id > 0);
                            if (modified == null)
                            {
                                db.ERP_SaleTypes.InsertOnSubmit(new ERP_SaleType { Code = item.Code.Trim(), Name = item.Name.Trim(), Inactive = item.Inactive });
                                continue;
                            }
                            modified.Code = item.Code.Trim();
                            modified.Name = item.Name.Trim();
                            modified.Inactive = item.Inactive;
                        }
                        db.ERP_SaleTypes.DeleteAllOnSubmit(dbData.Where(c => !list.Any(s => s.Id == c.Id)).ToList());
                        db.SubmitChanges();
                    }
                    scope.Complete();
                }
                ActionItem.UIThreadCall(() => View.ShowSave());
            }).Run();
        }
    }
}

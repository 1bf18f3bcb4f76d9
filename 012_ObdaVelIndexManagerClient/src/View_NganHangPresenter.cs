using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.IndexManager.Client
{
    public class View_NganHangPresenter : Presenter<IView_NganHang>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            base.CloseView();
        }

        internal void GetAll()
        {
            new ActionItem(View, () =>
            {
                List<Acc_Bank> result;
                using (var db = ERPSystemHelper.CreateInstance())
                {
                    result = db.Acc_Banks.OrderBy(c => c.BankName).ToList();
                }
                ActionItem.UIThreadCall(() => View.ShowData(result));
            }).Run();
        }

        /// <summary>
        /// Lỗi của danh sách ngân hàng trước khi lưu (tên trống hoặc trùng tên), hoặc null.
        /// </summary>
        internal static string CheckBanks(List<Acc_Bank> editingList)
        {
            return GridListHelper.CheckList(editingList, c => string.IsNullOrWhiteSpace(c.BankName),
                "Tên ngân hàng không được để trống", c => c.BankName, "Ngân hàng {0} bị trùng");
        }

        /// <summary>
        /// Lưu danh sách trên lưới: dòng mới được thêm, dòng có sẵn được sửa, dòng đã bỏ khỏi lưới bị
        /// xóa. Lỗi (kể cả lỗi kiểm tra) được gửi lại màn hình.
        /// </summary>
        internal void GetSave(List<Acc_Bank> editingList)
        {
            string error = CheckBanks(editingList);
            if (error != null)
            {
                View.ShowSave(error);
                return;
            }
            new ActionItem(View, () =>
            {
                try
                {
                    GridListHelper.SaveList(editingList, db => db.Acc_Banks, c => c.Id, (item, row) =>
                    {
                        row.BankName = item.BankName.Trim();
                        row.BankAddress = item.BankAddress;
                        row.Inactive = item.Inactive;
                    });
                    ActionItem.UIThreadCall(() => View.ShowSave(null));
                }
                catch (Exception ex)
                {
                    ActionItem.UIThreadCall(() => View.ShowSave(ex.Message));
                }
            }).Run();
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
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
            if (editingList.Any(c => string.IsNullOrWhiteSpace(c.BankName)))
                return "Tên ngân hàng không được để trống";
            var duplicate = editingList.GroupBy(c => c.BankName.Trim().ToUpper()).FirstOrDefault(g => g.Count() > 1);
            if (duplicate != null)
                return "Ngân hàng " + duplicate.First().BankName.Trim() + " bị trùng";
            return null;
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
                    using (var scope = new TransactionScope())
                    {
                        using (var db = ERPSystemHelper.CreateInstance())
                        {
                            var dbData = db.Acc_Banks.ToList();
                            foreach (var item in editingList)
                            {
                                var modified = dbData.FirstOrDefault(c => c.Id == item.Id && item.Id > 0);
                                if (modified == null)
                                {
                                    db.Acc_Banks.InsertOnSubmit(new Acc_Bank { BankName = item.BankName.Trim(), BankAddress = item.BankAddress, Inactive = item.Inactive });
                                    continue;
                                }
                                modified.BankName = item.BankName.Trim();
                                modified.BankAddress = item.BankAddress;
                                modified.Inactive = item.Inactive;
                            }
                            db.Acc_Banks.DeleteAllOnSubmit(dbData.Where(c => !editingList.Any(s => s.Id == c.Id)).ToList());
                            db.SubmitChanges();
                        }
                        scope.Complete();
                    }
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

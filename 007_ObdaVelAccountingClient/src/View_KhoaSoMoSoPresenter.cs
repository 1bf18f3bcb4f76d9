using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Khóa sổ, mở sổ kế toán: các khoảng ngày bị khóa (hoặc mở lại) của đơn vị trong một năm.
    /// </summary>
    public class View_KhoaSoMoSoPresenter : Presenter<IView_KhoaSoMoSo>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            base.CloseView();
        }

        internal void GetLock(int year)
        {
            new ActionItem(View, () =>
            {
                List<Acc_LockBill> result;
                using (var db = ERPSystemHelper.CreateInstance())
                {
                    result = db.Acc_LockBills.Where(c => c.CenterId == SystemConfig.CenterId && c.Year == year).OrderBy(c => c.BeginDate).ToList()
                        .Select(c => new Acc_LockBill { Id = c.Id, CenterId = c.CenterId, Year = c.Year, BeginDate = c.BeginDate, EndDate = c.EndDate, UnLock = c.UnLock }).ToList();
                }
                ActionItem.UIThreadCall(() => View.Show_Lock(result));
            }).Run();
        }

        /// <summary>
        /// Thay toàn bộ khoảng khóa của đơn vị trong năm bằng danh sách mới, rồi nạp lại bảng khóa
        /// mà AccSecurity.IsLockBill dùng để chặn sửa, xóa chứng từ.
        /// </summary>
        internal void GetSave(int year, List<Acc_LockBill> source)
        {
            new ActionItem(View, () =>
            {
                // TermLockInfo.SetupLockList only accepts ranges inside the term's year.
                if (source.Any(c => c.BeginDate.Year != year || c.EndDate.Year != year || c.EndDate < c.BeginDate))
                    throw new Exception(String.Format("Khoảng ngày khóa sổ phải nằm trong năm {0}.", year));
                using (var scope = new TransactionScope())
                {
                    using (var db = ERPSystemHelper.CreateInstance())
                    {
                        db.Acc_LockBills.DeleteAllOnSubmit(db.Acc_LockBills.Where(c => c.CenterId == SystemConfig.CenterId && c.Year == year));
                        db.SubmitChanges();
                        db.Acc_LockBills.InsertAllOnSubmit(source.Select(c => new Acc_LockBill
                        {
                            CenterId = SystemConfig.CenterId,
                            Year = year,
                            BeginDate = c.BeginDate.Date,
                            EndDate = c.EndDate.Date,
                            UnLock = c.UnLock
                        }).ToList());
                        db.SubmitChanges();
                    }
                    scope.Complete();
                }
                AccSecurity.SetupTermList(SharedData.AccountTermList(null), SharedData.LockBillList(null));
                ActionItem.UIThreadCall(() => View.Show_Save());
            }).Run();
        }
    }
}

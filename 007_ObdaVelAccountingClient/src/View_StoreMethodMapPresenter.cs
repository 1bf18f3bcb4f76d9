using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Định khoản nhập xuất: với mỗi cách nhập xuất, tài khoản gốc được hạch toán sang tài khoản
    /// đích (LedgerHelper.GetAccount đọc bảng này khi sinh bút toán từ phiếu kho).
    /// </summary>
    public class View_StoreMethodMapPresenter : Presenter<IView_StoreMethodMap>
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
                List<Acc_StoreMethodMap> result;
                using (var db = ERPSystemHelper.CreateInstance())
                {
                    result = db.Acc_StoreMethodMaps.Where(c => c.CenterId == SystemConfig.CenterId).OrderBy(c => c.MethodId).ThenBy(c => c.RootCode).ToList()
                        .Select(c => new Acc_StoreMethodMap { CenterId = c.CenterId, MethodId = c.MethodId, RootCode = c.RootCode, TagetCode = c.TagetCode }).ToList();
                }
                ActionItem.UIThreadCall(() => View.ShowData(result));
            }).Run();
        }

        /// <summary>
        /// Thay toàn bộ định khoản của đơn vị; dòng thiếu tài khoản gốc hoặc đích bị bỏ qua.
        /// </summary>
        internal void GetSave(List<Acc_StoreMethodMap> source)
        {
            new ActionItem(View, () =>
            {
                using (var scope = new TransactionScope())
                {
                    using (var db = ERPSystemHelper.CreateInstance())
                    {
                        db.Acc_StoreMethodMaps.DeleteAllOnSubmit(db.Acc_StoreMethodMaps.Where(c => c.CenterId == SystemConfig.CenterId));
                        db.SubmitChanges();
                        db.Acc_StoreMethodMaps.InsertAllOnSubmit(source
                            .Where(c => !string.IsNullOrWhiteSpace(c.RootCode) && !string.IsNullOrWhiteSpace(c.TagetCode))
                            .GroupBy(c => new { c.MethodId, RootCode = c.RootCode.Trim() })
                            .Select(g => new Acc_StoreMethodMap { CenterId = SystemConfig.CenterId, MethodId = g.Key.MethodId, RootCode = g.Key.RootCode, TagetCode = g.Last().TagetCode.Trim() })
                            .ToList());
                        db.SubmitChanges();
                    }
                    scope.Complete();
                }
                ActionItem.UIThreadCall(() => View.ShowSave());
            }).Run();
        }
    }
}

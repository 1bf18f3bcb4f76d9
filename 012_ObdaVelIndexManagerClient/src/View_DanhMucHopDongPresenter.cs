/*
 * Loads the contract list for the branch that is logged in, together with the contract groups, and
 * deletes contracts. Each operation runs inside an ActionItem on the view, opens its own data
 * context, and passes its results back with ActionItem.UIThreadCall so the view is only updated
 * through that call. GetData computes per-group counts and totals from the contracts it has just
 * loaded, so both lists shown always come from the same snapshot.
 */
using System;
using System.Linq;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.IndexManager.Client
{
    public class View_DanhMucHopDongPresenter : Presenter<IView_DanhMucHopDong>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            base.CloseView();
        }

        /// <summary>
        /// Hợp đồng của chi nhánh đang đăng nhập và các nhóm hợp đồng với số lượng, tổng giá trị;
        /// DayLimit là số ngày từ hôm nay đến ngày kết thúc hợp đồng.
        /// </summary>
        internal void GetData()
        {
            // Contracts are filtered by SubBranchId in the query, then projected in memory after
            // ToList, so DayLimit is computed in .NET against today's date. For example, if ToDate
            // is the 10th and today is the 7th, DayLimit is 3; for a contract that has already
            // ended, it is negative. The list is sorted by ToDate, soonest first.
            new ActionItem(View, () =>
            {
                using (var db = ERPSystemHelper.CreateInstance())
                {
                    DateTime today = DateTime.Today;
                    var contracts = db.SO_Contracts.Where(c => c.BranhId == SystemConfig.SubBranchId).ToList()
                        .Select(c => new SOContractInfo
                        {
                            Id = c.Id,
                            ContractGroupId = c.ContractGroupId,
                            ContractNo = c.ContractNo,
                            FromDate = c.FromDate,
                            ToDate = c.ToDate,
                            ContactName = c.ContactName,
                            ContactAddress = c.ContactAddress,
                            DeliveryAddress = c.DeliveryAddress,
                            ContactPhone = c.ContactPhone,
                            ContactFax = c.ContactFax,
                            ContactTaxCode = c.ContactTaxCode,
                            ContactRegisterNo = c.ContactRegisterNo,
                            ContactPersionName = c.ContactPersionName,
                            ContactPersionTitle = c.ContactPersionTitle,
                            Amount = c.Amount,
                            IsStarted = c.IsStarted,
                            IsClose = c.IsClose,
                            DayLimit = (c.ToDate.Date - today).Days
                        }).OrderBy(c => c.ToDate).ToList();
                    // Every group in the table is listed, even with no contract in this branch,
                    // and then shows Count 0 and Total 0. A null Amount counts as 0, so amounts
                    // 100 and null in one group give Count 2 and Total 100.
                    var groups = db.SO_ContractGroups.ToList()
                        .Select(g => new SOContractGroupInfo
                        {
                            Id = g.Id,
                            Name = g.Name,
                            Count = contracts.Count(c => c.ContractGroupId == g.Id),
                            Total = contracts.Where(c => c.ContractGroupId == g.Id).Sum(c => c.Amount ?? 0)
                        }).ToList();
                    // The "Tất cả" row with Id 0 goes first and adds up every loaded contract,
                    // including contracts whose group is not in the list.
                    groups.Insert(0, new SOContractGroupInfo { Id = 0, Name = "Tất cả", Count = contracts.Count, Total = contracts.Sum(c => c.Amount ?? 0) });
                    ActionItem.UIThreadCall(() => View.ShowData(groups, contracts));
                }
            }).Run();
        }

        internal void GetDelete(int id)
        {
            new ActionItem(View, () =>
            {
                using (var db = ERPSystemHelper.CreateInstance())
                {
                    var contract = db.SO_Contracts.FirstOrDefault(c => c.Id == id);
                    // A contract that is already gone throws instead of being skipped, so
                    // ShowDelete is not called.
                    if (contract == null) throw new Exception("Hợp đồng này không còn tồn tại, bạn hãy nạp lại dữ liệu");
                    db.SO_Contracts.DeleteOnSubmit(contract);
                    db.SubmitChanges();
                }
                // ShowDelete runs only after SubmitChanges has succeeded, outside the data
                // context.
                ActionItem.UIThreadCall(() => View.ShowDelete());
            }).Run();
        }
    }
}

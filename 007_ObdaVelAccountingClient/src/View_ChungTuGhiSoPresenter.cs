/*
 * Loads the choices and the entry rows for the voucher-posting view. GetDataConfig sends the
 * centers from CenterHelper.GetChildList for the logged-in center, plus all bill types, to
 * ShowDataConfig. GetData reads ledger detail rows inside an ActionItem and can sum them per
 * debit/credit account pair. It passes the list to ShowData with the mode flag so the view can
 * hide columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Chứng từ ghi sổ và danh sách hạch toán: các cặp tài khoản nợ/có của chứng từ trong khoảng
    /// ngày, theo từng dòng hoặc cộng theo cặp tài khoản (IsGeneral).
    /// </summary>
    public class View_ChungTuGhiSoPresenter : Presenter<IView_ChungTuGhiSo>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            base.CloseView();
        }

        internal void GetDataConfig()
        {
            // The center list is read before the ActionItem starts, and only the bill types are
            // read inside it.
            List<ERP_Center> centerList = CenterHelper.GetChildList(SystemConfig.CenterId);
            new ActionItem(View, () =>
            {
                List<Acc_BillType> billTypes = SharedData.BillTypeList(null);
                ActionItem.UIThreadCall(() => View.ShowDataConfig(centerList, billTypes));
            }).Run();
        }

        /// <summary>
        /// Mỗi bút toán được đọc một lần, ở bên nợ của sổ tài khoản (dòng Debit của sổ cái); người
        /// không phải quản trị chỉ thấy chứng từ mình lập.
        /// </summary>
        internal void GetData(int centerId, DateTime fromDate, DateTime toDate, byte? billTypeId, bool isGeneral, bool isAdmin)
        {
            new ActionItem(View, () =>
            {
                List<ChungTuGhiSo> result;
                // The user id is read once, before the query, for the creator filter.
                int userId = SystemConfig.UserLoginId;
                using (var db = ERPSystemHelper.CreateInstance())
                {
                    // Only detail rows with a Debit amount are read, so each entry is counted
                    // once, and vouchers with ReplaceById set are left out. Dates are compared
                    // without their time, so a voucher created late on toDate is still included. A
                    // null billTypeId or a true isAdmin turns that filter off.
                    result = (from ld in db.Acc_LedgerBodyDetails
                              let g = ld.Acc_LedgerBody.Acc_General
                              where ld.Debit != null && g.ReplaceById == null && g.ERP_SubBranch.CenterId == centerId
                                  && g.CreateDate.Date >= fromDate.Date && g.CreateDate.Date <= toDate.Date
                                  && (billTypeId == null || g.BillTypeId == billTypeId)
                                  && (isAdmin || g.CreatedById == userId)
                              orderby g.CreateDate, g.AutoCode
                              select new ChungTuGhiSo
                              {
                                  // The owning ledger's account is the debit side and
                                  // ReciprocalAccount the credit side, so AccountCode equals
                                  // DebitCode and ReciprocalAccountCode equals CreditCode. Value
                                  // can read Debit.Value because null debits were filtered out.
                                  GeneralId = g.Id,
                                  CreatedById = g.CreatedById,
                                  BillType = g.BillTypeId,
                                  BranchId = g.BranchId,
                                  CenterId = centerId,
                                  AutoCode = g.AutoCode,
                                  CreatedDate = g.CreateDate,
                                  BillNo = ld.BillNo,
                                  BillDate = ld.BillDate,
                                  DepartmentId = ld.DepartmentId,
                                  DepartmentName = ld.Shared_Department.Name,
                                  Description = g.Description,
                                  AccountId = ld.Acc_LedgerBody.Acc_Ledger.AccountId,
                                  ReciprocalAccountId = ld.ReciprocalAccount,
                                  AccountCode = ld.Acc_LedgerBody.Acc_Ledger.Acc_Account.Code,
                                  ReciprocalAccountCode = ld.Acc_Account.Code,
                                  Debit = ld.Debit,
                                  DebitCode = ld.Acc_LedgerBody.Acc_Ledger.Acc_Account.Code,
                                  CreditCode = ld.Acc_Account.Code,
                                  Value = ld.Debit.Value
                              }).ToList();
                }
                // Summing per pair works like this: rows 111/511 for 100 and 50 and one row
                // 131/511 for 30 give two rows, 111/511 = 150 and 131/511 = 30, sorted by debit
                // code and then credit code. Summed rows are dated toDate and leave the voucher
                // fields at their defaults.
                if (isGeneral)
                    result = result.GroupBy(c => new { c.DebitCode, c.CreditCode })
                        .Select(g => new ChungTuGhiSo
                        {
                            CenterId = centerId,
                            CreatedDate = toDate.Date,
                            DebitCode = g.Key.DebitCode,
                            CreditCode = g.Key.CreditCode,
                            AccountCode = g.Key.DebitCode,
                            ReciprocalAccountCode = g.Key.CreditCode,
                            Value = g.Sum(c => c.Value),
                            Debit = g.Sum(c => c.Value)
                        })
                        .OrderBy(c => c.DebitCode).ThenBy(c => c.CreditCode).ToList();
                ActionItem.UIThreadCall(() => View.ShowData(result, isGeneral));
            }).Run();
        }
    }
}

/*
 * Loads the live vouchers of one bill type for the current center within a date range and hands
 * them to a caller-supplied callback. The query runs inside an ActionItem's action. Its
 * materialized list reaches show through ActionItem.UIThreadCall, after the data context has been
 * disposed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Danh sách phiếu nhập/xuất công cụ, tài sản: các phiếu còn hiệu lực của một loại chứng từ
    /// (BillTypeConst) trong khoảng ngày, thuộc trung tâm đang làm việc.
    /// </summary>
    public abstract class AssetBillListPresenter<TView> : Presenter<TView>
    {
        /// <summary>
        /// Nothing needs releasing here, because no state is kept between loads.
        /// </summary>
        public override void OnCloseView()
        {
            CloseView();
        }

        protected void LoadBills(byte billTypeId, DateTime fromDate, DateTime toDate, Action<List<AssetBillInfo>> show)
        {
            new ActionItem(View, () =>
            {
                List<AssetBillInfo> list;
                using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                {
                    // Only vouchers with no ReplaceById are kept, and the whole toDate day is
                    // included: 01/03 to 05/03 matches CreateDate from 01/03 00:00 up to but
                    // excluding 06/03 00:00, whatever times the pickers carry.
                    list = (from g in db.Acc_Generals
                            where g.BillTypeId == billTypeId && g.ReplaceById == null
                               && g.ERP_SubBranch.CenterId == SystemConfig.CenterId
                               && g.CreateDate >= fromDate.Date && g.CreateDate < toDate.Date.AddDays(1)
                            orderby g.CreateDate, g.AutoCode
                            select new AssetBillInfo
                            {
                                // Method comes from a subquery on the bill's MethodId, so a bill
                                // with no matching method row gets a null Method instead of
                                // dropping out.
                                Id = g.Id,
                                BranchId = g.BranchId,
                                BranchName = g.ERP_SubBranch.DisplayName,
                                CreatedById = g.CreatedById,
                                CreatedByName = g.ERP_Employee.FullName,
                                AutoCode = g.AutoCode,
                                BillNo = g.Acc_AssetBill.BillNo,
                                CreatedDate = g.CreateDate,
                                ContactName = g.Acc_AssetBill.ContactName,
                                Method = db.Acc_AssetMethodBills.Where(m => m.Id == g.Acc_AssetBill.MethodId).Select(m => m.Name).FirstOrDefault(),
                                Currentcy = g.ERP_ForeignCurrency.Name,
                                Description = g.Description,
                                Timestamp = g.Timestamp
                            }).ToList();
                }
                // ToList has already run, so show may bind the list after the context is gone.
                ActionItem.UIThreadCall(() => show(list));
            }).Run();
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Bảng kê thu tiền dịch vụ: các phiếu bảo hành/sửa chữa có tiền phải thu của chi nhánh trong kỳ.
    /// </summary>
    public class View_TongHopBaoHanhPresenter : Presenter<IView_TongHopBaoHanh>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            CloseView();
        }

        /// <summary>
        /// Phiếu dịch vụ lập từ ngày đến ngày tại các chi nhánh con của centerId, có số tiền lớn hơn 0.
        /// </summary>
        public static List<CareReceiptInfo> GetCareReceipts(int centerId, DateTime fromDate, DateTime toDate)
        {
            using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
            {
                return db.Care_Services.Where(c => c.ERP_SubBranch.CenterId == centerId && c.Amount > 0
                    && c.CreatedDate.Date >= fromDate.Date && c.CreatedDate.Date <= toDate.Date)
                    .OrderBy(c => c.CreatedDate)
                    .Select(c => new CareReceiptInfo { Id = c.Id, SO = c.AutoCode, CreatedDate = c.CreatedDate, ContactId = c.ContactId, ContactName = c.ContactName, Amount = c.Amount.Value })
                    .ToList();
            }
        }

        internal void GetData(int centerId, DateTime fromDate, DateTime toDate)
        {
            new ActionItem(View, () =>
            {
                var result = GetCareReceipts(centerId, fromDate, toDate);
                ActionItem.UIThreadCall(() => View.ShowData(result));
            }).Run();
        }
    }
}

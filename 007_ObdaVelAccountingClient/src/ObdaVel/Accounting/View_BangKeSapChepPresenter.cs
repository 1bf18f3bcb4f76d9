/*
 * Loads data for the compare screen inside ActionItem work and passes results to the view through
 * ActionItem.UIThreadCall. Get_Search fetches internal bills from the accounting service and loads
 * the Tax_MapLogs rows for the current center and bill type. It then attaches the tax key, mapper
 * name and mapping date of each bill's matching log, so a bill with no log has those fields null.
 * Get_BillBody fetches one bill by type and id and passes it to a Show_BillBody overload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.Accounting
{
    /// <summary>
    /// Đối chiếu dữ liệu: chứng từ của sổ nội bộ trong khoảng ngày, với chứng từ sổ thuế đã sao chép
    /// từ nó theo nhật ký ánh xạ (Tax_MapLogs).
    /// </summary>
    public class View_BangKeSapChepPresenter : Presenter<IView_BangKeSapChep>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            base.CloseView();
        }

        internal void Get_Search(MappingBillType billtype, DateTime fromDate, DateTime toDate, bool hasBill)
        {
            new ActionItem(View, () =>
            {
                var billList = AccClient.Proxy.GetInsideBillList(SystemConfig.CustomerCode, Synchronization.SessionId, SystemConfig.CenterId, billtype, fromDate, toDate, hasBill);
                // The enum is converted to an int before the query, so the filter compares plain
                // int values.
                int ibilltype = (int)billtype;
                List<Tax_MapLog> logs;
                using (var dc = ERPSystemHelper.CreateInstance())
                {
                    // ToList runs the query while the data context is still open. The logs are
                    // then searched in memory once per bill, with no query per bill.
                    logs = dc.Tax_MapLogs.Where(c => c.CenterId == SystemConfig.CenterId && c.BillType == ibilltype).ToList();
                }
                // Rows are ordered by IsMapped and then by CreatedDate, so bills are grouped by
                // mapping state and run oldest first within each group.
                var result = billList.Select(c =>
                {
                    // A bill with a null or empty Code never gets a log. When several logs share
                    // its code, the last one in the loaded list is used.
                    var log = string.IsNullOrEmpty(c.Code) ? null : logs.LastOrDefault(l => l.AccKey == c.Code);
                    return new ViewAccBillCompareInfo
                    {
                        Id = c.Id,
                        Code = c.Code,
                        BillNo = c.BillNo,
                        CreatedDate = c.CreatedDate,
                        ContactId = c.ContactId,
                        ContactName = c.ContactName,
                        ContactAddress = c.ContactAddress,
                        ContactTaxCode = c.ContactTaxCode,
                        Description = c.Description,
                        TotalAmount = c.TotalAmount,
                        AccName_StoreName = c.AccName_StoreName,
                        IsLocked = c.IsLocked,
                        TaxKey = log == null ? null : log.TaxKey,
                        MapByName = log == null ? null : log.MapByName,
                        MapDate = log == null ? (DateTime?)null : log.MapDate
                    };
                }).OrderBy(c => c.IsMapped).ThenBy(c => c.CreatedDate).ToList();
                ActionItem.UIThreadCall(() => View.Show_Search(result));
            }).Run();
        }

        /// <summary>
        /// Chi tiết một chứng từ nội bộ (phiếu nhập, xuất hoặc thu chi) để so với sổ thuế.
        /// </summary>
        internal void Get_BillBody(MappingBillType billtype, int billId)
        {
            new ActionItem(View, () =>
            {
                // A bill type that has no case here fetches nothing and leaves the view unchanged.
                switch (billtype)
                {
                    case MappingBillType.Import:
                        var importBill = AccClient.Proxy.GetInsideImportBillById(SystemConfig.CustomerCode, Synchronization.SessionId, SystemConfig.CenterId, billId);
                        // Each branch passes the type the proxy returns, so overload resolution
                        // picks the Show_BillBody that binds that bill's lines.
                        ActionItem.UIThreadCall(() => View.Show_BillBody(importBill));
                        break;
                    case MappingBillType.Export:
                        var exportBill = AccClient.Proxy.GetInsideExportBillById(SystemConfig.CustomerCode, Synchronization.SessionId, SystemConfig.CenterId, billId);
                        ActionItem.UIThreadCall(() => View.Show_BillBody(exportBill));
                        break;
                    case MappingBillType.CashBill:
                        var cashBill = AccClient.Proxy.GetInsideCashBillById(SystemConfig.CustomerCode, Synchronization.SessionId, SystemConfig.CenterId, billId);
                        ActionItem.UIThreadCall(() => View.Show_BillBody(cashBill));
                        break;
                }
            }).Run();
        }
    }
}

/*
 * Loads the retail sale bills of a date range and a set of branches, shows one row per bill, and
 * deletes a bill on request. GetData joins each store bill to its general voucher and sums its
 * detail lines in the query. It then fills employee names from a list in memory and sorts by date
 * and code. Both methods run their work in an ActionItem for the view and report back through
 * ActionItem.UIThreadCall, to ShowData or Show_Delete.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Shared;
using ObdaVel.Accounting.Shared.Constants;
using ObdaVel.Accounting.Client.Utility;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Danh sách hóa đơn bán lẻ (BillTypeConst.SalePoint) trong kỳ, một dòng mỗi hóa đơn.
    /// </summary>
    public class View_DSBanLePresenter : Presenter<IView_DSBanLe>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            base.CloseView();
        }

        internal void GetData(DateTime fromDate, DateTime toDate, List<short> branchIds, bool IsAdmin)
        {
            new ActionItem(View, () =>
            {
                // The upper bound is exclusive at midnight after toDate, so any time on toDate is
                // included; a toDate of the 10th at 15:30 gives an end of the 11th at 00:00.
                // fromDate is also cut to its date.
                DateTime endDate = toDate.Date.AddDays(1);
                // Grouping by Id first means a duplicate employee id keeps its first name instead
                // of making ToDictionary throw; the map is built once per load, before the data
                // context opens.
                var employees = SharedData.EmployeeAllList(null).GroupBy(c => c.Id).ToDictionary(c => c.Key, c => c.First().FullName);
                List<StoreImportInfo> result;
                using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                {
                    var bills = (from b in db.Acc_StoreBills
                                 join g in db.Acc_Generals on b.Id equals g.Id
                                 where g.BillTypeId == BillTypeConst.SalePoint && !g.ReplaceById.HasValue
                                       && g.CreateDate >= fromDate.Date && g.CreateDate < endDate && branchIds.Contains(g.BranchId)
                                 select new
                                 {
                                     b, g, BranchName = g.ERP_SubBranch.Name,
                                     Quantity = b.Acc_StoreBillDetails.Sum(d => (int?)d.Quantity) ?? 0,
                                     ProductAmount = b.Acc_StoreBillDetails.Sum(d => (decimal?)d.ProductAmount) ?? 0,
                                     DiscountAmount = b.Acc_StoreBillDetails.Sum(d => d.DiscountAmount) ?? 0,
                                     Amount = b.Acc_StoreBillDetails.Sum(d => (decimal?)d.Amount) ?? 0
                                 }).ToList();
                    // This projection runs in memory after ToList, because the name lookups use
                    // the local dictionary, which cannot be translated to SQL.
                    result = bills.Select(c =>
                    {
                        string saleName = null, createdBy;
                        // A missing or unknown employee id leaves the name null, since TryGetValue
                        // sets its out value to null when the key is absent.
                        if (c.b.SaleEmployeeId.HasValue) employees.TryGetValue(c.b.SaleEmployeeId.Value, out saleName);
                        employees.TryGetValue(c.g.CreatedById, out createdBy);
                        return new StoreImportInfo
                        {
                            GeneralId = c.g.Id,
                            BranchId = c.g.BranchId,
                            BranchName = c.BranchName,
                            AutoCode = c.g.AutoCode,
                            CreateDate = c.g.CreateDate,
                            CreatedById = c.g.CreatedById,
                            CreatedByName = createdBy,
                            SaleEmployeeName = saleName,
                            ContactId = c.b.ContactId,
                            ContactName = c.b.ContactName,
                            ContactPhone = c.b.ContactPhone,
                            ContactAddress = c.b.ContactAddress,
                            Description = c.g.Description,
                            Quantity = c.Quantity,
                            ProductAmount = c.ProductAmount,
                            DiscountAmount = c.DiscountAmount,
                            Amount = c.Amount,
                            Timestamp = c.g.Timestamp
                        };
                    }).OrderBy(c => c.CreateDate).ThenBy(c => c.AutoCode).ToList();
                }
                // The view is updated after the data context has been disposed, with the list
                // already fully built.
                ActionItem.UIThreadCall(() => View.ShowData(result));
            }).Run();
        }

        internal void DeleteBill(int generalId, int billTypeId, Binary timestamp, string reason)
        {
            new ActionItem(View, () =>
            {
                // The timestamp is passed along with the id, the bill type and the reason.
                // Show_Delete runs only if DeleteBill returns without throwing.
                AccountUtility.DeleteBill(generalId, billTypeId, timestamp, reason);
                ActionItem.UIThreadCall(() => View.Show_Delete());
            }).Run();
        }
    }
}

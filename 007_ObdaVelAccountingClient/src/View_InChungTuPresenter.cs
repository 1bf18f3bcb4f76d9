/*
 * Loads the accounting documents of the configured sub-branch for a date range, optionally limited
 * to one bill type, and passes them to the view. GetData runs the query inside an ActionItem. It
 * projects each row into an InvoiceItem carrying its bill-type code and last print date and user,
 * then hands the list to View.ShowData through ActionItem.UIThreadCall.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// In chứng từ: danh sách chứng từ của chi nhánh trong khoảng ngày, kèm lần in gần nhất.
    /// </summary>
    public class View_InChungTuPresenter : Presenter<IView_InChungTu>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            base.CloseView();
        }

        internal void GetData(DateTime fromDate, DateTime toDate, byte? billTypeId)
        {
            new ActionItem(View, () =>
            {
                List<InvoiceItem> result;
                // The sub-branch id is read once, before the query is built, so every row of one
                // load is filtered against the same value.
                var subBranchId = SystemConfig.SubBranchId;
                using (var db = ERPSystemHelper.CreateInstance())
                {
                    // Rows with a ReplaceById are left out, so only documents that have not been
                    // replaced appear. Dates are compared on their Date part, so the range
                    // includes whole days: a toDate at 00:00 still keeps documents created later
                    // that day. A null billTypeId disables the type filter. Rows are sorted by
                    // CreateDate, then AutoCode.
                    result = (from c in db.Acc_Generals
                              where c.BranchId == subBranchId && c.ReplaceById == null
                                  && c.CreateDate.Date >= fromDate.Date && c.CreateDate.Date <= toDate.Date
                                  && (billTypeId == null || c.BillTypeId == billTypeId)
                              orderby c.CreateDate, c.AutoCode
                              select new InvoiceItem
                              {
                                  Id = c.Id,
                                  BranchId = c.BranchId,
                                  BillTypeId = c.BillTypeId,
                                  BillTypeCode = c.Acc_BillType.Code,
                                  CreateDate = c.CreateDate,
                                  AutoCode = c.AutoCode,
                                  Description = c.Description,
                                  SystemDate = c.SystemDate,
                                  PrintDate = c.PrintDate,
                                  PrintbyUser = c.PrintbyUser
                              }).ToList();
                }
                // The list is built and the context disposed before this call, so the view gets a
                // fully loaded list.
                ActionItem.UIThreadCall(() => View.ShowData(result));
            }).Run();
        }
    }
}

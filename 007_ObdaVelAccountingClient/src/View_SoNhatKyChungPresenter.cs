/*
 * Loads data for the general journal view and returns it through the view's interface. Each loader
 * does its work inside an ActionItem bound to the view and delivers the result with
 * ActionItem.UIThreadCall. GetInitialData supplies the account terms. GetSearchData reads journal
 * detail lines with their headers for one center and date range.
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
    /// Sổ nhật ký chung: mọi bút toán của đơn vị trong khoảng ngày, theo thứ tự ghi sổ.
    /// </summary>
    public class View_SoNhatKyChungPresenter : Presenter<IView_SoNhatKyChung>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            base.CloseView();
        }

        internal void GetInitialData()
        {
            new ActionItem(View, () =>
            {
                List<ERP_AccountTerm> terms = SharedData.AccountTermList(null);
                ActionItem.UIThreadCall(() => View.Show_InitialData(terms));
            }).Run();
        }

        internal void GetSearchData(int centerId, DateTime fromDate, DateTime toDate)
        {
            new ActionItem(View, () =>
            {
                List<GeneralDetailInfo> result;
                // ToList runs the query while the context is open. A deferred query would execute
                // only after the using block had disposed the context.
                using (var db = ERPSystemHelper.CreateInstance())
                {
                    // Headers with ReplaceById set are excluded. Both date bounds compare whole
                    // days, so a voucher created at 16:45 on toDate is still included. Sorting by
                    // CreateDate, then AutoCode, then detail Id places each voucher's lines in Id
                    // order after its creation time. Bill number and date come from the detail
                    // line, and the description comes from the header.
                    result = (from d in db.Acc_GeneralDetails
                              let g = d.Acc_General
                              where g.ReplaceById == null && g.ERP_SubBranch.CenterId == centerId
                                  && g.CreateDate.Date >= fromDate.Date && g.CreateDate.Date <= toDate.Date
                              orderby g.CreateDate, g.AutoCode, d.Id
                              select new GeneralDetailInfo
                              {
                                  GeneralId = g.Id,
                                  CreateDate = g.CreateDate,
                                  AutoCode = g.AutoCode,
                                  BillTypeCode = g.Acc_BillType.Code,
                                  BillNo = d.BillNo,
                                  BillDate = d.BillDate,
                                  Description = g.Description,
                                  AccountCode = d.Acc_Account.Code,
                                  AccountName = d.Acc_Account.Name,
                                  Debit = d.Debit,
                                  Credit = d.Credit
                              }).ToList();
                }
                ActionItem.UIThreadCall(() => View.Show_SearchData(centerId, result));
            }).Run();
        }
    }
}

/*
 * Builds a cash-flow report for an account term and month inside an ActionItem. It first looks up
 * the previous term of the same center and recalculates the ledger for the chosen term. It then
 * builds the current rows, and when a previous term exists it recalculates that term as well. That
 * term's values are copied into each current row's Last, and the rows are shown on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.Accounting.Client
{
    public class View_LuuChuyenTienTePresenter : Presenter<IView_LuuChuyenTienTe>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            base.CloseView();
        }

        internal void Get_BaoCao(short termId, int month)
        {
            ActionItem action = new ActionItem(this.View, delegate
            {
                // Both stay null when no earlier term exists, so the previous-period step further
                // down is skipped.
                short? accountTermPrev = null;
                int? monthPrev = null;

                ERPSystemDataContext db = ObdaVel.Accounting.Shared.ERPSystemHelper.CreateInstance();
                // The context serves only the term lookups and is disposed in finally, even when
                // First throws because termId matches no term.
                try
                {
                    // Current account term
                    ERP_AccountTerm accountTerm = db.ERP_AccountTerms
                        .First(c => c.Id == termId);

                    // Previous account term (same center)
                    ERP_AccountTerm accountTermPrevious = db.ERP_AccountTerms
                        .OrderByDescending(c => c.BeginDate.Date)
                        .FirstOrDefault(c => c.CenterId == accountTerm.CenterId && c.BeginDate.Date < accountTerm.BeginDate.Date);

                    // The previous term is the latest one in the same center that begins on an
                    // earlier day. Its month is taken from its EndDate, so an EndDate in month 12
                    // gives monthPrev 12.
                    if (accountTermPrevious != null)
                    {
                        accountTermPrev = accountTermPrevious.Id;
                        monthPrev = accountTermPrevious.EndDate.Month;
                    }
                }
                finally
                {
                    if (db != null)
                        db.Dispose();
                }

                // The ledger for the selected term is recalculated before the CashFlow object is
                // built for that term and month.
                ObdaVel.Accounting.Shared.AccClient.Proxy.LedgerCalculate(
                    ObdaVel.Infrastructure.Library.SystemConfig.CustomerCode,
                    ObdaVel.Infrastructure.Library.Synchronization.SessionId,
                    termId);

                DateTime now = DateTime.Now;
                Utility.CashFlow cashFlow = new Utility.CashFlow(termId, month);
                DateTime done = DateTime.Now;
                List<Utility.CashFlowItem> result = cashFlow.GetSource();
                System.Diagnostics.Debug.WriteLine(string.Format("BalanceSheet.MAIN: {0}", done.Subtract(now).TotalSeconds));

                int? prevResult = accountTermPrev;
                if (prevResult.HasValue)
                {
                    ObdaVel.Accounting.Shared.AccClient.Proxy.LedgerCalculate(
                        ObdaVel.Infrastructure.Library.SystemConfig.CustomerCode,
                        ObdaVel.Infrastructure.Library.Synchronization.SessionId,
                        accountTermPrev.Value);

                    Utility.CashFlow cashFlowPrev = new Utility.CashFlow(accountTermPrev.Value, monthPrev.Value);
                    List<Utility.CashFlowItem> resultPrev = cashFlowPrev.GetSource();
                    // Rows are paired by index, so resultPrev must have at least as many rows as
                    // result, in the same order. For each i, row i's Value becomes result[i].Last.
                    for (int i = 0; i < result.Count; i++)
                    {
                        result[i].Last = resultPrev[i].Value;
                    }
                }

                // The view is updated through UIThreadCall rather than directly from the action
                // delegate.
                ActionItem.UIThreadCall(delegate
                {
                    this.View.Show_BaoCao(result);
                });
            });
            action.Run();
        }
    }
}

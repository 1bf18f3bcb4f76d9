/*
 * Produces the balance-sheet report for a term: a delegate run by ActionItem recalculates ledger
 * and inventory through the accounting proxy, builds a BalanceSheet for the month, logs the build
 * time and passes the result to the view.
 */
using System;
using System.Windows.Forms;

using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Shared;
using ObdaVel.Infrastructure.Module;

using ObdaVel.Accounting.Client.Utility;
using System.Diagnostics;




namespace ObdaVel.Accounting.Client
{   
    public class View_BanCanDoiKeToanPresenter : Presenter<IView_BanCanDoiKeToan>
    {
        /// <summary>
        /// Chuẩn bị hiển thị View
        /// </summary>
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        /// <summary>
        /// View bị đóng
        /// </summary>
        public override void OnCloseView()
        {
            base.CloseView();
        }

        internal void Get_BaoCao(short termId, int month, bool AutoCal632 )
        { 
            // The view is cast to IXSATORUserControl, so a view of any other type throws here; the
            // ledger and inventory calculations come first so the build sees that term's
            // recalculated figures.
            var item = new ActionItem((IXSATORUserControl)View, delegate {
                ObdaVel.Accounting.Shared.AccClient.Proxy.LedgerCalculate(SystemConfig.CustomerCode, Synchronization.SessionId, termId);
                ObdaVel.Accounting.Shared.AccClient.Proxy.InventoryCalculate(SystemConfig.CustomerCode, Synchronization.SessionId, termId);
                // The timing covers only Build, and Debug.WriteLine is dropped from builds without
                // DEBUG defined.
                var t1 = new TimeSpan(DateTime.Now.Ticks);
                var balanceSheet = new BalanceSheet(termId,month, AutoCal632);
                	
            	balanceSheet.Build();
            	var t2 = new TimeSpan(DateTime.Now.Ticks);
            	Debug.WriteLine(string.Format("BalanceSheet.MAIN: {0}",  t2.Subtract(t1).TotalSeconds));
            	
            	
                // The view is updated through UIThreadCall rather than directly from inside the
                // delegate.
                ActionItem.UIThreadCall(() => View.Show_BaoCao(balanceSheet));
            });

            item.Run();
        }
    }
}

/*
 * Contract for a screen that displays a list of due debt items.
 */
using System.Collections.Generic;

namespace ObdaVel.Accounting.Client
{
    public interface IView_TongHopNoDenHan
    {
        void ShowData(List<DebtDueItem> result);
    }
}

/*
 * Contract for a screen that displays inventory rows by IMEI with cost.
 */
using System.Collections.Generic;

namespace ObdaVel.Accounting.Client
{
    public interface IView_TonKhoTheoIMEI
    {
        void ShowData(List<TotalInventoryByImEIWithCost> result);
    }
}

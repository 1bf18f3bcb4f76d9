/*
 * Contract for a screen that displays a list of care receipt records.
 */
using System.Collections.Generic;

namespace ObdaVel.Accounting.Client
{
    public interface IView_TongHopBaoHanh
    {
        void ShowData(List<CareReceiptInfo> result);
    }
}

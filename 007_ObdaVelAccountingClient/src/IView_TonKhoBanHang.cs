/*
 * Contract for a screen that displays a list of order inventory detail rows.
 */
using System.Collections.Generic;

namespace ObdaVel.Accounting.Client
{
    public interface IView_TonKhoBanHang
    {
        void ShowData(List<OrderInventoryDetail> result);
    }
}

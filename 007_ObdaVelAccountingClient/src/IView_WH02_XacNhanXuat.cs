/*
 * Contract for a screen showing a store bill, locked-bill or error signals, and IMEI detail rows.
 */
using System.Collections.Generic;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.Accounting.Client
{
    public interface IView_WH02_XacNhanXuat
    {
        void Show_DataById(Acc_StoreBill storeBill);
        void Show_LockedBill();
        void Show_Error();
        void ShowImei(List<Acc_StoreBillDetail> storeBillDetails);
    }
}

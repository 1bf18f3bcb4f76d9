/*
 * Contract for a screen that shows a store bill, signals a locked bill or an error, and lists IMEI
 * detail rows.
 */
using System.Collections.Generic;
using ObdaVel.Accounting.Client;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.Accounting.Client
{
    public interface IView_WH01_XacNhanNhap
    {
        void Show_DataById(Acc_StoreBill storeBill);
        void Show_LockedBill();
        void Show_Error();
        void ShowImei(List<Acc_StoreBillDetail> storeBillDetails);
    }
}

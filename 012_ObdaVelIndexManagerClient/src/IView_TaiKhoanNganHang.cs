/*
 * View contract receiving a BankAccountInfo list, with ShowSave taking a string argument.
 */
using System.Collections.Generic;

namespace ObdaVel.IndexManager.Client
{
    public interface IView_TaiKhoanNganHang
    {
        void ShowSave(string p);
        void ShowData(List<BankAccountInfo> result);
    }
}

/*
 * Bank view contract: an Acc_Bank list to show, and ShowSave carries a string named errorMessage.
 */
using System.Collections.Generic;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.IndexManager.Client
{
    public interface IView_NganHang
    {
        void ShowData(List<Acc_Bank> result);
        void ShowSave(string errorMessage);
    }
}

/*
 * View contract receiving an SO_ContractGroup list to display, plus a save notice.
 */
using System.Collections.Generic;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.IndexManager.Client
{
    public interface IView_NhomHopDong
    {
        void ShowSave();
        void ShowData(List<SO_ContractGroup> list);
    }
}

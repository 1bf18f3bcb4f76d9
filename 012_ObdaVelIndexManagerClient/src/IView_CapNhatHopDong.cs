/*
 * View contract taking one contract together with the contract-group list to display, plus a save
 * notification.
 */
using System.Collections.Generic;
using ObdaVel.Accounting.Shared;
namespace ObdaVel.IndexManager.Client
{
    public interface IView_CapNhatHopDong
    {
        void ShowData(SO_Contract Contracts, List<SO_ContractGroup> groupContracts);
        void ShowSave();
    }
}

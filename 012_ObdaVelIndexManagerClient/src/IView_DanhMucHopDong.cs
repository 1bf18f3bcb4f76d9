/*
 * View contract receiving contract groups and contracts together in one call, plus a delete
 * notification.
 */
using System.Collections.Generic;

namespace ObdaVel.IndexManager.Client
{
    public interface IView_DanhMucHopDong
    {
        void ShowData(List<SOContractGroupInfo> ContractGroupList, List<SOContractInfo> ContractList);
        void ShowDelete();
    }
}

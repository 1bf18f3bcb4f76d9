/*
 * Contract for a screen that shows search results for a center id and initial account-term data.
 */
using System.Collections.Generic;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.Accounting.Client
{
    public interface IView_SoNhatKyChung
    {
        void Show_SearchData(int centerId, List<GeneralDetailInfo> listGeneralInfo);
        void Show_InitialData(List<ERP_AccountTerm> term);
    }
}

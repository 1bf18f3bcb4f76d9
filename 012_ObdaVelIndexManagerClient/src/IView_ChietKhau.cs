/*
 * View contract for distribution promotions: ShowData takes one found promotion, ShowSource the
 * full list, ShowSave a save notice.
 */
using System.Collections.Generic;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.IndexManager.Client
{
    public interface IView_ChietKhau
    {
        void ShowData(SO_DistributionPromotion find);
        void ShowSave();
        void ShowSource(List<SO_DistributionPromotion> source);
    }
}

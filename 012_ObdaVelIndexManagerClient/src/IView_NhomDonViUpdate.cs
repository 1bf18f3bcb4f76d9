/*
 * Edit-view contract given all contact groups together with the current one in a single call, plus
 * a save notice.
 */
using System.Collections.Generic;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.IndexManager.Client
{
    public interface IView_NhomDonViUpdate
    {
        void ShowAllData(List<Shared_ContactGroup> productGroups,Shared_ContactGroup current);
        void ShowSave();
    }
}

/*
 * Contract for a screen that lists store method maps and confirms a save.
 */
using System.Collections.Generic;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.Accounting.Client
{
    public interface IView_StoreMethodMap
    {
        void ShowData(List<Acc_StoreMethodMap> storeMethodMaps);
        void ShowSave();
    }
}

/*
 * Store edit-view contract: the caller supplies one ERP_Store, the employee list and the store
 * types in separate calls, and signals insert or update.
 */
using System.Collections.Generic;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.IndexManager.Client
{
    public interface IView_Kho_Update
    {
        void Show_DataByID(ERP_Store store);
        void Show_InitData(List<Employee> employee);
        void Show_Insert();
        void Show_Update();
        void Show_StoreType(List<ERP_StoreType> storetypes);
    }
}

/*
 * Edit-view contract given the product types, all product groups and the current group in one
 * call, plus a save notice.
 */
using System.Collections.Generic;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.IndexManager.Client
{
    public interface IView_NhomVatTu_Update
    {
        void ShowSave();
        void ShowAllData(List<Shared_ProductType> productTypes, List<Shared_ProductGroup> productGroups, Shared_ProductGroup current);
    }
}

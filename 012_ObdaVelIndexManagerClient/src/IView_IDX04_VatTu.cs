/*
 * List-view contract for products: InitData hands over lookup lists of products, units, types and
 * accounts, ShowData the product groups together with ProductInfo rows, and ShowDelete a delete
 * notice.
 */
using System.Collections.Generic;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.IndexManager.Client
{
    public interface IView_IDX04_VatTu
    {
        void ShowDelete();
        void InitData(List<ERP_Product> products, List<ERP_Unit> units, List<Shared_ProductType> productTypes, List<Acc_Account> accounts);
        void ShowData(List<Shared_ProductGroup> productGroupList, List<ProductInfo> productList);
    }
}

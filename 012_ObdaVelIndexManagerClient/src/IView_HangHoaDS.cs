/*
 * List-view contract: InitData supplies lookup lists of products, units, product types and
 * accounts, ShowData the ProductInfo rows, and ShowDelete a delete notice.
 */
using System.Collections.Generic;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.IndexManager.Client
{
    public interface IView_HangHoaDS
    {
        void ShowData(List<ProductInfo> productList);
        void InitData(List<ERP_Product> products, List<ERP_Unit> units, List<Shared_ProductType> productTypes, List<Acc_Account> accounts);
        void ShowDelete();
    }
}

/*
 * Contract for the product search view; its presenter passes it ProductSearchInfo rows.
 */
using System.Collections.Generic;
using ObdaVel.Accounting.Shared.ClientClass;

namespace ObdaVel.IndexManager.Client
{
    public interface IView_Product_Search
    {
        void Show_Data(List<ProductSearchInfo> products);
    }
}

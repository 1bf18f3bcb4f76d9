/*
 * Builds the product list for the search view inside an ActionItem. It starts from the shared
 * product list, keeps active products, and can keep only those without IMEI tracking. For an
 * inventory-only search it sums positive current stock per product in one store and keeps only
 * products found there. Each product is mapped to a ProductSearchInfo and the list is sent to
 * Show_Data on the UI thread.
 */
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Accounting.Shared.ClientClass;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.IndexManager.Client
{
    /// <summary>
    /// Danh sách vật tư để chọn: vật tư đang dùng, có thể chỉ vật tư không quản lý IMEI và chỉ vật tư
    /// còn tồn ở một kho (kèm số lượng tồn).
    /// </summary>
    public class View_Product_SearchPresenter : Presenter<IView_Product_Search>
    {
        public override void OnCloseView()
        {
            CloseView();
        }

        internal void GetData(short storeId, bool inventoryOnly, bool notFireImei)
        {
            new ActionItem(View, () =>
            {
                // With notFireImei false, IsFireIMEI is ignored and every active product stays.
                var products = SharedData.ProductList(null).Where(c => !c.Inactive && (!notFireImei || !c.IsFireIMEI)).ToList();
                Dictionary<int, int> stock = null;
                if (inventoryOnly)
                {
                    using (var db = ERPSystemHelper.CreateInstance())
                    {
                        // Only rows with quantity above zero are counted, summed per product; for
                        // example rows of 5 and 3 for one product give 8.
                        stock = db.Store_CurrentInventories.Where(c => c.StoreId == storeId && c.Quantity > 0)
                            .GroupBy(c => c.ProductId).Select(g => new { g.Key, Quantity = g.Sum(c => c.Quantity) })
                            .ToDictionary(c => c.Key, c => c.Quantity);
                    }
                    // Products without stock are dropped here, so the stock lookup below always
                    // finds its key.
                    products = products.Where(c => stock.ContainsKey(c.Id)).ToList();
                }
                var list = products.Select(c => new ProductSearchInfo
                {
                    ProductId = c.Id,
                    ProductCode = c.Code,
                    ProductName = c.Name,
                    Model = c.Model,
                    UnitId = c.UnitId,
                    UnitName = c.UnitName,
                    ProductTypeId = c.ProductTypeId,
                    ProductTypeName = c.ProductTypeName,
                    ProductGroupId = c.ProductGroupId,
                    ProductGroupName = c.ProductGroupName,
                    IsStock = c.IsStock,
                    IsFireIMEI = c.IsFireIMEI,
                    Quantity = stock == null ? (int?)null : stock[c.Id]
                }).ToList();
                ActionItem.UIThreadCall(() => View.Show_Data(list));
            }).Run();
        }
    }
}

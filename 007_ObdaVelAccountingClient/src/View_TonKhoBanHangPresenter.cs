/*
 * Lists stock quantities next to order and export quantities for each product and store pair.
 * GetData runs inside an ActionItem and first reduces the cached product list to the ids that pass
 * the filters. It then merges end quantities from AccClient.Proxy.NXTByQuantity into rows built
 * from sp_OrderQuantity, and finally filters the rows by store and product before ShowData is
 * called on the UI thread.
 */
using System.Collections.Generic;

namespace ObdaVel.Accounting.Client
{
    using System;
    using System.Collections.Generic;
    using ObdaVel.Accounting.Shared;
    using ObdaVel.Infrastructure.Interface;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Data;
    using ObdaVel.Infrastructure.Library;

    using ObdaVel.Infrastructure.Library.InterLinq;

    public class View_TonKhoBanHangPresenter : Presenter<IView_TonKhoBanHang>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            base.CloseView();
        }

        internal void GetData(DateTime fromdate, DateTime todate, List<short> storeIds, List<int> productGroupIds, List<short> productTypeIds, int ProductId)
        {
            new ActionItem(this.View, () =>
            {
                var productList = SharedData.ProductList();
                var storeList = SharedData.StoreList(null, true);

                // The predicate starts as true, and each filter is ANDed on only when it is given.
                // An empty list adds no restriction, and a ProductId of 0 or less allows any
                // product.
                var productPredicate = PredicateBuilder.True<Caches_ProductFull>();
                if (productGroupIds.Count > 0)
                {
                    productPredicate = productPredicate.And(c => productGroupIds.Contains(c.ProductGroupId));
                }
                if (productTypeIds.Count > 0)
                {
                    productPredicate = productPredicate.And(c => productTypeIds.Contains(c.ProductTypeId));
                }
                if (ProductId > 0)
                {
                    productPredicate = productPredicate.And(c => c.Id == ProductId);
                }
                // The predicate is compiled and run in memory over the cached product list.
                var productIds = productList.Where(productPredicate.Compile()).Select(c => c.Id).ToList();

                var qty = AccClient.Proxy.NXTByQuantity(SystemConfig.CustomerCode, Synchronization.SessionId, SystemConfig.CenterId,
                    storeIds, productGroupIds, productTypeIds, fromdate, todate);

                List<OrderInventoryDetail> result;
                using (var db = ERPSystemHelper.CreateInstance())
                {
                    var orders = db.sp_OrderQuantity(SystemConfig.CenterId, fromdate, todate, null,null).ToList();

                    // Null order and export quantities become 0.
                    result = orders.Select(c => new OrderInventoryDetail()
                    {
                        ExportQuantity = c.ExportQuantity.GetValueOrDefault(0),
                        OrderQuantity = c.OrderQuantity.GetValueOrDefault(0),
                        ProductCode = c.ProductCode,
                        ProductId = c.ProductId,
                        ProductName = c.ProductName,
                        StoreId = c.StoreId,
                        StoreName = c.StoreName
                    }).ToList();
                }

                foreach (var item in qty)
                {
                    // A stock row is matched to an order row by product id (PI) and store. On a
                    // match, EndQuantity is added to that row's StoreQuantity.
                    var detail = result.FirstOrDefault(c => c.ProductId == item.PI && c.StoreId == item.StoreId);
                    if (detail != null)
                    {
                        detail.StoreQuantity = detail.StoreQuantity + item.EndQuantity;
                    }
                    else
                    {
                        // A stock row with no order data becomes a new row with zero order and
                        // export quantities. It is added only when both the product and the store
                        // are found in the cached lists; otherwise it is dropped.
                        var product = productList.FirstOrDefault(c => c.Id == item.PI);
                        var store = storeList.FirstOrDefault(c => c.Id == item.StoreId);
                        if (product != null && store != null)
                        {
                            result.Add(new OrderInventoryDetail()
                            {
                                StoreQuantity = item.EndQuantity,
                                ExportQuantity = 0,
                                OrderQuantity = 0,
                                ProductId = item.PI,
                                ProductCode = product.Code,
                                ProductName = product.Name,
                                StoreId = item.StoreId,
                                StoreName = store.Name
                            });
                        }
                    }
                }

                // A null storeIds keeps every store, and an empty list keeps no rows.
                if (storeIds != null)
                {
                    result = result.Where(c => storeIds.Contains(c.StoreId)).ToList();
                }
                // The product filter runs after the merge, so rows from both sources face the same
                // restriction.
                result = result.Where(c => productIds.Contains(c.ProductId)).ToList();


                ActionItem.UIThreadCall(() =>
                    this.View.ShowData(result));
            }).Run();
        }
    }
}

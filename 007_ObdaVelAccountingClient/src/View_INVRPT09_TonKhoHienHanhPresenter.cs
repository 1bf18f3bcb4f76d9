/*
 * Reports current stock per store. It queries inventory rows for the chosen stores, narrowed by
 * product type, product group, a single product, the stock-tracked flag and, when negative stock
 * is not allowed, positive quantity. It then gathers the stores and products those rows reference.
 * Products come from the shared product list, are kept only where they appear in the inventory,
 * and are sorted and given staff names and today's price. GetData does this inside an ActionItem
 * and passes the results to View.ShowData through ActionItem.UIThreadCall. The static
 * GetCurrentInventory returns the same inventory list and hands products and stores back through
 * out parameters.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Library.InterLinq;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Accounting.Shared;
using System.Collections.Generic;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Accounting.Shared.ClientClass;
using System.Text;
using System.Data.Linq;
namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Presenter for IView_INVRPT09_TonKhoHienHanh; it keeps no state of its own, so each call
    /// rebuilds every list from the database and shared caches.
    /// </summary>
    public class View_INVRPT09_TonKhoHienHanhPresenter : Presenter<IView_INVRPT09_TonKhoHienHanh>
    {
        #region Var
        #endregion
        #region Constructor
        public override void OnViewReady()
        {
            base.OnViewReady();
        }
        /// <summary>
        /// Các khởi tạo khi Close view
        /// </summary>
        public override void OnCloseView()
        {
            base.CloseView();
        }

        #endregion

        #region Methods

        /// <summary>
        /// An empty productTypeIds or productGroupIds list, or a productId of zero or less, leaves
        /// that criterion open. storeIds is always applied, so an empty storeIds yields no rows and
        /// empty lists reach the view. IsDistribution only affects which price list is loaded.
        /// </summary>
        internal void GetData(List<Int16> storeIds, List<int> productGroupIds, List<Int16> productTypeIds, int productId, bool IsDistribution)
        {
           
            var actionItem = new ActionItem(this.View, delegate
            {
                // Prices are read for today's date and the configured sub-branch before the
                // context opens; products without a matching price entry keep their default Price.
                List<SO_PriceDetail> priceList = RetailHelper.GetPriceList(SystemConfig.SubBranchId, DateTime.Today, IsDistribution);
                var productList = SharedData.ERP_ProductList();
                using (var context = ERPSystemHelper.CreateInstance())
                {
                    var filter = PredicateBuilder.True<Store_CurrentInventory>();
                    var filter1 = PredicateBuilder.True<ERP_Product>();
                    if (productTypeIds.Count > 0)
                    {
                        filter = filter.And(c => productTypeIds.Contains(c.ERP_Product.Shared_Product.ProductTypeId));
                        filter1 = filter1.And(c => productTypeIds.Contains(c.Shared_Product.ProductTypeId));
                    }
                    if (productGroupIds.Count > 0)
                    {
                        filter = filter.And(c => productGroupIds.Contains(c.ERP_Product.Shared_Product.ProductGroupId));
                        filter1 = filter1.And(c => productGroupIds.Contains(c.Shared_Product.ProductGroupId));
                    }
                    if (productId > 0)
                    {
                        filter = filter.And(c => c.ProductId == productId);
                        filter1 = filter1.And(c => c.Id == productId);
                    }
                    // The cast matches the Int16 store ids in storeIds; only rows whose product is
                    // stock-tracked are kept.
                    filter = filter.And(c => storeIds.Contains((short)c.StoreId) && c.ERP_Product.IsStock);

                    // With negative inventory disallowed, the filter also drops zero-quantity
                    // rows, not just negative ones.
                    if (!SharedData.AllowNegativeInventory)
                        filter = filter.And(c => c.Quantity > 0);

                    var currentInventory = context.Store_CurrentInventories.Where(filter).Select(c => new Store_CurrentInventoryInfo
                    {
                        StoreId = c.StoreId,
                        Quantity = c.Quantity,
                        ProductId = c.ProductId
                    });

                    // Materialised in ProductId order, so the id lists below and the grid receive
                    // rows grouped per product.
                    var currentInventoryList = currentInventory.OrderBy(c => c.ProductId).ToList();

                    var idProduct = currentInventoryList.Select(c => c.ProductId).Distinct().ToList();
                    var idStore = currentInventoryList.Select(c => c.StoreId).Distinct().ToList();
                    // Only stores that have at least one qualifying row are loaded, so a selected
                    // store with no matching stock is absent from the store list.
                    var store = context.ERP_Stores.Where(c => idStore.Contains(c.Id)).ToList();

                    var productList1 = productList.Select(c => new Products
                    {
                        Id = c.Id,
                        Code = c.Shared_Product.Code,
                        SubCode = c.SubCode,
                        Name = c.Shared_Product.Name,
                        ProductGroupId = c.Shared_Product.ProductGroupId,
                        ProductGroupName = c.Shared_Product.Shared_ProductGroup.Name,
                        ProductTypeName = c.Shared_Product.Shared_ProductType.Name
                    }).ToList();
                    // Each OrderBy replaces the previous sort, but LINQ's OrderBy is stable, so
                    // ties keep the earlier order. The result is sorted by ProductTypeName, then
                    // ProductGroupName, then Name; two products of the same type and group end up
                    // alphabetical by name.
                    productList1 = productList1.Where(c => idProduct.Contains(c.Id)).OrderBy(c => c.Name).OrderBy(c => c.ProductGroupName).OrderBy(c => c.ProductTypeName).ToList();
                    foreach (var it in productList1)
                    {
                        // When the lookup is null, StaffName is left untouched rather than set to
                        // an empty string.
                        if (BusinessSpecialHelper.StoreStaffLookups != null)
                        {
                            var staffName = BusinessSpecialHelper.StoreStaffLookups.Where(c => c.ProductId == it.Id).ToList();

                            StringBuilder personalStaffs = new StringBuilder();

                            // Every name is followed by ", ", so two matches give "X, Y, " with a
                            // trailing separator, and no matches give an empty string.
                            foreach (var item in staffName)
                                personalStaffs.AppendFormat("{0}, ", item.FullName);

                            it.StaffName = personalStaffs.ToString();
                        }
                        // If several price details share a ProductId, the first one in priceList
                        // wins.
                        var price = priceList.FirstOrDefault(c => c.ProductId == it.Id);
                        if (price != null)
                        {
                            it.Price = price.Price;
                        }
                    }
                        // The grid is filled by handing View.ShowData to ActionItem.UIThreadCall
                        // instead of calling it directly from this delegate.
                        ActionItem.UIThreadCall(() => View.ShowData(currentInventoryList, productList1,store));//Đưa dữ liệu vào lưới

                }
            });
            actionItem.Run();
        }

        /// <summary>
        /// Applies the same filtering and enrichment as GetData, but runs on the caller's thread
        /// and involves no view. The product projection here also carries IsStock and MinInventory
        /// and leaves SubCode out. productList and store are assigned before the return inside the
        /// using block, so both are set whenever the method returns normally.
        /// </summary>
        public static List<Store_CurrentInventoryInfo> GetCurrentInventory(List<Int16> storeIds, List<int> productGroupIds, List<Int16> productTypeIds,int productId, bool IsDistribution, out List<Products> productList,out List<ERP_Store> store)
        {
            var productList2 = SharedData.ERP_ProductList();
            List<SO_PriceDetail> priceList = RetailHelper.GetPriceList(SystemConfig.SubBranchId, DateTime.Today, IsDistribution);
            using (var context = ERPSystemHelper.CreateInstance())
            {
                //Lọc theo các tiêu chuẩn
                var filter = PredicateBuilder.True<Store_CurrentInventory>();
                var filter1 = PredicateBuilder.True<ERP_Product>();
                if (productTypeIds.Count > 0)
                {
                    filter = filter.And(c => productTypeIds.Contains(c.ERP_Product.Shared_Product.ProductTypeId));
                    filter1 = filter1.And(c => productTypeIds.Contains(c.Shared_Product.ProductTypeId));
                }
                if (productGroupIds.Count > 0)
                {
                    filter = filter.And(c => productGroupIds.Contains(c.ERP_Product.Shared_Product.ProductGroupId));
                    filter1 = filter1.And(c => productGroupIds.Contains(c.Shared_Product.ProductGroupId));
                }
                if (productId > 0)
                {
                    filter = filter.And(c => c.ProductId == productId);
                    filter1 = filter1.And(c => c.Id == productId);
                }
                // Store ids are cast to Int16 to match storeIds; non-stock products are excluded
                // just as in GetData.
                filter = filter.And(c => storeIds.Contains((short)c.StoreId) && c.ERP_Product.IsStock);

                if (!SharedData.AllowNegativeInventory)
                    filter = filter.And(c => c.Quantity > 0);

                var currentInventory = context.Store_CurrentInventories.Where(filter).Select(c => new Store_CurrentInventoryInfo
                {
                    StoreId = c.StoreId,
                    Quantity = c.Quantity,
                    ProductId = c.ProductId
                });

                var currentInventoryList = currentInventory.OrderBy(c => c.ProductId).ToList();

                var idProduct = currentInventoryList.Select(c => c.ProductId).Distinct().ToList();
                var idStore = currentInventoryList.Select(c => c.StoreId).Distinct().ToList();
                // As in GetData, only stores present in the filtered inventory are returned, not
                // every requested store.
                store = context.ERP_Stores.Where(c => idStore.Contains(c.Id)).ToList();

                productList = productList2.Select(c => new Products
                {
                    Id = c.Id,
                    Code = c.Shared_Product.Code,
                    Name = c.Shared_Product.Name,
                    ProductGroupId = c.Shared_Product.ProductGroupId,
                    ProductGroupName = c.Shared_Product.Shared_ProductGroup.Name,
                    ProductTypeName = c.Shared_Product.Shared_ProductType.Name,
                    IsStock = c.IsStock,
                    MinInventory=c.MinInventory
                }).ToList();

                // The chained sorts give type, then group, then name order, because each stable
                // OrderBy keeps the previous order among ties.
                productList = productList.Where(c => idProduct.Contains(c.Id)).OrderBy(c => c.Name).OrderBy(c => c.ProductGroupName).OrderBy(c => c.ProductTypeName).ToList();
                foreach (var it in productList)
                {
                    if (BusinessSpecialHelper.StoreStaffLookups != null)
                    {
                        var staffName = BusinessSpecialHelper.StoreStaffLookups.Where(c => c.ProductId == it.Id).ToList();

                        StringBuilder personalStaffs = new StringBuilder();

                        foreach (var item in staffName)
                            personalStaffs.AppendFormat("{0}, ", item.FullName);

                        // The string ends with ", " whenever at least one staff name matched.
                        it.StaffName = personalStaffs.ToString();
                    }
                    var price = priceList.FirstOrDefault(c => c.ProductId == it.Id);
                    if (price != null)
                    {
                        it.Price = price.Price;
                    }
                }
                // The list was materialised with ToList before the context is disposed, so callers
                // can enumerate it afterwards.
                return currentInventoryList;
            }
        }
        #endregion
    }
}

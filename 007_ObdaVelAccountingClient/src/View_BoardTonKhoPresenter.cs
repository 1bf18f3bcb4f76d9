/*
 * Loads a stock-on-hand board for the view: current inventory per store, the products that appear
 * in it, and the stores that hold them. GetData builds a filter from the chosen stores, product
 * types, product groups and a single product, and queries current inventory. It then narrows the
 * cached product list to the product ids found and adds a price and responsible staff names to
 * each product. The whole load runs inside an ActionItem bound to the view. The three lists are
 * passed to the view's ShowData through ActionItem.UIThreadCall.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Accounting.Shared;
using ObdaVel.Accounting.Shared.ClientClass;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Library.InterLinq;

namespace ObdaVel.Accounting.Client
{
    public class View_BoardTonKhoPresenter : Presenter<IView_BoardTonKho>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            base.CloseView();
        }
        /// <summary>
        /// An empty type or group list adds no filter, and a productId of zero or less means all
        /// products; the store list is always applied, so an empty storeIds gives no inventory
        /// rows.
        /// </summary>
        internal void GetData(List<short> storeIds, List<int> productGroupIds, List<short> productTypeIds, int productId, bool IsDistribution)
        {            
            ActionItem ai = new ActionItem((IXSATORUserControl)this.View, () =>
            {
                // The price list is fetched once, before the database work, so the per-product
                // lookup further down searches memory instead of querying once per product.
                List<SO_PriceDetail> priceList = RetailHelper.GetPriceList(SystemConfig.SubBranchId, DateTime.Today, IsDistribution, null, null);
                List<ERP_Product> productList = SharedData.ERP_ProductList();
                using (ERPSystemDataContext erp = ERPSystemHelper.CreateInstance())
                {
                    //danh sách theo kho
                    var predStore = PredicateBuilder.True<Store_CurrentInventory>();
                    var predP = PredicateBuilder.True<ERP_Product>();
                    if (productTypeIds.Count > 0)
                    {
                        predStore = predStore.And(c => productTypeIds.Contains(c.ERP_Product.Shared_Product.ProductTypeId));
                        predP = predP.And(c => productTypeIds.Contains(c.Shared_Product.ProductTypeId));
                    }
                    if (productGroupIds.Count > 0)
                    {
                        predStore = predStore.And(c => productGroupIds.Contains(c.ERP_Product.Shared_Product.ProductGroupId));
                        predP = predP.And(c => productGroupIds.Contains(c.Shared_Product.ProductGroupId));
                    }
                    if (productId > 0)
                    {
                        predStore = predStore.And(c => c.ProductId == productId);
                        predP = predP.And(c => c.Id == productId);
                    }
                    // This condition is added whatever the other filters are, so only stocked
                    // products in the selected stores are counted.
                    predStore = predStore.And(c => storeIds.Contains((short)c.StoreId) && c.ERP_Product.IsStock == true);
                    // When negative inventory is not allowed, rows with zero or negative quantity
                    // are dropped; otherwise they are shown.
                    if (!SharedData.AllowNegativeInventory) predStore = predStore.And(c => c.Quantity > 0);
                    List<Store_CurrentInventoryInfo> currentInventoryList = erp.Store_CurrentInventories.Where(predStore).Select(c => new Store_CurrentInventoryInfo
                    {
                        StoreId = (int)c.StoreId,
                        Quantity = (long)c.Quantity,
                        ProductId = c.ProductId,

                    }).OrderBy(c => c.ProductId).ToList();
                    // The distinct product and store ids taken from the inventory rows decide
                    // which products and stores are sent to the view, so a product or store with
                    // no matching stock is left out.
                    var idProduct = currentInventoryList.Select(c => c.ProductId).Distinct().ToList();
                    var idStore = currentInventoryList.Select(c => c.StoreId).Distinct().ToList();
                    var store = erp.ERP_Stores.Where(c => idStore.Contains((int)c.Id)).ToList();

                    //danh sách sản phẩm
                    var productList_Dis = productList.Select(c => new Products
                    {
                        Id = c.Id,
                        Code = c.Shared_Product.Code,
                        SubCode = c.SubCode,
                        Name = c.Shared_Product.Name,
                        ProductGroupId = c.Shared_Product.ProductGroupId,
                        ProductGroupName = c.Shared_Product.Shared_ProductGroup.Name,
                        ProductTypeName = c.Shared_Product.Shared_ProductType.Name

                    }).Where(c => idProduct.Contains(c.Id)).OrderBy(c=>c.Name).OrderBy(c=>c.ProductGroupName).OrderBy(c=>c.ProductTypeName).ToList();
                  
                    
                    //lấy nhân viên phụ trách và giá
                    foreach (var it in productList_Dis)
                    {
                        // When the staff lookup is null, StaffName stays unset for every product.
                        if (BusinessSpecialHelper.StoreStaffLookups!=null)
                        {
                            var nhanvien = BusinessSpecialHelper.StoreStaffLookups.Where(c => c.ProductId == it.Id).ToList();
                            StringBuilder staff = new StringBuilder();
                            // Each name is followed by ", ", so staff A and B give "A, B, ".
                            foreach (var nv in nhanvien)
                                staff.AppendFormat("{0}, ", nv.FullName);
                            it.StaffName = staff.ToString();
                        }     
                        // Only the first price row for a product is used, and a product without
                        // one keeps its default Price.
                        SO_PriceDetail price = priceList.FirstOrDefault(c => c.ProductId == it.Id);
                        if (price!=null)
                        {
                            it.Price = price.Price;
                        }
                    }

                    // ShowData is called through UIThreadCall rather than straight from the work
                    // delegate.
                    ActionItem.UIThreadCall(() =>
                    {
                        View.ShowData(currentInventoryList, productList_Dis, store);
                    });
                }

            });
            // Nothing is queried until Run is called on the ActionItem.
            ai.Run();
        }
    }
}

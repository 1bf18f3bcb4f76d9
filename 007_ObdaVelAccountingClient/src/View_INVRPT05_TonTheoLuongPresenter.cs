/*
 * Builds the data for an inventory report by quantity and hands it to its view: GetDataConfig
 * loads the filter lists and GetData loads, enriches and aggregates the report rows. GetData does
 * its work inside an ActionItem and passes results to the view through ActionItem.UIThreadCall.
 * The data path is a store-name lookup from ERP_Stores, an optional widening of the store filter
 * from the chosen branches, the NXTByQuantity proxy call, per-row store and product type names, an
 * optional merge into one row per product, and sorting. GetNXT repeats the same steps
 * synchronously and returns the list and day count to its caller instead of showing them.
 */
namespace ObdaVel.Accounting.Client {
    using ObdaVel.Accounting.Client.Utility;
    using ObdaVel.Accounting.Shared;
    using ObdaVel.Infrastructure.Interface;
    using ObdaVel.Infrastructure.Library;
    using ObdaVel.Infrastructure.Module.Utilities;
    using ObdaVel.Infrastructure.Shared;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    
    
    /// <summary>
    /// Define the view's presentation model used with a presenter. Implements a standard view for gridview with some common functions.
    /// </summary>
    public class View_INVRPT05_TonTheoLuongPresenter : Presenter<IView_INVRPT05_TonTheoLuong> {
        
        public override void OnViewReady() {
            base.OnViewReady();
        }
        
        public override void OnCloseView() {
            this.CloseView();
        }
        
        /// <summary>
        /// Returns the ActionItem without running it, so the caller must start it. IsAdmin only
        /// affects which stores SharedData.StoreList returns, and branches come from the configured
        /// center filtered by view permission.
        /// </summary>
        internal ActionItem GetDataConfig(bool IsAdmin) {
            return new ActionItem(this.View, () => {
                List<Shared_ProductGroup> ProductGroupList = SharedData.ProductGroupList(null);
                List<Caches_ProductFull> ProductList = SharedData.ProductList(null);
                List<Shared_ProductType> ProductTypeList = SharedData.ProductTypeList(null);
                List<ERP_Store> StoreList = SharedData.StoreList(null, IsAdmin);
                List<ERP_SubBranch> BranchByList = CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.View);
                // The lists are loaded on the ActionItem's thread, and the view is updated only
                // through UIThreadCall.
                ActionItem.UIThreadCall(() => {
                    View.ShowDataConfig(BranchByList, StoreList, ProductGroupList, ProductTypeList, ProductList);
                });
            });
        }
        
        /// <summary>
        /// An empty StoreIdList with a non-empty BranchIdList means all stores of those branches.
        /// ShowStore keeps one row per store and product, while false merges them into one row per
        /// product.
        /// </summary>
        internal void GetData(int centerId, DateTime fromdate, DateTime todate, List<short> BranchIdList, List<short> StoreIdList, List<int> ProductGroupIdList, List<short> ProductTypeIdList, bool IsAdmin, bool ShowStore) {
            ActionItem ai = new ActionItem(this.View, () => {
                // Maps store Id to name for labelling rows. Dictionary.Add throws if two stores
                // share an Id.
                Dictionary<short, string> DictionaryStore = new Dictionary<Int16, string>();
                using(var erp = ERPSystemHelper.CreateInstance()) {
                    (from c in erp.ERP_Stores select new {
                        c.Id, 
                        c.Name}).ToList().ForEach(s => DictionaryStore.Add(s.Id, s.Name));
                }
                // Replaces the empty store filter with the Ids of stores in the selected branches,
                // for example branches {1} holding stores 10 and 11 become {10, 11}. If both lists
                // are empty, the empty store list goes to the proxy unchanged.
                if (((StoreIdList.Count == 0) 
                            && (BranchIdList.Count != 0))) {
                    StoreIdList = SharedData.StoreList(null, IsAdmin).Where(c => BranchIdList.Contains(c.BranchId)).Select(c => c.Id).ToList();
                }
                List<InventoryCopyEx> result = new List<InventoryCopyEx>();
                // The server returns raw rows, and a null result leaves the report empty but still
                // shown.
                List<InventoryCopy> data = AccClient.Proxy.NXTByQuantity(SystemConfig.CustomerCode, Synchronization.SessionId, centerId, StoreIdList, ProductGroupIdList, ProductTypeIdList, fromdate, todate);
                // The same day count feeds each row's constructor and the per-product averages
                // below.
                int countDay = AccountUtility.GetCountDay(fromdate, todate, DayOfWeek.Sunday);
                List<Caches_ProductFull> productAll = SharedData.ProductList(null);
                if ((data != null)) {
                    foreach (InventoryCopy item in data) {
                        InventoryCopyEx inventory = new InventoryCopyEx(item, countDay);
                        if (DictionaryStore.ContainsKey(item.StoreId)) {
                            inventory.StoreName = DictionaryStore[item.StoreId];
                        }
                        // Linear search of the cached product list. ProductTypeName is overwritten
                        // only when the product is found.
                        Caches_ProductFull productTemp = productAll.FirstOrDefault(s => s.Id == inventory.ProductId);
                        if ((productTemp != null)) {
                            inventory.ProductTypeName = productTemp.ProductTypeName;
                        }
                        result.Add(inventory);
                    }
                }
                // Rows are merged by ProductId. StoreName is not carried over, because one merged
                // row covers several stores.
                if (!ShowStore) {
                    List<IGrouping<int, InventoryCopyEx>> groupByProduct = (from c in result
                                                                            group c by c.ProductId).ToList();
                    List<InventoryCopyEx> resultTemp = new List<InventoryCopyEx>();
                    foreach (IGrouping<int, InventoryCopyEx> item in groupByProduct) {
                        InventoryCopyEx first = item.First();
                        // The descriptive fields come from the first row of the group, which
                        // assumes they are the same for every row of that product.
                        InventoryCopyEx entity = new InventoryCopyEx {
                            Code = first.Code, 
                            Name = first.Name, 
                            ProductGroupCode = first.ProductGroupCode, 
                            ProductGroupName = first.ProductGroupName, 
                            ProductId = first.ProductId, 
                            ProductTypeName = first.ProductTypeName, 
                            UnitName = first.UnitName
                        };
                        // Each movement quantity is summed over all store rows of the product.
                        entity.Begin = item.Sum(c => c.Begin);
                        entity.Buy = item.Sum(c => c.Buy);
                        entity.ImportScnap = item.Sum(c => c.ImportScnap);
                        entity.ExportOther = item.Sum(c => c.ExportOther);
                        entity.ExportReturn = item.Sum(c => c.ExportReturn);
                        entity.ImportOther = item.Sum(c => c.ImportOther);
                        entity.ImportReturn = item.Sum(c => c.ImportReturn);
                        entity.Sale = item.Sum(c => c.Sale);
                        entity.ExportScnap = item.Sum(c => c.ExportScnap);
                        // Average sale per counted day. For example, Sale 30 over countDay 6 gives
                        // 5. A count of zero or less uses the total sale to avoid dividing by
                        // zero.
                        if ((countDay > 0)) {
                            entity.ExportMedium = (decimal)(entity.Sale) / countDay;
                        }
                        else {
                            entity.ExportMedium = entity.Sale;
                        }
                        // DayLimit is End divided by the average daily sale. For example, End 20
                        // with ExportMedium 5 gives 4. It stays null when the average is zero or
                        // negative, so no division by zero happens.
                        entity.DayLimit = null;
                        if ((entity.ExportMedium > 0)) {
                            entity.DayLimit = (decimal)(entity.End) / entity.ExportMedium;
                        }
                        resultTemp.Add(entity);
                    }
                    result = resultTemp;
                }
                // Enumerable.OrderBy is stable and each call sets a new primary key, so the final
                // order is by ProductTypeName, then ProductGroupName, then Name.
                result = result.OrderBy(c => c.Name)
                            .OrderBy(c => c.ProductGroupName)
                            .OrderBy(c => c.ProductTypeName)
                            .ToList();
                // The view gets the rows and the day count, so it can show the averaging basis.
                ActionItem.UIThreadCall(() => {
                    this.View.Show_Search(result, countDay);
                });
            });
            // Gọi bất đồng bộ, xử lý tốn thời gian
            ai.Run();
        }
        
        /// <summary>
        /// Same pipeline as GetData, run on the caller's thread with no view involved. countDay is
        /// returned through the out parameter for the caller's own display or calculations.
        /// </summary>
        public static List<InventoryCopyEx> GetNXT(int centerId, DateTime fromdate, DateTime todate, List<short> BranchIdList, List<short> StoreIdList, List<int> ProductGroupIdList, List<short> ProductTypeIdList, bool IsAdmin, bool ShowStore, out int countDay) {
            Dictionary<short, string> DictionaryStore = new Dictionary<Int16, string>();
            using(var erp = ERPSystemHelper.CreateInstance()) {
                (from c in erp.ERP_Stores select new {
                    c.Id, 
                    c.Name}).ToList().ForEach(s => DictionaryStore.Add(s.Id, s.Name));
            }
            if (((StoreIdList.Count == 0) 
                        && (BranchIdList.Count != 0))) {
                StoreIdList = SharedData.StoreList(null, IsAdmin).Where(c => BranchIdList.Contains(c.BranchId)).Select(c => c.Id).ToList();
            }
            List<InventoryCopyEx> result = new List<InventoryCopyEx>();
            List<InventoryCopy> data = AccClient.Proxy.NXTByQuantity(SystemConfig.CustomerCode, Synchronization.SessionId, centerId, StoreIdList, ProductGroupIdList, ProductTypeIdList, fromdate, todate);
            // countDay is assigned before the null check on data, so the out value is set even
            // when no rows come back.
            countDay = AccountUtility.GetCountDay(fromdate, todate, DayOfWeek.Sunday);
            List<Caches_ProductFull> productAll = SharedData.ProductList(null);
            if ((data != null)) {
                foreach (InventoryCopy item in data) {
                    InventoryCopyEx inventory = new InventoryCopyEx(item, countDay);
                    if (DictionaryStore.ContainsKey(item.StoreId)) {
                        inventory.StoreName = DictionaryStore[item.StoreId];
                    }
                    Caches_ProductFull productTemp = productAll.FirstOrDefault(s => s.Id == inventory.ProductId);
                    if ((productTemp != null)) {
                        inventory.ProductTypeName = productTemp.ProductTypeName;
                    }
                    result.Add(inventory);
                }
            }
            // Merges store rows per product exactly as GetData does. StoreName is left unset, and
            // ExportMedium and DayLimit are recomputed from the summed values.
            if (!ShowStore) {
                List<IGrouping<int, InventoryCopyEx>> groupByProduct = (from c in result
                                                                        group c by c.ProductId).ToList();
                List<InventoryCopyEx> resultTemp = new List<InventoryCopyEx>();
                foreach (IGrouping<int, InventoryCopyEx> item in groupByProduct) {
                    InventoryCopyEx first = item.First();
                    InventoryCopyEx entity = new InventoryCopyEx {
                        Code = first.Code, 
                        Name = first.Name, 
                        ProductGroupCode = first.ProductGroupCode, 
                        ProductGroupName = first.ProductGroupName, 
                        ProductId = first.ProductId, 
                        ProductTypeName = first.ProductTypeName, 
                        UnitName = first.UnitName
                    };
                    entity.Begin = item.Sum(c => c.Begin);
                    entity.Buy = item.Sum(c => c.Buy);
                    entity.ImportScnap = item.Sum(c => c.ImportScnap);
                    entity.ExportOther = item.Sum(c => c.ExportOther);
                    entity.ExportReturn = item.Sum(c => c.ExportReturn);
                    entity.ImportOther = item.Sum(c => c.ImportOther);
                    entity.ImportReturn = item.Sum(c => c.ImportReturn);
                    entity.Sale = item.Sum(c => c.Sale);
                    entity.ExportScnap = item.Sum(c => c.ExportScnap);
                    if ((countDay > 0)) {
                        entity.ExportMedium = (decimal)(entity.Sale) / countDay;
                    }
                    else {
                        entity.ExportMedium = entity.Sale;
                    }
                    entity.DayLimit = null;
                    if ((entity.ExportMedium > 0)) {
                        entity.DayLimit = (decimal)(entity.End) / entity.ExportMedium;
                    }
                    resultTemp.Add(entity);
                }
                result = resultTemp;
            }
            // Sorted by ProductTypeName, then ProductGroupName, then Name, because the stable
            // OrderBy calls apply their keys in reverse.
            result = result.OrderBy(c => c.Name)
                        .OrderBy(c => c.ProductGroupName)
                            .OrderBy(c => c.ProductTypeName)
                        .ToList();
            return result;
        }
    }
}

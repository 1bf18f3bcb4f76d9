/*
 * Builds an inventory-value report. It loads filter lists for the view, then fetches stock
 * movement figures per product and joins them with product details from the local ERP database.
 * The joined rows are filtered, sorted and passed back to the view. Background work runs inside
 * ActionItem delegates, and each result reaches the view through ActionItem.UIThreadCall.
 * GetDataConfig returns its ActionItem without calling Run, while GetData calls Run itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Shared;
using ObdaVel.Infrastructure.Module.Utilities;

namespace ObdaVel.Accounting.Client
{
    public class View_INVRPT06_TonTheoTriGiaPresenter : Presenter<IView_INVRPT06_TonTheoTriGia>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }




        public override void OnCloseView()
        {
            CloseView();
        }

        /// <summary>
        /// IsAdmin is only passed on to SharedData.StoreList, which decides which stores appear in
        /// the filter list.
        /// </summary>
        internal ActionItem GetDataConfig(bool IsAdmin)
        {
            return new ActionItem(View, delegate()
            {

                List<Shared_ProductGroup> ProductGroupList = SharedData.ProductGroupList();
                List<Caches_ProductFull> ProductList = SharedData.ProductList();
                List<Shared_ProductType> ProductTypeList = SharedData.ProductTypeList();
                List<ERP_Store> StoreList = SharedData.StoreList(null, IsAdmin);
                List<ERP_SubBranch> BranchByList = CenterHelper.GetBranchByList(SystemConfig.CenterId, BranchPermission.User);
                // A blank store with Id 0 is put first so the user can choose no single store.
                // GetData treats any StoreId of 0 or less as that choice and falls back to the
                // selected branches.
                StoreList.Insert(0, new ERP_Store
                   {
                       Id = 0,
                       Name = ""
                   });
                ActionItem.UIThreadCall(delegate()
                {
                    #region UIThread

                    View.ShowDataConfig(BranchByList, StoreList, ProductGroupList, ProductTypeList, ProductList);
                    #endregion
                });
            });
        }


        internal void GetData(int centerId, DateTime fromdate, DateTime todate, List<short> BranchIdList, short StoreId, List<int> ProductGroupIdList, List<short> ProductTypeIdList)
        {
            new ActionItem(View, delegate()
            {
                #region Thread

                // The accounting term is found from the start date. First throws if the term list
                // holds no entry with that id. The term is kept so its CostMethodId can be sent to
                // the view.
                var termid = AccSecurity.GetTermId(fromdate, centerId);
                var term = SharedData.AccountTermFullList().First(c => c.Id == termid);
               
                // A chosen store wins over branches. With no store and no branch selected, the
                // list stays empty and is sent to the proxy that way.
                List<short> stores = new List<short>();
                if (StoreId > 0) stores.Add(StoreId);
                if (StoreId <= 0 && BranchIdList != null && BranchIdList.Count > 0)
                {
                    using (var db = ERPSystemHelper.CreateInstance())
                    { stores = db.ERP_Stores.Where(c=>BranchIdList.Contains(c.BranchId)).Select(c => c.Id).ToList();}
                }
                // The remote call returns one item per product Id. Each item carries abbreviated
                // quantity and amount fields that are mapped below.
                var list = AccClient.Proxy.InventoryAmountList(SystemConfig.CustomerCode, Synchronization.SessionId, centerId, stores, termid, fromdate, todate, true);
                var result = new List<InventoryAmountItem>();
                var m = new InventoryAmountItem();
                List<ProductFactoryProductType> products;
                using (var db = ERPSystemHelper.CreateInstance())
                {
                    // All ERP products are read into memory once, so the loop can match each
                    // returned item by Id without a query per row.
                    products = db.ERP_Products.Select(c => new ProductFactoryProductType()
                         {
                             Id = c.Id,
                             ProductGroupId = c.Shared_Product.ProductGroupId,
                             ProducttypeId = c.Shared_Product.ProductTypeId,
                             Code = c.Shared_Product.Code,
                             Name = c.Shared_Product.Name,
                             SubCode = c.SubCode,
                             ProductGroupCode = c.Shared_Product.Shared_ProductGroup.Code,
                             ProductGroupName = c.Shared_Product.Shared_ProductGroup.Name,
                             ProductTypeName = c.Shared_Product.Shared_ProductType.Name,
                             ProductAccCode = c.Acc_Account1.Code,
                             UnitName = c.Shared_Product.ERP_Unit.Name

                         }).ToList();
                }
                foreach (var item in list)
                {
                    // A returned Id with no matching product gives null here, and the property
                    // reads in the initializer below would then throw.
                    var product = products.FirstOrDefault(c => c.Id == item.Id);
                    // Opening and closing figures map to Begin and End. Sales map to Export and
                    // purchases to Import. The returns, scrap and transfer fields each map to
                    // their matching column as a quantity and amount pair.
                    m = new InventoryAmountItem
                    {
                        Code = product.Code,
                        Name = product.Name,
                        SubCode = product.SubCode,
                        ProductId = product.Id,
                        ProductGroupId = product.ProductGroupId,
                        ProductTypeId = product.ProducttypeId,
                        ProductGroupCode = product.ProductGroupCode,
                        ProductGroupName = product.ProductGroupName,
                        ProductAccCode = product.ProductAccCode,
                        UnitName = product.UnitName,
                        ProductTypeName = product.ProductTypeName,
                        Begin = item.BQ,
                        BeginAmount = item.BA,
                        End = item.EQ,
                        EndAmount = item.EA,
                        Export = item.SaleQ,
                        ExportAmount = item.SaleA,
                        ExportReturn = item.ExQ,
                        ExportReturnAmount = item.ExA,
                        Import = item.BuyQ,
                        ImportAmount = item.BuyA,
                        ImportReturn = item.ImQ,
                        ImportReturnAmount = item.ImA,
                        ImportScnap = item.ISn,
                        ImportScnapAmount = item.ISnA,
                        ImportTransfer = item.TiQ,
                        ImportTransferAmount = item.TiA,
                        ExportTransfer = item.ToQ,
                        ExportTransferAmount = item.ToA,
                        ExportScnap = item.ESnQ,
                        ExportScnapAmount = item.ESnA,
                        IsFail = item.IsFail
                    };
                    result.Add(m);

                }

                // The type and group filters run in memory after mapping. A null or empty list
                // leaves the rows unfiltered.
                if (ProductTypeIdList != null && ProductTypeIdList.Count > 0)
                {
                    result = result.Where(c => ProductTypeIdList.Contains(c.ProductTypeId)).ToList();

                }
                if (ProductGroupIdList != null && ProductGroupIdList.Count > 0)
                {
                    result = result.Where(c => ProductGroupIdList.Contains(c.ProductGroupId)).ToList();

                }

                // Each OrderBy re-sorts the whole list, and LINQ's OrderBy is stable, so the last
                // call is the main key. Rows end ordered by ProductTypeName, then
                // ProductGroupCode, then Name. For example, two rows of type "A" in groups "G2"
                // and "G1" come out with "G1" first.
                result = result.OrderBy(c => c.Name).OrderBy(c => c.ProductGroupCode).OrderBy(c => c.ProductTypeName).ToList();
                ActionItem.UIThreadCall(delegate()
                {
                    #region UIThread

                    // The term's cost method goes to the view together with the rows.
                    View.ShowData(result, term.CostMethodId);
                    #endregion
                });
                #endregion
            }).Run();
        }

    }
}

/*
 * Backs a retail sale screen: it lists sellable products with stock and prices, checks a single
 * IMEI, loads a saved bill, and saves new or edited sale bills. The saving methods run their work
 * through ActionItem, open one ERPSystemDataContext, and report back to the view through
 * ActionItem.UIThreadCall. Insert and Update wrap the whole save in a TransactionScope and call
 * Complete only at the end, so an exception from any check or helper rolls back every submit
 * before it. Update passes the real work to GlobalUpdateExport, which never edits a bill in place:
 * it retires the old header, inserts a new header, bill and lines, and then reverses the old
 * ledger, inventory and debt entries. UpdateDiscount is shared by both save paths to recount
 * promotion use once the lines are written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Accounting.Client.Entities;
using ObdaVel.Accounting.Shared.ClientClass;
using ObdaVel.Infrastructure.Library.InterLinq;
using ObdaVel.Accounting.Client.Utility;
using System.Transactions;
using System.Data.Linq;
using System.Diagnostics;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Presenter bound to IView_BanLe. The view calls its internal methods and receives results
    /// through ShowData and ShowSave.
    /// </summary>
    public class View_BanLePresenter : Presenter<IView_BanLe>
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
        /// Ids of products whose IsStock is false. GlobalUpdateExport fills this on its first call
        /// and then keeps it for the life of the process, shared by every presenter instance.
        /// Insert builds its own local list of the same name from SharedData and does not touch
        /// this field.
        /// </summary>
        static List<int> productNotStocks = null;
        /// <summary>
        /// Builds the product picker list from every cached product. Products that are not
        /// stock-tracked are always included, and a stock-tracked product is included only when its
        /// summed quantity is positive. Each entry is priced from the retail price list for the
        /// sub-branch, date and contact.
        /// </summary>
        internal List<ProductSearchInfo> GetInventory(short? storeId, int? ContactId, DateTime createdate)
        {
            List<Caches_ProductFull> products = SharedData.ProductList();
            // The price list is fetched once, before the loop. Each product then takes the first
            // price row with its ProductId.
            List<SO_PriceDetail> priceDetails = RetailHelper.GetPriceList(SystemConfig.SubBranchId, createdate, false, ContactId);
            using (ERPSystemDataContext data = ERPSystemHelper.CreateInstance())
            {
                var predicate = PredicateBuilder.True<Store_CurrentInventory>();
                // storeId > 0 is false for null as well as for zero or a negative value, so those
                // cases fall to the filter over all stores of the configured sub-branch.
                if (storeId > 0)
                    predicate = predicate.And(c => c.StoreId == storeId);
                else
                    predicate = predicate.And(c => c.ERP_Store.BranchId == SystemConfig.SubBranchId);

                // Only rows with a positive quantity are read, so a negative balance in one store
                // never reduces the total for a product.
                predicate = predicate.And(c => c.Quantity > 0);
                var inventories = data.Store_CurrentInventories
                    .Where(predicate)
                    .ToList();
                // Grouping by product lets the rows of several stores add up. E.g. 3 in one store
                // and 2 in another give a Quantity of 5.
                var inventoryGroups = inventories.GroupBy(c => c.ProductId).ToList();

                List<ProductSearchInfo> infos = new List<ProductSearchInfo>();
                foreach (Caches_ProductFull item in products)
                {
                    int quantity = 0;
                    // A product with no group keeps quantity 0.
                    var inventoryGroup = inventoryGroups.FirstOrDefault(c => c.Key == item.Id);
                    if (inventoryGroup != null)
                        quantity = inventoryGroup.Sum(c => c.Quantity);

                    // A non-stock item appears even with quantity 0. A stock item with no positive
                    // rows is dropped.
                    if (item.IsStock == false || quantity > 0)
                    {
                        SO_PriceDetail priceDetail = priceDetails.FirstOrDefault(c => c.ProductId == item.Id);

                        ProductSearchInfo info = new ProductSearchInfo()
                        {
                            ProductId = item.Id,
                            ProductCode = item.Code,
                            ProductName = item.Name,
                            UnitId = item.UnitId,
                            UnitName = item.UnitName,
                            ProductTypeId = item.ProductTypeId,
                            ProductGroupId = item.ProductGroupId,
                            ProductTypeName = item.ProductTypeName,
                            ProductGroupName = item.ProductGroupName,
                            IsStock = item.IsStock,
                            VAT = item.VAT,
                            Quantity = quantity,
                            AllowManualPrice = item.AllowChangeRetailPrice.GetValueOrDefault(),
                            AllowManualDiscount = item.AllowChangeRetailPrice.GetValueOrDefault(),
                            IsFireIMEI = item.IsFireIMEI
                        };
                        // Without a matching price row, the price and reward fields keep their
                        // default values.
                        if (priceDetail != null)
                        {
                            info.Price = priceDetail.Price;
                            info.MinPrice = priceDetail.MinPrice;
                            info.PriceA = priceDetail.PriceA;
                            info.PriceB = priceDetail.PriceB;
                            info.RewardSale = priceDetail.RewardSale;
                            info.RewardCash = priceDetail.RewardCash;
                            info.RewardTech = priceDetail.RewardTech;
                            info.RewardStock = priceDetail.RewardStock;
                            info.RewardManager = priceDetail.RewardManager;
                        }
                        infos.Add(info);
                    }
                }

                // Enumerable.OrderBy is a stable sort and each call re-sorts the whole list, so
                // the last key leads. Rows end up ordered by type name, then group name, then
                // product name. E.g. two items with the same type and group keep the name order
                // from the first sort.
                return infos.OrderBy(c => c.ProductName).OrderBy(c => c.ProductGroupName)
                    .OrderBy(c => c.ProductTypeName).ToList();
            }
        }
        /// <summary>
        /// Validates one IMEI against the current center, synchronously on the caller's thread.
        /// strResult stays empty when the IMEI exists, belongs to this center and is not exported.
        /// Otherwise it holds the reason from the first check that failed.
        /// </summary>
        internal void CheckImei(long imei, out string strResult, out string ProductCode, out decimal? Price)
        {
            // The outputs are reset first, so every exit path, including the catch, leaves them
            // defined.
            Price = null;
            ProductCode = "";
            strResult = "";
            try
            {
                using (ERPSystemDataContext data = ERPSystemHelper.CreateInstance())
                {
                    var itemImei = data.Store_Imeis.FirstOrDefault(c => c.Id == imei);
                    if (itemImei == null)
                    {
                        strResult = "Số Imei này chưa có trong hệ thống.";
                    }
                    else
                    {
                        // The center check runs before the exported flag. An IMEI that fails both
                        // checks reports only the center message.
                        if (itemImei.LastCenterId != SystemConfig.CenterId)
                            strResult = "Số Imei này không nằm trong chi nhánh này.";
                        else if (itemImei.IsExported == true)
                        {
                            strResult = "Số Imei này đã bị xuất ra khỏi kho.";
                        }
                    }
                    // Price and product code are filled for any IMEI found, even one that failed a
                    // check, so callers must read strResult before using them.
                    if (itemImei != null)
                    {
                        // The price comes from a SIM price row for this center. With no such row,
                        // Price stays null.
                        var item = data.Acc_SIMPrices
                       .FirstOrDefault(c => c.SIM == imei && c.CenterId == SystemConfig.CenterId);
                        if (item != null)
                            Price = item.Price;
                        // First throws when the IMEI's LastProductId has no product. The catch
                        // then logs the error and ProductCode stays empty.
                        ProductCode = data.Shared_Products.First(c => c.Id == itemImei.LastProductId).Code;
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged on the UI thread and not rethrown, so the caller sees
                // only the output values.
                ActionItem.UIThreadCall(() => ExceptionHelper.WriteLog(ex));
            }
        }
        /// <summary>
        /// Loads a saved bill by its AutoCode in the background and passes it to View.ShowData.
        /// When no live bill with that code exists in this center, it passes null.
        /// </summary>
        internal void GetData(string AutoCode)
        {
            // The body runs through ActionItem for this view. Results reach the view only through
            // UIThreadCall.
            new ActionItem(View, () =>
            {
                using (ERPSystemDataContext data = ERPSystemHelper.CreateInstance())
                {
                    #region Load_With
                    // LoadWith makes the header, lines, products, shared products, units, employee
                    // rows and IMEI logs load together with the bill. The view can then walk those
                    // associations without further queries on this context, which is disposed when
                    // the using block ends.
                    DataLoadOptions options = new DataLoadOptions();
                    options.LoadWith<Acc_StoreBill>(c => c.Acc_General);
                    options.LoadWith<Acc_StoreBill>(c => c.Acc_StoreBillDetails);
                    options.LoadWith<Acc_StoreBillDetail>(c => c.ERP_Product);
                    options.LoadWith<Acc_StoreBillDetail>(c => c.Acc_StoreBillEmployee);
                    options.LoadWith<Acc_StoreBillDetail>(c => c.Store_LogImeis);
                    options.LoadWith<ERP_Product>(c => c.Shared_Product);
                    options.LoadWith<Shared_Product>(c => c.ERP_Unit);
                    data.LoadOptions = options;
                    #endregion
                    // ReplaceById == null picks the current version. Each edit leaves the older
                    // version in the table with ReplaceById set.
                    Acc_StoreBill storeBill = data.Acc_StoreBills.FirstOrDefault(c => c.Acc_General.AutoCode == AutoCode
                        && c.Acc_General.ReplaceById == null && c.Acc_General.ERP_SubBranch.CenterId == SystemConfig.CenterId);
                    ActionItem.UIThreadCall(() => View.ShowData(storeBill));
                }
            }).Run();
        }

        /// <summary>
        /// Saves a new retail bill in the background and then tells the view the generated
        /// AutoCode. The save writes the header, the bill, the lines with their staff and reward
        /// rows, the inventory export, promotion counts, IMEI records, ledger and debt.
        /// </summary>
        internal void Insert(Acc_General general, Acc_StoreBill storeBill, List<StoreBillDetailInfo> storeBillDetailsInfo)
        {
            new ActionItem(View, () =>
            {
                List<Caches_ProductFull> products = SharedData.ProductList();
                // Products that are not stock-tracked are left out of the inventory export further
                // down.
                List<int> productNotStocks = products.Where(c => c.IsStock == false).Select(c => c.Id).ToList();
                // ts2 and ts3 only time the save for the debug output.
                TimeSpan ts2 = new TimeSpan(DateTime.Now.Ticks);
                using (ERPSystemDataContext data = ERPSystemHelper.CreateInstance())
                {
                    // The code is generated from the PhieuBanLe series for the header's CreateDate
                    // and the sub-branch code. This happens before the transaction scope opens.
                    string autoCode = AutoGenerateCode.Generate(data, "PhieuBanLe", general.CreateDate, SystemConfig.SubBranchCode);
                    using (TransactionScope ts = new TransactionScope())
                    {
                        general.AutoCode = autoCode;
                        general.ChangedCount = 1;
                        general.ShiftId = SystemConfig.ShiftId;
                        general.SystemDate = DateTime.Now;
                        data.Acc_Generals.InsertOnSubmit(general);
                        // The header is submitted first so that its Id is known. The store bill
                        // then uses that same Id as its own key.
                        data.SubmitChanges(ConflictMode.FailOnFirstConflict);
                        storeBill.Id = general.Id;
                        data.Acc_StoreBills.InsertOnSubmit(storeBill);

                        List<object> objects = new List<object>();
                        List<Acc_StoreBillDetail> storeBillDetails = new List<Acc_StoreBillDetail>();
                        List<Acc_StoreBillEmployee> storeBillEmployees = new List<Acc_StoreBillEmployee>();
                        foreach (StoreBillDetailInfo item in storeBillDetailsInfo)
                        {
                            // Each info row maps to exactly one detail and one employee row.
                            // ForeignPriceAfterTax feeds ForeignPriceWithTax.
                            Acc_StoreBillDetail detail = new Acc_StoreBillDetail()
                            {
                                StoreBillId = storeBill.Id,
                                InputStoreId = item.InputStoreId,
                                OutputStoreId = item.OutputStoreId,
                                ProductId = item.ProductId,
                                UnitId = item.UnitId,
                                Quantity = item.Quantity,
                                Price = item.Price,
                                ForeignPrice = item.ForeignPrice,
                                ForeignPriceWithTax = item.ForeignPriceAfterTax,
                                ProductAmount = item.ProductAmount,
                                ForeignProductAmount = item.ForeignProductAmount,
                                ImportTaxRate = item.ImportTaxRate,
                                ImportTaxAmount = item.ImportTaxAmount,
                                ForeignImportTaxAmount = item.ForeignImportTaxAmount,
                                DiscountAmount = item.DiscountAmount,
                                ForeignDiscountAmount = item.ForeignDiscountAmount,
                                UnpaidAmount = item.UnpaidAmount,
                                ForeignUnpaidAmount = item.ForeignUnpaidAmount,
                                VATAmount = item.VATAmount,
                                ForeignVATAmount = item.ForeignVATAmount,
                                PaidAmount = item.PaidAmount,
                                ForeignPaidAmount = item.ForeignPaidAmount,
                                FiredImei = item.FiredImei,
                                ImportCostPrice = item.ImportCostPrice,
                                Amount = item.Amount,
                                ForeignAmount = item.ForeignAmount,
                                CareServiceId = item.CareServiceId,
                                SOOrderDetailId = item.SOOrderDetailId,
                                Description = item.Description,
                                PromotionId = item.PromotionId,
                                AddBySystem = item.AddBySystem
                            };
                            Acc_StoreBillEmployee employee = new Acc_StoreBillEmployee()
                            {
                                ManagerStaffId = item.ManagerStaffId,
                                SaleStaffId = item.SaleStaffId,
                                SecondStoreStaffId = item.SecondStoreStaffId,
                                TechnicalStaffId = item.TechnicalStaffId,
                                CashStaffId = item.CashStaffId,
                                StoreStaffId = item.StoreStaffId,
                                RewardSale = item.RewardSale,
                                RewardCash = item.RewardCash,
                                RewardTech = item.RewardTech,
                                RewardStock = item.RewardStock,
                                RewardManager = item.RewardManager,
                            };
                            // The employee row is attached through the association, so it is
                            // inserted together with its detail.
                            detail.Acc_StoreBillEmployee = employee;
                            storeBillEmployees.Add(employee);
                            storeBillDetails.Add(detail);
                        }
                        // Each line must have exactly one of InputStoreId and OutputStoreId. A
                        // line with both null or both set aborts the save before any line is
                        // written.
                        if (storeBillDetails.Any(c => (c.InputStoreId == null && c.OutputStoreId == null)
                            || (c.InputStoreId != null && c.OutputStoreId != null)))
                        {
                            throw new Exception("Sai thông tin về Kho nhập/xuất");
                        }

                        data.Acc_StoreBillDetails.InsertAllOnSubmit(storeBillDetails);
                        // This submit gives each detail its Id, which the IMEI procedures and log
                        // rows below need.
                        data.SubmitChanges(ConflictMode.FailOnFirstConflict);

                        data.SubmitChanges();
                        // The old bill id is 0 and the list of old lines is empty, so only the new
                        // stock-tracked lines are exported.
                        BatchHelper.InsertOrUpdate_Export(data, 0, new List<Acc_StoreBillDetail>(),
                            storeBillDetails.Where(c => !productNotStocks.Contains(c.ProductId)).ToList(), general, storeBill, ref objects);

                        //Update Promotion
                        //Find PromotionId
                        List<int> PromotionIds = storeBillDetails.Where(c => c.PromotionId != null).Select(c => c.PromotionId.Value).Distinct().ToList();
                        // The bill-level promotion is added to the line promotions. A duplicate id
                        // does no harm, since UpdateDiscount filters with Contains.
                        if (storeBill.PromotionId != null)
                            PromotionIds.Add(storeBill.PromotionId.Value);
                        // This runs after the lines are submitted, so the recount includes this
                        // bill.
                        UpdateDiscount(data, PromotionIds);

                        List<Store_LogImei> logImeis = new List<Store_LogImei>();
                        // The loop pairs storeBillDetails[i] with storeBillDetailsInfo[i]. This
                        // holds because the details were built from the infos in the same order.
                        for (int i = 0; i < storeBillDetails.Count; i++)
                        {
                            var itemI = storeBillDetailsInfo[i];
                            //Kiểm tra IMEI
                            if (itemI.IMEI != null)
                            {
                                //Insert Store_LogImei
                                string strResult = "";
                                // The procedure takes a semicolon-terminated IMEI list and leaves
                                // strResult blank when the IMEI is usable.
                                data.sp_Store_CheckImeiError_Export(itemI.IMEI + ";", SystemConfig.CenterId, itemI.ProductId, ref strResult);
                                if (!string.IsNullOrWhiteSpace(strResult))
                                {
                                    // Only the first semicolon entry is read. Its comma fields are
                                    // an error code and, for code 2, the product that the IMEI
                                    // belongs to. A code other than 1 to 4 throws nothing, and the
                                    // line goes on to be logged.
                                    string[] arr = strResult.Split(';')[0].Split(',');
                                    int errorId = Convert.ToInt32(arr[0]);
                                    //Không nằm trong chi nhánh
                                    if (errorId == 1)
                                        throw new Exception(string.Format("Số Imei {0} của mặt hàng {1} không nằm trong chi nhánh này.", itemI.IMEI, itemI.ProductName));
                                    else if (errorId == 2)//Sai Imei
                                        throw new Exception(string.Format("Số Imei {0} là của mặt hàng {1}.", itemI.IMEI, arr[1]));
                                    else if (errorId == 3)//Sai Imei
                                        throw new Exception(string.Format("Số Imei {0} của mặt hàng {1} đã bị xuất ra khỏi kho.", itemI.IMEI, itemI.ProductName));
                                    else if (errorId == 4)//Sai Imei
                                        throw new Exception(string.Format("Số Imei này {0} của mặt hàng {1} chưa có trong hệ thống.", itemI.IMEI, itemI.ProductName));
                                }
                                //Update SIM liên đới
                                int? SIM = 0;
                                // Called for each line that has an IMEI, with the detail Id, the
                                // header Id and the info's Timestamp. The SIM output is not read
                                // afterwards.
                                data.sp_Store_BillDetail_Update(storeBillDetails[i].Id, 1, general.Id, itemI.Timestamp, ref SIM);

                                // Each log row links the IMEI to its bill line, with Acc_Index 0.
                                Store_LogImei logImei = new Store_LogImei()
                                {
                                    BillDetailId = storeBillDetails[i].Id,
                                    ImeiId = itemI.IMEI.Value,
                                    Acc_Index = 0
                                };
                                logImeis.Add(logImei);
                            }
                        }
                        data.Store_LogImeis.InsertAllOnSubmit(logImeis);

                        // Every IMEI sold here is marked exported and detached from any center.
                        // These are the fields that CheckImei tests.
                        List<long?> listImei = storeBillDetailsInfo
                            .Where(c => c.IMEI != null).Select(d => d.IMEI).ToList();
                        var products2 = data.Store_Imeis.Where(c => listImei.Contains(c.Id)).ToList();
                        foreach (var product in products2)
                        {
                            product.IsExported = true;
                            product.LastCenterId = null;
                        }
                        // The lines are read back from the database so that the account ids from
                        // ERP_Product and the cost details come with them. RootCostAmount sums,
                        // over the line's cost details, the import cost price times (export
                        // quantity minus return quantity). E.g. a price of 100 with 3 exported and
                        // 1 returned gives 200.
                        var invItems = data.Acc_StoreBillDetails
                            .Where(c => c.StoreBillId == storeBill.Id)
                            .Select(it => new Acc_StoreBillDetailEx()
                            {
                                StoreBillId = it.StoreBillId,
                                InputStoreId = it.InputStoreId,
                                OutputStoreId = it.OutputStoreId,
                                ProductId = it.ProductId,
                                UnitId = it.UnitId,
                                Quantity = it.Quantity,
                                Price = it.Price,
                                ForeignPrice = it.ForeignPrice,
                                ForeignPriceWithTax = it.ForeignPriceWithTax,
                                ProductAmount = it.ProductAmount,
                                ForeignProductAmount = it.ForeignProductAmount,
                                ImportTaxRate = it.ImportTaxRate,
                                ImportTaxAmount = it.ImportTaxAmount,
                                ForeignImportTaxAmount = it.ForeignImportTaxAmount,
                                DiscountAmount = it.DiscountAmount,
                                ForeignDiscountAmount = it.ForeignDiscountAmount,
                                UnpaidAmount = it.UnpaidAmount,
                                ForeignUnpaidAmount = it.ForeignUnpaidAmount,
                                VATAmount = it.VATAmount,
                                ForeignVATAmount = it.ForeignVATAmount,
                                ForeignPaidAmount = it.ForeignPaidAmount,
                                Amount = it.Amount,
                                ForeignAmount = it.ForeignAmount,
                                CareServiceId = it.CareServiceId,
                                PromotionId = it.PromotionId,
                                AddBySystem = it.AddBySystem,
                                Id = it.Id,
                                ProductAccountId = it.ERP_Product.ProductAccountId,
                                SaleAccountId = it.ERP_Product.SaleAccountId,
                                CostAccountId = it.ERP_Product.CostAccountId,
                                RootCostAmount = it.Acc_CostDetails1
                                    .Sum(s => s.Acc_StoreBillDetail.ImportCostPrice.GetValueOrDefault()
                                    * (decimal)(s.ExportQuantity.GetValueOrDefault() - s.ReturnQuantity.GetValueOrDefault())),// Giá vốn rút ruột
                                SOOrderDetailId = it.SOOrderDetailId
                            }).ToList();
                        // Builds the general ledger detail rows for the new header. Inputs are the
                        // bill's method, contact, cash, bill number, tax code and date fields,
                        // plus the read-back lines.
                        List<Acc_GeneralDetail> generalDetails = LedgerHelper.CreatedDetailFromStoreBill(data, general.Id,
                            storeBill.MethodId, storeBill.ContactId, storeBill.PayByCash, storeBill.BillNo, storeBill.ReportTaxCode, storeBill.BillDate, invItems);
                        data.Acc_GeneralDetails.InsertAllOnSubmit(generalDetails);
                        // This submit comes before the stock procedure, which recomputes
                        // quantities for this bill's output side. Negative stock is passed as
                        // allowed only when SharedData.AllowNegativeInventory is set.
                        data.SubmitChanges();
                        //update lại kho
                        data.sp_UpdateQuantity(storeBill.Id, (int)CompareType.OutputStore, false, SharedData.AllowNegativeInventory);

                        //start create ledger
                        if (generalDetails.Count > 0)
                            LedgerHelper.InsertLedgerBody(data, general, generalDetails, ref objects);
                        // The ledger body is written only when there are detail rows, while debt
                        // records are written in every case. Both share the objects list with the
                        // inventory export.
                        DebtManager.Insert(data, general, generalDetails, storeBill, storeBillDetails, ref objects);

                        data.SubmitChanges(ConflictMode.FailOnFirstConflict);

                        // Sales order lines that fed this bill get their export date stamped. A
                        // null SOOrderDetailId in the distinct list matches no row.
                        if (storeBillDetails.Any(c => c.SOOrderDetailId != null))
                        {
                            var SOOrderDetailIds = storeBillDetails.Select(c => c.SOOrderDetailId).Distinct().ToList();
                            var details = data.SO_OrderDetails.Where(c => SOOrderDetailIds.Contains(c.Id)).ToList();
                            foreach (var item in details)
                                item.CreatedExportDate = DateTime.Now;
                            data.SubmitChanges();
                        }
                        // Reached only when every step succeeded. Leaving the scope without this
                        // call rolls back all the submits above.
                        ts.Complete();
                    }
                }
                TimeSpan ts3 = new TimeSpan(DateTime.Now.Ticks);
                Debug.WriteLine(string.Format("UpdateExport: {0}", ts3.Subtract(ts2).TotalSeconds));
                // The view receives the AutoCode set inside the transaction. If an exception
                // escaped, this call is skipped.
                ActionItem.UIThreadCall(() => View.ShowSave(general.AutoCode));
            }).Run();
        }
        /// <param name="PromotionIds">Danh sách ID các chương trình khuyến mãi</param>
        public static void UpdateDiscount(ERPSystemDataContext data, List<int> PromotionIds)
        {
            //Update Promotion
            if (PromotionIds.Count > 0)
            {
                // Each promotion's CurrentUseTime is recomputed from scratch over all live bills,
                // not incremented. It counts one per bill whose PromotionId matches. It then adds,
                // for each matching line, the line's Quantity when AddBySystem is true and 1
                // otherwise. E.g. two bills with the promotion, one system-added line of quantity
                // 3 and one manual line give 2 + 3 + 1 = 6.
                List<SO_Discount> discounts2 = data.SO_Discounts.Where(c => PromotionIds.Contains(c.Id)).ToList();
                //Update Use time of Promotion
                foreach (var item in discounts2)
                {
                    item.CurrentUseTime = data.Acc_StoreBills.Count(c => c.Acc_General.ReplaceById == null && c.PromotionId == item.Id);
                    List<int> quantities = data.Acc_StoreBillDetails
                        .Where(c => c.Acc_StoreBill.Acc_General.ReplaceById == null && c.PromotionId == item.Id)
                        .Select(c => c.AddBySystem == true ? c.Quantity : 1).ToList();
                    if (quantities.Count > 0)
                        item.CurrentUseTime += quantities.Sum();
                    // A UseMaxTime of zero or less means no limit. Exceeding a positive limit
                    // throws, which rolls back the caller's transaction.
                    if (item.UseMaxTime > 0 && item.CurrentUseTime > item.UseMaxTime)
                    {
                        throw new Exception(string.Format("Chương trình khuyến mãi {0} vượt quá số lần sử dụng tối đa.", item.Name));
                    }
                }
                // With an empty id list, both the queries and this submit are skipped.
                data.SubmitChanges();
            }
        }
        /// <summary>
        /// Replaces an existing bill with an edited version in the background. MainStoreBill
        /// identifies the bill being edited. general, storeBill and the infos hold the new version,
        /// and reason is written to the change log.
        /// </summary>
        internal void Update(Acc_StoreBill MainStoreBill, Acc_General general, Acc_StoreBill storeBill, List<StoreBillDetailInfo> storeBillDetailsInfo, string reason)
        {
            new ActionItem(View, () =>
            {
                using (ERPSystemDataContext data = ERPSystemHelper.CreateInstance())
                {
                    using (TransactionScope ts = new TransactionScope())
                    {
                        // First throws if the bill no longer exists.
                        Acc_General generalMain = data.Acc_Generals.First(c => c.Id == MainStoreBill.Id);
                        Acc_StoreBill storeBillMain = data.Acc_StoreBills.First(c => c.Id == MainStoreBill.Id);
                        List<Acc_GeneralDetail> generalDetailsOld = data.Acc_GeneralDetails.Where(c => c.GeneralId == MainStoreBill.Id).ToList();
                        List<Acc_StoreBillDetail> storeBillDetailsOld = data.Acc_StoreBillDetails.Where(c => c.StoreBillId == MainStoreBill.Id).ToList();
                        long? tam = null;
                        // Lines whose Id is missing from the incoming infos are the ones being
                        // removed. Each keeps the first IMEI logged against it, or null, so that
                        // IMEI can be returned to stock.
                        List<StoreBillDetailInfo> storeBillDetailsInfoDelete = storeBillDetailsOld
                            .Where(c => !storeBillDetailsInfo.Any(s => s.Id == c.Id))
                            .Select(c => new StoreBillDetailInfo()
                            {
                                Id = c.Id,
                                IMEI = c.Store_LogImeis.FirstOrDefault() != null ? c.Store_LogImeis.FirstOrDefault().ImeiId : tam
                            }).ToList();
                        // The header and bill just loaded by this context are passed in as the old
                        // versions.
                        GlobalUpdateExport(data, generalMain, general, storeBillMain, storeBill, generalDetailsOld, storeBillDetailsOld,
                            storeBillDetailsInfoDelete, storeBillDetailsInfo, reason);
                        data.SubmitChanges();
                        ts.Complete();
                    }
                }
                ActionItem.UIThreadCall(() => View.ShowSave(general.AutoCode));
            }).Run();
        }
        /// <summary>
        /// Performs an edit as replace-and-reverse inside the caller's transaction. It validates
        /// and retires the old bill, inserts the new header, bill and lines, and returns the IMEIs
        /// of removed lines to stock. It then recounts promotions, moves IMEI logs of kept lines
        /// and writes the new ledger and debt. Last, it removes the old ledger, inventory and debt
        /// entries. Callers must supply the infos in the order used to build the new lines, because
        /// several steps pair them by index.
        /// </summary>
        public static void GlobalUpdateExport(ERPSystemDataContext data, Acc_General generalOld, Acc_General general, Acc_StoreBill storeBillOld, Acc_StoreBill storeBill,
            List<Acc_GeneralDetail> generalDetailsOld, List<Acc_StoreBillDetail> storeBillDetailsOld, List<StoreBillDetailInfo> storeBillDetailsInfoDelete,
            List<StoreBillDetailInfo> storeBillDetailsInfo, string reason)
        {
            TimeSpan ts2 = new TimeSpan(DateTime.Now.Ticks);
            TimeSpan ts = new TimeSpan(DateTime.Now.Ticks);
            // Filled only once per process and reused by every later call. A later change to a
            // product's IsStock is not picked up here.
            if (productNotStocks == null)
            {
                productNotStocks = data.ERP_Products.Where(c => c.IsStock == false).Select(c => c.Id).ToList();
            }
            Acc_General generalMain = data.Acc_Generals.FirstOrDefault(c => c.Id == generalOld.Id);
            Acc_StoreBill storeBillUpdate = data.Acc_StoreBills.FirstOrDefault(c => c.Id == generalOld.Id);
            if (generalMain == null || storeBillUpdate == null)
                throw new Exception("Phiếu này không tồn tại.");
            // Optimistic check: the Timestamp values held by the caller must still match the
            // stored rows.
            if (generalOld.Timestamp != generalMain.Timestamp || storeBillOld.Timestamp != storeBillUpdate.Timestamp)
                throw new Exception("Dữ liệu này đã bị thay đổi bởi người khác.\nBạn nên nạp lại dữ liệu.");
            // A header with ReplaceById set is an older version, and one with LockById set is
            // locked. Neither can be edited.
            if (generalMain.ReplaceById != null)
                throw new Exception("Phiếu này đã bị xóa.\nBạn không thể sửa đổi được.");
            if (generalMain.LockById != null)
                throw new Exception("Phiếu này đã bị khóa.\nBạn không thể sửa đổi được.");

            //Kiểm tra xem có Xóa vật tư không
            List<int> storeBillDetailsId = storeBillDetailsOld.Select(c => c.Id).ToList();
            // Infos with an Id of 0 or less are new lines, and positive Ids refer to existing
            // lines. Old ids not among them are deletions. E.g. old {10, 11, 12} against incoming
            // {10, 12, 0} deletes 11.
            List<int> storeBillDetailsInfoIds = storeBillDetailsInfo.Where(c => c.Id > 0).Select(c => c.Id).ToList();
            List<int> deleteIds = storeBillDetailsId.Except(storeBillDetailsInfoIds).ToList();
            if (deleteIds.Count > 0)
            {
                // Deletions are refused once FireCompleted is true. A deleted line with a positive
                // FiredImei count also blocks the save.
                if (storeBillUpdate.FireCompleted == true)
                    throw new Exception("Phiếu này đã bị khóa.\nBạn không thể xóa vật tư được.\nVui lòng liên hệ bộ phận kho.");

                foreach (int it in deleteIds)
                {
                    Acc_StoreBillDetail item = storeBillDetailsOld.FirstOrDefault(c => c.Id == it);
                    if (item.FiredImei > 0)
                    {
                        throw new Exception("Vật tư " + item.ERP_Product.Shared_Product.Name + " đã được bắn IMEI\nBạn không thể xóa vật tư này.");
                    }
                }
            }
            // The old header keeps its row, but its AutoCode gains a version prefix, and the new
            // header takes the bare code. E.g. ChangedCount 1 with AutoCode BL01 makes the old
            // code 1#BL01 and gives the new header BL01 with ChangedCount 2. A null ChangedCount
            // counts as 1.
            string old_autocode = generalMain.AutoCode;
            generalMain.ReplaceById = general.Id;//Thay đổi phiếu cũ
            generalMain.AutoCode = string.Format("{0}#{1}", generalMain.ChangedCount.GetValueOrDefault(1), generalMain.AutoCode);
            // The renamed old code is written before the new header with the same AutoCode is
            // inserted.
            data.SubmitChanges(ConflictMode.FailOnFirstConflict);

            general.AutoCode = old_autocode;//Để lại AutoCode mới
            general.ChangedCount = (byte)(generalMain.ChangedCount.GetValueOrDefault(1) + 1);
            // ShiftId is copied from the old header, where Insert takes it from SystemConfig.
            general.ShiftId = generalMain.ShiftId;//Lấy Shift của phiếu cũ
            general.SystemDate = DateTime.Now;
            data.Acc_Generals.InsertOnSubmit(general);//Bổ sung phieu
            data.SubmitChanges(ConflictMode.FailOnFirstConflict);

            storeBill.Id = general.Id;
            // Set again after the new header has been submitted, so the link uses general.Id as it
            // stands after that submit. The new bill shares that Id.
            generalMain.ReplaceById = general.Id;
            data.Acc_StoreBills.InsertOnSubmit(storeBill);//Bổ sung phiếu 

            // Each edit adds one log row, keyed by the old header's Id, recording who replaced it,
            // when and why.
            Acc_GeneralLog log = new Acc_GeneralLog();
            log.Id = generalMain.Id;
            log.ReplaceBy = general.CreatedById;
            log.ReplaceDate = DateTime.Now;
            log.Reasion = reason;
            data.Acc_GeneralLogs.InsertOnSubmit(log);

            List<object> objects = new List<object>();
            List<Acc_StoreBillDetail> storeBillDetails = new List<Acc_StoreBillDetail>();
            //Check lại imei trước xem hợp lệ không.
            List<int> firedProductIds = data.Acc_StoreBillDetails.Where(c => c.StoreBillId == storeBillUpdate.Id && c.Quantity < c.FiredImei).Select(c => c.Id).ToList();
            foreach (StoreBillDetailInfo item in storeBillDetailsInfo)
            {
                if (item.Id > 0)
                {
                    // An existing line cannot drop below the number of IMEIs fired against it.
                    // E.g. FiredImei 3 with a new Quantity of 2 throws.
                    if (firedProductIds.Contains(item.Id) || storeBillDetailsOld.Any(c => c.Id == item.Id && item.Quantity < c.FiredImei))
                        throw new Exception("Vật tư " + item.ProductName + " đã được bắn IMEI\nBạn không thể giảm số lượng nhỏ hơn số lượng IMEI đang có.");
                }
                // Every incoming info, kept or new, becomes a fresh detail under the new bill. The
                // old lines stay attached to the old bill.
                Acc_StoreBillDetail detail = new Acc_StoreBillDetail()
                {
                    StoreBillId = storeBill.Id,
                    InputStoreId = item.InputStoreId,
                    OutputStoreId = item.OutputStoreId,
                    ProductId = item.ProductId,
                    UnitId = item.UnitId,
                    Quantity = item.Quantity,
                    Price = item.Price,
                    ForeignPrice = item.ForeignPrice,
                    ForeignPriceWithTax = item.ForeignPriceAfterTax,
                    ProductAmount = item.ProductAmount,
                    ForeignProductAmount = item.ForeignProductAmount,
                    ImportTaxRate = item.ImportTaxRate,
                    ImportTaxAmount = item.ImportTaxAmount,
                    ForeignImportTaxAmount = item.ForeignImportTaxAmount,
                    DiscountAmount = item.DiscountAmount,
                    ForeignDiscountAmount = item.ForeignDiscountAmount,
                    UnpaidAmount = item.UnpaidAmount,
                    ForeignUnpaidAmount = item.ForeignUnpaidAmount,
                    VATAmount = item.VATAmount,
                    ForeignVATAmount = item.ForeignVATAmount,
                    PaidAmount = item.PaidAmount,
                    ForeignPaidAmount = item.ForeignPaidAmount,
                    FiredImei = item.FiredImei,
                    ImportCostPrice = item.ImportCostPrice,
                    Amount = item.Amount,
                    ForeignAmount = item.ForeignAmount,
                    CareServiceId = item.CareServiceId,
                    SOOrderDetailId = item.SOOrderDetailId,
                    Description = item.Description,
                    PromotionId = item.PromotionId,
                    AddBySystem = item.AddBySystem
                };
                Acc_StoreBillEmployee employee = new Acc_StoreBillEmployee()
                {
                    ManagerStaffId = item.ManagerStaffId,
                    SaleStaffId = item.SaleStaffId,
                    SecondStoreStaffId = item.SecondStoreStaffId,
                    TechnicalStaffId = item.TechnicalStaffId,
                    CashStaffId = item.CashStaffId,
                    StoreStaffId = item.StoreStaffId,
                    RewardSale = item.RewardSale,
                    RewardCash = item.RewardCash,
                    RewardTech = item.RewardTech,
                    RewardStock = item.RewardStock,
                    RewardManager = item.RewardManager,
                };
                detail.Acc_StoreBillEmployee = employee;
                storeBillDetails.Add(detail);
            }
            // Same rule as in Insert: each line needs exactly one of input store and output store.
            if (storeBillDetails.Any(c => (c.InputStoreId == null && c.OutputStoreId == null)
                || (c.InputStoreId != null && c.OutputStoreId != null)))
            {
                throw new Exception("Sai thông tin về Kho nhập/xuất");
            }

            data.Acc_StoreBillDetails.InsertAllOnSubmit(storeBillDetails);//Bổ sung vật tư
            // This submit gives the new lines their Ids, which the IMEI log moves and new log rows
            // below need.
            data.SubmitChanges(ConflictMode.FailOnFirstConflict);

            // For each removed line with a known IMEI, its log row is deleted and the IMEI returns
            // to this center as not exported.
            foreach (StoreBillDetailInfo it in storeBillDetailsInfoDelete)
            {
                Store_Imei product = data.Store_Imeis.FirstOrDefault(c => c.Id == it.IMEI);
                if (product != null)
                {
                    data.Store_LogImeis.DeleteOnSubmit(data.Store_LogImeis.FirstOrDefault(c => c.ImeiId == it.IMEI && c.BillDetailId == it.Id));
                    product.LastCenterId = SystemConfig.CenterId;
                    product.IsExported = false;
                    data.SubmitChanges(ConflictMode.FailOnFirstConflict);
                }
            }

            //Find PromotionId
            List<int> PromotionIds = storeBillDetails
                .Where(c => c.PromotionId != null)
                .Select(c => c.PromotionId.Value).Distinct().ToList();
            if (storeBill.PromotionId != null)
                PromotionIds.Add(storeBill.PromotionId.Value);
            // Promotions from both the new and the old version are recounted, so a promotion
            // dropped by the edit has its count lowered too. The old header now has ReplaceById
            // set and is no longer counted.
            PromotionIds.AddRange(storeBillDetailsOld
                .Where(c => c.PromotionId != null)
                .Select(c => c.PromotionId.Value).Distinct().ToList());
            if (storeBillOld.PromotionId != null)
                PromotionIds.Add(storeBillOld.PromotionId.Value);

            UpdateDiscount(data, PromotionIds);

            // Receives the old bill id and the old stock-tracked lines alongside the new ones.
            // Insert passes 0 and an empty list in their place.
            BatchHelper.InsertOrUpdate_Export(data, storeBillOld.Id,
                storeBillDetailsOld.Where(c => !productNotStocks.Contains(c.ProductId)).ToList(),
                storeBillDetails.Where(c => !productNotStocks.Contains(c.ProductId)).ToList(), general, storeBill, ref objects);


            //Update HK,HV
            if (data.Store_LogImeis.Any(c => c.Acc_StoreBillDetail.StoreBillId == storeBillUpdate.Id))
            {
                // Runs only when the old bill has IMEI logs. For each kept line (positive Id), the
                // procedure is called with the new detail Id and the old line Id, pairing lines by
                // index.
                for (int i = 0; i < storeBillDetailsInfo.Count; i++)
                {
                    Acc_StoreBillDetail detail = storeBillDetails[i];
                    StoreBillDetailInfo item = storeBillDetailsInfo[i];
                    if (item.Id > 0)
                    {
                        data.sp_CapNhat_BillDetailID_LogImei(detail.Id, item.Id);
                    }
                }
            }
            //Kiểm tra IMEI
            List<Store_LogImei> logImeis = new List<Store_LogImei>();
            for (int i = 0; i < storeBillDetails.Count; i++)
            {
                StoreBillDetailInfo item = storeBillDetailsInfo[i];
                // Only new lines are checked and logged here, since kept lines already have their
                // IMEI logs. The check and its error codes work as in Insert.
                if (item.IMEI != null && item.Id <= 0)
                {
                    //Insert Store_LogImei
                    string strResult = "";
                    data.sp_Store_CheckImeiError_Export(item.IMEI + ";", SystemConfig.CenterId, item.ProductId, ref strResult);
                    if (!string.IsNullOrWhiteSpace(strResult))
                    {
                        string[] arr = strResult.Split(';')[0].Split(',');
                        int errorId = Convert.ToInt32(arr[0]);
                        //Không nằm trong chi nhánh
                        if (errorId == 1)
                            throw new Exception(string.Format("Số Imei {0} của mặt hàng {1} không nằm trong chi nhánh này.", item.IMEI, item.ProductName));
                        else if (errorId == 2)//Sai Imei
                            throw new Exception(string.Format("Số Imei {0} là của mặt hàng {1}.", item.IMEI, arr[1]));
                        else if (errorId == 3)//Sai Imei
                            throw new Exception(string.Format("Số Imei {0} của mặt hàng {1} đã bị xuất ra khỏi kho.", item.IMEI, item.ProductName));
                        else if (errorId == 4)//Sai Imei
                            throw new Exception(string.Format("Số Imei này {0} của mặt hàng {1} chưa có trong hệ thống.", item.IMEI, item.ProductName));
                    }
                    //Update SIM liên đới
                    int? SIM = 0;
                    data.sp_Store_BillDetail_Update(storeBillDetails[i].Id, 1, general.Id, item.Timestamp, ref SIM);

                    Store_LogImei logImei = new Store_LogImei()
                    {
                        BillDetailId = storeBillDetails[i].Id,
                        ImeiId = item.IMEI.Value,
                        Acc_Index = 0
                    };
                    logImeis.Add(logImei);
                }
            }
            data.Store_LogImeis.InsertAllOnSubmit(logImeis);

            // Only IMEIs on new lines are marked exported.
            List<long?> listImei = storeBillDetailsInfo
                .Where(c => c.IMEI != null && c.Id <= 0).Select(d => d.IMEI).ToList();
            var products2 = data.Store_Imeis.Where(c => listImei.Contains(c.Id)).ToList();
            foreach (var product in products2)
            {
                product.IsExported = true;
                product.LastCenterId = null;
            }

            // Read back for the new bill only, with the same mapping and cost sum as in Insert.
            var invItems = data.Acc_StoreBillDetails.Where(c => c.StoreBillId == storeBill.Id)
                .Select(it => new Acc_StoreBillDetailEx()
                {
                    StoreBillId = it.StoreBillId,
                    InputStoreId = it.InputStoreId,
                    OutputStoreId = it.OutputStoreId,
                    ProductId = it.ProductId,
                    UnitId = it.UnitId,
                    Quantity = it.Quantity,
                    Price = it.Price,
                    ForeignPrice = it.ForeignPrice,
                    ForeignPriceWithTax = it.ForeignPriceWithTax,
                    ProductAmount = it.ProductAmount,
                    ForeignProductAmount = it.ForeignProductAmount,
                    ImportTaxRate = it.ImportTaxRate,
                    ImportTaxAmount = it.ImportTaxAmount,
                    ForeignImportTaxAmount = it.ForeignImportTaxAmount,
                    DiscountAmount = it.DiscountAmount,
                    ForeignDiscountAmount = it.ForeignDiscountAmount,
                    UnpaidAmount = it.UnpaidAmount,
                    ForeignUnpaidAmount = it.ForeignUnpaidAmount,
                    VATAmount = it.VATAmount,
                    ForeignVATAmount = it.ForeignVATAmount,
                    ForeignPaidAmount = it.ForeignPaidAmount,
                    Amount = it.Amount,
                    ForeignAmount = it.ForeignAmount,
                    CareServiceId = it.CareServiceId,
                    PromotionId = it.PromotionId,
                    AddBySystem = it.AddBySystem,
                    Id = it.Id,
                    ProductAccountId = it.ERP_Product.ProductAccountId,
                    SaleAccountId = it.ERP_Product.SaleAccountId,
                    CostAccountId = it.ERP_Product.CostAccountId,
                    RootCostAmount = it.Acc_CostDetails1
                        .Sum(s => s.Acc_StoreBillDetail.ImportCostPrice.GetValueOrDefault()
                        * (decimal)(s.ExportQuantity.GetValueOrDefault() - s.ReturnQuantity.GetValueOrDefault())),// Giá vốn rút ruột
                    SOOrderDetailId = it.SOOrderDetailId
                }).ToList();
            List<Acc_GeneralDetail> generalDetails = LedgerHelper.CreatedDetailFromStoreBill(data, general.Id,
                storeBill.MethodId, storeBill.ContactId, storeBill.PayByCash, storeBill.BillNo, storeBill.ReportTaxCode, storeBill.BillDate, invItems);

            data.Acc_GeneralDetails.InsertAllOnSubmit(generalDetails);
            data.SubmitChanges();
            // ts2 marks the start of each timed step, and ts marks the start of the whole update.
            TimeSpan ts3 = new TimeSpan(DateTime.Now.Ticks);
            Debug.WriteLine(string.Format("generalDetails: {0}", ts3.Subtract(ts2).TotalSeconds));
            ts2 = ts3;

            //start create ledger
            if (generalDetails.Count > 0)
                LedgerHelper.InsertLedgerBody(data, general, generalDetails, ref objects);
            ts3 = new TimeSpan(DateTime.Now.Ticks);
            Debug.WriteLine(string.Format("InsertLedgerBody: {0}", ts3.Subtract(ts2).TotalSeconds));
            ts2 = ts3;
            DebtManager.Insert(data, general, generalDetails, storeBill, storeBillDetails, ref objects);
            ts3 = new TimeSpan(DateTime.Now.Ticks);
            Debug.WriteLine(string.Format("DebtManager.Insert: {0}", ts3.Subtract(ts2).TotalSeconds));
            ts2 = ts3;

            //Update lại thông tin

            if (generalDetailsOld.Count > 0)
                LedgerHelper.RemoveLedgerBody(data, generalOld, generalDetailsOld, ref objects);
            ts3 = new TimeSpan(DateTime.Now.Ticks);
            Debug.WriteLine(string.Format("LedgerHelper.RemoveLedgerBody: {0}", ts3.Subtract(ts2).TotalSeconds));
            ts2 = ts3;
            // The old ledger, inventory and debt entries are reversed only after the new ones are
            // written. All of these calls share the objects list.
            InventoryHelper.DecreaseInventory(data, generalOld, storeBillOld, storeBillDetailsOld, 1, ref objects);
            ts3 = new TimeSpan(DateTime.Now.Ticks);
            Debug.WriteLine(string.Format("InventoryHelper.DecreaseInventory: {0}", ts3.Subtract(ts2).TotalSeconds));
            ts2 = ts3;
            DebtManager.Remove(data, generalOld, ref objects);
            ts3 = new TimeSpan(DateTime.Now.Ticks);
            Debug.WriteLine(string.Format("DebtManager.Remove: {0}", ts3.Subtract(ts2).TotalSeconds));
            ts2 = ts3;

            data.SubmitChanges();
            // Stock quantities are recomputed for the new bill once everything above has been
            // submitted.
            data.sp_UpdateQuantity(storeBill.Id, (int)CompareType.OutputStore, false, SharedData.AllowNegativeInventory);

            data.SubmitChanges(ConflictMode.FailOnFirstConflict);
            ts3 = new TimeSpan(DateTime.Now.Ticks);
            Debug.WriteLine(string.Format("UpdateExport: {0}", ts3.Subtract(ts).TotalSeconds));
        }
    }
}

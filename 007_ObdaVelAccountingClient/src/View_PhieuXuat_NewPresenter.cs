/*
 * Presenter that loads, creates and edits store export bills for its view and lists the products
 * that can be picked for them. Read methods open a short-lived data context, eager-load the
 * related rows and hand the result to the view through ActionItem.UIThreadCall. Insert and Update
 * wrap the static GlobalInsert and GlobalUpdate in a TransactionScope, so the header, detail,
 * inventory, ledger, debt and tax log writes commit together or not at all. GlobalUpdate never
 * edits a bill in place: it marks the old header as replaced, writes a new header with the same
 * code, then removes the old bill's ledger, inventory and debt effects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static ObdaVel.Accounting.Shared.ERPSystemHelper;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Shared;
using ObdaVel.Accounting.Client.Entities;
using System.Linq.Expressions;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Accounting.Client;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library.InterLinq;
using static ObdaVel.Accounting.Shared.SharedData;
using System.Diagnostics;
using System.Transactions;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Accounting.Shared.ClientClass;
using System.Data.Linq;


namespace ObdaVel.Accounting.Client
{
    public class View_PhieuXuat_NewPresenter : Presenter<IView_PhieuXuat_New>
    {
        /// <summary>
        /// Ids of products whose IsStock is false. The first GlobalInsert or GlobalUpdate call
        /// fills it, and it is then shared by every presenter instance; once set it is not reloaded
        /// here. Detail rows for these products are kept out of the inventory batch writes.
        /// </summary>
        private static List<int> productNotStocks = null;

        public override void OnViewReady()
        {
            base.OnViewReady();
        }
        public override void OnCloseView()
        {
            CloseView();
        }

        /// <summary>
        /// Returns the first Care_Service whose AutoCode equals code, or null when none matches.
        /// The context is disposed before returning, so related rows that were not loaded by then
        /// cannot be read from the result.
        /// </summary>
        internal Care_Service GetServiceByCode(string code)
        {
            Care_Service cS = null;
            using (var data = CreateInstance())
            {
                cS = data.Care_Services.FirstOrDefault(c => c.AutoCode == code);
            }
            return cS;
        }

        /// <summary>
        /// Builds the pickable product list: every product from SharedData.ProductList, with its
        /// on-hand quantity summed from Store_CurrentInventory. A storeId of 0 or less means all
        /// stores of the current sub-branch. Products whose ids are in productIds stay in the list
        /// even at zero stock. The productIds argument must not be null, because Count and Contains
        /// are called on it. Price is always returned as 0.
        /// </summary>
        internal List<ProductSearchInfo> GetProducts(int storeId, List<int> productIds)
        {
            var products = ObdaVel.Accounting.Shared.SharedData.ProductList(null);
            using (var data = CreateInstance())
            {
                // Starts from an always-true predicate so that conditions can be ANDed onto it
                // before the query is sent to the database.
                Expression<Func<Store_CurrentInventory, bool>> query = PredicateBuilder.True<Store_CurrentInventory>();
                if (storeId > 0)
                    query = query.And(c => c.StoreId == storeId);
                else
                    query = query.And(c => c.ERP_Store.BranchId == ObdaVel.Infrastructure.Library.SystemConfig.SubBranchId);

                // When negative inventory is not allowed, the database filters out rows with zero
                // or negative quantity, except rows for ids in productIds.
                if (!SharedData.AllowNegativeInventory)
                {
                    if (productIds.Count > 0)
                        query = query.And(c => c.Quantity > 0 || productIds.Contains(c.ProductId));
                    else
                        query = query.And(c => c.Quantity > 0);
                }

                var invens = data.Store_CurrentInventories.Where(query).ToList();
                // Grouping happens in memory, so a product held in several stores is summed across
                // them. For example, quantities of 3 and 2 in two stores of the branch give 5.
                var invenGroup = invens.GroupBy(c => c.ProductId).ToList();
                var list = new List<ProductSearchInfo>();
                foreach (var item in products)
                {
                    int quantity = 0;
                    // Linear search over the groups for each product. A product with no inventory
                    // row keeps a quantity of 0.
                    var sp = invenGroup.FirstOrDefault(c => c.Key == item.Id);
                    if (sp != null)
                        quantity = sp.Sum(c => c.Quantity);

                    // Non-stock products always appear. Stock products appear only with a positive
                    // total, when listed in productIds, or when negative inventory is allowed. For
                    // example, a stock product with a total of 0 that is not in productIds is
                    // dropped unless AllowNegativeInventory is true.
                    if (!item.IsStock || quantity > 0 || productIds.Contains(item.Id) || AllowNegativeInventory)
                    {
                        list.Add(new ProductSearchInfo()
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
                            Quantity = quantity,
                            Price = 0
                        });
                    }
                }

                // Enumerable.OrderBy is a stable sort, so each later OrderBy becomes the primary
                // key while keeping the earlier order among ties. The result is sorted by type
                // name, then group name, then product name.
                return list.OrderBy(c => c.ProductName).OrderBy(c => c.ProductGroupName).OrderBy(c => c.ProductTypeName).ToList();
            }
        }
        /// <summary>
        /// Returns an ActionItem that the caller must run; it loads one bill and passes it to
        /// View.Show_DataById. The LoadWith options fetch the header, details, contact, products,
        /// units, linked order lines and ledger lines up front, because nothing can be lazily
        /// loaded once the context is disposed at the end of the work.
        /// </summary>
        internal ActionItem GetDataById(int id)
        {
            var item = new ActionItem(View, () =>
            {
                using (var data = CreateInstance())
                {
                    var options = new DataLoadOptions();
                    options.LoadWith<Acc_StoreBill>(c => c.Acc_General);
                    options.LoadWith<Acc_StoreBill>(c => c.Acc_StoreBillDetails);
                    options.LoadWith<Acc_StoreBill>(c => c.Shared_Contact);
                    options.LoadWith<Acc_StoreBillDetail>(c => c.ERP_Product);
                    options.LoadWith<Acc_StoreBillDetail>(c => c.Care_Service);
                    options.LoadWith<Acc_StoreBillDetail>(c => c.SO_OrderDetail);
                    options.LoadWith<SO_OrderDetail>(c => c.SO_Order);
                    options.LoadWith<ERP_Product>(c => c.Shared_Product);
                    options.LoadWith<Shared_Product>(c => c.ERP_Unit);
                    options.LoadWith<Acc_StoreBillDetail>(c => c.ERP_Unit);
                    options.LoadWith<Acc_General>(c => c.Acc_GeneralDetails);
                    options.LoadWith<Acc_GeneralDetail>(c => c.Acc_Account);
                    data.LoadOptions = options;

                    // The bill is found only if its sub-branch belongs to the current center and
                    // its header has the Store_Export bill type. Otherwise the view is handed
                    // null.
                    var storeBill = data.Acc_StoreBills.FirstOrDefault(c => c.Acc_General.ERP_SubBranch.CenterId == SystemConfig.CenterId && c.Acc_General.BillTypeId == ObdaVel.Accounting.Shared.Constants.BillTypeConst.Store_Export && c.Id == id);
                    // The view call is made inside the using block, with the loaded bill captured
                    // by the lambda.
                    ActionItem.UIThreadCall(() => View.Show_DataById(storeBill));
                }
            });
            return item;
        }

        /// <summary>
        /// Same pattern as GetDataById, but for a sales order. It loads the order with its lines
        /// and each line's product, store, service and the product's unit, then calls
        /// View.Show_DataFromOrder; an unknown orderId passes null.
        /// </summary>
        internal ActionItem GetDataFromOrder(int orderId)
        {
            var item = new ActionItem(View, () =>
            {
                using (var data = CreateInstance())
                {
                    var options = new DataLoadOptions();
                    options.LoadWith<SO_Order>(c => c.SO_OrderDetails);
                    options.LoadWith<SO_OrderDetail>(c => c.ERP_Product);
                    options.LoadWith<SO_OrderDetail>(c => c.ERP_Store);
                    options.LoadWith<SO_OrderDetail>(c => c.Care_Service);
                    options.LoadWith<ERP_Product>(c => c.Shared_Product);
                    options.LoadWith<Shared_Product>(c => c.ERP_Unit);
                    data.LoadOptions = options;
                    var order = data.SO_Orders.FirstOrDefault(c => c.Id == orderId);
                    ActionItem.UIThreadCall(() => View.Show_DataFromOrder(order));
                }
            });
            return item;
        }
        /// <summary>
        /// Loads any store bill by id for View.Show_DataFromTransfer. Unlike GetDataById, there is
        /// no center or bill type filter, and ledger lines, contact and order lines are not
        /// eager-loaded.
        /// </summary>
        internal ActionItem GetDataFromTransfer(int transferId)
        {
            var item = new ActionItem(View, () =>
            {
                using (var data = CreateInstance())
                {
                    var options = new DataLoadOptions();
                    options.LoadWith<Acc_StoreBill>(c => c.Acc_General);
                    options.LoadWith<Acc_StoreBill>(c => c.Acc_StoreBillDetails);
                    options.LoadWith<Acc_StoreBillDetail>(c => c.ERP_Product);
                    options.LoadWith<Acc_StoreBillDetail>(c => c.Care_Service);
                    options.LoadWith<ERP_Product>(c => c.Shared_Product);
                    options.LoadWith<Shared_Product>(c => c.ERP_Unit);
                    options.LoadWith<Acc_StoreBillDetail>(c => c.ERP_Unit);
                    data.LoadOptions = options;

                    var storeBill = data.Acc_StoreBills.FirstOrDefault(c => c.Id == transferId);
                    ActionItem.UIThreadCall(() => View.Show_DataFromTransfer(storeBill));
                }
            });
            return item;
        }

        /// <summary>
        /// Writes a new export bill inside the caller's data context. It submits several times, so
        /// it needs an enclosing transaction for a failure to undo the earlier submits. The header
        /// is saved first to get its Id, which becomes the store bill's Id. Details are saved
        /// before the inventory batch, and the ledger lines are built from the details read back
        /// from the database. The GeneralDetailList argument's value is not read; the parameter is
        /// reassigned with lines built here.
        /// </summary>
        public static void GlobalInsert(ERPSystemDataContext data, Acc_General general, Acc_StoreBill storeBill, List<StoreBillDetailInfo> storeBillDetailsInfo, int orderId, ViewStore_Bill StoreBillfromInside, List<Acc_GeneralDetail> GeneralDetailList)
        {
            if (productNotStocks == null)
            {
                productNotStocks = data.ERP_Products.Where(c => !c.IsStock).Select(c => c.Id).ToList();
            }

            #region Tạo mã
            // The code is generated from the header's CreateDate and the current sub-branch code
            // before the order check runs.
            string autoCode = AutoGenerateCode.Generate(data, "PhieuXuat", general.CreateDate, SystemConfig.SubBranchCode);
            #endregion

            // Kiểm tra trạng thái đơn hàng (nếu có đơn hàng)
            if (orderId > 0)
            {
                // The state comes back through the ref argument of GetSOOrderState. If it stays
                // null, the lifted comparison is false and the insert goes on. A state equal to or
                // above DaTaoPhieuXuat stops the insert with an error naming the order's code.
                int? state = 0;
                data.GetSOOrderState(orderId, ref state);
                if (state >= ObdaVel.Accounting.Shared.Constants.OrderState.DaTaoPhieuXuat)
                {
                    var order = data.SO_Orders.FirstOrDefault(c => c.Id == orderId);
                    throw new Exception($"Đơn hàng {order.AutoCode} đã được tạo phiếu xuất.");
                }
            }


            #region General
            general.AutoCode = autoCode;
            // A new bill starts at ChangedCount 1, and GlobalUpdate adds one for each replacement.
            general.ChangedCount = 1;
            general.ShiftId = SystemConfig.ShiftId;
            general.SystemDate = DateTime.Now;
            data.Acc_Generals.InsertOnSubmit(general);
            // Phải save để general có ID
            data.SubmitChanges(ConflictMode.FailOnFirstConflict);
            #endregion

            // The store bill shares its key with the header, so this assignment only works after
            // the submit above has filled general.Id.
            storeBill.Id = general.Id;
            data.Acc_StoreBills.InsertOnSubmit(storeBill);

            #region Body
            List<Acc_StoreBillDetail> storeBillDetails = new List<Acc_StoreBillDetail>();
            // Each StoreBillDetailInfo becomes exactly one detail row, in the same order.
            // ForeignPriceAfterTax maps to ForeignPriceWithTax, and the other fields copy across
            // by name.
            foreach (var item in storeBillDetailsInfo)
            {
                storeBillDetails.Add(new Acc_StoreBillDetail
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
                    ForeignCostAmount = item.ForeignCostAmount,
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
                });
            }

            // Every line must name exactly one store; a line with neither InputStoreId nor
            // OutputStoreId, or with both, rejects the whole bill. For example, InputStoreId 4
            // with OutputStoreId null passes, while both set fails. An empty detail list passes
            // this check.
            if (storeBillDetails.Any(c => c.InputStoreId == null && c.OutputStoreId == null) || storeBillDetails.Any(c => c.InputStoreId != null && c.OutputStoreId != null))
            {
                throw new Exception("Sai thông tin về Kho nhập/xuất");
            }

            data.Acc_StoreBillDetails.InsertAllOnSubmit(storeBillDetails);
            // Submitting here gives each detail its generated Id before the inventory batch and
            // the read-back below use it.
            data.SubmitChanges(ConflictMode.FailOnFirstConflict);
            #endregion

            #region Lưu lịch sử ghi giảm đồng bộ tồn kho
            List<object> eventLogs = new List<object>();
            // Passes old bill id 0 and an empty old-detail list, so the batch sees only the new
            // lines, minus products in productNotStocks. eventLogs collects entries from this call
            // and the later helpers through ref.
            BatchHelper.InsertOrUpdate_Export(data, 0, new List<Acc_StoreBillDetail>(), storeBillDetails.Where(c => !productNotStocks.Contains(c.ProductId)).ToList(), general, storeBill, ref eventLogs);
            #endregion

            #region BẢNG CHI TIẾT BÚT TOÁN
            // Reads the saved details back through a projection the database evaluates, adding the
            // product's account ids and RootCostAmount. RootCostAmount sums the linked
            // Acc_CostDetails1 rows. Each row adds its ExportCostAmount when set; otherwise it
            // adds its Acc_StoreBillDetail's ImportCostPrice times ExportQuantity, with nulls
            // taken as 0. For example, a row with no ExportCostAmount, a price of 10 and a
            // quantity of 3 adds 30. PaidAmount, FiredImei and ImportCostPrice are not carried
            // into this projection.
            var storeBillDetails2 = data.Acc_StoreBillDetails.Where(c => c.StoreBillId == storeBill.Id).Select(it => new Acc_StoreBillDetailEx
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
                ForeignCostAmount = it.ForeignCostAmount,
                VATAmount = it.VATAmount,
                ForeignVATAmount = it.ForeignVATAmount,
                ForeignPaidAmount = it.ForeignPaidAmount,
                Amount = it.Amount,
                ForeignAmount = it.ForeignAmount,
                CareServiceId = it.CareServiceId,
                Id = it.Id,
                ProductAccountId = it.ERP_Product.ProductAccountId,
                SaleAccountId = it.ERP_Product.SaleAccountId,
                CostAccountId = it.ERP_Product.CostAccountId,
                RootCostAmount = it.Acc_CostDetails1.Sum(s => (s.ExportCostAmount == null) ? (s.Acc_StoreBillDetail.ImportCostPrice ?? 0) * (s.ExportQuantity ?? 0) : s.ExportCostAmount),
                SOOrderDetailId = it.SOOrderDetailId,
                Description = it.Description
            }).ToList();
            // Ledger lines are built from the bill's method, contact, cash flag, bill number, tax
            // code, date and the read-back details.
            GeneralDetailList = LedgerHelper.CreatedDetailFromStoreBill(data, general.Id, storeBill.MethodId, storeBill.ContactId, storeBill.PayByCash, storeBill.BillNo, storeBill.ReportTaxCode, storeBill.BillDate, storeBillDetails2);

            // Each generated line is tied to the new header and takes the header's department.
            foreach (var item in GeneralDetailList)
            {
                item.GeneralId = general.Id;
                item.DepartmentId = general.DepartmentId;
            }
            data.Acc_GeneralDetails.InsertAllOnSubmit(GeneralDetailList);
            data.SubmitChanges();

            // Called with the new bill id after the ledger lines are submitted;
            // AllowNegativeInventory is passed through to the procedure.
            data.sp_UpdateQuantity(storeBill.Id, 1, false, SharedData.AllowNegativeInventory);
            #endregion

            #region Sổ chi tiết bút toán
            // An empty ledger list skips the ledger body, while DebtManager.Insert below still
            // runs.
            if (GeneralDetailList.Count > 0)
                LedgerHelper.InsertLedgerBody(data, general, GeneralDetailList, ref eventLogs);
            #endregion

            #region DebtManager
            DebtManager.Insert(data, general, GeneralDetailList, storeBill, storeBillDetails, ref eventLogs);
            #endregion

            // Each code in the source bill's AutoCodeList gets a tax log entry pairing it with the
            // new bill's code. Nothing is logged when there is no source bill header.
            if (StoreBillfromInside != null && StoreBillfromInside.Acc_General != null)
            {
                for (int i = 0; i < StoreBillfromInside.Acc_General.AutoCodeList.Count; i++)
                    TaxManager.SaveLog(data, MappingBillType.PhieuXuat, StoreBillfromInside.Acc_General.AutoCodeList[i], general.AutoCode);
            }

            data.SubmitChanges(ConflictMode.FailOnFirstConflict);

            // Order lines linked by SOOrderDetailId get CreatedExportDate set to now. Distinct
            // removes repeats and may keep a null, which matches no order line.
            if (storeBillDetails.Any(c => c.SOOrderDetailId != null))
            {
                var SOOrderDetailIds = storeBillDetails.Select(c => c.SOOrderDetailId).Distinct().ToList();
                var orderDetails = data.SO_OrderDetails.Where(c => SOOrderDetailIds.Contains(c.Id)).ToList();
                foreach (var item in orderDetails)
                    item.CreatedExportDate = DateTime.Now;
                data.SubmitChanges();
            }
            data.SubmitChanges(ConflictMode.FailOnFirstConflict);
        }
        /// <summary>
        /// Runs GlobalInsert in an ActionItem that is started immediately, under a new
        /// TransactionScope. scope.Complete is reached only if GlobalInsert and the final submit
        /// succeed; otherwise disposing the scope rolls back every submit made inside it. No
        /// exception reaches the caller: failures are logged and reported through View.Show_Error.
        /// </summary>
        internal void Insert(Acc_General general, Acc_StoreBill storeBill, List<StoreBillDetailInfo> storeBillDetailsInfo, int orderId, ViewStore_Bill StoreBillfromInside, List<Acc_GeneralDetail> GeneralDetailList)
        {
            var action = new ActionItem(View, () =>
            {
                try
                {
                    using (var data = CreateInstance())
                    {
                        using (var scope = new TransactionScope())
                        {
                            GlobalInsert(data, general, storeBill, storeBillDetailsInfo, orderId, StoreBillfromInside, GeneralDetailList);
                            data.SubmitChanges();
                            scope.Complete();
                        }

                    }
                    // Show_Insert is called only after the scope and context are disposed, so the
                    // view hears of the new header Id after the transaction has committed.
                    Action act = delegate
                    {
                        View.Show_Insert(general.Id);
                    };
                    ActionItem.UIThreadCall(act);

                }
                catch (Exception ex)
                {
                    // Logging is also routed through UIThreadCall, and a separate call then shows
                    // the error.
                    ActionItem.UIThreadCall(delegate
                    {
                        ExceptionHelper.WriteLog(ex);
                    });
                    Action act = delegate { View.Show_Error(); };
                    ActionItem.UIThreadCall(act);
                }
            });
            action.Run();
        }

        /// <summary>
        /// Replaces an existing export bill with a new one rather than editing it. It first checks
        /// that the old rows still exist, are unchanged, and are neither replaced nor locked. It
        /// then retires the old header by prefixing its code and inserts the new header, bill and
        /// details. Next it writes inventory, ledger and debt for the new bill, and finally removes
        /// the old bill's ledger, inventory and debt effects. Like GlobalInsert, it submits many
        /// times and relies on the caller's transaction to undo partial work.
        /// </summary>
        public static void GlobalUpdate(ERPSystemDataContext data, Acc_General generalOld, Acc_General general, Acc_StoreBill storeBillOld, Acc_StoreBill storeBill, List<Acc_GeneralDetail> GeneralDetailList, List<Acc_StoreBillDetail> storeBillDetailsOld, List<StoreBillDetailInfo> storeBillDetailsInfo, string reason, ViewStore_Bill StoreBillFromInside)
        {
            if (productNotStocks == null)
            {
                productNotStocks = data.ERP_Products.Where(c => !c.IsStock).Select(c => c.Id).ToList();
            }

            // tsStart and tsBegin only time the steps for Debug.WriteLine, whose calls are
            // compiled only when DEBUG is defined; they do not affect the data.
            TimeSpan tsStart = new TimeSpan(DateTime.Now.Ticks);
            TimeSpan tsBegin = new TimeSpan(DateTime.Now.Ticks);
            TimeSpan tsFinish;

            #region Kiểm tra
            // The header and the store bill are both looked up by generalOld.Id, since the bill
            // shares the header's key.
            var generalUpdate = data.Acc_Generals.FirstOrDefault(c => c.Id == generalOld.Id);
            var storeBillUpdate = data.Acc_StoreBills.FirstOrDefault(c => c.Id == generalOld.Id);
            // Ai đã sửa số liệu trước mình
            if (generalUpdate == null || storeBillUpdate == null)
                throw new Exception("Phiếu này không tồn tại.");
            // Optimistic concurrency check: if either row's Timestamp differs from the copy the
            // caller loaded, someone saved in between, and the update stops before writing
            // anything.
            if (generalOld.Timestamp != generalUpdate.Timestamp || storeBillOld.Timestamp != storeBillUpdate.Timestamp)
                throw new Exception("Dữ liệu này đã bị thay đổi bởi người khác.\nBạn nên nạp lại dữ liệu.");
            // A non-null ReplaceById means the header was already replaced or deleted, and a
            // non-null LockById means it is locked.
            if (generalUpdate.ReplaceById != null)
                throw new Exception("Phiếu này đã bị xóa.\nBạn không thể sửa đổi được.");
            if (generalUpdate.LockById != null)
                throw new Exception("Phiếu này đã bị khóa.\nBạn không thể sửa đổi được.");

            // Lines to remove are the old detail ids that no longer appear among incoming lines
            // with a positive Id; incoming lines with Id 0 or less are new. For example, old ids
            // {10, 11, 12} and incoming ids {10, 12, 0} give removals {11}.
            List<int> storeBillDetailsOldIds = storeBillDetailsOld.Select(c => c.Id).ToList();
            List<int> storeBillDetailsInfoIds = storeBillDetailsInfo.Where(c => c.Id > 0).Select(c => c.Id).ToList();
            var storeBillDetailsOldRemove = storeBillDetailsOldIds.Except(storeBillDetailsInfoIds).ToList();
            if (storeBillDetailsOldRemove.Count > 0)
            {
                // Removing any line is refused when the bill's FireCompleted is true. Each removed
                // line with FiredImei above 0 is also refused, and a null FiredImei counts as not
                // fired.
                if (storeBillUpdate.FireCompleted == true)
                    throw new Exception($"Phiếu này đã bị khóa.\nBạn không thể xóa vật tư được.\nVui lòng liên hệ bộ phận kho.");

                foreach (var it in storeBillDetailsOldRemove)
                {
                    var storeBillItem = storeBillDetailsOld.FirstOrDefault(c => c.Id == it);
                    if (storeBillItem.FiredImei > 0)
                    {
                        throw new Exception($"Vật tư {storeBillItem.ERP_Product.Shared_Product.Name} đã được bắn IMEI\nBạn không thể xóa vật tư này.");
                    }
                }
            }
            // The original code is kept for the new header. The old header is renamed to
            // "count#code", using ChangedCount or 1 when it is null; ChangedCount 2 on code X
            // gives "2#X". This submit writes the old header's changes before the new header is
            // inserted.
            string autoCode = generalUpdate.AutoCode;
            generalUpdate.ReplaceById = general.Id;
            generalUpdate.AutoCode = $"{generalUpdate.ChangedCount ?? 1}#{generalUpdate.AutoCode}";
            data.SubmitChanges(ConflictMode.FailOnFirstConflict);
            #endregion

            #region General
            general.AutoCode = autoCode;
            // The new header's ChangedCount is one more than the old: 2 gives 3, and null gives 2.
            // ShiftId is copied from the old header, not taken from SystemConfig.ShiftId as in
            // GlobalInsert.
            general.ChangedCount = (byte)((generalUpdate.ChangedCount ?? 1) + 1);
            general.ShiftId = generalUpdate.ShiftId;
            general.SystemDate = DateTime.Now;
            data.Acc_Generals.InsertOnSubmit(general);
            // Phải save để general có ID
            data.SubmitChanges(ConflictMode.FailOnFirstConflict);
            #endregion

            storeBill.Id = general.Id;
            // Set again now that the insert above has given general its generated Id.
            generalUpdate.ReplaceById = general.Id;
            data.Acc_StoreBills.InsertOnSubmit(storeBill);

            // Log row keyed by the old header id, recording who replaced it, when, and the reason
            // text.
            var generalLog = new Acc_GeneralLog();
            generalLog.Id = generalOld.Id;
            generalLog.ReplaceBy = general.CreatedById;
            generalLog.ReplaceDate = DateTime.Now;
            generalLog.Reasion = reason;
            data.Acc_GeneralLogs.InsertOnSubmit(generalLog);

            List<object> eventLogs = new List<object>();

            #region Body
            List<Acc_StoreBillDetail> storeBillDetails = new List<Acc_StoreBillDetail>();
            // The old bill's current detail rows are read fresh from the database for the quantity
            // check below.
            var storeBillDetailsOld2 = data.Acc_StoreBillDetails.Where(c => c.StoreBillId == storeBillUpdate.Id).ToList();
            foreach (var item in storeBillDetailsInfo)
            {
                if (item.Id > 0)
                {
                    var bdOld = storeBillDetailsOld2.FirstOrDefault(c => c.Id == item.Id);
                    // An existing line cannot drop below its FiredImei count, with null taken as
                    // 0. For example, FiredImei 5 with a new Quantity of 4 fails, while a Quantity
                    // of 5 passes.
                    if (bdOld != null && item.Quantity < (bdOld.FiredImei ?? 0))
                    {
                        throw new Exception($"Vật tư {item.ProductName} đã được bắn IMEI\nBạn không thể giảm số lượng nhỏ hơn số lượng IMEI đang có.");
                    }
                }
                // Every incoming line, kept or new, becomes a fresh row of the new bill; old
                // detail rows are not updated.
                storeBillDetails.Add(new Acc_StoreBillDetail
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
                    ForeignCostAmount = item.ForeignCostAmount,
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
                });
            }

            // Same rule as in GlobalInsert: each line must name exactly one of the two stores.
            if (storeBillDetails.Any(c => c.InputStoreId == null && c.OutputStoreId == null) || storeBillDetails.Any(c => c.InputStoreId != null && c.OutputStoreId != null))
            {
                throw new Exception("Sai thông tin về Kho nhập/xuất");
            }

            data.Acc_StoreBillDetails.InsertAllOnSubmit(storeBillDetails);
            data.SubmitChanges(ConflictMode.FailOnFirstConflict);

            // Runs only when the old bill has IMEI log rows; for each kept line, the procedure is
            // called with the new row's Id and the old Id. Index i pairs a detail with its info
            // because both lists were built one-to-one in the same order.
            if (data.Store_LogImeis.Any(c => c.Acc_StoreBillDetail.StoreBillId == storeBillUpdate.Id))
            {
                for (int i = 0; i < storeBillDetailsInfo.Count; i++)
                {
                    var storeBillDetail = storeBillDetails[i];
                    var storeBillDetailInfo = storeBillDetailsInfo[i];
                    if (storeBillDetailInfo.Id > 0)
                    {
                        data.sp_CapNhat_BillDetailID_LogImei(storeBillDetail.Id, storeBillDetailInfo.Id);
                    }
                }
            }
            #endregion

            tsFinish = new TimeSpan(DateTime.Now.Ticks);
            Debug.WriteLine($"Acc_StoreBillDetails.InsertAllOnSubmit(storeBillDetails): {tsFinish.Subtract(tsStart).TotalSeconds}");
            tsStart = tsFinish;

            #region Lưu lịch sử ghi giảm đồng bộ tồn kho
            // The batch receives the old bill id and both the old and new detail lists, each
            // without non-stock products.
            BatchHelper.InsertOrUpdate_Export(data, storeBillOld.Id, storeBillDetailsOld.Where(c => !productNotStocks.Contains(c.ProductId)).ToList(), storeBillDetails.Where(c => !productNotStocks.Contains(c.ProductId)).ToList(), general, storeBill, ref eventLogs);
            #endregion

            tsFinish = new TimeSpan(DateTime.Now.Ticks);
            Debug.WriteLine($"InsertOrUpdate_Export {tsFinish.Subtract(tsStart).TotalSeconds}");
            tsStart = tsFinish;
            #region BẢNG CHI TIẾT BÚT TOÁN
            // Same read-back projection and RootCostAmount rule as in GlobalInsert, here for the
            // new bill id.
            var storeBillDetails2 = (from it in data.Acc_StoreBillDetails
                                     where it.StoreBillId == storeBill.Id
                                     select new Acc_StoreBillDetailEx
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
                                         ForeignCostAmount = it.ForeignCostAmount,
                                         VATAmount = it.VATAmount,
                                         ForeignVATAmount = it.ForeignVATAmount,
                                         ForeignPaidAmount = it.ForeignPaidAmount,
                                         Amount = it.Amount,
                                         ForeignAmount = it.ForeignAmount,
                                         CareServiceId = it.CareServiceId,
                                         Id = it.Id,
                                         ProductAccountId = it.ERP_Product.ProductAccountId,
                                         SaleAccountId = it.ERP_Product.SaleAccountId,
                                         CostAccountId = it.ERP_Product.CostAccountId,
                                         RootCostAmount = it.Acc_CostDetails1.Sum(s => (s.ExportCostAmount == null) ? (s.Acc_StoreBillDetail.ImportCostPrice ?? 0) * (s.ExportQuantity ?? 0) : s.ExportCostAmount),
                                         SOOrderDetailId = it.SOOrderDetailId,
                                         Description = it.Description
                                     }).ToList();

            // The GeneralDetailList value passed in is replaced here. The old ledger lines removed
            // further down come from generalUpdate instead.
            GeneralDetailList = LedgerHelper.CreatedDetailFromStoreBill(data, general.Id, storeBill.MethodId, storeBill.ContactId, storeBill.PayByCash, storeBill.BillNo, storeBill.ReportTaxCode, storeBill.BillDate, storeBillDetails2);

            foreach (var item in GeneralDetailList)
            {
                item.DepartmentId = general.DepartmentId;
                item.GeneralId = general.Id;
            }
            data.Acc_GeneralDetails.InsertAllOnSubmit(GeneralDetailList);
            data.SubmitChanges();
            #endregion

            tsFinish = new TimeSpan(DateTime.Now.Ticks);
            Debug.WriteLine($"generalDetails: {tsFinish.Subtract(tsStart).TotalSeconds}");
            tsStart = tsFinish;
            #region Sổ chi tiết bút toán
            // An empty ledger list skips the ledger body, while the debt step still runs.
            if (GeneralDetailList.Count > 0)
                LedgerHelper.InsertLedgerBody(data, general, GeneralDetailList, ref eventLogs);
            #endregion

            tsFinish = new TimeSpan(DateTime.Now.Ticks);
            Debug.WriteLine($"InsertLedgerBody: {tsFinish.Subtract(tsStart).TotalSeconds}");
            tsStart = tsFinish;

            #region DebtManager
            DebtManager.Insert(data, general, GeneralDetailList, storeBill, storeBillDetails, ref eventLogs);
            #endregion

            tsFinish = new TimeSpan(DateTime.Now.Ticks);
            Debug.WriteLine($"DebtManager.Insert: {tsFinish.Subtract(tsStart).TotalSeconds}");
            tsStart = tsFinish;

            #region Xoá phiếu cũ
            if (generalUpdate.Acc_GeneralDetails.Count > 0)
                // Phải xóa trước khi xóa cardex ngược lại sẽ bị tự động xóa
                LedgerHelper.RemoveLedgerBody(data, generalOld, generalUpdate.Acc_GeneralDetails.ToList(), ref eventLogs);

            tsFinish = new TimeSpan(DateTime.Now.Ticks);
            Debug.WriteLine($"LedgerHelper.RemoveLedgerBody: {tsFinish.Subtract(tsStart).TotalSeconds}");
            tsStart = tsFinish;

            // The old bill's effects are undone only after the new bill's rows are in place, all
            // within the same transaction. DecreaseInventory gets the old header, bill and
            // details, together with the argument 1.
            InventoryHelper.DecreaseInventory(data, generalOld, storeBillOld, storeBillDetailsOld, 1, ref eventLogs);

            tsFinish = new TimeSpan(DateTime.Now.Ticks);
            Debug.WriteLine($"InventoryHelper.DecreaseInventory: {tsFinish.Subtract(tsStart).TotalSeconds}");
            tsStart = tsFinish;

            // Removes the debt entries recorded for the old header.
            DebtManager.Remove(data, generalOld, ref eventLogs);

            tsFinish = new TimeSpan(DateTime.Now.Ticks);
            Debug.WriteLine($"DebtManager.Remove: {tsFinish.Subtract(tsStart).TotalSeconds}");
            tsStart = tsFinish;
            #endregion

            // The removals are submitted before sp_UpdateQuantity runs for the new bill id.
            data.SubmitChanges();

            data.sp_UpdateQuantity(storeBill.Id, 1, false, SharedData.AllowNegativeInventory);

            // Same tax log pairing as in GlobalInsert, linking each source code to the unchanged
            // bill code.
            if (StoreBillFromInside != null && StoreBillFromInside.Acc_General != null)
            {
                for (int i = 0; i < StoreBillFromInside.Acc_General.AutoCodeList.Count; i++)
                    TaxManager.SaveLog(data, MappingBillType.PhieuXuat, StoreBillFromInside.Acc_General.AutoCodeList[i], general.AutoCode);
            }

            data.SubmitChanges(ConflictMode.FailOnFirstConflict);

            tsFinish = new TimeSpan(DateTime.Now.Ticks);
            Debug.WriteLine($"UpdateExport: {tsFinish.Subtract(tsBegin).TotalSeconds}");
        }
        /// <summary>
        /// Same wrapper pattern as Insert, around GlobalUpdate. generalDetailsOld goes in as
        /// GlobalUpdate's GeneralDetailList, whose value GlobalUpdate replaces. On success the view
        /// gets the new header's Id, which differs from generalOld.Id.
        /// </summary>
        internal void Update(Acc_General generalOld, Acc_General general, Acc_StoreBill storeBillOld, Acc_StoreBill storeBill, List<Acc_GeneralDetail> generalDetailsOld, List<Acc_StoreBillDetail> storeBillDetailsOld, List<StoreBillDetailInfo> storeBillDetailsInfo, string reason, ViewStore_Bill StoreBillFromInside)
        {
            var action = new ActionItem(View, () =>
            {
                try
                {
                    using (var data = CreateInstance())
                    {
                        using (var scope = new TransactionScope())
                        {
                            GlobalUpdate(data, generalOld, general, storeBillOld, storeBill, generalDetailsOld, storeBillDetailsOld, storeBillDetailsInfo, reason, StoreBillFromInside);
                            data.SubmitChanges();
                            scope.Complete();
                        }
                    }
                    Action act = delegate
                    {
                        View.Show_Update(general.Id);
                    };
                    ActionItem.UIThreadCall(act);

                }
                catch (Exception ex)
                {
                    ActionItem.UIThreadCall(delegate
                    {
                        ExceptionHelper.WriteLog(ex);
                    });
                    Action act = delegate { View.Show_Error(); };
                    ActionItem.UIThreadCall(act);
                }
            });
            action.Run();
        }

        /// <summary>
        /// Loads the element rows whose CombineProductId equals ProductId, with each row's
        /// ERP_Product1, its shared product and unit eager-loaded, and passes them to
        /// View.ShowProductElements. Unlike the GetData methods, it runs its ActionItem itself.
        /// </summary>
        internal void GetProductElement(int ProductId)
        {
            var item = new ActionItem(View, () =>
            {
                using (var data = CreateInstance())
                {
                    var options = new DataLoadOptions();
                    options.LoadWith<ERP_ProductElement>(c => c.ERP_Product1);
                    options.LoadWith<ERP_Product>(c => c.Shared_Product);
                    options.LoadWith<Shared_Product>(c => c.ERP_Unit);
                    data.LoadOptions = options;
                    var productElement = data.ERP_ProductElements.Where(c => c.CombineProductId == ProductId).ToList();
                    ActionItem.UIThreadCall(() => View.ShowProductElements(productElement));
                }
            });
            item.Run();
        }
        /// <summary>
        /// Runs synchronously and returns each CombineProductId that has at least one element row,
        /// listed once each.
        /// </summary>
        internal List<int> GetProductHasElement()
        {
            using (var data = CreateInstance())
            {
                return data.ERP_ProductElements.Select(c => c.CombineProductId).Distinct().ToList();
            }
        }
        /// <summary>
        /// Finds the highest-Id bill of the current center that has a non-empty BillNo and has not
        /// been replaced, then shows that BillNo. The ActionItem is created with no view, and if no
        /// bill matches, the view is not called.
        /// </summary>
        internal void GetNextBillNo()
        {
            var action = new ActionItem(null, () =>
            {
                using (var data = CreateInstance())
                {
                    var maxBillNo = (from c in data.Acc_StoreBills
                                     where c.Acc_General.ERP_SubBranch.CenterId == SystemConfig.CenterId && c.BillNo.Length > 0 && c.Acc_General.ReplaceById == null
                                     orderby c.Id descending
                                     select c).FirstOrDefault();
                    if (maxBillNo != null)
                        ActionItem.UIThreadCall(() => View.ShowBillNo(maxBillNo.BillNo));
                }
            });
            action.Run();
        }
    }
}

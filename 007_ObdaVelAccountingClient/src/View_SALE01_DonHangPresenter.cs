/*
 * Loads, saves, edits and approves sales orders for the sales-order view and serves lookups that
 * view needs: products with their stock, care services, order state, and mappings from the web
 * shop's products and companies to ERP ids. Each database call opens and disposes its own
 * ERPSystemDataContext or LinkWebDataContext, so no data context outlives a method. Methods that
 * feed the view wrap their work in an ActionItem bound to View and return their results through
 * ActionItem.UIThreadCall to the view's Show_ methods. The static methods return their results
 * directly to the caller. Inserts and updates of an order and its detail rows run inside a
 * TransactionScope, and the order email is built only after the scope completes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Library.InterLinq;
using ObdaVel.Accounting.Shared;
using ObdaVel.Accounting.Shared.ClientClass;
using ObdaVel.Infrastructure.Module.Utilities;
using System.Transactions;
using System.Data.Linq;


namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Presenter for IView_SALE01_DonHang. It holds no fields of its own, so every method reads and
    /// writes only the database and the objects passed in.
    /// </summary>
    public class View_SALE01_DonHangPresenter : Presenter<IView_SALE01_DonHang>
    {

        #region -- Members Methods --

        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        /// <summary>
        /// Closes the view through base.CloseView.
        /// </summary>
        public override void OnCloseView()
        {
            base.CloseView();
        }

        /// <summary>
        /// Reads an order's state through the GetSOOrderState procedure, which returns it in a ref
        /// parameter. A null result comes back as 0.
        /// </summary>
        public static int GetStateOrder(int orderId)
        {
            using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
            {
                int? state = 0;
                db.GetSOOrderState(orderId, ref state);
                return state.GetValueOrDefault();
            }
        }

        /// <summary>
        /// Finds the first care service whose AutoCode equals code, or returns null when none
        /// matches. The context is disposed before the entity is returned.
        /// </summary>
        internal Care_Service GetServiceByCode(string code)
        {

            Care_Service result = null;
            using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
            {
                result = db.Care_Services.FirstOrDefault(c => c.AutoCode == code);
            }

            return result;
        }

        /// <summary>
        /// Returns an ActionItem without running it, so the caller decides when the load starts.
        /// When it runs, it passes the loaded order, or null, to View.Show_DataById.
        /// </summary>
        internal ActionItem GetDataById(int id)
        {
            return new ActionItem(View,
                () =>
                {
                    SO_Order order = new SO_Order();
                    using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                    {
                        // The LoadWith chain fetches the detail rows, their product, store, care
                        // service, shared product and unit in the same query. This lets the view
                        // read that graph after the context is disposed.
                        DataLoadOptions option = new DataLoadOptions();
                        option.LoadWith<SO_Order>(c => c.SO_OrderDetails);
                        option.LoadWith<SO_OrderDetail>(c => c.ERP_Product);
                        option.LoadWith<SO_OrderDetail>(c => c.ERP_Store);
                        option.LoadWith<SO_OrderDetail>(c => c.Care_Service);
                        option.LoadWith<ERP_Product>(c => c.Shared_Product);
                        option.LoadWith<Shared_Product>(c => c.ERP_Unit);
                        db.LoadOptions = option;
                        // An IsRetail value of null counts as false. A retail order, or an unknown
                        // id, gives null, which replaces the empty SO_Order created above.
                        order = db.SO_Orders.FirstOrDefault(c => c.IsRetail.GetValueOrDefault() == false && c.Id == id);
                    }


                    ActionItem.UIThreadCall(() => View.Show_DataById(order));
                });
        }

        /// <summary>
        /// Builds the product picker list from the cached product list plus stock summed per
        /// product. Stock comes from one store, or from every store of SystemConfig.SubBranchId
        /// when storeId is 0 or less. Ids in productIds are always listed, even with no stock, so
        /// products already on an order stay selectable.
        /// </summary>
        public static List<ProductSearchInfo> GetProducts(int storeId, List<int> productIds)
        {

            List<Caches_ProductFull> productList = SharedData.ProductList();

            using (ERPSystemDataContext dbERP = ERPSystemHelper.CreateInstance())
            {

                // The predicate starts as true, and each And narrows it. The whole filter runs as
                // one query on Store_CurrentInventory.
                var predicate = PredicateBuilder.True<Store_CurrentInventory>();
                if (storeId > 0)
                    predicate = predicate.And(c => c.StoreId == storeId);
                else
                    predicate = predicate.And(c => c.ERP_Store.BranchId == SystemConfig.SubBranchId);
                // With ids given, zero or negative stock rows are still fetched for those
                // products, so their real quantity (possibly 0 or below) is summed rather than
                // left out.
                if (productIds.Count > 0)
                    predicate = predicate.And(c => c.Quantity > 0 || productIds.Contains(c.ProductId));
                else
                    predicate = predicate.And(c => c.Quantity > 0);

                var productCurrentInventoryList = dbERP.Store_CurrentInventories.Where(predicate).ToList();

                // Groups the fetched rows so one product's quantities across several stores of the
                // branch can be added. For example, rows of 3 and 5 give a Quantity of 8.
                var productCount = productCurrentInventoryList.GroupBy(c => c.ProductId).ToList();

                List<ProductSearchInfo> result = new List<ProductSearchInfo>();

                foreach (var item in productList)
                {
                    int count = 0;

                    var productGroup = productCount.FirstOrDefault(c => c.Key == item.Id);
                    if (productGroup != null)
                        count = productGroup.Sum(c => c.Quantity);

                    // A product is listed when it was asked for, when its type allows ordering
                    // over stock, when it is not a stocked item, or when its summed quantity is
                    // positive. Other products with no stock are left out.
                    if (productIds.Contains(item.Id) || item.IsAllowOrderOver || !item.IsStock || count > 0)
                    {
                        result.Add(new ProductSearchInfo()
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
                            Quantity = count,
                            Price = 0,

                        });
                    }
                }

                // Enumerable.OrderBy is stable, and each later OrderBy re-sorts the whole list.
                // The final order is therefore by type name, then group name, then product name.
                return result.OrderBy(c => c.ProductName).OrderBy(c => c.ProductGroupName).OrderBy(c => c.ProductTypeName).ToList();
            }
        }

        /// <summary>
        /// Saves a new order with its detail rows in the background and reports the new id through
        /// View.Show_Insert. When orderOnlineId is positive, it also marks the matching web order
        /// as handled. Any failure before that point is logged and reported through
        /// View.Show_Error.
        /// </summary>
        internal void Insert(long orderOnlineId, SO_Order order, List<OrderDetailInfo> listOrderDetailInfo)
        {
            new ActionItem(View, () =>
            {
                try
                {
                    // The order header and its details are written in one transaction, so a
                    // failure on the details also rolls back the header.
                    using (TransactionScope scope = new TransactionScope())
                    {
                        using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                        {

                            // The code is drawn for the "DonHang" series from the order date and
                            // sub-branch code inside the same transaction. If the transaction
                            // fails, the order is not saved with it.
                            string autoCode = AutoGenerateCode.Generate(db, "DonHang", order.CreatedDate, SystemConfig.SubBranchCode, "", "");
                            order.AutoCode = autoCode;
                            db.SO_Orders.InsertOnSubmit(order);
                            // This first SubmitChanges has to run before the details are built,
                            // because they take OrderId from order.Id, which is filled in by this
                            // insert.
                            db.SubmitChanges();

                            List<SO_OrderDetail> od = new List<SO_OrderDetail>();
                            foreach (OrderDetailInfo item in listOrderDetailInfo)
                            {
                                // Nullable discount, unpaid amount and output store become 0 when
                                // absent. Discription is always stored empty.
                                SO_OrderDetail detail = new SO_OrderDetail()
                                {
                                    OrderId = order.Id,
                                    DiscountAmount = item.DiscountAmount.GetValueOrDefault(),
                                    UnpaidAmount = item.UnpaidAmount.GetValueOrDefault(),
                                    OutputStoreId = item.OutputStoreId.GetValueOrDefault(),
                                    ProductAmount = item.ProductAmount,
                                    ProductId = item.ProductId,
                                    Price = item.Price,
                                    MinPrice = item.MinPrice,
                                    Quantity = item.Quantity,
                                    CareServiceId = item.CareServiceId,
                                    Discription = ""
                                };
                                od.Add(detail);
                            }

                            db.SO_OrderDetails.InsertAllOnSubmit(od);
                            db.SubmitChanges();
                        }

                        // Without Complete, disposing the scope rolls back both inserts.
                        scope.Complete();
                    }

                    // Runs after the commit. If it throws, the outer catch reports an error even
                    // though the order is already saved.
                    EmailBuilder.SOBuilder(order.Id);



                    if (orderOnlineId > 0)
                    {
                        // Failures while flagging the web order are swallowed, so the view still
                        // gets Show_Insert for the saved order. A missing LnkOrder is skipped.
                        try
                        {
                            using (LinkWebDataContext context = LinkWebHelper.CreateInstance())
                            {

                                var orderLnk = context.LnkOrders.FirstOrDefault(c => c.Id == orderOnlineId);
                                if (orderLnk != null)
                                {
                                    orderLnk.IsCheck = true;
                                    context.SubmitChanges();
                                }

                            }

                        }
                        catch
                        {
                        }
                    }

                    ActionItem.UIThreadCall(() => View.Show_Insert(order.Id));

                }
                catch (Exception ex)
                {

                    // The log write and the error display are queued as two separate UIThreadCall
                    // calls.
                    ActionItem.UIThreadCall(() => ExceptionHelper.WriteLog(ex));
                    ActionItem.UIThreadCall(() => View.Show_Error());

                }
            }).Run();
        }

        /// <summary>
        /// Rewrites an existing unprocessed order in the background. It copies header fields from
        /// orderNew onto the stored row and replaces every detail row with rows built from
        /// listOrderDetailInfo.
        /// </summary>
        internal void Update(SO_Order orderOld, SO_Order orderNew, List<OrderDetailInfo> listOrderDetailInfo)
        {
            new ActionItem(View, () =>
            {
                try
                {

                    using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                    {

                        using (TransactionScope scope = new TransactionScope())
                        {
                            var order = db.SO_Orders.FirstOrDefault(c => c.Id == orderOld.Id);
                            // This is optimistic concurrency. The Timestamp held by the caller
                            // must match the stored one, otherwise someone changed or deleted the
                            // order after it was loaded.
                            if (order == null || orderOld.Timestamp != order.Timestamp)
                                throw new Exception("Dữ liệu này đã bị thay đổi bởi người khác.\nBạn nên nạp lại dữ liệu.");

                            // Only orders with StateId 0 or less can be edited. Once an order has
                            // any positive state, it can no longer be changed here.
                            if (order.StateId > 0)
                                throw new Exception("Đơn hàng đã được xử lý.");

                            order.BranchId = orderNew.BranchId;
                            // The order keeps the code it already has. No new code is drawn on
                            // update.
                            order.AutoCode = orderOld.AutoCode;
                            order.CreatedDate = orderNew.CreatedDate;
                            order.PayByCash = orderNew.PayByCash;
                            order.CreatedById = orderNew.CreatedById;
                            order.Description = orderNew.Description;
                            order.InsideDescription = orderNew.InsideDescription;
                            order.ContactId = orderNew.ContactId;
                            order.ContactName = orderNew.ContactName;
                            order.ContactAddress = orderNew.ContactAddress;
                            order.ContactTaxCode = orderNew.ContactTaxCode;
                            order.DeliveryAddress = orderNew.DeliveryAddress;
                            order.SaleEmployeeId = orderNew.SaleEmployeeId;
                            order.UnpaidAmount = orderNew.UnpaidAmount;

                            // Old details are deleted and submitted first, then the new set is
                            // inserted. Both steps sit in the same scope, so a failed insert also
                            // restores the deleted rows.
                            db.SO_OrderDetails.DeleteAllOnSubmit(order.SO_OrderDetails);
                            db.SubmitChanges(ConflictMode.FailOnFirstConflict);

                            List<SO_OrderDetail> od = new List<SO_OrderDetail>();

                            foreach (OrderDetailInfo item in listOrderDetailInfo)
                            {
                                SO_OrderDetail detail = new SO_OrderDetail()
                                {
                                    OrderId = order.Id,
                                    DiscountAmount = item.DiscountAmount.GetValueOrDefault(),
                                    UnpaidAmount = item.UnpaidAmount.GetValueOrDefault(),
                                    OutputStoreId = item.OutputStoreId.GetValueOrDefault(),
                                    ProductAmount = item.ProductAmount,
                                    ProductId = item.ProductId,
                                    Price = item.Price,
                                    MinPrice = item.MinPrice,
                                    Quantity = item.Quantity,
                                    CareServiceId = item.CareServiceId,
                                    Discription = ""
                                };
                                od.Add(detail);
                            }

                            db.SO_OrderDetails.InsertAllOnSubmit(od);
                            db.SubmitChanges();

                            scope.Complete();
                        }

                    }

                    // Uses orderNew.Id for the email and the view, while the row was looked up by
                    // orderOld.Id.
                    EmailBuilder.SOBuilder(orderNew.Id);

                    ActionItem.UIThreadCall(() => View.Show_Update(orderNew.Id));
                }
                catch (Exception ex)
                {
                    ActionItem.UIThreadCall(() => ExceptionHelper.WriteLog(ex));
                    ActionItem.UIThreadCall(() => View.Show_Error());
                }
            }).Run();
        }

        /// <summary>
        /// Runs the same insert as Insert, synchronously and without catching. It does not update a
        /// web order. Exceptions reach the caller, and on success it returns the new order id.
        /// </summary>
        public static int SaveOrder(SO_Order order, List<OrderDetailInfo> listOrderDetailInfo)
        {
            using (TransactionScope scope = new TransactionScope())
            {
                using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                {

                    string autoCode = AutoGenerateCode.Generate(db, "DonHang", order.CreatedDate, SystemConfig.SubBranchCode, "", "");
                    order.AutoCode = autoCode;
                    db.SO_Orders.InsertOnSubmit(order);
                    db.SubmitChanges();

                    List<SO_OrderDetail> od = new List<SO_OrderDetail>();
                    foreach (OrderDetailInfo item in listOrderDetailInfo)
                    {
                        SO_OrderDetail detail = new SO_OrderDetail()
                        {
                            OrderId = order.Id,
                            DiscountAmount = item.DiscountAmount.GetValueOrDefault(),
                            UnpaidAmount = item.UnpaidAmount.GetValueOrDefault(),
                            OutputStoreId = item.OutputStoreId.GetValueOrDefault(),
                            ProductAmount = item.ProductAmount,
                            ProductId = item.ProductId,
                            Price = item.Price,
                            MinPrice = item.MinPrice,
                            Quantity = item.Quantity,
                            CareServiceId = item.CareServiceId,
                            Discription = ""
                        };
                        od.Add(detail);
                    }

                    db.SO_OrderDetails.InsertAllOnSubmit(od);
                    db.SubmitChanges();
                }

                scope.Complete();
            }

            // Runs only after the transaction has committed, so the email covers a saved order.
            EmailBuilder.SOBuilder(order.Id);

            return order.Id;
        }

        /// <summary>
        /// Kiểm tra còn đồ trong kho ko
        /// </summary>
        private bool CheckRemain(int OrderId, out string productName, out int RemainQuantity, out int InventoryQuantity)
        {
            productName = string.Empty;
            RemainQuantity = 0;
            InventoryQuantity = 0;

            using (ERPSystemDataContext dbERP = ERPSystemHelper.CreateInstance())
            {
                // All lines of the order are loaded, so the order's own quantity per product can
                // be summed later.
                List<SO_OrderDetail> orderDetails = dbERP.SO_OrderDetails.Where(c => c.OrderId == OrderId).ToList();

                // Only products whose type does not allow ordering over stock are checked. A null
                // IsAllowOrderOver counts as not allowed.
                var storeIdList = (from c in dbERP.SO_OrderDetails
                                   where c.OrderId == OrderId && c.ERP_Product.Shared_Product.Shared_ProductType.IsAllowOrderOver.GetValueOrDefault(false) == false
                                   select new { c.OutputStoreId, c.ProductId, Name = c.ERP_Product.Shared_Product.Name }).ToList();

                if (storeIdList.Count > 0)
                {
                    // The store is taken from the first matching line, and every product is
                    // checked against that one store.
                    var storeId = storeIdList[0].OutputStoreId;
                    var ProductIds = storeIdList.Select(c => c.ProductId).Distinct().ToList();

                    var inventory = dbERP.Store_CurrentInventories.Where(c => c.StoreId == storeId && ProductIds.Contains(c.ProductId)).ToList();

                    RemainQuantity = 0;
                    InventoryQuantity = 0;

                    foreach (var productid in ProductIds)
                    {
                        // sp_OrderQuantity is called with today's time as both dates for each
                        // product and store. Its OrderQuantity and ExportQuantity columns are
                        // summed, with nulls counted as 0.
                        var list = dbERP.sp_OrderQuantity(SystemConfig.CenterId, DateTime.Now, DateTime.Now, productid, storeId)
                            .ToList();

                        if (list != null)
                        {
                            // The stock is reset for each product, so a product with no inventory
                            // row in the store counts as 0 and not as the previous product's
                            // stock.
                            InventoryQuantity = 0;
                            var orderQuantity = list.Sum(c => c.OrderQuantity.GetValueOrDefault(0));
                            var exportQuantity = list.Sum(c => c.ExportQuantity.GetValueOrDefault(0));
                            var currentOrderQuantity = orderDetails.Where(c => c.ProductId == productid).Sum(c => c.Quantity);
                            var currentInventory = inventory.FirstOrDefault(c => c.ProductId == productid);
                            if (currentInventory != null)
                                InventoryQuantity = currentInventory.Quantity;

                            // For example, with 5 ordered, 2 exported, 4 on this order and 10 in
                            // stock, the total is 11. Since 11 is more than 10, the method returns
                            // true with RemainQuantity set to 11 - 4 = 7.
                            RemainQuantity = orderQuantity + exportQuantity + currentOrderQuantity;
                            if (RemainQuantity > InventoryQuantity)
                            {
                                RemainQuantity -= currentOrderQuantity;
                                productName = storeIdList.Where(c => c.ProductId == productid).First().Name;
                                return true;
                            }
                        }

                    }
                }
            }



            return false;

        }

        /// <summary>
        /// Moves an order to stateId and records who acted, depending on quyenxem. For stateId 4,
        /// it first runs the stock check on the calling thread and asks the user to confirm. A "no"
        /// answer ends the call before any background work starts.
        /// </summary>
        internal void Review(int id, Binary timestamp, int stateId, int quyenxem, string reason)
        {
            string productName;
            int remainQuantity, inventoryQuantity;
            if (stateId == 4 && CheckRemain(id, out productName, out remainQuantity, out inventoryQuantity))
            {
                if (!MessageHelper.ShowQuestion(string.Format("Vật tư {0} sẽ hết hàng. Bạn có muốn duyệt đơn hàng này không?\n Số lượng đã đặt hàng : {1},\nTồn hiện tại: {2}.", productName, remainQuantity, inventoryQuantity)))
                    return;
            }

            new ActionItem(View, () =>
            {
                try
                {

                    using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
                    {
                        var order = db.SO_Orders.FirstOrDefault(c => c.Id == id);
                        // Uses order?.AutoCode because order can be null here, and the message
                        // then shows no code.
                        if (order == null || order.Timestamp != timestamp)
                            throw new Exception($"Đơn hàng {order?.AutoCode} đã bị thay đổi bởi người khác.\nBạn nên nạp lại dữ liệu.");

                        int? currentState = 0;
                        db.GetSOOrderState(order.Id, ref currentState);
                        // Refuses to move an order back to an earlier state. A null current state
                        // compares as false, so the change is allowed.
                        if (currentState > stateId)
                            throw new Exception($"Đơn hàng {order.AutoCode} đã được xử lý.\nTrạng thái hiện tại là: {Shared.Constants.OrderState.GetName(currentState.GetValueOrDefault(0))}");



                        order.StateId = stateId;
                        // Values 1 and 2 both set the review fields, and 4 sets the price review
                        // fields. Value 3 sets the guarantee fields, with the reason kept only for
                        // state 7 or 6. Any other value changes only StateId.
                        switch (quyenxem)
                        {
                            case 1:
                                order.ReviewById = SystemConfig.UserLoginId;
                                order.ReviewByDate = DateTime.Now;
                                order.ReviewDescription = reason;
                                break;
                            case 4:
                                order.ReviewPriceById = SystemConfig.UserLoginId;
                                order.ReviewPriceDate = DateTime.Now;
                                order.ReviewPriceDescription = reason;
                                break;

                            case 2:
                                order.ReviewById = SystemConfig.UserLoginId;
                                order.ReviewByDate = DateTime.Now;
                                order.ReviewDescription = reason;
                                break;
                            case 3:
                                order.GuarantedById = SystemConfig.UserLoginId;
                                order.GuarantedDate = DateTime.Now;
                                if (stateId == 7)
                                    order.GuaranteDescription = reason;
                                else if (stateId == 6)
                                    order.GuaranteResion = reason;

                                break;
                            default:
                                break;
                        }

                        // The save relies on the timestamp check above. There is no
                        // TransactionScope here, so only this one SubmitChanges writes.
                        db.SubmitChanges();

                        EmailBuilder.SOBuilder(order.Id);


                        // Runs only after SubmitChanges and the email build both succeed.
                        ActionItem.UIThreadCall(() => View.Show_Review());
                    }
                }
                catch (Exception ex)
                {
                    ActionItem.UIThreadCall(() => ExceptionHelper.WriteLog(ex));
                    // Unlike Insert and Update, errors here show the exception message itself,
                    // such as the concurrency or already-processed text thrown above.
                    ActionItem.UIThreadCall(() => MessageHelper.ShowMessage(ex.Message));
                }
            }).Run();
        }

        /// <summary>
        /// Starts the remote debt calculation for the current customer code, session and term in
        /// the background. The ActionItem gets no view, and this method adds no error handling.
        /// </summary>
        internal void CalulateDebt()
        {
            new ActionItem(null, () =>
            {
                AccClient.Proxy.DebtCalculate(SystemConfig.CustomerCode, Synchronization.SessionId, SharedData.CurrentTermId);
            }).Run();
        }
        #endregion

        #region -- Impliment Methods --

        /// <summary>
        /// Returns an unstarted ActionItem that loads a web-shop order with its detail lines and
        /// their products. It passes the order, or null for an unknown id, to
        /// View.Show_DataFromOrderOnline.
        /// </summary>
        internal ActionItem GetDataFromOderOnline(long id)
        {
            return new ActionItem(View,
                () =>
                {

                    LnkOrder order = new LnkOrder();
                    using (LinkWebDataContext db = LinkWebHelper.CreateInstance())
                    {
                        DataLoadOptions option = new DataLoadOptions();
                        option.LoadWith<LnkOrder>(c => c.LnkOrderDetails);
                        option.LoadWith<LnkOrderDetail>(c => c.LnkProduct);

                        db.LoadOptions = option;
                        order = db.LnkOrders.FirstOrDefault(c => c.Id == id);
                    }


                    ActionItem.UIThreadCall(() => View.Show_DataFromOrderOnline(order));
                });

        }

        /// <summary>
        /// Maps a web product id to its ERP product id through Shared_MapProducts. It returns 0
        /// when no mapping exists.
        /// </summary>
        internal int CheckProductMap(int productMapId)
        {
            using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
            {
                int productId = 0;

                var map = db.Shared_MapProducts.FirstOrDefault(c => c.WebId == productMapId);
                if (map != null)
                    productId = map.ERPId;
                return productId;
            }
        }

        /// <summary>
        /// Finds the mapped ERP contact by company name. Both sides are trimmed and upper-cased, so
        /// spacing at the ends and letter case do not matter. It returns 0 when no mapping matches.
        /// </summary>
        internal int CheckContactMap(string contactName)
        {
            using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
            {
                int contactId = 0;

                var map = db.Shared_MapContacts.FirstOrDefault(c => c.CompanyName.Trim().ToUpper() == contactName.Trim().ToUpper());
                if (map != null)
                    contactId = map.ContactId;
                return contactId;
            }
        }

        /// <summary>
        /// Synchronous form of the load in GetDataById. It uses the same eager-load graph and the
        /// same retail filter, and returns the order, or null for a retail order or unknown id.
        /// </summary>
        public static SO_Order GetSourceById(int id)
        {
            SO_Order order = new SO_Order();
            using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
            {
                DataLoadOptions option = new DataLoadOptions();
                option.LoadWith<SO_Order>(c => c.SO_OrderDetails);
                option.LoadWith<SO_OrderDetail>(c => c.ERP_Product);
                option.LoadWith<SO_OrderDetail>(c => c.ERP_Store);
                option.LoadWith<SO_OrderDetail>(c => c.Care_Service);
                option.LoadWith<ERP_Product>(c => c.Shared_Product);
                option.LoadWith<Shared_Product>(c => c.ERP_Unit);
                db.LoadOptions = option;
                order = db.SO_Orders.FirstOrDefault(c => c.IsRetail.GetValueOrDefault() == false && c.Id == id);
            }
            return order;
        }

        /// <summary>
        /// Builds the same product picker list as the storeId overload. When storeId is 0 or less,
        /// stock is summed over the stores of SystemConfig.SubBranchId.
        /// </summary>
        public static List<ProductSearchInfo> GetProducts(short branchId, int storeId, List<int> productIds)
        {

            List<Caches_ProductFull> productList = SharedData.ProductList();

            using (ERPSystemDataContext dbERP = ERPSystemHelper.CreateInstance())
            {

                var predicate = PredicateBuilder.True<Store_CurrentInventory>();
                if (storeId > 0)
                    predicate = predicate.And(c => c.StoreId == storeId);
                else
                    predicate = predicate.And(c => c.ERP_Store.BranchId == SystemConfig.SubBranchId);
                if (productIds.Count > 0)
                    predicate = predicate.And(c => c.Quantity > 0 || productIds.Contains(c.ProductId));
                else
                    predicate = predicate.And(c => c.Quantity > 0);

                var productCurrentInventoryList = dbERP.Store_CurrentInventories.Where(predicate).ToList();

                var productCount = productCurrentInventoryList.GroupBy(c => c.ProductId).ToList();

                List<ProductSearchInfo> result = new List<ProductSearchInfo>();

                foreach (var item in productList)
                {
                    int count = 0;

                    var productGroup = productCount.FirstOrDefault(c => c.Key == item.Id);
                    if (productGroup != null)
                        count = productGroup.Sum(c => c.Quantity);

                    // Uses the same inclusion rule as the other overload. Asked-for,
                    // over-orderable or non-stocked products are listed even when their stock is
                    // 0.
                    if (productIds.Contains(item.Id) || item.IsAllowOrderOver || !item.IsStock || count > 0)
                    {

                        result.Add(new ProductSearchInfo()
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
                            Quantity = count,
                            Price = 0,

                        });

                    }
                }

                // Because the sort is stable and runs three times, the list ends up ordered by
                // type name, then group name, then product name.
                return result.OrderBy(c => c.ProductName).OrderBy(c => c.ProductGroupName).OrderBy(c => c.ProductTypeName).ToList();
            }
        }
        #endregion

        #region -- Event --


        #endregion
    }
}

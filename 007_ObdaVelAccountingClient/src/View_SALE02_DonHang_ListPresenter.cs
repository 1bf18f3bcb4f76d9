/*
 * Drives the sales-order list screen: it loads orders for a date range, either one row per order
 * or one row per order line, narrows them by the user's filters and by the contacts a non-admin
 * salesperson is assigned, sorts them, and hands them to the view. It also deletes unprocessed
 * orders and moves orders through the review steps selected by quyenxem. Both of those compare the
 * row timestamp read with the list against the database, so a stale screen cannot overwrite
 * another user's change. Instance methods build or run ActionItem jobs whose results and errors
 * reach the view through ActionItem.UIThreadCall. The static methods repeat the same reads and the
 * review update synchronously and leave errors to the caller. Each operation opens and disposes
 * its own context from ERPSystemHelper.CreateInstance, so calls share no data state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Win;
using Infragistics.Win.UltraWinChart;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using System.Windows.Forms;
using ObdaVel.Infrastructure.Module;
 using System.Transactions;
using System.Data.Linq;
using ObdaVel.Infrastructure.Library.InterLinq;
using ObdaVel.Infrastructure.Module.Utilities;



namespace ObdaVel.Accounting.Client
{


    public class View_SALE02_DonHang_ListPresenter : Presenter<IView_SALE02_DonHang_List>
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
        /// Reads the order's current row version, used later as the concurrency token passed to
        /// Delete or Review; returns null when no order has that id.
        /// </summary>
        internal System.Data.Linq.Binary GetTimestampOrder(int orderId)
        {
            using (var plp = ERPSystemHelper.CreateInstance())
            {
                var order = plp.SO_Orders.FirstOrDefault(c => c.Id == orderId);
                return order != null ? order.Timestamp : null;
            }
        }

        /// <summary>
        /// The state comes from the GetSOOrderState procedure through a ref argument that starts at
        /// 0; a null written back is reported as 0.
        /// </summary>
        internal int GetStateOrder(int orderId)
        {
            using (var plp = ERPSystemHelper.CreateInstance())
            {
                int? state = 0;
                plp.GetSOOrderState(orderId, ref state);
                return state.GetValueOrDefault();
            }
        }



        /// <summary>
        /// Builds, but does not run, the job that fills the detail grid; the caller must run it.
        /// IsGroupOrderId picks one row per order (sp_OrderList) or one row per order line with
        /// product fields (sp_OrderDetailList). Both procedures are scoped only by the date range
        /// and SystemConfig.CenterId, so every other filter is applied in memory afterwards.
        /// refresh is only passed through to Show_DataDetail.
        /// </summary>
        internal ActionItem GetDataDetail(DateTime fromDate, DateTime toDate, int contactId, string autoCode, List<int> createdByIds, List<int> reviewByIds, List<int> stateIds, int quyenxem, bool thongbao, bool refresh, bool IsAdmin, bool IsGroupOrderId)
        {
            // The lambda runs when the ActionItem is run, and the id lists are captured by
            // reference, so changing them before then changes which rows pass.
            return new ActionItem(View, () =>
            {
                var result = new List<SaleExportBillDetailInfo>();
                List<int> ResponsibleContactList = null;
                using (var plp = ERPSystemHelper.CreateInstance())
                {
                    // People of the current center are fetched once and matched in memory by Id
                    // against the creator, reviewer, salesperson, guarantor and price-reviewer ids
                    // of each row. An id with no match in this list yields an empty name rather
                    // than null.
                    var listPersons = plp.Shared_Persons.Where(c => c.ERP_SubBranch.CenterId == SystemConfig.CenterId).ToList();

                    // Non-admins see only orders for contacts listed against them in
                    // Acc_SaleStaffContacts. Admins leave the list null, which switches that
                    // filter off. A non-admin with no assigned contacts gets an empty list and
                    // therefore no rows at all.
                    if (!IsAdmin)
                    {
                        ResponsibleContactList = (from c in plp.Acc_SaleStaffContacts where c.StaffId == SystemConfig.UserLoginId select c.ContactId).ToList();
                    }

                    if (IsGroupOrderId)
                    {
                        // One row per order; the procedure's per-order totals can be null and are
                        // defaulted when copied.
                        var list = plp.sp_OrderList(fromDate, toDate, SystemConfig.CenterId).ToList();
                        foreach (var c in list)
                        {
                            var CreatedBy = listPersons.FirstOrDefault(s => s.Id == c.CreatedById);
                            var ReviewByName = listPersons.FirstOrDefault(s => s.Id == c.ReviewById);
                            var SaleName = listPersons.FirstOrDefault(s => s.Id == c.SaleEmployeeId);
                            var GuarantedByName = listPersons.FirstOrDefault(s => s.Id == c.GuarantedById);
                            var ReviewPriceName = listPersons.FirstOrDefault(s => s.Id == c.ReviewPriceById);

                            var row = new SaleExportBillDetailInfo();
                            row.Id = c.Id;
                            row.State = c.StateId;
                            row.ContactId = c.ContactId;
                            row.OrderId = c.OrderId;
                            row.AutoCode = c.AutoCode;
                            row.CreatedDate = c.CreatedDate;
                            row.CreatedById = c.CreatedById;
                            row.ContactName = c.ContactName;
                            row.StoreName = c.StoreName;
                            row.CreatedByName = CreatedBy != null ? CreatedBy.FullName : "";
                            row.SaleName = SaleName != null ? SaleName.FullName : "";
                            row.ReviewBy = c.ReviewById;
                            row.ReviewByName = ReviewByName != null ? ReviewByName.FullName : "";
                            row.ReviewByDate = c.ReviewByDate;
                            row.ReviewDescription = c.ReviewDescription;
                            row.GuarantedBy = c.GuarantedById;
                            row.GuarantedByName = GuarantedByName != null ? GuarantedByName.FullName : "";
                            row.GuarantedDate = c.GuarantedDate;
                            row.GuaranteDescription = c.GuaranteDescription;
                            row.GuaranteResion = c.GuaranteResion;
                            row.ReviewPriceBy = c.ReviewPriceById;
                            row.ReviewPriceByName = ReviewPriceName != null ? ReviewPriceName.FullName : "";
                            row.ReviewPriceDate = c.ReviewPriceDate;
                            row.ReviewPriceDescription = c.ReviewPriceDescription;
                            row.CreatedExportDate = c.CreatedExportDate;

                            row.Timestamp = c.Timestamp;
                            row.Description = c.Description;

                            // Quantity, ProductAmount and Amount become 0 when the procedure
                            // returns null; DiscountAmount is copied as it is.
                            row.Quantity = c.Quantity ?? 0;
                            row.ProductAmount = c.ProductAmount ?? 0;
                            row.DiscountAmount = c.DiscountAmount;
                            row.Amount = c.Amount ?? 0;
                            result.Add(row);
                        }
                    }
                    else
                    {
                        // One row per order line; unlike the grouped branch, this one also carries
                        // the product id, name and code.
                        var list = plp.sp_OrderDetailList(fromDate, toDate, SystemConfig.CenterId).ToList();
                        foreach (var c in list)
                        {
                            var CreatedBy = listPersons.FirstOrDefault(s => s.Id == c.CreatedById);
                            var ReviewByName = listPersons.FirstOrDefault(s => s.Id == c.ReviewById);
                            var SaleName = listPersons.FirstOrDefault(s => s.Id == c.SaleEmployeeId);
                            var GuarantedByName = listPersons.FirstOrDefault(s => s.Id == c.GuarantedById);
                            var ReviewPriceName = listPersons.FirstOrDefault(s => s.Id == c.ReviewPriceById);

                            var row = new SaleExportBillDetailInfo();
                            row.Id = c.Id;
                            row.State = c.StateId;
                            row.ContactId = c.ContactId;
                            row.OrderId = c.OrderId;
                            row.AutoCode = c.AutoCode;
                            row.CreatedDate = c.CreatedDate;
                            row.CreatedById = c.CreatedById;
                            row.ContactName = c.ContactName;
                            row.StoreName = c.StoreName;
                            row.CreatedByName = CreatedBy != null ? CreatedBy.FullName : "";
                            row.SaleName = SaleName != null ? SaleName.FullName : "";
                            row.ReviewBy = c.ReviewById;
                            row.ReviewByName = ReviewByName != null ? ReviewByName.FullName : "";
                            row.ReviewByDate = c.ReviewByDate;
                            row.ReviewDescription = c.ReviewDescription;
                            row.GuarantedBy = c.GuarantedById;
                            row.GuarantedByName = GuarantedByName != null ? GuarantedByName.FullName : "";
                            row.GuarantedDate = c.GuarantedDate;
                            row.GuaranteDescription = c.GuaranteDescription;
                            row.GuaranteResion = c.GuaranteResion;
                            row.ReviewPriceBy = c.ReviewPriceById;
                            row.ReviewPriceByName = ReviewPriceName != null ? ReviewPriceName.FullName : "";
                            row.ReviewPriceDate = c.ReviewPriceDate;
                            row.ReviewPriceDescription = c.ReviewPriceDescription;
                            row.CreatedExportDate = c.CreatedExportDate;

                            row.Timestamp = c.Timestamp;
                            row.Description = c.Description;

                            row.ProductId = c.ProductId;
                            row.ProductName = c.ProductName;
                            row.ProductCode = c.ProductCode;

                            // Line quantity and amounts are copied without defaulting, except
                            // Amount, which becomes 0 when null.
                            row.Quantity = c.Quantity;
                            row.ProductAmount = c.ProductAmount;
                            row.DiscountAmount = c.DiscountAmount;
                            row.Amount = c.Amount ?? 0;
                            result.Add(row);
                        }
                    }

                    // Each filter below rebuilds the list from the mapped rows. An empty id list,
                    // or a contactId of 0 or less, means that filter is skipped rather than
                    // matching nothing.
                    if (ResponsibleContactList != null)
                    {
                        result = result.Where(c => ResponsibleContactList.Contains(c.ContactId)).ToList();
                    }
                    if (stateIds.Count > 0)
                    {
                        result = result.Where(c => stateIds.Contains(c.State)).ToList();
                    }
                    if (contactId > 0)
                    {
                        result = result.Where(c => c.ContactId == contactId).ToList();
                    }
                    if (!string.IsNullOrWhiteSpace(autoCode))
                    {
                        // The code filter is a case-sensitive substring test, and rows whose
                        // AutoCode is null are dropped whenever a code is given.
                        result = result.Where(c => c.AutoCode != null && c.AutoCode.Contains(autoCode)).ToList();
                    }
                    if (createdByIds.Count > 0)
                    {
                        result = result.Where(c => createdByIds.Contains(c.CreatedById)).ToList();
                    }
                    if (reviewByIds.Count > 0)
                    {
                        // A missing reviewer is compared as 0, as in GetData.
                        result = result.Where(c => reviewByIds.Contains(c.ReviewBy.GetValueOrDefault())).ToList();
                    }

                    // When notices are requested, the user's review step picks which waiting
                    // states raise one. Step 1 checks states 2 or 3, step 4 checks state 1, step 2
                    // checks states 4 or 6, and step 3 checks state 5. The check runs on the
                    // already filtered rows, and since quyenxem holds a single value, at most one
                    // notice is shown.
                    if (thongbao && quyenxem == 1 && result.Any(c => c.State == 2 || c.State == 3))
                    {
                        ActionItem.UIThreadCall(() => this.ShowNotify("Có đơn hàng chờ duyệt công nợ."));
                    }

                    else if (thongbao && quyenxem == 4 && result.Any(c => c.State == 1))
                    {
                        ActionItem.UIThreadCall(() => this.ShowNotify("Có đơn hàng chờ duyệt giá."));
                    }

                    else if (thongbao && quyenxem == 2 && result.Any(c => c.State == 4 || c.State == 6))
                    {
                        ActionItem.UIThreadCall(() => this.ShowNotify("Có đơn hàng cần tạo phiếu xuất."));
                    }

                    else if (thongbao && quyenxem == 3 && result.Any(c => c.State == 5))
                    {
                        ActionItem.UIThreadCall(() => this.ShowNotify("Có đơn hàng cần bảo lãnh."));
                    }
                }

                // Each OrderBy re-sorts the previous result, and LINQ's sort is stable, so the
                // last key wins and the earlier keys only break ties. Rows end up by State
                // ascending, then newest CreatedDate first, then OrderId. For example, an older
                // and a newer state-1 order list the newer one first, and both come above any
                // state-2 order.
                result = result.OrderBy(c => c.OrderId).OrderByDescending(c => c.CreatedDate).OrderBy(c => c.State).ToList();
                // The view is only touched through UIThreadCall, as with every view call in these
                // jobs.
                ActionItem.UIThreadCall(() => View.Show_DataDetail(result, refresh));
            });
        }


        /// <summary>
        /// Builds, but does not run, the job for the order-level grid, which queries SO_Orders
        /// directly instead of a procedure. The date range, branch, contact, code, creator and
        /// reviewer filters are translated into SQL. The responsible-contact and state filters run
        /// in memory afterwards, because the state comes from a separate procedure call per order.
        /// </summary>
        internal ActionItem GetData(DateTime fromDate, DateTime toDate, int contactId, string autoCode,
            List<int> createdByIds, List<int> reviewByIds, List<int> stateIds,
            int quyenxem, bool thongbao, bool refresh, bool IsAdmin)
        {
            return new ActionItem(View, () =>
            {

                List<int> ResponsibleContactList = null;
                var list = new List<SaleExportBillInfo>();
                using (var plp = ERPSystemHelper.CreateInstance())
                {
                    // Asks that the employee links with their people, the order lines, and the
                    // store-bill lines down to Acc_General are loaded together with each order,
                    // for use in the mapping loop. The Shared_Person option applies to every
                    // ERP_Employee loaded, not only the creator.
                    var options = new DataLoadOptions();

                    options.LoadWith<SO_Order>(c => c.ERP_Employee);
                    options.LoadWith<ERP_Employee>(c => c.Shared_Person);
                    options.LoadWith<SO_Order>(c => c.ERP_Employee3);
                    options.LoadWith<SO_Order>(c => c.ERP_Employee1);
                    options.LoadWith<SO_Order>(c => c.ERP_Employee2);
                    options.LoadWith<SO_Order>(c => c.SO_OrderDetails);
                    options.LoadWith<SO_OrderDetail>(c => c.Acc_StoreBillDetails);
                    options.LoadWith<Acc_StoreBillDetail>(c => c.Acc_StoreBill);
                    options.LoadWith<Acc_StoreBill>(c => c.Acc_General);
                    // LoadOptions has to be set before the first query runs on this context,
                    // because LINQ to SQL refuses to change them after that.
                    plp.LoadOptions = options;

                    var predicate = PredicateBuilder.True<SO_Order>();
                    // Dates are compared on their Date part, so both ends count as whole days: a
                    // range from a day to the same day returns every order created that day. The
                    // scope here is SystemConfig.SubBranchId, while GetDataDetail is scoped by
                    // CenterId.
                    predicate = predicate.And(c => c.CreatedDate.Date >= fromDate.Date && c.CreatedDate.Date <= toDate.Date && c.BranchId == SystemConfig.SubBranchId);
                    if (contactId > 0)
                    {
                        predicate = predicate.And(c => c.ContactId == contactId);
                    }
                    if (!string.IsNullOrWhiteSpace(autoCode))
                    {
                        // In SQL this becomes a LIKE pattern, so case sensitivity follows the
                        // database collation rather than .NET string rules.
                        predicate = predicate.And(c => c.AutoCode.Contains(autoCode));
                    }
                    if (createdByIds.Count > 0)
                    {
                        predicate = predicate.And(c => createdByIds.Contains(c.CreatedById));
                    }
                    if (reviewByIds.Count > 0)
                    {
                        predicate = predicate.And(c => reviewByIds.Contains(c.ReviewById.GetValueOrDefault()));
                    }
                    // Orders are materialised here; the loop below works on this list and its
                    // loaded children.
                    var orders = plp.SO_Orders.Where(predicate).ToList();
                    if (!IsAdmin)
                    {
                        ResponsibleContactList = (from c in plp.Acc_SaleStaffContacts where c.StaffId == SystemConfig.UserLoginId select c.ContactId).ToList();
                        
                    }

                    // A single nullable is reused for every order, and GetSOOrderState overwrites
                    // it through ref on each call. A null result is mapped to state 0.
                    int? state = 0;

                    foreach (var item in orders)
                    {
                        var row = new SaleExportBillInfo();
                        row.Id = item.Id;
                        row.ContactId = item.ContactId;
                        row.AutoCode = item.AutoCode;
                        row.CreatedDate = item.CreatedDate;
                        row.CreatedById = item.CreatedById;
                        // The creator's name is read through ERP_Employee.Shared_Person without a
                        // check. The salesperson, reviewer and guarantor names are read only when
                        // their id is set and are empty otherwise.
                        row.CreatedByName = item.ERP_Employee.Shared_Person.FullName;
                        row.ContactName = item.ContactName;
                        row.SaleName = item.SaleEmployeeId != null ? item.ERP_Employee3.Shared_Person.FullName : "";
                        row.ReviewBy = item.ReviewById;
                        row.ReviewByName = item.ReviewById != null ? item.ERP_Employee1.Shared_Person.FullName : "";
                        row.ReviewDescription = item.ReviewDescription;
                        row.GuarantedByName = item.GuarantedById != null ? item.ERP_Employee2.Shared_Person.FullName : "";
                        row.GuaranteDescription = item.GuaranteDescription;
                        // The state shown is not the StateId column but the result of
                        // GetSOOrderState, with one procedure call per order.
                        plp.GetSOOrderState(item.Id, ref state);
                        row.State = state.GetValueOrDefault();

                        // Quantity sums all order lines. QuantityExport sums, across the lines,
                        // the store-bill quantities whose Acc_General has no ReplaceById. Example:
                        // lines of 5 and 3 give Quantity 8. If the first line was issued as 2 on a
                        // bill that was not replaced and 2 on a replaced one, QuantityExport is 2.
                        row.Quantity = item.SO_OrderDetails.Sum(d => d.Quantity);
                        row.QuantityExport = item.SO_OrderDetails.Sum(d => d.Acc_StoreBillDetails.Where(dd => dd.Acc_StoreBill.Acc_General.ReplaceById == null).Sum(s => s.Quantity));
                        row.Timestamp = item.Timestamp;
                        row.Description = item.Description;
                        list.Add(row);
                    }
                    // These two filters need the mapped rows, and the state only exists after the
                    // per-order call, so they run after the loop.
                    if (ResponsibleContactList != null)
                    {
                        list = list.Where(c => ResponsibleContactList.Contains(c.ContactId)).ToList();
                    }
                    if (stateIds.Count > 0)
                    {
                        list = list.Where(c => stateIds.Contains(c.State)).ToList();
                    }
                }

                // This is a stable re-sort, so the final order is State ascending, then newest
                // CreatedDate first.
                list = list.OrderByDescending(c => c.CreatedDate).OrderBy(c => c.State).ToList();
                ActionItem.UIThreadCall(() => View.Show_Data(list, refresh));
            });
        }

        /// <summary>
        /// Deletes an order together with its lines in one transaction, and runs the job at once
        /// instead of returning it. Only an order whose timestamp still matches and whose StateId
        /// is 0 can be deleted. Any other case throws inside the job, where the error is logged and
        /// Show_Delete is not called.
        /// </summary>
        internal void Delete(int id, System.Data.Linq.Binary timestamp)
        {
            new ActionItem(View, () =>
            {
                try
                {
                    using (var plp = ERPSystemHelper.CreateInstance())
                    using (var ts = new TransactionScope())
                    {
                        var options = new DataLoadOptions();
                        options.LoadWith<SO_Order>(c => c.SO_OrderDetails);
                        plp.LoadOptions = options;
                        var order = plp.SO_Orders.FirstOrDefault(c => c.Id == id);
                        // Binary equality compares the bytes, so an order that has been changed or
                        // removed since the list was loaded fails here.
                        if (order == null || order.Timestamp != timestamp)
                            throw new Exception("Dữ liệu này đã bị thay đổi bởi người khác.\nBạn nên nạp lại dữ liệu.");
                        if (order.StateId != 0)
                            throw new Exception("Đơn hàng đã xử lý");
                        // The lines are queued before the order and both are sent in one
                        // SubmitChanges inside the scope. Without ts.Complete, disposing the scope
                        // rolls all of it back.
                        plp.SO_OrderDetails.DeleteAllOnSubmit(order.SO_OrderDetails.ToList());
                        plp.SO_Orders.DeleteOnSubmit(order);

                        plp.SubmitChanges();
                        ts.Complete();
                    }



                    // Reached only after the transaction has completed.
                    ActionItem.UIThreadCall(() => View.Show_Delete());

                }
                catch (Exception ex)
                {
                    ActionItem.UIThreadCall(() => ExceptionHelper.WriteLog(ex));
                }
            }).Run();

        }





        /// <summary>
        /// Reports whether approving an order would push one of its stock-limited products past the
        /// inventory of the order's output store. Only lines whose product type does not allow
        /// ordering over (IsAllowOrderOver false or null) take part. The output store of the first
        /// such line is used for all of them. Returns true for the first product that exceeds,
        /// filling in its name, the quantity already committed excluding this order, and its
        /// inventory.
        /// </summary>
        private bool CheckRemain(int OrderId,out string productName, out int RemainQuantity, out int InventoryQuantity)
        {
            productName = string.Empty;
            RemainQuantity = 0;
            InventoryQuantity =0;

            using (var plp = ERPSystemHelper.CreateInstance())
            {
                
                // Every line of the order is kept here, including products that may be
                // over-ordered, so that this order's own quantity can be summed per product.
                var orderdetails = plp.SO_OrderDetails.Where(c => c.OrderId == OrderId).ToList();

                var query =
               from c in plp.SO_OrderDetails
               where c.OrderId == OrderId && c.ERP_Product.Shared_Product.Shared_ProductType.IsAllowOrderOver.GetValueOrDefault(false) == false
               select new { c.OutputStoreId,c.ProductId, c.ERP_Product.Shared_Product.Name };

               var currentHave = query.ToList();
                if (currentHave.Count > 0)
                {
                    var storeId = currentHave[0].OutputStoreId;
                    var ProductIds = (from c in currentHave
                                      select c.ProductId).Distinct().ToList();
                    var inventory = (from c in plp.Store_CurrentInventories
                                     where c.StoreId == storeId && ProductIds.Contains(c.ProductId)
                                     select c).ToList();
                    RemainQuantity = 0;
                    InventoryQuantity = 0;
                    foreach (var productid in ProductIds)
                    {
                        // sp_OrderQuantity is called per product and store, with today as both
                        // ends of its range. Its order and export quantities are summed below,
                        // with nulls counted as 0.
                        var orderQuantityResult = plp.sp_OrderQuantity(SystemConfig.CenterId, DateTime.Now, DateTime.Now, productid, storeId).ToList();
                        if (orderQuantityResult != null)
                        {
                            // Inventory is reset for each product, so one product's stock never
                            // carries over to the next.
                            InventoryQuantity = 0;

                            int totalOrder = orderQuantityResult.Sum(c => c.OrderQuantity ?? 0);
                            int totalExport = orderQuantityResult.Sum(c => c.ExportQuantity ?? 0);

                            int currentHaveorder = orderdetails.Where(c => c.ProductId == productid).Sum(c => c.Quantity);

                            var inventoryresult = inventory.Where(c => c.ProductId == productid).FirstOrDefault();
                            if(inventoryresult!=null)
                                InventoryQuantity = inventoryresult.Quantity;
                            // Demand is what was ordered and exported elsewhere plus this order.
                            // Example: totalOrder 10, totalExport 4 and this order 6 give 20. With
                            // 15 in stock, 20 > 15, so the method returns true with RemainQuantity
                            // 14 and InventoryQuantity 15. A product with no inventory row counts
                            // as 0 in stock.
                            RemainQuantity = totalOrder + totalExport + currentHaveorder;

                            if (RemainQuantity > InventoryQuantity)
                            {
                                RemainQuantity = RemainQuantity - currentHaveorder;
                                productName = currentHave.Where(c => c.ProductId == productid).First().Name;
                                return true;
                            }
                        }


                    }


                }
            }
            // Reached when no product exceeds its stock or the order has no stock-limited lines.
            // The out values then hold the last product checked, or their starting zeros.
            return false;
        }
        /// <summary>
        /// Moves an order to stateId as the reviewer of step quyenxem, recording who, when and why.
        /// Only a target state of 4 runs the stock check. That check runs on the calling thread
        /// because it may ask the user to confirm, and declining returns before anything is
        /// written. The update itself runs as a background job started at once.
        /// </summary>
        internal void Review(int id, System.Data.Linq.Binary timestamp, int stateId, int quyenxem, string reason)
        {


            string productName;
            int remainQuantity;
            int inventoryQuantity;

            if (stateId == 4 && CheckRemain(id, out productName, out remainQuantity, out inventoryQuantity))
            {
                
                // The question shows the quantity already committed elsewhere and the current
                // stock, both taken from CheckRemain.
                if (!MessageHelper.ShowQuestion(string.Format("Vật tư {0} sẽ hết hàng. Bạn có muốn duyệt đơn hàng này không?\n Số lượng đã đặt hàng : {1},\nTồn hiện tại: {2}.", productName, remainQuantity, inventoryQuantity)))
                    return;

            }


            new ActionItem(View, () =>
            {
                try
                {

                    using (var plp = ERPSystemHelper.CreateInstance())
                    {
                        var order = plp.SO_Orders.FirstOrDefault(c => c.Id == id);
                        // The timestamp read with the list must still match; otherwise the order
                        // was changed or removed by someone else, and the message names its code
                        // when it still exists.
                        if (order == null || order.Timestamp != timestamp)
                            throw new Exception("Đơn hàng " + (order != null ? order.AutoCode : string.Empty) + " đã bị thay đổi bởi người khác.\nBạn nên nạp lại dữ liệu.");

                        // The current state comes from GetSOOrderState. A review may keep or raise
                        // the state but never move it back: current 5 with target 4 throws, and
                        // current 4 with target 4 passes.
                        int? state = 0;
                        plp.GetSOOrderState(order.Id, ref state);
                        if (state > stateId && state != null)
                            throw new Exception("Đơn hàng " + order.AutoCode + " đã được xử lý.\nTrạng thái hiện tại là: " + ObdaVel.Accounting.Shared.Constants.OrderState.GetName(state ?? 0));


                        // StateId is written for every quyenxem, and only the audit fields depend
                        // on the step. Steps 1 and 2 both fill the ReviewBy fields, and step 4
                        // fills the ReviewPrice fields. Step 3 fills the guarantee fields, with
                        // the reason going to GuaranteDescription for state 7 and to
                        // GuaranteResion for state 6. Any other step changes only the state.
                        order.StateId = stateId;
                        switch (quyenxem)
                        {
                            case 4:
                                order.ReviewPriceById = SystemConfig.UserLoginId;
                                order.ReviewPriceDate = DateTime.Now;
                                order.ReviewPriceDescription = reason;
                                break;
                            case 1:
                                order.ReviewById = SystemConfig.UserLoginId;
                                order.ReviewByDate = DateTime.Now;
                                order.ReviewDescription = reason;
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

                        // The save uses no TransactionScope. EmailBuilder.SOBuilder is called only
                        // after SubmitChanges returns, so if it throws, the state change is
                        // already stored even though the error path reports a failure.
                        plp.SubmitChanges();

                        EmailBuilder.SOBuilder(order.Id);

                    }


                    ActionItem.UIThreadCall(() => View.Show_Review());

                }
                catch (Exception ex)
                {
                    // Failures are both logged and shown to the user, each through UIThreadCall.
                    ActionItem.UIThreadCall(() => ExceptionHelper.WriteLog(ex));
                    ActionItem.UIThreadCall(() => MessageHelper.ShowMessage(ex.Message));
                }
            }).Run();


        }


        /// <summary>
        /// Trạng thái đơn hàng sau khi duyệt (approve) hay không duyệt ở bước QuyenXem; null khi bước
        /// đó không duyệt. Không duyệt công nợ thì đơn chuyển sang chờ bảo lãnh.
        /// </summary>
        public static int? ReviewState(int quyenXem, bool approve)
        {
            // Step 2 has no case here, so it returns null like any unknown step.
            switch (quyenXem)
            {
                case 4: return approve ? ObdaVel.Accounting.Shared.Constants.OrderState.DaDuyetGia : ObdaVel.Accounting.Shared.Constants.OrderState.TuChoi;
                case 1: return approve ? ObdaVel.Accounting.Shared.Constants.OrderState.DaDuyetCongNo : ObdaVel.Accounting.Shared.Constants.OrderState.ChoBaoLanh;
                case 3: return approve ? ObdaVel.Accounting.Shared.Constants.OrderState.DaBaoLanh : ObdaVel.Accounting.Shared.Constants.OrderState.TuChoi;
                default: return null;
            }
        }

        /// <summary>
        /// Static form of GetStateOrder for callers without a presenter instance; a null state is
        /// reported as 0.
        /// </summary>
        public static int StateOrder(int orderId)
        {
            using (var plp = ERPSystemHelper.CreateInstance())
            {
                int? state = 0;
                plp.GetSOOrderState(orderId, ref state);
                return state.GetValueOrDefault();
            }
        }
        /// <summary>
        /// Synchronous form of the update inside Review, with no UI. It applies the same timestamp
        /// and state checks and the same audit fields per quyenxem, then calls SubmitChanges and
        /// EmailBuilder.SOBuilder. It skips the stock check, and every exception, including the
        /// stale-data and already-processed ones, reaches the caller.
        /// </summary>
        public static void SetReview(int id, System.Data.Linq.Binary timestamp, int stateId, int quyenxem, string reason)
        {
            using (var plp = ERPSystemHelper.CreateInstance())
            {
                var order = plp.SO_Orders.FirstOrDefault(c => c.Id == id);
                if (order == null || order.Timestamp != timestamp)
                    throw new Exception("Đơn hàng " + (order != null ? order.AutoCode : string.Empty) + " đã bị thay đổi bởi người khác.\nBạn nên nạp lại dữ liệu.");

                int? state = 0;
                plp.GetSOOrderState(order.Id, ref state);
                if (state > stateId && state != null)
                    throw new Exception("Đơn hàng " + order.AutoCode + " đã được xử lý.\nTrạng thái hiện tại là: " + ObdaVel.Accounting.Shared.Constants.OrderState.GetName(state ?? 0));


                order.StateId = stateId;
                switch (quyenxem)
                {
                    case 4:
                        order.ReviewPriceById = SystemConfig.UserLoginId;
                        order.ReviewPriceDate = DateTime.Now;
                        order.ReviewPriceDescription = reason;
                        break;
                    case 1:
                        order.ReviewById = SystemConfig.UserLoginId;
                        order.ReviewByDate = DateTime.Now;
                        order.ReviewDescription = reason;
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

                plp.SubmitChanges();
                EmailBuilder.SOBuilder(order.Id);
               
            }


        }

        /// <summary>
        /// Static form of GetDataDetail that takes the center and user ids as arguments instead of
        /// reading SystemConfig, and returns the list instead of calling the view. It maps the same
        /// procedure rows, then narrows them by responsible contacts when IsAdmin is false and by
        /// stateIds when that list is not empty.
        /// </summary>
        public static List<SaleExportBillDetailInfo> GetOrderDetail(int centerId, int userLoginId, DateTime fromDate, DateTime toDate, int contactId, string autoCode, List<int> createdByIds, List<int> reviewByIds, List<int> stateIds, int quyenxem, bool thongbao, bool refresh, bool IsAdmin, bool IsGroupOrderId)
        {
            var result = new List<SaleExportBillDetailInfo>();

            

            List<int> ResponsibleContactList = null;
            using (var plp = ERPSystemHelper.CreateInstance())
            {
                // People of centerId are loaded once and matched in memory; an id with no match
                // gives an empty name.
                var listPersons = plp.Shared_Persons.Where(c => c.ERP_SubBranch.CenterId == centerId).ToList();//Employee
             

                if (!IsAdmin)
                {
                    ResponsibleContactList = (from c in plp.Acc_SaleStaffContacts where c.StaffId == userLoginId select c.ContactId).ToList();
                    
                }

                if (IsGroupOrderId)
                {
                    var list = plp.sp_OrderList(fromDate, toDate, centerId).ToList();
                    foreach (var c in list)
                    {
                        var CreatedBy = listPersons.FirstOrDefault(s => s.Id == c.CreatedById);
                        var ReviewByName = listPersons.FirstOrDefault(s => s.Id == c.ReviewById);
                        var SaleName = listPersons.FirstOrDefault(s => s.Id == c.SaleEmployeeId);
                        var GuarantedByName = listPersons.FirstOrDefault(s => s.Id == c.GuarantedById);
                        var ReviewPriceName = listPersons.FirstOrDefault(s => s.Id == c.ReviewPriceById);

                        var row = new SaleExportBillDetailInfo();
                        row.Id = c.Id;
                        row.State = c.StateId;
                        row.ContactId = c.ContactId;
                        row.OrderId = c.OrderId;
                        row.AutoCode = c.AutoCode;
                        row.CreatedDate = c.CreatedDate;
                        row.CreatedById = c.CreatedById;
                        row.ContactName = c.ContactName;
                        row.ContactAddress = c.ContactName;
                        row.StoreName = c.StoreName;
                        row.CreatedByName = CreatedBy != null ? CreatedBy.FullName : "";
                        row.SaleName = SaleName != null ? SaleName.FullName : "";
                        row.ReviewBy = c.ReviewById;
                        row.ReviewByName = ReviewByName != null ? ReviewByName.FullName : "";
                        row.ReviewByDate = c.ReviewByDate;
                        row.ReviewDescription = c.ReviewDescription;
                        row.GuarantedBy = c.GuarantedById;
                        row.GuarantedByName = GuarantedByName != null ? GuarantedByName.FullName : "";
                        row.GuarantedDate = c.GuarantedDate;
                        row.GuaranteDescription = c.GuaranteDescription;
                        row.GuaranteResion = c.GuaranteResion;
                        row.ReviewPriceBy = c.ReviewPriceById;
                        row.ReviewPriceByName = ReviewPriceName != null ? ReviewPriceName.FullName : "";
                        row.ReviewPriceDate = c.ReviewPriceDate;
                        row.ReviewPriceDescription = c.ReviewPriceDescription;
                        row.CreatedExportDate = c.CreatedExportDate;

                        row.Timestamp = c.Timestamp;
                        row.Description = c.Description;

                        row.Quantity = c.Quantity ?? 0;
                        row.ProductAmount = c.ProductAmount ?? 0;
                        row.DiscountAmount = c.DiscountAmount;
                        row.Amount = c.Amount ?? 0;
                        result.Add(row);
                    }

                }
                else
                {
                    var list = plp.sp_OrderDetailList(fromDate, toDate, centerId).ToList();
                    foreach (var c in list)
                    {
                        var CreatedBy = listPersons.FirstOrDefault(s => s.Id == c.CreatedById);
                        var ReviewByName = listPersons.FirstOrDefault(s => s.Id == c.ReviewById);
                        var SaleName = listPersons.FirstOrDefault(s => s.Id == c.SaleEmployeeId);
                        var GuarantedByName = listPersons.FirstOrDefault(s => s.Id == c.GuarantedById);
                        var ReviewPriceName = listPersons.FirstOrDefault(s => s.Id == c.ReviewPriceById);

                        var row = new SaleExportBillDetailInfo();
                        row.Id = c.Id;
                        row.State = c.StateId;
                        row.ContactId = c.ContactId;
                        row.OrderId = c.OrderId;
                        row.AutoCode = c.AutoCode;
                        row.CreatedDate = c.CreatedDate;
                        row.CreatedById = c.CreatedById;
                        row.ContactName = c.ContactName;
                        row.StoreName = c.StoreName;
                        row.CreatedByName = CreatedBy != null ? CreatedBy.FullName : "";
                        row.SaleName = SaleName != null ? SaleName.FullName : "";
                        row.ReviewBy = c.ReviewById;
                        row.ReviewByName = ReviewByName != null ? ReviewByName.FullName : "";
                        row.ReviewByDate = c.ReviewByDate;
                        row.ReviewDescription = c.ReviewDescription;
                        row.GuarantedBy = c.GuarantedById;
                        row.GuarantedByName = GuarantedByName != null ? GuarantedByName.FullName : "";
                        row.GuarantedDate = c.GuarantedDate;
                        row.GuaranteDescription = c.GuaranteDescription;
                        row.GuaranteResion = c.GuaranteResion;
                        row.ReviewPriceBy = c.ReviewPriceById;
                        row.ReviewPriceByName = ReviewPriceName != null ? ReviewPriceName.FullName : "";
                        row.ReviewPriceDate = c.ReviewPriceDate;
                        row.ReviewPriceDescription = c.ReviewPriceDescription;
                        row.CreatedExportDate = c.CreatedExportDate;

                        row.Timestamp = c.Timestamp;
                        row.Description = c.Description;

                        row.ProductId = c.ProductId;
                        row.ProductName = c.ProductName;
                        row.ProductCode = c.ProductCode;

                        row.Quantity = c.Quantity;
                        row.ProductAmount = c.ProductAmount;
                        row.DiscountAmount = c.DiscountAmount;
                        row.Amount = c.Amount ?? 0;
                        result.Add(row);
                    }

                }

                if (ResponsibleContactList != null)
                {
                    result = result.Where(c => ResponsibleContactList.Contains(c.ContactId)).ToList();
                }
                if (stateIds.Count > 0)
                {
                    result = result.Where(c => stateIds.Contains(c.State)).ToList();
                }
            }
            // Same stable re-sort as GetDataDetail: State ascending, then newest CreatedDate
            // first, then OrderId.
            result = result.OrderBy(c => c.OrderId).OrderByDescending(c => c.CreatedDate).OrderBy(c => c.State).ToList();
            return result;
        }




    }
}

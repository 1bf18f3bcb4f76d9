/*
 * Handles transfer vouchers that move products between an input store and an output store: it
 * loads them, creates them, and replaces them with a new version. Each voucher is an Acc_General
 * row plus an Acc_StoreBill with the same Id, with Acc_StoreBillDetail lines below it. Batch rows,
 * ledger postings and stored-procedure quantity updates are built from those lines. Load, insert
 * and update run inside ActionItem delegates, and the results go back to the view through
 * ActionItem.UIThreadCall. An update never edits a voucher in place: the old general is marked
 * replaced and renamed, and a new general, store bill and set of lines is inserted in the same
 * transaction.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Linq;

using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Accounting.Shared;
using ObdaVel.Accounting.Shared.ClientClass;
using ObdaVel.Accounting.Client;
using ObdaVel.Accounting.Client.Entities;
using ObdaVel.Accounting.Client.Utility;
using System.Diagnostics;

#endregion

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Presenter for IView_INV03_DieuChuyen. It keeps no state of its own; every method opens its
    /// own ERPSystemDataContext, except GlobalUpdate, which works on the context its caller passes
    /// in.
    /// </summary>
    public class View_INV03_DieuChuyenPresenter : Presenter<IView_INV03_DieuChuyen>
    {

        #region Presenter Overrides
        #region OnViewReady
        /// <summary>
        /// Only calls the base class; no data is loaded when the view becomes ready.
        /// </summary>
        public override void OnViewReady()
        {
            base.OnViewReady();
        }
        #endregion

        #region OnCloseView
        /// <summary>
        /// Closes the view through the base CloseView without releasing anything itself, since no
        /// context or other resource is held between calls.
        /// </summary>
        public override void OnCloseView()
        {
            CloseView();
        }
        #endregion
        #endregion

        #region Public Methods

        /// <summary>
        /// Returns the first Care_Service whose AutoCode equals code and whose TechnicalId is set,
        /// or null when none matches. The context is disposed before returning, so only the
        /// entity's own columns should be read from the result.
        /// </summary>
        internal Care_Service GetServiceByCode(string code)
        {
            Care_Service service = null;

            using (ERPSystemDataContext data = ERPSystemHelper.CreateInstance())
            {
                service = data.Care_Services.FirstOrDefault(c => c.AutoCode == code && c.TechnicalId.HasValue);
            }
            return service;
        }
        /// <summary>
        /// Builds a ProductSearchInfo for each Store_CurrentInventory row of the given store. The
        /// whole projection, including the joins through ERP_Product and Shared_Product to unit,
        /// type and group names, is translated into SQL. Returns an empty list, not null, when the
        /// store has no inventory rows.
        /// </summary>
        internal List<ProductSearchInfo> GetProducts(int storeId)
        {
            List<ProductSearchInfo> productInfoList = null;
            using (ERPSystemDataContext data = ERPSystemHelper.CreateInstance())
            {
                productInfoList = data.Store_CurrentInventories.Where(c => c.StoreId == storeId)
                      .Select(c => new ProductSearchInfo
                      {
                          ProductId = c.ProductId,
                          ProductCode = c.ERP_Product.Shared_Product.Code,
                          ProductName = c.ERP_Product.Shared_Product.Name,
                          UnitId = c.ERP_Product.Shared_Product.UnitId,
                          UnitName = c.ERP_Product.Shared_Product.ERP_Unit.Name,
                          ProductTypeId = c.ERP_Product.Shared_Product.ProductTypeId,
                          ProductGroupId = c.ERP_Product.Shared_Product.ProductGroupId,
                          ProductTypeName = c.ERP_Product.Shared_Product.Shared_ProductType.Name,
                          ProductGroupName = c.ERP_Product.Shared_Product.Shared_ProductGroup.Name,
                          IsStock = c.ERP_Product.IsStock,
                          Quantity = (int?)c.Quantity
                      }).ToList();
            }
            return productInfoList;
        }
        /// <summary>
        /// Returns the load action without running it; the caller must run it. Inside the action,
        /// FirstOrDefault replaces the placeholder Acc_StoreBill, so an id with no bill reaches
        /// Show_DataById as null.
        /// </summary>
        internal ActionItem GetDataById(int id)
        {

            return new ActionItem(this.View, delegate ()
            {
                Acc_StoreBill storeBill = new Acc_StoreBill();

                using (ERPSystemDataContext data = ERPSystemHelper.CreateInstance())
                {
                    //loadOptions
                    DataLoadOptions dlo = new DataLoadOptions();
                    // These eager loads fetch the general, the lines, and each line's product,
                    // service, unit and product unit with the bill. The context is disposed before
                    // the view reads these navigation properties, so anything not loaded here
                    // cannot be read there.
                    dlo.LoadWith<Acc_StoreBill>(c => c.Acc_General);
                    dlo.LoadWith<Acc_StoreBill>(c => c.Acc_StoreBillDetails);
                    dlo.LoadWith<Acc_StoreBillDetail>(c => c.ERP_Product);
                    dlo.LoadWith<Acc_StoreBillDetail>(c => c.Care_Service);
                    dlo.LoadWith<ERP_Product>(c => c.Shared_Product);
                    dlo.LoadWith<Shared_Product>(c => c.ERP_Unit);
                    dlo.LoadWith<Acc_StoreBillDetail>(c => c.ERP_Unit);
                    // LINQ to SQL only accepts LoadOptions before the context runs its first
                    // query, so this assignment has to come before the lookup below.
                    data.LoadOptions = dlo;

                    //get data
                    storeBill = data.Acc_StoreBills.FirstOrDefault(c => c.Id == id);
                }

                // The bill is read on the action's thread, and the view is updated on the UI
                // thread.
                ActionItem.UIThreadCall(delegate ()
                {
                    View.Show_DataById(storeBill);
                });
            });
        }
        /// <summary>
        /// Builds the insert action and runs it straight away. The inserts go in this order:
        /// general, store bill, lines, batches, ledger details, quantity procedures, ledger body.
        /// On any exception the error is logged and shown, and nothing is committed.
        /// </summary>
        internal void Insert(Acc_General general, Acc_StoreBill storeBill, List<StoreBillDetailInfo> storeBillDetailsInfo)
        {
            //process
            var action = new ActionItem(this.View, delegate ()
            {

                try
                {
                    // Start time for the debug timing written after Complete. That figure leaves
                    // out the commit, which happens when the scope is disposed.
                    var start = new TimeSpan(DateTime.Now.Ticks);
                    #region INSERT
                    // Every SubmitChanges below runs inside this scope. If an exception skips
                    // scope.Complete, all of them are rolled back together, including the inserted
                    // general and its generated code.
                    using (var scope = new System.Transactions.TransactionScope())
                    {
                        using (ERPSystemDataContext data = ERPSystemHelper.CreateInstance())
                        {
                          
                            //Insert note general
                            var autoCode = AutoGenerateCode.Generate(data,
                                                                   "PhieuChuyen",
                                                                   general.CreateDate,
                                                                   SystemConfig.SubBranchCode, "", "");
                            general.AutoCode = autoCode;
                            general.ChangedCount = 1;
                            general.ShiftId = SystemConfig.ShiftId;
                            general.SystemDate = DateTime.Now;
                            data.Acc_Generals.InsertOnSubmit(general);
                            // This submit must come first, because it gives general its database
                            // Id. The store bill reuses that Id as its own key right below.
                            data.SubmitChanges(ConflictMode.FailOnFirstConflict);

                            //insert STORE_BILL
                            storeBill.Id = general.Id;//do them out INTO triger cua bang acc_GeneralMethod can id general
                            data.Acc_StoreBills.InsertOnSubmit(storeBill);


                            //insert STORE_BILL_DETAIL
                            var storeBillDetails = new List<Acc_StoreBillDetail>();
                            // Turns each StoreBillDetailInfo into one Acc_StoreBillDetail, keeping
                            // the info's Id and linking the line to the store bill's Id.
                            foreach (var detail in storeBillDetailsInfo)
                            {
                                #region
                                var storeBillDetail = new Acc_StoreBillDetail();
                                storeBillDetail.Id = detail.Id;
                                storeBillDetail.StoreBillId = storeBill.Id;

                                storeBillDetail.InputStoreId = detail.InputStoreId;
                                storeBillDetail.OutputStoreId = detail.OutputStoreId;
                                storeBillDetail.ProductId = detail.ProductId;

                                storeBillDetail.UnitId = detail.UnitId;
                                storeBillDetail.Quantity = detail.Quantity;

                                storeBillDetail.Price = detail.Price;
                                storeBillDetail.ForeignPrice = detail.ForeignPrice;
                                storeBillDetail.ForeignPriceWithTax = detail.ForeignPriceAfterTax;


                                storeBillDetail.ForeignAmount = detail.ForeignAmount;
                                // In Insert, Amount, ProductAmount and ForeignProductAmount all
                                // take the info's ForeignAmount. GlobalUpdate instead copies
                                // Amount, ProductAmount and ForeignProductAmount from their own
                                // info fields.
                                storeBillDetail.Amount = detail.ForeignAmount; //lay gia von
                                storeBillDetail.ProductAmount = detail.ForeignAmount; //lay gia von
                                storeBillDetail.ForeignProductAmount = detail.ForeignAmount; //lay gia von

                                storeBillDetail.CareServiceId = detail.CareServiceId; 

                                storeBillDetails.Add(storeBillDetail);
                                #endregion
                            }

                            //thông báo lỗi kho
                            if (storeBillDetails.Any((c) => c.InputStoreId == null || c.OutputStoreId == null))
                            {
                                throw new System.Exception("Sai thông tin về Kho nhập/xuất");
                            }

                            data.Acc_StoreBillDetails.InsertAllOnSubmit(storeBillDetails);
                            // The lines are submitted here so they have their database Ids before
                            // the batch helpers and the ledger query use them.
                            data.SubmitChanges(ConflictMode.FailOnFirstConflict);

                      
                            var batchWarrantys = new List<object>();
                            // Id 0 and an empty old-line list are passed because a new voucher has
                            // no previous version to compare with. The export and import calls
                            // share one batchWarrantys list by ref, and it is passed on to the
                            // ledger body later.
                            BatchHelper.InsertOrUpdate_Export(data,0,new List<Acc_StoreBillDetail>(),
                                storeBillDetails, general, storeBill, ref batchWarrantys);

                            BatchHelper.InsertOrUpdate_Import(data, 0,
                                                              new List<Acc_StoreBillDetail>(),
                                                              storeBillDetails,
                                                              general, ref batchWarrantys);
                            data.SubmitChanges();

                            #region -- LEDGER
                            //Lấy lại từ database để đưa vào ledger
                            var storeBillDetailEx = data.Acc_StoreBillDetails.Where(c => c.StoreBillId == storeBill.Id)
                                                        .Select(it => new Acc_StoreBillDetailEx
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
                                                            VATAmount = it.VATAmount,
                                                            ForeignVATAmount = it.ForeignVATAmount,
                                                            ForeignPaidAmount = it.ForeignPaidAmount,
                                                            Amount = it.Amount,
                                                            ForeignAmount = it.ForeignAmount,
                                                            CareServiceId=it.CareServiceId, //JOBCode
                                                            Id = it.Id,
                                                            ProductAccountId = it.ERP_Product.ProductAccountId,
                                                            SaleAccountId = it.ERP_Product.SaleAccountId,
                                                            CostAccountId = it.ERP_Product.CostAccountId,
                                                        })
                                                        .ToList();
                            data.SubmitChanges(ConflictMode.FailOnFirstConflict);

                            //Create
                            var storeBillId = storeBill.Id;
                            // These store bill fields are copied into locals only to pass them to
                            // CreatedDetailFromStoreBill together with the reloaded lines.
                            var methodId = storeBill.MethodId;
                            var contactId = storeBill.ContactId;
                            var payByCash = storeBill.PayByCash;
                            var billNo = storeBill.BillNo;
                            var reportTaxCode = storeBill.ReportTaxCode;
                            var billDate = storeBill.BillDate;

                            // Builds the ledger detail rows for this store bill from the reloaded
                            // lines. They are inserted under the context and used again for
                            // InsertLedgerBody.
                            var generalDetails = LedgerHelper.CreatedDetailFromStoreBill(data, storeBillId, methodId, contactId, payByCash, billNo, reportTaxCode,
                                                                                         billDate, storeBillDetailEx);

                            data.Acc_GeneralDetails.InsertAllOnSubmit(generalDetails);
                            data.SubmitChanges();

                            //cần cập nhật thành tiền phiếu tính trên bảng ACC_StoreBillDetail lần nữa
                            //thành tiền = ProductAmount + ImportAmount + .....
                            data.sp_UpdateQuantity(storeBill.Id, (int)CompareType.InputStore, true, SharedData.AllowNegativeInventory);

                            data.SubmitChanges(ConflictMode.FailOnFirstConflict);

                            //cập nhật số dư
                            data.sp_UpdateQuantity(storeBill.Id, (int)CompareType.OutputStore, false, SharedData.AllowNegativeInventory);

                            // With no ledger details there is no ledger body to insert, so the
                            // call is skipped.
                            if (generalDetails.Count > 0) LedgerHelper.InsertLedgerBody(data, general, generalDetails, ref batchWarrantys);

                            data.SubmitChanges(ConflictMode.FailOnFirstConflict);
                            #endregion

                          
                        }
                        // Only reached when every step above succeeded; disposing the scope then
                        // commits the transaction.
                        scope.Complete();

                        var end = new TimeSpan(DateTime.Now.Ticks);
                        Debug.WriteLine(string.Format("Insert: {0}", end.Subtract(start).TotalSeconds));

                    }

                    // general.Id holds the identity assigned by the first submit, so the view gets
                    // the new voucher's Id.
                    ActionItem.UIThreadCall(delegate ()
                    {
                        View.Show_Insert(general.Id);
                    });
                    //end of insert
                    #endregion
                }
                catch (Exception ex)
                {
                    // Logging and showing the error are two separate UI-thread calls. The
                    // exception is not rethrown, so action.Run never sees it and the view only
                    // gets Show_Error.
                    ActionItem.UIThreadCall(delegate ()
                    {
                        ExceptionHelper.WriteLog(ex);
                    });
                    ActionItem.UIThreadCall(delegate ()
                    {
                        View.Show_Error();
                    });
                }

            });
            // Starts the action built above; everything before this only set up the delegate.
            action.Run();
        }
        /// <summary>
        /// Replaces an existing transfer voucher with a new version on the caller's context. It
        /// neither opens nor completes a transaction, so Update wraps it in a TransactionScope. Any
        /// validation failure throws before or between submits and depends on that scope to undo
        /// what was already written.
        /// </summary>
        public static void GlobalUpdate(ERPSystemDataContext data, Acc_General generalOld, Acc_General general, Acc_StoreBill storeBillOld, Acc_StoreBill storeBill, List<Acc_StoreBillDetail> storeBillDetailsOld, List<StoreBillDetailInfo> storeBillDetailsInfo, string reason)
        {
            var start = new TimeSpan(DateTime.Now.Ticks);

            // The old general's ledger details are read before anything changes. They are removed
            // near the end, after the new posting has been inserted.
            var ledgerDetailsOld = data.Acc_GeneralDetails.Where(c => c.GeneralId == generalOld.Id).ToList();

            var generalUpdate = data.Acc_Generals.FirstOrDefault(c => c.Id == generalOld.Id);
            // The store bill is looked up by the general's Id because both rows share the same
            // key.
            var storeBillUpdate = data.Acc_StoreBills.FirstOrDefault(c => c.Id == generalOld.Id);

            if ((null == generalUpdate) || (null == storeBillUpdate)) throw new Exception("Phiếu này không tồn tại.");

            // Optimistic concurrency check: the Timestamps in the caller's snapshot must match the
            // current rows. A set ReplaceById means the voucher was already superseded, and a set
            // LockById means it is locked; both stop the update.
            if ((generalOld.Timestamp != generalUpdate.Timestamp) || (storeBillOld.Timestamp != storeBillUpdate.Timestamp)) throw new Exception("Dữ liệu này đã bị thay đổi bởi người khác.\nBạn nên nạp lại dữ liệu.");
            if (generalUpdate.ReplaceById.HasValue) throw new Exception("Phiếu này đã bị xóa.\nBạn không thể sửa đổi được.");
            if (generalUpdate.LockById.HasValue) throw new Exception("Phiếu này đã bị khóa.\nBạn không thể sửa đổi được.");

            // Lines whose old Id is missing from the new list are treated as deleted. New lines
            // have Id 0 or less and are left out. Example: old Ids {5, 6, 7} and info Ids {5, 0,
            // 7} give new {5, 7} and deleted {6}.
            var oldIdList = storeBillDetailsOld.Select((c) => c.Id).ToList();
            var newIdList = storeBillDetailsInfo.Where((c) => c.Id > 0).Select((c) => c.Id).ToList();
            var deletedIdList = oldIdList.Except(newIdList).ToList();

            if (deletedIdList.Count > 0)
            {
                // Deleting any line is refused once FireCompleted is true. Otherwise each deleted
                // line is refused when FiredImei on its old row is above 0.
                if (storeBillUpdate.FireCompleted.HasValue && storeBillUpdate.FireCompleted.Value) throw new Exception("Phiếu này đã bị khóa.\nBạn không thể xóa vật tư được.\nVui lòng liên hệ bộ phận kho.");

                foreach (var it in deletedIdList)
                {
                    var detail = storeBillDetailsOld.FirstOrDefault(c => c.Id == it);
                    if (detail.FiredImei > 0)
                    {
                        throw new System.Exception(
                          "Vật tư " + detail.ERP_Product.Shared_Product.Name + " đã được bắn IMEI" + "\n"
                        + "Bạn không thể xóa vật tư này.");
                    }

                }

            }

            // The old general keeps its row but is renamed "ChangedCount#code", and the new
            // general takes over the plain code. Example: ChangedCount 2 and code X give the old
            // row "2#X" and the new row X with ChangedCount 3. A null ChangedCount counts as 1,
            // giving "1#X" and 2.
            var currentCode = generalUpdate.AutoCode;
            generalUpdate.ReplaceById = general.Id;
            generalUpdate.AutoCode = string.Format("{0}#{1}", generalUpdate.ChangedCount ?? 1, generalUpdate.AutoCode);
            // The rename is submitted before the new general with the same code is inserted.
            data.SubmitChanges(ConflictMode.FailOnFirstConflict);

            general.AutoCode = currentCode;
            general.ChangedCount = (byte)((generalUpdate.ChangedCount ?? 1) + 1);
            general.ShiftId = SystemConfig.ShiftId;
            general.SystemDate = DateTime.Now;
            data.Acc_Generals.InsertOnSubmit(general);
            // This submit gives the new general its Id. The new store bill and the old general's
            // ReplaceById are then set to it.
            data.SubmitChanges(ConflictMode.FailOnFirstConflict);

            storeBill.Id = general.Id;//do them out INTO triger cua bang acc_GeneralMethod can id general
            // Set again now that the insert has given general its database Id, so the old general
            // points to the new voucher.
            generalUpdate.ReplaceById = general.Id;
            data.Acc_StoreBills.InsertOnSubmit(storeBill);

            // One log row, keyed by the old general's Id, records who replaced the voucher, when,
            // and the reason supplied.
            var generalLogReplace = new Acc_GeneralLog();
            generalLogReplace.Id = generalOld.Id;
            generalLogReplace.ReplaceBy = SystemConfig.UserLoginId;
            generalLogReplace.ReplaceDate = DateTime.Now;
            generalLogReplace.Reasion = reason;
            data.Acc_GeneralLogs.InsertOnSubmit(generalLogReplace);


            //detail 
            var storeBillDetails = new List<Acc_StoreBillDetail>();
            // The old lines are read again from the database to get their current FiredImei values
            // for the quantity check below.
            var storeBillDetailOlds = data.Acc_StoreBillDetails.Where(c => c.StoreBillId == storeBillUpdate.Id).ToList();
            foreach (var i in storeBillDetailsInfo)
            {
                
                // Only lines that already existed (Id > 0) are checked: their new quantity may not
                // be below the IMEI count already recorded on the old row, with a null count
                // treated as 0.
                if (i.Id > 0)
                {
                    var oldStoreBillDetail = storeBillDetailOlds.FirstOrDefault(c => c.Id == i.Id);
                    if (oldStoreBillDetail != null && i.Quantity < oldStoreBillDetail.FiredImei.GetValueOrDefault())
                        throw new System.Exception(
                            "Vật tư " + i.ProductName + " đã được bắn IMEI" + "\n"
                            + "Bạn không thể giảm số lượng nhỏ hơn số lượng IMEI đang có.");

                }



                // Every line, kept or new, becomes a fresh row with a new Id. Unlike Insert, the
                // info's Id is not copied; it is only used to match old rows.
                var storeBillDetail = new Acc_StoreBillDetail();
                storeBillDetail.StoreBillId = storeBill.Id;

                storeBillDetail.InputStoreId = i.InputStoreId;
                storeBillDetail.OutputStoreId = i.OutputStoreId;
                storeBillDetail.ProductId = i.ProductId;

                storeBillDetail.UnitId = i.UnitId;
                storeBillDetail.Quantity = i.Quantity;

                storeBillDetail.Price = i.Price;
                storeBillDetail.Quantity = i.Quantity;

                storeBillDetail.ForeignPrice = i.ForeignPrice;
                storeBillDetail.ForeignPriceWithTax = i.ForeignPriceAfterTax;

                storeBillDetail.ForeignAmount = i.ForeignAmount;

                storeBillDetail.Amount = i.Amount;
                storeBillDetail.ProductAmount = i.ProductAmount;
                storeBillDetail.ForeignProductAmount = i.ForeignProductAmount;
                storeBillDetail.CareServiceId = i.CareServiceId;

                storeBillDetails.Add(storeBillDetail);
            }

            //thông báo lỗi kho
            if (storeBillDetails.Any((c) => c.InputStoreId == null || c.OutputStoreId == null))
            {
                throw new System.Exception("Sai thông tin về Kho nhập/xuất");
            }

            data.Acc_StoreBillDetails.InsertAllOnSubmit(storeBillDetails);
            // Submitted here so the new lines have Ids before the IMEI log rows are moved over to
            // them.
            data.SubmitChanges(ConflictMode.FailOnFirstConflict);

            //Cập nhật số luợng lại trong bảng Store_LogImei
            if (data.Store_LogImeis.Any(c => c.Acc_StoreBillDetail.StoreBillId == storeBillUpdate.Id))
            {
                for (int index = 0; index < storeBillDetailsInfo.Count; index++)
                {
                    var detail = storeBillDetails[index];
                    var detailInfo = storeBillDetailsInfo[index];
                    if (detailInfo.Id > 0)
                    {
                        data.sp_CapNhat_BillDetailID_LogImei(detail.Id, detailInfo.Id);
                    }
                }
            }

            //Create the new batches
            var batchWarrantys = new List<object>();
            // The old general's Id and old lines are passed so the helpers can compare the old
            // version's batches with the new lines. Both calls share one batchWarrantys list,
            // which the ledger and inventory calls below also use.
            BatchHelper.InsertOrUpdate_Export(data, generalOld.Id, storeBillDetailsOld,
                storeBillDetails, general, storeBill, ref batchWarrantys);
            BatchHelper.InsertOrUpdate_Import(data, generalOld.Id, storeBillDetailsOld,
                                      storeBillDetails, general, ref batchWarrantys);
            data.SubmitChanges();

            // The new general gets its ledger details from the lines as saved, as in Insert.
            var storeBillDetailEx = data.Acc_StoreBillDetails.Where(c => c.StoreBillId == storeBill.Id)
                                        .Select(it => new Acc_StoreBillDetailEx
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
                                            VATAmount = it.VATAmount,
                                            ForeignVATAmount = it.ForeignVATAmount,
                                            ForeignPaidAmount = it.ForeignPaidAmount,
                                            Amount = it.Amount,
                                            ForeignAmount = it.ForeignAmount,
                                            CareServiceId=it.CareServiceId, //JOBCode
                                            Id = it.Id,
                                            ProductAccountId = it.ERP_Product.ProductAccountId,
                                            SaleAccountId = it.ERP_Product.SaleAccountId,
                                            CostAccountId = it.ERP_Product.CostAccountId,
                                        })
                                        .ToList();
            // Ledger details for the new general are built from the reloaded lines, the same way
            // as in Insert.
            var generalDetails = LedgerHelper.CreatedDetailFromStoreBill(data, storeBill.Id, storeBill.MethodId, storeBill.ContactId, storeBill.PayByCash, storeBill.BillNo, storeBill.ReportTaxCode,
                                                                         storeBill.BillDate, storeBillDetailEx);
            data.Acc_GeneralDetails.InsertAllOnSubmit(generalDetails);
            data.SubmitChanges();

            //thành tiền phiếu tính trên bảng ACC_StoreBillDetail lần nữa
            //cần cập nhật thành tiền phiếu tính trên bảng ACC_StoreBillDetail lần nữa
            //thành tiền = ProductAmount + ImportAmount + .....
            data.SubmitChanges(ConflictMode.FailOnFirstConflict);
            // Only the InputStore quantity update runs here. The OutputStore update waits until
            // the ledger and inventory steps below are done.
            data.sp_UpdateQuantity(storeBill.Id, (int)CompareType.InputStore, true, SharedData.AllowNegativeInventory);

            data.SubmitChanges();

            // The new general is posted and the old one's posting, read at the start, withdrawn.
            if (generalDetails.Count > 0) LedgerHelper.InsertLedgerBody(data, general, generalDetails, ref batchWarrantys);
            if (ledgerDetailsOld.Count > 0) LedgerHelper.RemoveLedgerBody(data, generalOld, ledgerDetailsOld, ref batchWarrantys);

            //Update inventory
            InventoryHelper.DecreaseInventory(data, generalOld, storeBillOld, storeBillDetailsOld, 3, ref batchWarrantys); //IN mode 

            //cập nhật số dư
            data.sp_UpdateQuantity(storeBill.Id, (int)CompareType.OutputStore, false, SharedData.AllowNegativeInventory);
            // Final submit of the ledger body, the ledger removal, the inventory decrease and the
            // output-store update. Update still calls SubmitChanges once more before completing
            // its scope.
            data.SubmitChanges(ConflictMode.FailOnFirstConflict);
            var end = new TimeSpan(DateTime.Now.Ticks);
            Debug.WriteLine(string.Format("Update: {0}", end.Subtract(start).TotalSeconds));
        }
        /// <summary>
        /// Runs GlobalUpdate in a background action under a TransactionScope. Any exception,
        /// including GlobalUpdate's own validation messages, is only logged; the view gets
        /// Show_Error without the message, and nothing is committed.
        /// </summary>
        internal void Update(Acc_General generalOld, Acc_General general, Acc_StoreBill storeBillOld, Acc_StoreBill storeBill, List<Acc_StoreBillDetail> storeBillDetailsOld, List<StoreBillDetailInfo> storeBillDetailsInfo, string reason)
        {
            //process
            var action = new ActionItem(this.View, delegate ()
            {
                try
                {

                    using (ERPSystemDataContext data = ERPSystemHelper.CreateInstance())
                    {
                        using (var scope = new System.Transactions.TransactionScope())
                        {
                            GlobalUpdate(data, generalOld, general, storeBillOld, storeBill, storeBillDetailsOld, storeBillDetailsInfo, reason);
                            // Extra submit after GlobalUpdate returns, so anything still pending
                            // on the context is written before Complete.
                            data.SubmitChanges();

                            scope.Complete();
                        }
                    }

                    ActionItem.UIThreadCall(delegate ()
                    {
                        // The view gets the Id of the new general, not the replaced one, so it can
                        // reload the current version.
                        View.Show_Update(general.Id);
                    });
                }
                catch (Exception ex)
                {
                    ActionItem.UIThreadCall(delegate ()
                    {
                        ExceptionHelper.WriteLog(ex);
                    });
                    ActionItem.UIThreadCall(delegate ()
                    {
                        View.Show_Error();
                    });
                }
            });
            action.Run();
        }
        #endregion

    }
}

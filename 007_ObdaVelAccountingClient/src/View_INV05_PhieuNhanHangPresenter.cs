/*
 * A presenter for goods-receipt (purchase import) bills that reads and writes the Acc_General /
 * Acc_StoreBill / Acc_StoreBillDetail records for its view. GetDataById and Insert wrap their
 * database work in an ActionItem bound to the view, and send results or errors back through
 * ActionItem.UIThreadCall. GetExportBill runs synchronously and returns its entity directly. Both
 * readers set the same eager-load graph, so the entities they hand out still carry their related
 * records after the data context is disposed. Insert writes the whole bill inside one
 * TransactionScope, in a fixed order: general, store bill, details, IMEI log, batch or return
 * stock, ledger lines, quantities, balances and debts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Accounting.Shared;
using ObdaVel.Accounting.Client.Entities;
using ObdaVel.Accounting.Client.Utility;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Presenter View_INV05_PhieuNhanHangPresenter
    /// </summary>
    public class View_INV05_PhieuNhanHangPresenter : Presenter<IView_INV05_PhieuNhanHang>
    {
        #region Methods

        public override void OnViewReady()
        {
            // Adds nothing to the base behaviour; data is loaded only when the view calls the
            // internal methods below.
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            // Closing is passed straight to the base presenter's CloseView, with no cleanup of its
            // own.
            CloseView();
        }

        #endregion

        /// <summary>
        /// Load dữ liệu đơn đặt hàng theo phiếu thu chi
        /// </summary>
        /// <param name="id"></param>
        internal ActionItem GetDataById(int id)
        {
            // The returned ActionItem is only built here, so the query runs when the caller runs
            // the item. Insert, in contrast, runs its item at once.
            return new ActionItem(View, delegate
            {
                // This empty instance is replaced by the query result, which is null when no bill
                // matches. The view must therefore handle a null argument.
                var storeBill = new Acc_StoreBill();
                using (ERPSystemDataContext dataContext = ERPSystemHelper.CreateInstance())
                {
                    // Eager loading of the bill's general record, details, contact, products,
                    // services, units, accounts and sub-branch. These navigations are read after
                    // the using block has disposed the context.
                    var dataLoadOptions = new System.Data.Linq.DataLoadOptions();
                    dataLoadOptions.LoadWith<Acc_StoreBill>(c => c.Acc_General);
                    dataLoadOptions.LoadWith<Acc_StoreBill>(c => c.Acc_StoreBillDetails);
                    dataLoadOptions.LoadWith<Acc_StoreBill>(c => c.Shared_Contact);
                    dataLoadOptions.LoadWith<Acc_StoreBillDetail>(c => c.ERP_Product);
                    dataLoadOptions.LoadWith<Acc_StoreBillDetail>(c => c.Care_Service);
                    dataLoadOptions.LoadWith<ERP_Product>(c => c.Shared_Product);
                    dataLoadOptions.LoadWith<Shared_Product>(c => c.ERP_Unit);
                    dataLoadOptions.LoadWith<Acc_StoreBillDetail>(c => c.ERP_Unit);
                    dataLoadOptions.LoadWith<Acc_General>(c => c.Acc_GeneralDetails);
                    dataLoadOptions.LoadWith<Acc_GeneralDetail>(c => c.Acc_Account);
                    dataLoadOptions.LoadWith<Acc_General>(c => c.ERP_SubBranch);

                    // LINQ to SQL only accepts LoadOptions before the context runs its first
                    // query, so this assignment must come before the query below.
                    dataContext.LoadOptions = dataLoadOptions;
                    // A bill is shown only if it has the requested Id, belongs to a sub-branch of
                    // the current center and is an import-purchase bill. Any other Id yields null.
                    storeBill = (from c in dataContext.Acc_StoreBills
                              where c.Acc_General.ERP_SubBranch.CenterId == SystemConfig.CenterId
                              && c.Id == id
                              && c.Acc_General.BillTypeId == (int)BillType.ImportPurchaseBill
                              select c).FirstOrDefault();
                }
                // The view is updated through UIThreadCall rather than directly from the worker
                // delegate.
                ActionItem.UIThreadCall(delegate
                {
                    View.Show_DataById(storeBill);
                });
            });
        }

        /// <summary>
        /// Lấy dữ liệu đã nhập kho
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        internal Acc_StoreBill GetExportBill(string code)
        {
            // Runs on the caller's thread, unlike the other two methods. It uses the same load
            // graph, so the returned bill keeps its related rows after disposal.
            using (ERPSystemDataContext dataContext = ERPSystemHelper.CreateInstance())
            {
                // Same eager-load set as GetDataById. If the view reads a further navigation, add
                // it to both methods.
                var dataLoadOptions = new System.Data.Linq.DataLoadOptions();
                dataLoadOptions.LoadWith<Acc_StoreBill>(c => c.Acc_General);
                dataLoadOptions.LoadWith<Acc_StoreBill>(c => c.Acc_StoreBillDetails);
                dataLoadOptions.LoadWith<Acc_StoreBill>(c => c.Shared_Contact);
                dataLoadOptions.LoadWith<Acc_StoreBillDetail>(c => c.ERP_Product);
                dataLoadOptions.LoadWith<Acc_StoreBillDetail>(c => c.Care_Service);
                dataLoadOptions.LoadWith<ERP_Product>(c => c.Shared_Product);
                dataLoadOptions.LoadWith<Shared_Product>(c => c.ERP_Unit);
                dataLoadOptions.LoadWith<Acc_StoreBillDetail>(c => c.ERP_Unit);
                dataLoadOptions.LoadWith<Acc_General>(c => c.Acc_GeneralDetails);
                dataLoadOptions.LoadWith<Acc_GeneralDetail>(c => c.Acc_Account);
                dataLoadOptions.LoadWith<Acc_General>(c => c.ERP_SubBranch);

                // Set before querying, for the same LoadOptions ordering rule as above.
                dataContext.LoadOptions = dataLoadOptions;
                // Picks a completed (FireCompleted) import-purchase bill whose ContactId equals
                // the current CenterId, whose general is not replaced and whose AutoCode equals
                // code. If several match, the highest Id wins; if none match, the result is null.
                // The second where after orderby only narrows the filter and does not change the
                // order.
                return (from c in dataContext.Acc_StoreBills
                        where c.FireCompleted == true
                        orderby c.Id descending
                        where c.Acc_General.BillTypeId == (int)BillType.ImportPurchaseBill
                        && c.ContactId == (int?)SystemConfig.CenterId && c.Acc_General.ReplaceById == null && c.Acc_General.AutoCode == code
                        select c).FirstOrDefault();
            }
        }

        /// <summary>
        /// Insert dữ liệu vào CSDL
        /// </summary>
        /// <param name="general"></param>
        /// <param name="storeBill"></param>
        /// <param name="storeBillDetailsInfo"></param>
        internal void Insert(Acc_General general, Acc_StoreBill storeBill,
            List<StoreBillDetailInfo> storeBillDetailsInfo)
        {
            // The ActionItem is created and run immediately (Run at the end). Insert returns
            // before the save finishes, and success or failure reaches the view through
            // Show_Insert or Show_Error.
            new ActionItem(View, delegate
            {
                try
                {
                    // Cost price per unit excludes VAT. Example: Amount 1,100,000, VATAmount
                    // 100,000, Quantity 4 gives ImportCostPrice 250,000. Lines with Quantity of
                    // zero or less keep the ImportCostPrice they came with.
                    foreach (var item in storeBillDetailsInfo)
                    {
                        if (item.Quantity > 0)
                        {
                            item.ImportCostPrice = (item.Amount - item.VATAmount.GetValueOrDefault(0))/ item.Quantity;
                        }
                    }
                    // Both values are filled inside the transaction and reused later by the batch
                    // filter and by the ledger lines.
                    List<int> productIsNotStockList = null;
                    short? inputStoreDepartmentId = null;
                        // Every SubmitChanges and stored procedure below runs in this ambient
                        // transaction. An exception before scope.Complete rolls back all of them
                        // when the scope is disposed.
                        using (TransactionScope scope = new TransactionScope())
                        {
                            using (var dataContext = ERPSystemHelper.CreateInstance())
                            {
                                //Sinh mã tự động
                                var autoCode = AutoGenerateCode.Generate(dataContext, "PhieuNhap", general.CreateDate, SystemConfig.SubBranchCode, "", "");
                                // The department is taken only from the first detail line's input
                                // store. First throws if that store Id is absent, and the catch
                                // block then handles it.
                                if (storeBillDetailsInfo != null && storeBillDetailsInfo.Count > 0 && storeBillDetailsInfo[0].InputStoreId != null)
                                {
                                    inputStoreDepartmentId = (from c in dataContext.ERP_Stores where c.Id == (int?)storeBillDetailsInfo[0].InputStoreId select c).First().DepartmentId;
                                }
                                // Ids of products flagged as not stocked. Their lines are left out
                                // of the batch/return processing but still go into the details and
                                // ledger.
                                productIsNotStockList =
                                    (from c in dataContext.ERP_Products where !c.IsStock select c.Id).ToList();
                                //Ghi General
                                general.AutoCode = autoCode;
                                // Stays null when there are no details or the first line has no
                                // input store.
                                general.DepartmentId = inputStoreDepartmentId;
                                // A new general starts at ChangedCount 1, with the current shift
                                // and the local machine time as its system date.
                                general.ChangedCount = 1;
                                general.ShiftId = SystemConfig.ShiftId;
                                general.SystemDate = DateTime.Now;
                                dataContext.Acc_Generals.InsertOnSubmit(general);
                                // Submitted on its own so the database assigns general.Id, which
                                // the store bill then reuses as its own Id.
                                dataContext.SubmitChanges();
                                //Ghi StoreBill
                                storeBill.Id = general.Id;
                                // The store bill shares its primary key with the general record,
                                // one-to-one.
                                dataContext.Acc_StoreBills.InsertOnSubmit(storeBill);
                                //Ghi StoreBillDetails
                                var storeBillDetails = new List<Acc_StoreBillDetail>();
                                // One entity is copied per info item, in the same order. The IMEI
                                // loop below pairs the two lists by index and depends on that
                                // order.
                                foreach (var item in storeBillDetailsInfo)
                                {
                                    var storeBillDetail = new Acc_StoreBillDetail
                                    {
                                        StoreBillId = storeBill.Id,
                                        InputStoreId = item.InputStoreId,
                                        OutputStoreId = item.OutputStoreId,
                                        ProductId = item.ProductId,
                                        UnitId = item.UnitId,
                                        Quantity = item.Quantity,
                                        Price = item.Price,
                                        ForeignPrice = item.ForeignPrice,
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
                                        FeeAmount = item.FeeAmount,
                                        ForeignFeeAmount = item.ForeignFeeAmount,
                                        PaidAmount = item.PaidAmount,
                                        ForeignPaidAmount = item.ForeignPaidAmount,
                                        FiredImei = item.FiredImei,
                                        ImportCostPrice = item.ImportCostPrice,
                                        Amount = item.Amount,
                                        ForeignAmount = item.ForeignAmount,
                                        CareServiceId = item.CareServiceId,
                                        Description = item.Description
                                    };
                                    storeBillDetails.Add(storeBillDetail);
                                }

                                // Every line must have exactly one of InputStoreId or
                                // OutputStoreId. A line with neither or both aborts the whole
                                // insert through the catch block, and nothing is committed.
                                if (storeBillDetails.Any(c => c.InputStoreId == null && c.OutputStoreId == null) || storeBillDetails.Any(c => c.InputStoreId != null && c.OutputStoreId != null))
                                {
                                    throw (new Exception("Sai thông tin về Kho nhập/xuất"));
                                }

                                dataContext.Acc_StoreBillDetails.InsertAllOnSubmit(storeBillDetails);
                                // Submitting here assigns the detail Ids that the IMEI procedure
                                // and later helpers need.
                                dataContext.SubmitChanges();
                                // For each line, the IMEI log is linked from the info item's Id to
                                // the new detail Id. The procedure's errorCode output is not
                                // checked.
                                for (var i = 0; i < storeBillDetails.Count; i++)
                                {
                                    // The initial value is passed by ref, and the procedure sets
                                    // the output.
                                    int? errorCode = 0;
                                    dataContext.sp_XacNhan_CapNhatLogImei(storeBillDetailsInfo[i].Id, storeBillDetails[i].Id, SystemConfig.CenterId, ref errorCode);
                                }
                                // A single list shared by ref across BatchHelper, LedgerHelper and
                                // DebtManager, which each may add entries to it.
                                var removedProductActionList = new List<object>();

                                //Check xem có dc create batch ko
                                var createBatch = dataContext.Store_ImportExportMethods.First(c => c.Id == storeBill.MethodId).CreateBatch.Value;
                                // Filled by either branch below and then fed into the ledger line
                                // builder.
                                List<Acc_StoreBillDetailEx> storeBillDetailsEx = null;
                                // The import/export method's CreateBatch flag chooses the stock
                                // path. First throws if MethodId has no method row, and .Value
                                // throws if the flag is null.
                                if (createBatch)
                                    {
                                    //Tao Batch
                                    BatchHelper.InsertOrUpdate_Import(dataContext, 0, new List<Acc_StoreBillDetail>(), storeBillDetails.Where(c => !productIsNotStockList.Contains(c.ProductId)).ToList(), general, ref removedProductActionList);
                                    // Projected in memory from the entities just inserted. Account
                                    // Ids come from each line's ERP_Product. RootCostAmount is not
                                    // set on this path.
                                    storeBillDetailsEx =
                                            storeBillDetails.Select(it => new Acc_StoreBillDetailEx
                                            {
                                                StoreBillId = it.StoreBillId,
                                                InputStoreId = it.InputStoreId,
                                                OutputStoreId = it.OutputStoreId,
                                                ProductId = it.ProductId,
                                                UnitId = it.UnitId,
                                                Quantity = it.Quantity,
                                                Price = it.Price,
                                                ForeignPrice = it.ForeignPrice,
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
                                                ForeignFeeAmount = it.ForeignFeeAmount,
                                                FeeAmount = it.FeeAmount,
                                                PaidAmount = it.PaidAmount,
                                                ImportCostPrice = it.ImportCostPrice,
                                                FiredImei = it.FiredImei,
                                                CareServiceId = it.CareServiceId,
                                                Id = it.Id,
                                                ProductAccountId = it.ERP_Product.ProductAccountId,
                                                SaleAccountId = it.ERP_Product.SaleAccountId,
                                                CostAccountId = it.ERP_Product.CostAccountId,
                                                Description = it.Description
                                            }).ToList();
                                }
                                else
                                {
                                    //Tao InventoryReturn
                                    BatchHelper.InsertOrUpdate_ImportReturn(dataContext, 0, new List<Acc_StoreBillDetail>(), storeBillDetails.Where(c => !productIsNotStockList.Contains(c.ProductId)).ToList(), general, ref removedProductActionList);

                                    // This path reads the saved details back from the database and
                                    // adds RootCostAmount. For each linked cost detail it
                                    // multiplies the source line's ImportCostPrice by
                                    // (ExportQuantity − ReturnQuantity), with nulls read as 0.
                                    // Example: price 50, exported 10, returned 2 gives 400.
                                    storeBillDetailsEx =
                                        dataContext.Acc_StoreBillDetails.Where(c => c.StoreBillId == storeBill.Id).Select(
                                            it => new Acc_StoreBillDetailEx
                                            {
                                                StoreBillId = it.StoreBillId,
                                                InputStoreId = it.InputStoreId,
                                                OutputStoreId = it.OutputStoreId,
                                                ProductId = it.ProductId,
                                                UnitId = it.UnitId,
                                                Quantity = it.Quantity,
                                                Price = it.Price,
                                                ForeignPrice = it.ForeignPrice,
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
                                                ForeignFeeAmount = it.ForeignFeeAmount,
                                                FeeAmount = it.FeeAmount,
                                                PaidAmount = it.PaidAmount,
                                                ImportCostPrice = it.ImportCostPrice,
                                                FiredImei = it.FiredImei,
                                                CareServiceId = it.CareServiceId,
                                                Id = it.Id,
                                                ProductAccountId = it.ERP_Product.ProductAccountId,
                                                SaleAccountId = it.ERP_Product.SaleAccountId,
                                                CostAccountId = it.ERP_Product.CostAccountId,
                                                Description = it.Description,
                                                RootCostAmount = it.Acc_CostDetails1.Sum(s => (s.Acc_StoreBillDetail.ImportCostPrice.GetValueOrDefault(0)) * ((s.ExportQuantity.GetValueOrDefault(0) - s.ReturnQuantity.GetValueOrDefault(0))))
                                            }).ToList();
                                }
                                //Ghi công nợ [1]
                                dataContext.SubmitChanges();
                                // Ledger detail lines are built from the bill header fields and
                                // the extended details, then stamped with the input store's
                                // department.
                                var generalDetailinfo = LedgerHelper.CreatedDetailFromStoreBill(dataContext, general.Id,
                                    storeBill.MethodId, storeBill.ContactId, storeBill.PayByCash, storeBill.BillNo,
                                    storeBill.ReportTaxCode, storeBill.BillDate, storeBillDetailsEx);
                                foreach (var item in generalDetailinfo)
                                {
                                    item.DepartmentId = inputStoreDepartmentId;
                                }

                                dataContext.Acc_GeneralDetails.InsertAllOnSubmit(generalDetailinfo);
                                // Saves the ledger lines before the quantity procedure and balance
                                // update, which run after them.
                                dataContext.SubmitChanges();
                                //Update balance Quantity Update Imei
                                dataContext.sp_UpdateQuantity(storeBill.Id, (int)CompareType.InputStore, true, SharedData.AllowNegativeInventory);

                                //Cập nhật số dư
                                if (generalDetailinfo.Count > 0) LedgerHelper.InsertLedgerBody(dataContext, general, generalDetailinfo, ref removedProductActionList);

                                //Ghi công nợ [2]
                                DebtManager.Insert(dataContext, general, generalDetailinfo, storeBill, storeBillDetails, ref removedProductActionList);
                                // Final save of everything the debt and ledger helpers queued on
                                // the context.
                                dataContext.SubmitChanges();
                            }
                            // Marks the transaction to commit on dispose. This line is reached
                            // only if every step above succeeded.
                            scope.Complete();
                        }
                    // The view gets the new general Id only after the transaction scope has been
                    // disposed.
                    ActionItem.UIThreadCall(delegate
                    {
                        View.Show_Insert(general.Id);
                    });
                }
                catch (Exception ex)
                {
                    // The exception is logged and then Show_Error is called, each through its own
                    // UIThreadCall. The exception is not rethrown, so callers learn of failure
                    // only through the view.
                    ActionItem.UIThreadCall(delegate
                    {
                        ExceptionHelper.WriteLog(ex);
                    });
                    ActionItem.UIThreadCall(delegate
                    {
                        View.Show_Error();
                    });
                }
            }).Run();
        }
    }
}

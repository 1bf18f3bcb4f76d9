/*
 * Replaces a saved stock-import voucher with an edited copy instead of changing it in place.
 * GlobalUpdateImport checks that the stored voucher still matches what the caller loaded. It then
 * retires that voucher by linking it to a new general record and prefixing its code, and inserts a
 * new general record, store bill, fee rows and detail rows that take over the original code.
 * Inventory batches, ledger lines, stock quantities and debts are built for the new voucher, after
 * which the old voucher's ledger, inventory and debt effects are removed. One data context is
 * shared by every step, and SubmitChanges runs several times because later steps need database Ids
 * produced by earlier inserts.
 */
#region using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using ObdaVel.Accounting.Client.Entities;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Shared;

#endregion

namespace ObdaVel.Accounting.Client
{
    public partial class View_INV01_PhieuNhapPresenter : Presenter<IView_INV01_PhieuNhap>
    {
        /// <summary>
        /// generalOld and storeBillOld are the caller's loaded copies, used for the concurrency
        /// check and for undoing the old effects; general and storeBill are the new, unsaved
        /// records. storeBillDetailsInfo holds the edited rows, where an Id above zero marks a row
        /// that already existed. Every rule violation throws a plain Exception carrying a
        /// Vietnamese message.
        /// </summary>
        public static void GlobalUpdateImport(ERPSystemDataContext data, Acc_General generalOld, Acc_General general, Acc_StoreBill storeBillOld, Acc_StoreBill storeBill,
           List<Acc_GeneralDetail> GeneralDetailsList, List<Acc_StoreBillDetail> storeBillDetailsOld, List<StoreBillDetailInfo> storeBillDetailsInfo, string reason,
           ViewStore_Bill StoreBill, List<StoreFeeDetailInfo> StoreFeeDetailList)
        {
            // The shared list of non-stock product Ids is loaded on the first call only; later
            // calls reuse it. It keeps non-stock products out of the batch routines below.
            if (productNotStocks == null)
                productNotStocks = data.ERP_Products.Where(c => c.IsStock == false).Select(c => c.Id).ToList();

            #region Rewrite import price (Update firstly before call some functions)

            // Cost price is recomputed before any row is copied, so the new detail rows and the
            // batch routines see the updated value.
            foreach (StoreBillDetailInfo item in storeBillDetailsInfo)
            {
                if (item.Quantity > 0)
                {
                    // Example: ProductAmount 1000, fee 50, import tax 100, discount 30, unpaid 20
                    // and Quantity 10 give (1000+50+100-30-20)/10 = 110. Rows with Quantity zero
                    // or below keep their existing price, which also avoids dividing by zero.
                    item.ImportCostPrice = (item.ProductAmount + (item.FeeAmount ?? 0) + (item.ImportTaxAmount ?? 0) - (item.DiscountAmount ?? 0) - (item.UnpaidAmount ?? 0)) / item.Quantity;
                }
            }

            #endregion

            // Start of the elapsed-time measurement written to debug output at the end.
            TimeSpan start = new TimeSpan(DateTime.Now.Ticks);

            Acc_General generalUpdate = data.Acc_Generals.FirstOrDefault(c => c.Id == generalOld.Id);
            // A store bill shares its Id with its general record, so both are fetched with
            // generalOld.Id.
            Acc_StoreBill storeBillUpdate = data.Acc_StoreBills.FirstOrDefault(c => c.Id == generalOld.Id);

            #region Check dữ liệu đầu vào

            if (generalUpdate == null || storeBillUpdate == null)
                throw new Exception("Phiếu này không tồn tại.");

            // Optimistic concurrency check: if either stored timestamp differs from the caller's
            // copy, someone saved the voucher after it was loaded.
            if (generalOld.Timestamp != generalUpdate.Timestamp || storeBillOld.Timestamp != storeBillUpdate.Timestamp)
                throw new Exception("Dữ liệu này đã bị thay đổi bởi người khác.\nBạn nên nạp lại dữ liệu.");

            // This method sets ReplaceById on the voucher it supersedes, so a voucher can go
            // through this update only once.
            if (generalUpdate.ReplaceById != null)
                throw new Exception("Phiếu này đã bị xóa.\nBạn không thể sửa đổi được.");

            if (generalUpdate.LockById != null)
                throw new Exception("Phiếu này đã bị khóa.\nBạn không thể sửa đổi được.");

            #endregion

            #region ---- kiểm tra trong phiếu nhập có vật tư bị xóa hay không?

            List<int> idOlds = storeBillDetailsOld.Select(c => c.Id).ToList();
            List<int> idNews = storeBillDetailsInfo.Where(c => c.Id > 0).Select(c => c.Id).ToList();
            // Example: old detail Ids {5, 6, 7} and edited rows with Ids {5, 7, 0} give idDeletes
            // = {6}; rows with Id 0 are new and never count as kept.
            List<int> idDeletes = idOlds.Except(idNews).ToList(); // list này chứa các Id bên storedetail

            if (idDeletes.Count > 0)
            {
                // Once FireCompleted is true, no row may be removed at all; otherwise only rows
                // that already have fired IMEIs block removal.
                if (storeBillUpdate.FireCompleted != null && storeBillUpdate.FireCompleted.Value == true)
                    throw new Exception("Phiếu này đã bị khóa.\nBạn không thể xóa vật tư được.\nVui lòng liên hệ bộ phận kho.");
                else foreach (var item in idDeletes)
                    {
                        var del = storeBillDetailsOld.FirstOrDefault(c => c.Id == item);
                        if (del.FiredImei.GetValueOrDefault() > 0)
                        {
                            // Bạn không thể xóa vật tư này vì có số thiết bị đã được bắn.
                            throw new Exception("Vật tư " + del.ERP_Product.Shared_Product.Name + " đã được bắn IMEI\nBạn không thể xóa vật tư này.");
                        }
                    }
            }

            #endregion

            string autoCodeOld = generalUpdate.AutoCode;
            generalUpdate.ReplaceById = general.Id;
            // Example: ChangedCount null and AutoCode "PN001" give "1#PN001" on the retired
            // voucher, freeing the original code for the new record.
            generalUpdate.AutoCode = string.Format("{0}#{1}", (generalUpdate.ChangedCount ?? 1), generalUpdate.AutoCode);

            // The renamed old voucher is saved before the new general record that reuses its code
            // is inserted.
            data.SubmitChanges(System.Data.Linq.ConflictMode.FailOnFirstConflict);

            general.AutoCode = autoCodeOld;
            // Example: the old ChangedCount of 2 leaves the old code as "2#…" and gives the new
            // record a count of 3; a null count is treated as 1.
            general.ChangedCount = (byte)((generalUpdate.ChangedCount ?? 1) + 1);
            general.ShiftId = SystemConfig.ShiftId;
            general.SystemDate = DateTime.Now;
            data.Acc_Generals.InsertOnSubmit(general);
            // This submit stores the new general record, and general.Id is then used as the Id of
            // the new store bill.
            data.SubmitChanges(System.Data.Linq.ConflictMode.FailOnFirstConflict);

            storeBill.Id = general.Id;
            // Set again after the insert so the link on the old voucher carries the Id the new
            // record was saved with.
            generalUpdate.ReplaceById = general.Id;
            data.Acc_StoreBills.InsertOnSubmit(storeBill);

            Acc_GeneralLog generalLog = new Acc_GeneralLog();
            // The replacement log is keyed by the old voucher's Id and records the current user,
            // the time and the given reason.
            generalLog.Id = generalOld.Id;
            generalLog.ReplaceBy = SystemConfig.UserLoginId;
            generalLog.ReplaceDate = DateTime.Now;
            generalLog.Reasion = reason;
            data.Acc_GeneralLogs.InsertOnSubmit(generalLog);

            var StoreFeeDetails = new List<Acc_StoreBillFeeDetail>();
            // A null fee list yields no fee rows; each fee row is attached to the new store bill.
            if (StoreFeeDetailList != null)
                StoreFeeDetails = StoreFeeDetailList.Select(c => new Acc_StoreBillFeeDetail
            {
                StoreBillId = storeBill.Id,
                AccountBillCode = c.AutoCode,
                Amount = c.Amount
            }).ToList();
            if (StoreFeeDetails.Count > 0)
            {
                data.Acc_StoreBillFeeDetails.InsertAllOnSubmit(StoreFeeDetails);
            }

            List<Acc_StoreBillDetail> storeBillDetails = new List<Acc_StoreBillDetail>();
            // Stored rows of the old bill are reloaded from the database for the IMEI check,
            // independent of the caller's storeBillDetailsOld list.
            List<Acc_StoreBillDetail> storeBillDetailOlds = data.Acc_StoreBillDetails.Where(c => c.StoreBillId == storeBillUpdate.Id).ToList();
            foreach (StoreBillDetailInfo it in storeBillDetailsInfo)
            {
                if (it.Id > 0)
                {
                    Acc_StoreBillDetail bdx = storeBillDetailOlds.FirstOrDefault(c => c.Id == it.Id);
                    // Example: a row with 5 fired IMEIs cannot be cut to Quantity 3. Rows whose Id
                    // is not among the stored rows skip this check.
                    if (bdx != null && it.Quantity < bdx.FiredImei.GetValueOrDefault())
                        throw new Exception("Vật tư " + it.ProductName + " đã được bắn IMEI\nBạn không thể giảm số lượng nhỏ hơn số lượng IMEI đang có.");
                }

                // Every edited row, including those that already existed, becomes a new detail row
                // with its staff record under the new store bill; the old rows stay with the old
                // bill.
                Acc_StoreBillDetail bd = new Acc_StoreBillDetail();
                Acc_StoreBillEmployee billEmp = new Acc_StoreBillEmployee();
                bd.StoreBillId = storeBill.Id;
                bd.ReferenceExport = it.ReferenceExport;
                bd.InputStoreId = it.InputStoreId;
                bd.OutputStoreId = it.OutputStoreId;
                bd.ProductId = it.ProductId;
                bd.UnitId = it.UnitId;
                bd.Quantity = it.Quantity;
                bd.Price = it.Price;
                bd.ForeignPrice = it.ForeignPrice;
                bd.ForeignPriceWithTax = it.ForeignPriceAfterTax;
                bd.ProductAmount = it.ProductAmount;
                bd.ForeignProductAmount = it.ForeignProductAmount;
                bd.ImportTaxRate = it.ImportTaxRate;
                bd.ImportTaxAmount = it.ImportTaxAmount;
                bd.ForeignImportTaxAmount = it.ForeignImportTaxAmount;
                bd.DiscountAmount = it.DiscountAmount;
                bd.ForeignDiscountAmount = it.ForeignDiscountAmount;
                bd.UnpaidAmount = it.UnpaidAmount;
                bd.ForeignUnpaidAmount = it.ForeignUnpaidAmount;
                bd.ForeignCostAmount = it.ForeignCostAmount;
                bd.VATAmount = it.VATAmount;
                bd.ForeignVATAmount = it.ForeignVATAmount;
                bd.FeeAmount = it.FeeAmount;
                bd.ForeignFeeAmount = it.ForeignFeeAmount;
                bd.PaidAmount = it.PaidAmount;
                bd.ForeignPaidAmount = it.ForeignPaidAmount;
                bd.FiredImei = it.FiredImei;
                bd.ImportCostPrice = it.ImportCostPrice;
                bd.Amount = it.Amount;
                bd.ForeignAmount = it.ForeignAmount;
                bd.CareServiceId = it.CareServiceId;
                bd.Description = it.Description;
                billEmp.ManagerStaffId = it.ManagerStaffId;
                billEmp.SaleStaffId = it.SaleStaffId;
                billEmp.SecondStoreStaffId = it.SecondStoreStaffId;
                billEmp.TechnicalStaffId = it.TechnicalStaffId;
                billEmp.CashStaffId = it.CashStaffId;
                billEmp.StoreStaffId = it.StoreStaffId;
                billEmp.RewardSale = it.RewardSale;
                billEmp.RewardCash = it.RewardCash;
                billEmp.RewardTech = it.RewardTech;
                billEmp.RewardStock = it.RewardStock;
                billEmp.RewardManager = it.RewardManager;
                bd.Acc_StoreBillEmployee = billEmp;
                storeBillDetails.Add(bd);
            }

            // Each row needs exactly one of InputStoreId and OutputStoreId; having both or neither
            // rejects the whole update.
            if (storeBillDetails.Any(c => c.InputStoreId == null && c.OutputStoreId == null) || storeBillDetails.Any(c => c.InputStoreId != null && c.OutputStoreId != null))
            {
                throw new Exception("Sai thông tin về Kho nhập/xuất");
            }

            data.Acc_StoreBillDetails.InsertAllOnSubmit(storeBillDetails);
            // This submit assigns the new detail Ids that the IMEI relinking below depends on.
            data.SubmitChanges(System.Data.Linq.ConflictMode.FailOnFirstConflict);

            //update id bên logimei
            if (data.Store_LogImeis.Any(c => c.Acc_StoreBillDetail.StoreBillId == storeBillUpdate.Id))
            {
                // The loop pairs rows by position, which holds because storeBillDetails was built
                // one for one and in order from storeBillDetailsInfo. For each existing row, the
                // stored procedure receives the new row's Id and the row's earlier Id; new rows
                // have no IMEI log to move.
                for (int i = 0; i < storeBillDetailsInfo.Count; i++)
                {
                    Acc_StoreBillDetail oldDetail = storeBillDetails[i];
                    StoreBillDetailInfo newDetail = storeBillDetailsInfo[i];
                    if (newDetail.Id > 0)
                    {
                        data.sp_CapNhat_BillDetailID_LogImei(oldDetail.Id, newDetail.Id);
                    }
                }
            }

            #region Kiểm tra và tính kết quả kho

            List<Acc_StoreBillDetailEx> storeBillDetailsAll = null;
            List<object> eventArgs = new List<object>();
            // CreateBatch on the bill's import/export method chooses which batch routine runs.
            // First throws if the method is missing, and .Value throws if the flag is null.
            bool TuyChinhLaiGia = data.Store_ImportExportMethods.First(c => c.Id == storeBill.MethodId).CreateBatch.Value;
            if (TuyChinhLaiGia)
            {
                // Old and new rows go to the batch routine with non-stock products removed, so
                // only stocked items affect batches.
                BatchHelper.InsertOrUpdate_Import(data, storeBillOld.Id, storeBillDetailsOld.Where(c => !productNotStocks.Contains(c.ProductId)).ToList(), storeBillDetails.Where(c => !productNotStocks.Contains(c.ProductId)).ToList(), general, ref eventArgs);
                // The saved rows are read back with the product's accounts attached, which the
                // ledger step uses.
                storeBillDetailsAll = data.Acc_StoreBillDetails.Where(c => c.StoreBillId == storeBill.Id).Select(it => new Acc_StoreBillDetailEx()
                {
                    StoreBillId = it.StoreBillId,
                    ReferenceExport = it.ReferenceExport,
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
                    ForeignFeeAmount = it.ForeignFeeAmount,
                    FeeAmount = it.FeeAmount,
                    PaidAmount = it.PaidAmount,
                    ImportCostPrice = it.ImportCostPrice,
                    FiredImei = it.FiredImei,
                    CareServiceId = it.CareServiceId,
                    Description = it.Description,
                    Id = it.Id,
                    ProductAccountId = it.ERP_Product.ProductAccountId,
                    SaleAccountId = it.ERP_Product.SaleAccountId,
                    CostAccountId = it.ERP_Product.CostAccountId
                }).ToList();
            }
            else
            {
                BatchHelper.InsertOrUpdate_ImportReturn(data, storeBillOld.Id, storeBillDetailsOld.Where(c => !productNotStocks.Contains(c.ProductId)).ToList(), storeBillDetails.Where(c => !productNotStocks.Contains(c.ProductId)).ToList(), general, ref eventArgs);
                // RootCostAmount adds ReturnCostAmount when set, else ImportCostPrice times
                // ReturnQuantity. Example: one cost row with ReturnCostAmount 500 and one without
                // it at price 110 and quantity 3 give 500 + 330 = 830.
                storeBillDetailsAll = data.Acc_StoreBillDetails.Where(c => c.StoreBillId == storeBill.Id).Select(it => new Acc_StoreBillDetailEx()
                {
                    StoreBillId = it.StoreBillId,
                    ReferenceExport = it.ReferenceExport,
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
                    ForeignFeeAmount = it.ForeignFeeAmount,
                    FeeAmount = it.FeeAmount,
                    PaidAmount = it.PaidAmount,
                    ImportCostPrice = it.ImportCostPrice,
                    FiredImei = it.FiredImei,
                    CareServiceId = it.CareServiceId,
                    Description = it.Description,
                    Id = it.Id,
                    ProductAccountId = it.ERP_Product.ProductAccountId,
                    SaleAccountId = it.ERP_Product.SaleAccountId,
                    CostAccountId = it.ERP_Product.CostAccountId,
                    RootCostAmount = it.Acc_CostDetails1.Sum(s => s.ReturnCostAmount.HasValue ? s.ReturnCostAmount.Value : (s.Acc_StoreBillDetail.ImportCostPrice ?? 0) * (s.ReturnQuantity ?? 0))
                }).ToList();
            }
            // Persists whatever the batch routine queued before the ledger details are generated.
            data.SubmitChanges(System.Data.Linq.ConflictMode.FailOnFirstConflict);

            #endregion

            #region Tính Công Nợ - Gọi hàm này phải gọi sau BatchHelper

            // Ledger details are generated from the reloaded rows, so the caller's
            // GeneralDetailsList content is discarded and replaced here.
            var GeneralDetailEx = LedgerHelper.CreatedDetailFromStoreBill(data, general.Id, storeBill.MethodId, storeBill.ContactId, storeBill.PayByCash, storeBill.BillNo, storeBill.ReportTaxCode, storeBill.BillDate, storeBillDetailsAll);
            GeneralDetailsList = GeneralDetailEx;

            // Generated details are tied to the new general record and take its department.
            foreach (var item in GeneralDetailsList)
            {
                item.GeneralId = general.Id;
                item.DepartmentId = general.DepartmentId;
            }

            data.Acc_GeneralDetails.InsertAllOnSubmit(GeneralDetailsList);
            data.SubmitChanges();

            // Updates stock quantities for the new bill as an input-store movement; whether stock
            // may go negative follows the shared setting.
            data.sp_UpdateQuantity(storeBill.Id, (int)CompareType.InputStore, true, SharedData.AllowNegativeInventory);

            // Hach toán lại
            if (GeneralDetailsList.Count > 0)
                LedgerHelper.InsertLedgerBody(data, general, GeneralDetailsList, ref eventArgs);

            // cập nhật thông tin công nợ
            DebtManager.Insert(data, general, GeneralDetailsList, storeBill, storeBillDetails, ref eventArgs);

            // The old voucher's ledger entries are removed only after the new voucher has been
            // posted, using its stored detail rows.
            LedgerHelper.RemoveLedgerBody(data, generalOld, data.Acc_GeneralDetails.Where(c => c.GeneralId == generalOld.Id).ToList(), ref eventArgs);

            #region Remove inventory

            // Reverses the stock that the old voucher's rows had added, using the caller's list of
            // old rows.
            InventoryHelper.DecreaseInventory(data, generalOld, storeBillOld, storeBillDetailsOld, BillType.Nhập, ref eventArgs);

            #endregion

            // Removes the debt records belonging to the old voucher.
            DebtManager.Remove(data, generalOld, ref eventArgs);

            #endregion

            #region Cập nhật dữ liệu bên khai thuế

            if (StoreBill != null && StoreBill.Acc_General != null)
            {
                // Each tax-declaration code listed on the view is logged against the new general
                // record's AutoCode, which is the voucher's original code.
                for (int i = 0; i < StoreBill.Acc_General.AutoCodeList.Count; i++)
                    TaxManager.SaveLog(data, MappingBillType.Import, StoreBill.Acc_General.AutoCodeList[i], general.AutoCode);
            }

            #endregion

            // Final submit persists the ledger, debt, inventory and tax-log changes queued after
            // the last save.
            data.SubmitChanges(System.Data.Linq.ConflictMode.FailOnFirstConflict);

            // Elapsed seconds go to debug output only and do not affect the result.
            TimeSpan end = new TimeSpan(DateTime.Now.Ticks);
            System.Diagnostics.Debug.WriteLine(string.Format("Insert: {0}", end.Subtract(start).TotalSeconds));
        }
     }
}

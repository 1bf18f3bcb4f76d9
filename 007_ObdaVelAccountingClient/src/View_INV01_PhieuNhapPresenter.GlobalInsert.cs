/*
 * Writes a new goods receipt inside one data context and reads a saved receipt back for the entry
 * screen. GlobalInsert first submits the header to get its Id, then the store bill, its fees and
 * its lines. It runs the batch step chosen by the import method, reads the lines back with product
 * accounts and return costs, and builds postings from them. With the postings it then updates
 * stock quantities, the ledger, debts and tax links, and submits at the end. GetDataById runs its
 * query inside an ActionItem and gives the result to the view through UIThreadCall.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Accounting.Client.Entities;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;

namespace ObdaVel.Accounting.Client
{
    public partial class View_INV01_PhieuNhapPresenter : Presenter<IView_INV01_PhieuNhap>
    {
        /// <summary>
        /// Ids of the products not kept in stock, loaded once per process; they stay out of the
        /// batch handling.
        /// </summary>
        private static List<int> productNotStocks;

        /// <summary>
        /// Writes a new receipt: header with its code, lines, fees, batches (or the return to its
        /// batches when the method makes none), postings, ledger, debts, stock and tax links. It
        /// submits several times, so the caller wraps it in a transaction.
        /// </summary>
        public static void GlobalInsert(ERPSystemDataContext data, Acc_General general, Acc_StoreBill storeBill, List<StoreBillDetailInfo> storeBillDetailsInfo,
            ViewStore_Bill StoreBill, List<StoreFeeDetailInfo> StoreFeeDetailList, List<Acc_GeneralDetail> GeneralDetailsList)
        {
            if (productNotStocks == null)
                productNotStocks = data.ERP_Products.Where(c => c.IsStock == false).Select(c => c.Id).ToList();

            // The code comes from the receipt series for the create date and sub-branch, and is
            // set before the header is stored; ChangedCount starts at 1.
            general.AutoCode = AutoGenerateCode.Generate(data, "PhieuNhap", general.CreateDate, SystemConfig.SubBranchCode);
            general.ChangedCount = 1;
            general.ShiftId = SystemConfig.ShiftId;
            // SystemDate is the local clock of the running machine, apart from the chosen create
            // date.
            general.SystemDate = DateTime.Now;
            data.Acc_Generals.InsertOnSubmit(general);
            // The store bill shares the header's Id, so the header is saved first.
            data.SubmitChanges(System.Data.Linq.ConflictMode.FailOnFirstConflict);

            // After the submit the header holds its database Id, which the store bill reuses as
            // its own key.
            storeBill.Id = general.Id;
            data.Acc_StoreBills.InsertOnSubmit(storeBill);
            // A null or empty fee list writes no fee rows; each fee is kept as its voucher code
            // and amount.
            if (StoreFeeDetailList != null && StoreFeeDetailList.Count > 0)
                data.Acc_StoreBillFeeDetails.InsertAllOnSubmit(StoreFeeDetailList.Select(c => new Acc_StoreBillFeeDetail
                {
                    StoreBillId = storeBill.Id,
                    AccountBillCode = c.AutoCode,
                    Amount = c.Amount
                }));

            // Each entry line is copied field by field; ForeignPriceAfterTax goes to
            // ForeignPriceWithTax.
            List<Acc_StoreBillDetail> storeBillDetails = storeBillDetailsInfo.Select(it => new Acc_StoreBillDetail
            {
                StoreBillId = storeBill.Id,
                ReferenceExport = it.ReferenceExport,
                InputStoreId = it.InputStoreId,
                OutputStoreId = it.OutputStoreId,
                ProductId = it.ProductId,
                UnitId = it.UnitId,
                Quantity = it.Quantity,
                Price = it.Price,
                ForeignPrice = it.ForeignPrice,
                ForeignPriceWithTax = it.ForeignPriceAfterTax,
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
                FeeAmount = it.FeeAmount,
                ForeignFeeAmount = it.ForeignFeeAmount,
                PaidAmount = it.PaidAmount,
                ForeignPaidAmount = it.ForeignPaidAmount,
                FiredImei = it.FiredImei,
                ImportCostPrice = it.ImportCostPrice,
                Amount = it.Amount,
                ForeignAmount = it.ForeignAmount,
                CareServiceId = it.CareServiceId,
                Description = it.Description
            }).ToList();
            // Each line needs exactly one store: receiving 5 with issuing null passes, while both
            // null or both set throws. Header and bill are already submitted at that point, so
            // only the caller's transaction takes them back.
            if (storeBillDetails.Any(c => c.InputStoreId == null && c.OutputStoreId == null) || storeBillDetails.Any(c => c.InputStoreId != null && c.OutputStoreId != null))
                throw new Exception("Sai thông tin về Kho nhập/xuất");
            data.Acc_StoreBillDetails.InsertAllOnSubmit(storeBillDetails);
            // Lines are submitted here so they have Ids before the batch step uses them.
            data.SubmitChanges(System.Data.Linq.ConflictMode.FailOnFirstConflict);

            #region Kiểm tra và tính kết quả kho

            List<object> eventArgs = new List<object>();
            // Lines of non-stock products are left out of the batch step but keep their postings.
            List<Acc_StoreBillDetail> stockDetails = storeBillDetails.Where(c => !productNotStocks.Contains(c.ProductId)).ToList();
            // Throws when the method is missing (First) or its CreateBatch is null (Value).
            bool createBatch = data.Store_ImportExportMethods.First(c => c.Id == storeBill.MethodId).CreateBatch.Value;
            if (createBatch)
                BatchHelper.InsertOrUpdate_Import(data, 0, new List<Acc_StoreBillDetail>(), stockDetails, general, ref eventArgs);
            else
                BatchHelper.InsertOrUpdate_ImportReturn(data, 0, new List<Acc_StoreBillDetail>(), stockDetails, general, ref eventArgs);
            data.SubmitChanges(System.Data.Linq.ConflictMode.FailOnFirstConflict);
            // Lines are read back after the batch step, so the postings use what it saved.
            List<Acc_StoreBillDetailEx> storeBillDetailsAll = data.Acc_StoreBillDetails.Where(c => c.StoreBillId == storeBill.Id).Select(it => new Acc_StoreBillDetailEx()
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
                RootCostAmount = createBatch ? null : it.Acc_CostDetails1.Sum(s => s.ReturnCostAmount.HasValue ? s.ReturnCostAmount.Value : (s.Acc_StoreBillDetail.ImportCostPrice ?? 0) * (s.ReturnQuantity ?? 0))
            }).ToList();

            #endregion

            #region Tính Công Nợ - Gọi hàm này phải gọi sau BatchHelper

            // Postings come from the method, contact, cash flag, invoice number, tax code, date
            // and the lines read back; the list passed in as GeneralDetailsList is replaced.
            GeneralDetailsList = LedgerHelper.CreatedDetailFromStoreBill(data, general.Id, storeBill.MethodId, storeBill.ContactId, storeBill.PayByCash, storeBill.BillNo, storeBill.ReportTaxCode, storeBill.BillDate, storeBillDetailsAll);
            foreach (var item in GeneralDetailsList)
            {
                // Every posting gets the header's Id and department.
                item.GeneralId = general.Id;
                item.DepartmentId = general.DepartmentId;
            }
            data.Acc_GeneralDetails.InsertAllOnSubmit(GeneralDetailsList);
            // Postings are saved before the stored procedure updates quantities for this bill.
            data.SubmitChanges();

            // Quantities change by the receiving-store side of each line; the negative-inventory
            // setting is passed to the procedure.
            data.sp_UpdateQuantity(storeBill.Id, (int)CompareType.InputStore, true, SharedData.AllowNegativeInventory);
            // The ledger body is written only when there are postings, while debts are always
            // handed to DebtManager.
            if (GeneralDetailsList.Count > 0)
                LedgerHelper.InsertLedgerBody(data, general, GeneralDetailsList, ref eventArgs);
            DebtManager.Insert(data, general, GeneralDetailsList, storeBill, storeBillDetails, ref eventArgs);

            #endregion

            #region Cập nhật dữ liệu bên khai thuế

            // Only a copied bill with a header leaves tax logs: one per code in its AutoCodeList,
            // each linked to the new receipt's code.
            if (StoreBill != null && StoreBill.Acc_General != null)
            {
                for (int i = 0; i < StoreBill.Acc_General.AutoCodeList.Count; i++)
                    TaxManager.SaveLog(data, MappingBillType.Import, StoreBill.Acc_General.AutoCodeList[i], general.AutoCode);
            }

            #endregion

            // Writes what the ledger, debt and tax helpers queued on the context.
            data.SubmitChanges(System.Data.Linq.ConflictMode.FailOnFirstConflict);
        }

        /// <summary>
        /// Loads a receipt of this center with its lines and its fee vouchers; the view gets null
        /// when there is none.
        /// </summary>
        internal void GetDataById(int id)
        {
            new ActionItem(View, () =>
            {
                Acc_StoreBill storeBill;
                List<StoreFeeDetailInfo> fees;
                using (ERPSystemDataContext data = ERPSystemHelper.CreateInstance())
                {
                    // Header, lines and fee rows load with the bill, so they can still be read
                    // after the context is disposed.
                    var options = new System.Data.Linq.DataLoadOptions();
                    options.LoadWith<Acc_StoreBill>(c => c.Acc_General);
                    options.LoadWith<Acc_StoreBill>(c => c.Acc_StoreBillDetails);
                    options.LoadWith<Acc_StoreBill>(c => c.Acc_StoreBillFeeDetails);
                    data.LoadOptions = options;
                    // Only receipts of the current center with the purchase import bill type are
                    // found; any other id gives null.
                    storeBill = data.Acc_StoreBills.FirstOrDefault(c => c.Id == id && c.Acc_General.ERP_SubBranch.CenterId == SystemConfig.CenterId
                                                                        && c.Acc_General.BillTypeId == BillType.ImportPurchaseBill);
                    // Fees are mapped inside the using block, while the context is still open.
                    fees = storeBill == null ? new List<StoreFeeDetailInfo>()
                        : storeBill.Acc_StoreBillFeeDetails.Select(c => new StoreFeeDetailInfo { StoreBillId = c.StoreBillId, AutoCode = c.AccountBillCode, Amount = c.Amount }).ToList();
                }
                // The view gets the bill, or null, on the UI thread.
                ActionItem.UIThreadCall(() => View.Show_DataById(storeBill, fees));
            }).Run();
        }
    }
}

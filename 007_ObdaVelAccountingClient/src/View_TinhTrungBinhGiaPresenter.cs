/*
 * Drives a screen that computes average cost prices for an accounting term and month, saves them
 * as term logs per store, and posts the cost-of-goods transfer vouchers. Each action runs its work
 * in an ActionItem bound to the view and hands results back through ActionItem.UIThreadCall.
 * Get_Price asks the server to recalculate inventory and prices, fills each row with product data
 * and stores the month in a field. The posting overloads later read that field, so Get_Price must
 * run before Get_Movement. Posting groups rows by account pair and writes all vouchers inside one
 * transaction scope.
 */
#region

using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Transactions;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;

#endregion

namespace ObdaVel.Accounting.Client
{
    public class View_TinhTrungBinhGiaPresenter : Presenter<IView_TinhTrungBinhGia>
    {
        /// <summary>
        /// Month last passed to Get_Price. The data-context Get_Movement builds its voucher date
        /// from it, so it stays 0 until Get_Price has run, and DateTime.DaysInMonth rejects month
        /// 0.
        /// </summary>
        private int month;

        /// <summary>
        /// Called after the view is added to the workItem's Items list and
        /// after the view has been sited.   The Presenter should do its preparation
        /// in this method, since the view exists at this point and is ready to accept
        /// instructions.
        /// </summary>
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        /// <summary>
        /// Occurs when the status of a view changes to closing, so the workItem
        /// can close and remove the view from the list of items.
        /// </summary>
        public override void OnCloseView()
        {
            CloseView();
        }

        /// <summary>
        /// Recalculates inventory for the term, then fetches prices for one store when storeId is
        /// positive, or for all stores when it is zero or negative. It then shows the prices
        /// together with the already-transferred cost amount.
        /// </summary>
        internal void Get_Price(short selectTermId, short storeId, int month)
        {
            new ActionItem(View, () =>
            {
                AccClient.Proxy.InventoryCalculate(SystemConfig.CustomerCode, Synchronization.SessionId, selectTermId);
                // The term must be present in the shared term list. Its cost method is passed to
                // every row's UpdateProduct below.
                short costMethodId = SharedData.AccountTermFullList(null).FirstOrDefault(c => c.Id == selectTermId).CostMethodId;
                this.month = month;
                List<PriceInfo> result;
                if (storeId > 0)
                    result = AccClient.Proxy.PriceCalculate(SystemConfig.CustomerCode, Synchronization.SessionId,
                        selectTermId, (byte)month, new List<short> { storeId }, true);
                else
                    result = AccClient.Proxy.PriceCalculate(SystemConfig.CustomerCode, Synchronization.SessionId,
                        selectTermId, (byte)month, null, true);
                var LookupProduct = SharedData.ProductList(null);
                result.ForEach(c =>
                {
                    // First requires every returned price row to have a matching product; a row
                    // with no match ends the action with an exception.
                    var findProduct = LookupProduct.First(s => s.Id == c.Id);
                    c.UpdateProduct(findProduct, costMethodId);
                });
                // The amount already transferred for this term and month is read after the prices
                // are computed and is shown alongside them.
                decimal? dachuyen = PriceManager.GiaVonDaChuyen(selectTermId, month);
                ActionItem.UIThreadCall(() => View.Show_PriceList(result, dachuyen));
            }).Run();
        }

        /// <summary>
        /// Rewrites the saved term logs for the month. It does the centre-wide totals first (store
        /// 0, stored as null), then one set for each active store whose sub-branch belongs to the
        /// configured centre.
        /// </summary>
        internal void Get_SavePriceList(short selectTermId, int month)
        {
            new ActionItem(View, () =>
            {
                using (ERPSystemDataContext data = ERPSystemHelper.CreateInstance())
                {

                    var result = new List<object>();

                    SaveMedium(data, selectTermId, month, 0, ref result);
                    var listStoreId =
                        data.ERP_Stores.Where(c => c.ERP_SubBranch.CenterId == SystemConfig.CenterId && c.Inactive == false).ToList();
                    foreach (var s in listStoreId)
                    {
                        SaveMedium(data, selectTermId, month, s.Id, ref result);
                    }
                }
                ActionItem.UIThreadCall(() => View.Show_Save(true));
            }).Run();
        }


        /// <summary>
        /// Fetches prices for the whole centre (storeId null or 0) or for one store, then replaces
        /// that store's Acc_TermLog rows for the term and month. Rows with product Id 0 or below
        /// are dropped, and each kept row records the end quantity EQ and EndAmount.
        /// </summary>
        private void SaveMedium(ERPSystemDataContext data, short selectTermId, int month, short? storeId, ref List<object> result)
        {
            List<PriceInfo> _Price;
            List<Acc_TermLog> pricelist;
            // Turning 0 into null makes both the saved StoreId and the delete filter use null for
            // the centre-wide set.
            if (storeId == 0)
                storeId = null;
            if (!storeId.HasValue || storeId == 0)
                _Price = AccClient.Proxy.PriceCalculate(SystemConfig.CustomerCode, Synchronization.SessionId,
                    selectTermId, (byte)month, null, true);
            else
                _Price = AccClient.Proxy.PriceCalculate(SystemConfig.CustomerCode, Synchronization.SessionId,
                    selectTermId, (byte)month, new List<short> { storeId.Value }, true);
            pricelist = _Price.Where(c => c.Id > 0).Select(c => new Acc_TermLog
            {
                TermId = selectTermId,
                Month = (byte)month,
                StoreId = storeId,
                ProductId = c.Id,
                Quantity = c.EQ,
                Amount = c.EndAmount
            }).ToList();

            // Centre-wide rows are selected with an explicit StoreId == null test, kept apart from
            // the per-store filter.
            if (storeId.HasValue)

                data.Acc_TermLogs.DeleteAllOnSubmit(data.Acc_TermLogs.Where(c => c.TermId == selectTermId && c.Month == month && c.StoreId == storeId));
            else data.Acc_TermLogs.DeleteAllOnSubmit(data.Acc_TermLogs.Where(c => c.TermId == selectTermId && c.Month == month && c.StoreId == null));
            // Deletes are submitted before the inserts, so the old rows for the same term, month
            // and store are gone before the new set is added.
            data.SubmitChanges();


            data.Acc_TermLogs.InsertAllOnSubmit(pricelist);
            data.SubmitChanges();
            result.Add(pricelist);
        }

        /// <summary>
        /// Posts up to two transfer vouchers for one product/cost account pair. The first is for
        /// ExportAmount, debiting the cost account and crediting the inventory account; the second
        /// is for ReturnAmount with the sides swapped. A voucher is written only when its amount is
        /// above zero, and the month comes from the field set by Get_Price.
        /// </summary>
        internal void Get_Movement(ERPSystemDataContext data, short selectTermId, decimal ExportAmount,
            decimal ReturnAmount, short ProductAcountId, short CostAccountId)
        {
            List<Acc_Account> allAccounts = SharedData.AccountEditingList(data);
            List<ERP_AccountTerm> list = SharedData.AccountTermList(data);

            short CostAccountId2 = CostAccountId;
            List<Acc_Account> list2 = SharedData.AccountList(data);


            Acc_Account findAcc = list2.First(c => c.Id == ProductAcountId);
            // The inventory account posted to is the first editing-list account whose code starts
            // with the product account's code. For example, product code 156 matches 156 or 1561,
            // whichever comes first in that list.
            short num = allAccounts.First((Acc_Account c) => c.Code.StartsWith(findAcc.Code)).Id;

            int year = list.First((ERP_AccountTerm c) => c.Id == selectTermId).BeginDate.Year;
            // The voucher date is the last day of the month in the year the term begins; month 2
            // in a leap year gives day 29.
            DateTime daysInMonth = new DateTime(year, month, DateTime.DaysInMonth(year, month));
            List<object> list3 = null;
            if (ExportAmount > 0m)
            {
                string text = AutoGenerateCode.Generate(data, "PhieuKetChuyen", daysInMonth, SystemConfig.SubBranchCode);
                Acc_MovementBill acc_MovementBill = new Acc_MovementBill();
                Acc_General generalForSale = new Acc_General();
                List<Acc_GeneralDetail> list4 = new List<Acc_GeneralDetail>();
                {
                    generalForSale = new Acc_General
                    {
                        BranchId = SystemConfig.SubBranchId,
                        CreateDate = daysInMonth,
                        BillTypeId = ObdaVel.Accounting.Shared.Constants.BillTypeConst.Movement,
                        ForeignRate = 1m,
                        CurrencyId = 1,
                        CreatedById = SystemConfig.UserLoginId,
                        Description = "KC Giá vốn hàng bán",
                        TermId = selectTermId

                    };
                    list4.Add(new Acc_GeneralDetail
                    {

                        Debit = ExportAmount,
                        AccountId = CostAccountId2

                    });
                    list4.Add(new Acc_GeneralDetail
                    {
                        Credit = ExportAmount,
                        AccountId = num
                    });
                    generalForSale.AutoCode = text;
                    generalForSale.ShiftId = SystemConfig.ShiftId;
                    generalForSale.SystemDate = DateTime.Now;

                    data.Acc_Generals.InsertOnSubmit(generalForSale);
                    // Submitting the header first lets the database assign its Id, which the
                    // movement bill shares and each detail row uses as GeneralId.
                    data.SubmitChanges();
                    acc_MovementBill.Id = generalForSale.Id;
                    data.Acc_MovementBills.InsertOnSubmit(acc_MovementBill);

                    foreach (Acc_GeneralDetail item in list4)
                    {

                        item.GeneralId = generalForSale.Id;
                    }
                    data.Acc_GeneralDetails.InsertAllOnSubmit(list4);
                    data.SubmitChanges(ConflictMode.FailOnFirstConflict);


                    // list3 starts as null and is passed by ref to the ledger helper for both
                    // vouchers in this call.
                    LedgerHelper.InsertLedgerBody(data, generalForSale, list4, ref list3);
                }
                data.SubmitChanges(ConflictMode.FailOnFirstConflict);
            }
            if (ReturnAmount > 0)
            {
                string text = AutoGenerateCode.Generate(data, "PhieuKetChuyen", daysInMonth, SystemConfig.SubBranchCode);
                Acc_MovementBill acc_MovementBill = new Acc_MovementBill();
                Acc_General generalForSale = new Acc_General();
                List<Acc_GeneralDetail> list4 = new List<Acc_GeneralDetail>();
                {
                    generalForSale = new Acc_General
                    {
                        BranchId = SystemConfig.SubBranchId,
                        BillTypeId = ObdaVel.Accounting.Shared.Constants.BillTypeConst.Movement,
                        CreateDate = daysInMonth,
                        ForeignRate = 1m,
                        CurrencyId = 1,
                        CreatedById = SystemConfig.UserLoginId,
                        Description = "Giá vốn hàng trả lại",
                        TermId = selectTermId
                    };

                    list4.Add(new Acc_GeneralDetail
                    {

                        Debit = ReturnAmount,
                        AccountId = num

                    });
                    list4.Add(new Acc_GeneralDetail
                    {
                        Credit = ReturnAmount,
                        AccountId = CostAccountId2
                    });
                    generalForSale.AutoCode = text;
                    generalForSale.ShiftId = SystemConfig.ShiftId;
                    generalForSale.SystemDate = DateTime.Now;

                    // The return voucher follows the same order: header submitted for its Id, then
                    // the movement bill and details, then the ledger body.
                    data.Acc_Generals.InsertOnSubmit(generalForSale);
                    data.SubmitChanges();
                    acc_MovementBill.Id = generalForSale.Id;
                    data.Acc_MovementBills.InsertOnSubmit(acc_MovementBill);

                    foreach (Acc_GeneralDetail item in list4)
                    {

                        item.GeneralId = generalForSale.Id;
                    }
                    data.Acc_GeneralDetails.InsertAllOnSubmit(list4);

                    LedgerHelper.InsertLedgerBody(data, generalForSale, list4, ref list3);
                    data.SubmitChanges(ConflictMode.FailOnFirstConflict);
                }
            }
            data.SubmitChanges(ConflictMode.FailOnFirstConflict);
        }

        /// <summary>
        /// Posts cost transfers for every account pair in priceList inside a single
        /// TransactionScope, so either all vouchers are kept or none are.
        /// </summary>
        internal void Get_Movement(short selectTermId, List<PriceInfo> priceList)
        {
            new ActionItem(View, () =>
            {
                using (TransactionScope transactionScope = new TransactionScope())
                {
                    using (ERPSystemDataContext data = ERPSystemHelper.CreateInstance())
                    {
                        // Rows with the same product and cost account are summed together, so each
                        // pair gets at most one export voucher and one return voucher. For
                        // example, two rows exporting 100 and 50 under one pair post a single
                        // voucher of 150.
                        var productList =
                            priceList.GroupBy(c => new { c.ProductAcountId, c.CostAccountId }).ToList();


                        foreach (
                            var child in
                                productList)
                        {
                            decimal sumChildImportReturnByPriceAmount = child.Sum(c => c.ImportReturnByPriceAmount);

                            decimal sumChildExportAmount = child.Sum(c => c.ExportAmount);

                            // A pair missing either account cannot be posted and is skipped. A
                            // message is written only when the pair carries a positive export or
                            // return amount.
                            if (!child.Key.CostAccountId.HasValue || !child.Key.ProductAcountId.HasValue)
                            {
                                if (sumChildExportAmount > 0 || sumChildImportReturnByPriceAmount > 0)
                                {
                                    ExceptionHelper.WriteMess("Kết chuyển thiếu do chưa khai báo tài khoản hàng hóa cho vật tư");
                                }
                                continue;
                            }
                            Get_Movement(data, selectTermId, sumChildExportAmount, sumChildImportReturnByPriceAmount,
                                      child.Key.ProductAcountId.Value, child.Key.CostAccountId.Value);
                        }
                    }
                    // Reached only if every group posted without an exception; otherwise disposing
                    // the scope rolls back every voucher written so far.
                    transactionScope.Complete();
                }
                // The view is told of success only after the scope has been completed and
                // disposed.
                ActionItem.UIThreadCall(() => View.Show_KetChuyen(true));
            }).Run();
        }
    }
}

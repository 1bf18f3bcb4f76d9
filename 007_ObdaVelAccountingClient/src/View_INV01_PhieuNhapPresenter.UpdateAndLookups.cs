/*
 * Saves a store bill together with its general record, detail lines, fee lines, a change-history
 * row and the remaining amounts on its account lines, and also answers lookups for export bills,
 * general records by code and product element links. Update queues all of its database work on one
 * data context and sends the queued inserts and deletes in a single SubmitChanges call. For
 * expense type 5, it then runs a separate business-logic step on the bill. CheckIsItemsChanged
 * compares the incoming bill with the stored one through JSON, and Update uses the result to
 * decide whether transfer-only edits get a history row. The static productNotStocks list is shared
 * by every presenter instance.
 */
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Client.Entities;

namespace ObdaVel.Accounting.Client
{
    public partial class View_INV01_PhieuNhapPresenter : Presenter<IView_INV01_PhieuNhap>
    {
        /// <summary>
        /// Filled from its own data context on the first Update that carries detail lines, then
        /// kept for the life of the process. Nothing in this class clears or reloads it.
        /// </summary>
        private static List<int> productNotStocks = null;

        /// <summary>
        /// A null generalOld or storeBillOld makes the matching record an insert, and a non-null
        /// one makes it an update by Id. A null storeBillDetailsInfo or StoreFeeDetailList skips
        /// the detail or fee work, but StoreFeeDetailList is read unguarded for the change check
        /// before that.
        /// </summary>
        internal void Update(Acc_General generalOld, Acc_General general, Acc_StoreBill storeBillOld, Acc_StoreBill storeBill, List<Acc_GeneralDetail> GeneralDetailsList, List<Acc_StoreBillDetail> storeBillDetailsOld, List<StoreBillDetailInfo> storeBillDetailsInfo, string reason, ViewStore_Bill StoreBill, List<StoreFeeDetailInfo> StoreFeeDetailList)
        {
            new ActionItem(View, () =>
            {
                using (var context = ERPSystemHelper.CreateInstance())
                {
                    bool isItemsChanged = false;

                    // The change check runs before anything is queued. The screen's fees are
                    // projected to the stored fee type, stamped with the new bill's Id, so the two
                    // sides serialize with the same shape.
                    isItemsChanged = CheckIsItemsChanged(storeBillOld, storeBill, storeBillDetailsInfo, StoreFeeDetailList.Select(c =>
                     new Acc_StoreBillFeeDetail()
                     {
                         BillId = storeBill.Id,
                         FeeId = c.FeeId,
                         Quanlity = c.Quantity,
                         UnitPrice = c.UnitPrice,
                         IntoMoney = c.IntoMoney
                     }).ToList());

                    if (generalOld == null)
                    {
                        context.Acc_Generals.InsertOnSubmit(general);
                    }
                    else
                    {
                        context.Acc_Generals.Update(general, c => c.Id == general.Id);
                    }

                    if (storeBillOld == null)
                    {
                        context.Acc_StoreBills.InsertOnSubmit(storeBill);
                    }
                    else
                    {
                        context.Acc_StoreBills.Update(storeBill, c => c.Id == storeBill.Id);
                    }
                    // General detail lines are only added here and are never matched against
                    // stored ones.
                    if (GeneralDetailsList != null)
                    {
                        context.Acc_GeneralDetails.InsertAllOnSubmit(GeneralDetailsList);
                    }
                    // Both lists start empty so that the count tests further down still work when
                    // no detail info is passed. In that case both counts are zero.
                    List<Acc_StoreBillDetail> storeBillDetailsInsert = new List<Acc_StoreBillDetail>();
                    List<Acc_StoreBillDetail> storeBillDetailsInputOutput = new List<Acc_StoreBillDetail>();
                    if (storeBillDetailsInfo != null)
                    {
                        // The copy leaves the entity Id unset, and each line keeps the BillId it
                        // arrived with.
                        var storeBillDetails = storeBillDetailsInfo.ToList().ConvertAll(c => new Acc_StoreBillDetail
                        {
                            ProductId = c.ProductId,
                            BillId = c.BillId,
                            ToDepartmentId = c.ToDepartmentId,
                            GeneralDetailCode = c.GeneralDetailCode,
                            InputStoreId = c.InputStoreId,
                            OutputStoreId = c.OutputStoreId,
                            BudgetSourceId = c.BudgetSourceId,
                            ContactId = c.ContactId,
                            Quantity = c.Quantity,
                            Price = c.Price,
                            Note = c.Note
                        });

                        // Lines with neither store id are plain lines, and lines with both are
                        // transfer lines. A line with only one of the two store ids lands in
                        // neither list and is not saved by this method.
                        storeBillDetailsInsert = storeBillDetails.Where(c => !c.InputStoreId.HasValue && !c.OutputStoreId.HasValue).ToList();
                        storeBillDetailsInputOutput = storeBillDetails.Where(c => c.InputStoreId.HasValue && c.OutputStoreId.HasValue).ToList();
                        context.Acc_StoreBillDetails.InsertAllOnSubmit(storeBillDetailsInsert);
                        context.Acc_StoreBillDetails.InsertAllOnSubmit(storeBillDetailsInputOutput);

                        if (productNotStocks == null)
                        {
                            productNotStocks = ERPSystemHelper.CreateInstance().Plan_ProductNotStocks.Select(c => c.ProductId).ToList();
                        }

                        if (org.InvestBookOption == 1)
                        {
                            // Checked-out, non-sale delivery codes are loaded into memory. They
                            // are then kept only if a transfer line has the same product and
                            // receipt code, and if no type-1 other-cost row exists yet for this
                            // bill and product. A null AccessedQuantity becomes 0. Because a match
                            // is required, the ID projection always yields storeBill.Id.
                            var semiProductCost = context.Acc_GoodsDeliveryNoteCodes.Where(c => c.IsSaleProduct == false && c.IsCheckOut == true).Select(c => new
                            {
                                ProductId = c.Acc_StoreBillDetail.ProductId,
                                ReceiptCode = c.ReceiptCode,
                                Quantity = c.AccessedQuantity ?? 0,
                                UnitPrice = c.UnitPrice
                            }).ToList().Where(c => storeBillDetailsInputOutput.Any(m => m.GeneralDetailCode == c.ReceiptCode && m.ProductId == c.ProductId)
                                && !context.Acc_OtherCost_Productss.Any(o => o.ID == storeBill.Id && o.TypeInput == 1 && o.ProductID == c.ProductId)).Select(c => new Acc_OtherCost_Products
                            {
                                ID = storeBillDetailsInputOutput.Where(m => m.GeneralDetailCode == c.ReceiptCode && m.ProductId == c.ProductId).Select(s => storeBill.Id).FirstOrDefault(),
                                TypeInput = 1,
                                ProductID = c.ProductId,
                                Quantity = c.Quantity,
                                Price = c.UnitPrice
                            }).ToList();

                            context.Acc_OtherCost_Productss.InsertAllOnSubmit(semiProductCost);

                            // semiBillCode is the code of the first transfer line that already has
                            // a stored line with the same product and code. It is null when none
                            // matches.
                            if (context.Acc_StoreBillDetails.Any(c => storeBillDetailsInputOutput.Contains(c)))
                            {
                                string semiBillCode = storeBillDetailsInputOutput.Where(c => context.Acc_StoreBillDetails.Any(m => c.ProductId == m.ProductId && m.GeneralDetailCode == c.GeneralDetailCode)).Select(c => c.GeneralDetailCode).FirstOrDefault();
                                // Each transfer line is upserted by its product and code pair, not
                                // by its Id.
                                foreach (var semiProduct in storeBillDetailsInputOutput)
                                {
                                    if (!context.Acc_StoreBillDetails.Any(c => c.ProductId == semiProduct.ProductId && c.GeneralDetailCode == semiProduct.GeneralDetailCode))
                                        context.Acc_StoreBillDetails.InsertOnSubmit(semiProduct);
                                    else
                                        context.Acc_StoreBillDetails.Update(semiProduct, c => c.ProductId == semiProduct.ProductId && c.GeneralDetailCode == semiProduct.GeneralDetailCode);
                                }
                                if (storeBillDetailsInsert.Count == 0)
                                {
                                    // The cost lookup does not depend on p. Every transfer line
                                    // therefore divides the same first matching cost amount by its
                                    // own quantity, so 1,000,000 over lines of 8 and 4 gives
                                    // 125,000 and 250,000.
                                    foreach (var p in storeBillDetailsInputOutput)
                                    {
                                        //Cập nhật cost ddetail theo cost.
                                        var cost = context.Acc_Costs.Where(c => c.GeneralDetailCode == semiBillCode).ToList().Select(p1 => new { ProductID = p1.ProductID, Price = p1.IntoMoney }).FirstOrDefault();
                                        if (cost != null)
                                        {
                                            // The unit price is the cost amount divided by this
                                            // line's quantity, rounded to the unit-price
                                            // precision. For example, 1,000,000 / 8 gives 125,000.
                                            // A Quantity of 0 throws. Each pass writes this price
                                            // to its own transfer line.
                                            decimal price = Global.RoundNumberByConfig(cost.Price / p.Quantity, GlobalEnums.NumberDecimalSeparator_UnitPrice, 1);
                                            p.Price = price;
                                        }
                                    }
                                }
                            }
                        }

                        // A history row is written when the bill has only plain lines, or only
                        // transfer lines with a detected change. When both kinds are present, no
                        // history row is written.
                        if (storeBillDetailsInsert.Count > 0 || storeBillDetailsInputOutput.Count > 0)
                            if (storeBillDetailsInsert.Count != 0 && storeBillDetailsInputOutput.Count == 0)
                            {
                                context.Acc_ChangeHistoryTables.InsertOnSubmit(new Acc_ChangeHistoryTable()
                                {
                                    BillID = storeBill.Id,
                                    Reason = reason,
                                    ActionType = "sửa",
                                    ModifiedDate = Global.SystemDate,
                                    ModifiedById = SystemConfig.UserId
                                });
                            }
                            else if (storeBillDetailsInsert.Count == 0 && storeBillDetailsInputOutput.Count > 0 && isItemsChanged)
                            {
                                context.Acc_ChangeHistoryTables.InsertOnSubmit(new Acc_ChangeHistoryTable()
                                {
                                    BillID = storeBill.Id,
                                    Reason = reason,
                                    ActionType = "sửa",
                                    ModifiedDate = Global.SystemDate,
                                    ModifiedById = SystemConfig.UserId
                                });
                            }
                    }
                    // Payable lines of this bill with ObjectTypeId 5 are left out. The query is
                    // deferred and runs when the loop below enumerates it.
                    var payableBillDetailsList = context.Acc_PayableBillDetails
                                .Where(c => c.PayableBill.AccountBill.BillId == storeBill.Id &&
                                            c.ObjectTypeId != 5);

                    // Account lines are read in their Order, with a null ContactId read as 0.
                    // Being deferred, this query runs again for every payable line.
                    var accountBillDetailsList = context.Acc_AccountBillDetails
                            .Where(c => c.AccountBill.BillId == storeBill.Id)
                            .OrderBy(c => c.Order)
                            .Select(c => new
                            {
                                Id = c.Id,
                                ContactId = c.ContactId ?? 0,
                                TradingCurrencyAmount = c.TradingCurrencyAmount,
                                DebitAccount = c.DebitAccountNumber,
                                CreditAccount = c.CreditAccountNumber
                            });



                    // The first two branches run the same allocation. Each payable line walks all
                    // account lines in order and spends its remainder only on lines it can fully
                    // cover. With a remainder of 300 and lines of 200, 150 and 50, the writes are
                    // 200, then 100 with the remainder still 100, then 50. Each later payable line
                    // rewrites the same account lines.
                    if (storeBillDetailsInsert.Count != 0)
                    {
                        foreach (var c in payableBillDetailsList)
                        {
                            var Remain = c.PayableRemain;
                            // The update targets the account line with this row's Id.
                            foreach (var a in accountBillDetailsList)
                            {
                                var amount = a.TradingCurrencyAmount;
                                if (Remain >= amount)
                                {
                                    context.Acc_AccountBillDetails.Update(new Acc_AccountBillDetail() { DebtRemainAmount = amount, TradingCurrencyRemainAmount = a.TradingCurrencyAmount, IsProcessed = true }, m => m.Id == a.Id);
                                    // In this branch the remaining amount drops by the line amount.
                                    Remain -= amount;
                                }
                                else
                                {
                                    context.Acc_AccountBillDetails.Update(new Acc_AccountBillDetail() { DebtRemainAmount = Remain, TradingCurrencyRemainAmount = a.TradingCurrencyAmount, IsProcessed = true }, m => m.Id == a.Id);
                                }
                            }
                        }
                    }
                    else if (storeBillDetailsInputOutput.Count != 0)
                    {
                        foreach (var c in payableBillDetailsList)
                        {
                            var Remain = c.PayableRemain;
                            foreach (var a in accountBillDetailsList)
                            {
                                var amount = a.TradingCurrencyAmount;
                                if (Remain >= amount)
                                {
                                    context.Acc_AccountBillDetails.Update(new Acc_AccountBillDetail() { DebtRemainAmount = amount, TradingCurrencyRemainAmount = a.TradingCurrencyAmount, IsProcessed = true }, m => m.Id == a.Id);
                                    Remain -= amount;
                                }
                                else
                                {
                                    context.Acc_AccountBillDetails.Update(new Acc_AccountBillDetail() { DebtRemainAmount = Remain, TradingCurrencyRemainAmount = a.TradingCurrencyAmount, IsProcessed = true }, m => m.Id == a.Id);
                                }
                            }
                        }
                    }
                    else if (storeBillDetailsInsert.Count == 0 && storeBillDetailsInputOutput.Count == 0)
                    {
                        // With no detail lines at all, the remainder is written without any
                        // comparison and always reduced. A remainder of 300 over lines of 200 and
                        // 150 writes 300, then 100, and ends at -50.
                        foreach (var c in payableBillDetailsList)
                        {
                            var Remain = c.PayableRemain;
                            foreach (var a in accountBillDetailsList)
                            {
                                context.Acc_AccountBillDetails.Update(new Acc_AccountBillDetail() { DebtRemainAmount = Remain, TradingCurrencyRemainAmount = a.TradingCurrencyAmount, IsProcessed = true }, m => m.Id == a.Id);
                                Remain -= a.TradingCurrencyAmount;
                            }
                        }
                    }
                    // Fee lines are synced with the list the screen sends, so an empty list deletes
                    // the stored fees.
                    if (StoreFeeDetailList != null)
                    {
                        // Fees are stamped with the Id of StoreBill, the view bill, which is the
                        // same Id that the stored fees are filtered by below.
                        StoreFeeDetailList.ForEach(c => c.BillId = StoreBill.Id);
                        // Stored fees are projected to the screen's fee type so that both sides
                        // serialize alike for the comparison below.
                        var oldStoreFees = context.Acc_StoreBillFeeDetails.Where(c => c.BillId == StoreBill.Id).Select(c => new StoreFeeDetailInfo
                        {
                            Id = c.Id,
                            BillId = c.BillId,
                            FeeId = c.FeeId,
                            Quantity = c.Quanlity,
                            UnitPrice = c.UnitPrice,
                            IntoMoney = c.IntoMoney,
                        }).ToList();

                        // Deletes are found before the list is narrowed, using every incoming Id.
                        // If the stored Ids are 11 and 12 and the screen sends 11 and a new fee,
                        // the new fee is inserted, 12 is deleted, and 11 is compared.
                        var insert = StoreFeeDetailList.Where(c => c.Id == 0).ToList();
                        var delete = oldStoreFees.Where(c => !StoreFeeDetailList.Any(m => m.Id == c.Id)).ToList();
                        // Only fees that already have an Id stay for the compare-and-update step.
                        StoreFeeDetailList = StoreFeeDetailList.Where(c => c.Id > 0).ToList();

                        context.Acc_StoreBillFeeDetails.InsertAllOnSubmit(insert.ConvertAll(c => new Acc_StoreBillFeeDetail
                        {
                            BillId = c.BillId,
                            FeeId = c.FeeId,
                            IntoMoney = c.IntoMoney,
                            Quanlity = c.Quantity,
                            UnitPrice = c.UnitPrice
                        }));

                        // The delete is queued with the stored entity that has this Id.
                        delete.ForEach(c => context.Acc_StoreBillFeeDetails.DeleteOnSubmit(context.Acc_StoreBillFeeDetails.First(m => m.Id == c.Id)));

                        StoreFeeDetailList.ForEach(g =>
                        {
                            // Find returns null for an incoming Id that is not among this bill's
                            // stored fees. Such a fee gets no update.
                            var gOld = oldStoreFees.Find(c => c.Id == g.Id);
                            // An update is made only when the serialized fee differs from the
                            // stored one. Quantity is part of the update object.
                            if (gOld != null && g.ToJSON() != gOld.ToJSON())
                                context.Acc_StoreBillFeeDetails.Update(
                                    new Acc_StoreBillFeeDetail
                                    {
                                        FeeId = g.FeeId,
                                        Quanlity = g.Quantity,
                                        UnitPrice = g.UnitPrice,
                                        IntoMoney = g.IntoMoney,
                                    },
                                    c => c.Id == g.Id);
                        });
                    }
                    // All InsertOnSubmit and DeleteOnSubmit calls queued above are sent in this
                    // one call. Until then, the context has only read data for them.
                    context.SubmitChanges();
                }

                // This runs after the context is disposed, so it works on the already submitted
                // bill, in its own step.
                if (StoreBill.ExpenseTypeId == 5)
                {
                    new BusinessLogicStore.BL_AccountBill().UpdateProcessedByStoreBill(StoreBill.Id);
                }
            }).Run();
        }


        /// <summary>
        /// Lists export and sale-export bills for the current sub-branch and the given contact,
        /// skipping any whose general record has been replaced. It returns an empty list when none
        /// match. The query runs in full before the context is disposed.
        /// </summary>
        internal List<StoreBillInfo> GetExportBillByContactId(int contactId)
        {
            List<StoreBillInfo> result = new List<StoreBillInfo>();
            using (var context = ERPSystemHelper.CreateInstance())
            {
                result = context.Acc_StoreBills.Where(c => c.Acc_General.BranchId == SystemConfig.SubBranchId
                             && c.Acc_General.ReplaceById == null
                             && (c.Acc_General.BillTypeId == (int)GlobalEnums.BillTypeId.Export
                                 || c.Acc_General.BillTypeId == (int)GlobalEnums.BillTypeId.SaleExport)
                             && c.ContactId == contactId)
                    .Select(c => new StoreBillInfo()
                    {
                        Id = c.Id,
                        AutoCode = c.Acc_General.AutoCode,
                        CreateDate = c.Acc_General.CreateDate,
                        ContactCode = c.Shared_Contact.Code,
                        ContactName = c.ContactName,
                        TotalAmount = c.TotalAmount

                    }).ToList();
            }
            return result;
        }

        /// <summary>
        /// Returns the Id of the first general record whose AutoCode equals code, or null when
        /// there is none. No bill type filter is applied.
        /// </summary>
        internal int? GetExportIdByCode(string code)
        {
            using (var context = ERPSystemHelper.CreateInstance())
            {
                var general = context.Acc_Generals.FirstOrDefault(c => c.AutoCode == code);
                if (general != null)
                    return general.Id;
                return null;
            }
        }


        /// <summary>
        /// Runs two lookups in an ActionItem. The first finds the element rows where the product is
        /// the combined product, and reads the code and name of each part through Erp_Product. The
        /// second finds the rows where the product is a part, and reads the combined product
        /// through Erp_Product1.
        /// </summary>
        internal void GetProductElement(int ProductId)
        {
            new ActionItem(View, () =>
            {

                using (var context = ERPSystemHelper.CreateInstance())
                {
                    var element = context.ERP_ProductElements.Where(c => c.CombineProductId == ProductId).
                        Select(c => new ElementInfo()
                        {
                            ProductId = c.ProductId,
                            CombineProductId = c.CombineProductId,
                            Code = c.Erp_Product.Code,
                            ProductName = c.Erp_Product.FullName
                        }).ToList();
                    var combination = context.ERP_ProductElements.Where(c => c.ProductId == ProductId).
                        Select(c => new ElementInfo()
                        {
                            ProductId = c.ProductId,
                            CombineProductId = c.CombineProductId,
                            Code = c.Erp_Product1.Code,
                            ProductName = c.Erp_Product1.FullName
                        }).ToList();


                }
            }).Run();
        }
        /// <summary>
        /// Returns true at the first difference found, checking in this order: the bill's own JSON,
        /// the fee JSON against the stored fees, the detail count, and the detail JSON. It returns
        /// false only when all four match. The stored side is read through storeBillOld's
        /// Acc_StoreBillFeeDetails, Acc_StoreBillDetails and their Org links.
        /// </summary>
        bool CheckIsItemsChanged(Acc_StoreBill storeBillOld, Acc_StoreBill storeBill,
            List<StoreBillDetailInfo> storeBillDetailsInfo, List<Acc_StoreBillFeeDetail> StoreFeeDetail)
        {
            var storeBillInfoJSON = storeBill.ToJSON();
            if (storeBillInfoJSON != storeBillOld.ToJSON())
                return true;
            if ((StoreFeeDetail.ToJSON() != storeBillOld.Acc_StoreBillFeeDetails.ToJSON()))
                return true;
            if (storeBillDetailsInfo.Count != storeBillOld.Acc_StoreBillDetails.Count)
                return true;

            // Strips the OutDepartmentName key with an encoded value from both JSON texts before
            // comparing. The new side uses the first incoming line's name and the old side uses
            // the first stored line's Org.FullName. Replace removes every exact occurrence, so a
            // line whose name differs from the first line's keeps its pair, and that pair still
            // counts in the comparison.
            if (storeBillDetailsInfo.ToJSON().Replace(@"""OutDepartmentName"":" + Utils.EncodeJson(storeBillDetailsInfo.Select(c => c.OutDepartmentName).FirstOrDefault()), "") != storeBillOld.Acc_StoreBillDetails.ToJSON().Replace(@"""OutDepartmentName"":" + Utils.EncodeJson(storeBillOld.Acc_StoreBillDetails.Select(c => c.Org
                .FullName).FirstOrDefault()), ""))
                return true;
            return false;
        }


        public View_INV01_PhieuNhapPresenter()
        {
        }

        /// <summary>
        /// Returns each product that appears as a combined product in the element table once, in
        /// whatever order the query yields.
        /// </summary>
        internal List<int> GetProductHasElement()
        {
            using (var context = ERPSystemHelper.CreateInstance())
            {
                var element = context.ERP_ProductElements.Select(p => p.CombineProductId).Distinct().ToList();
                return element;
            }
        }
    }

}

/*
 * Loads data for an IView_LapRap screen built around Acc_ScrappBill records, and saves them. Each
 * scrap bill is tied to two Acc_StoreBill records through its MasterAutoCode and DetailAutoCode,
 * which match Acc_General.AutoCode. On save, line prices come from the remote PriceCalculate call.
 * One transaction then creates or updates both store bills, through the static Global methods of
 * View_INV01_PhieuNhapPresenter and View_PhieuXuat_NewPresenter, along with the scrap bill and its
 * detail rows. GetDataById and GetSave do their work inside an ActionItem and return to the view
 * through ActionItem.UIThreadCall, while GetProducts and GetProductElement run on the caller's
 * thread. Each method opens its own context, so calls share no state other than View.
 */
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Accounting.Shared;
using System.ComponentModel;
using ObdaVel.Accounting.Shared.ClientClass;
using System.Data.Linq;
using System.Transactions;
using System.Linq.Expressions;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Client.Entities;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Results reach the view through View's Show methods, except for GetProducts, which returns
    /// its list directly to the caller.
    /// </summary>
    public class View_LapRapPresenter : Presenter<IView_LapRap>
    {
        /// <summary>
        /// Adds nothing to the base view-ready handling.
        /// </summary>
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        /// <summary>
        /// Closing delegates to the base presenter's CloseView.
        /// </summary>
        public override void OnCloseView()
        {
            base.CloseView();
        }

        /// <summary>
        /// Builds the product list for a picker, and the isScnapp flag chooses the source. When it
        /// is true, only products with positive stock in storeId are returned, with their stock
        /// Quantity. When it is false, every ERP_Products row is returned with Quantity 0, and
        /// storeId is ignored.
        /// </summary>
        internal List<ProductSearchInfo> GetProducts(int storeId, bool isScnapp)
        {
            // ToList runs inside the using block so that the query executes before the context is
            // disposed; a deferred query returned from here would fail when enumerated later.
            using (var cxt = ObdaVel.Accounting.Shared.ERPSystemHelper.CreateInstance())
            {
                // The two branches project into the same ProductSearchInfo shape, so callers
                // handle both lists alike.
                if (isScnapp)
                {
                    // Rows with Quantity 0 or below are filtered out in the database. A product
                    // with no stock in the store therefore never appears in this branch.
                    return (from c in cxt.Store_CurrentInventories
                            where c.StoreId == storeId && c.Quantity > 0
                            select new ProductSearchInfo()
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
                                Quantity = c.Quantity
                            }).ToList();
                }
                else
                {
                    // This branch has no store or stock filter, so it lists every product no
                    // matter what inventory it has.
                    return (from c in cxt.ERP_Products
                            select new ProductSearchInfo()
                            {
                                ProductId = c.Id,
                                ProductCode = c.Shared_Product.Code,
                                ProductName = c.Shared_Product.Name,
                                UnitId = c.Shared_Product.UnitId,
                                UnitName = c.Shared_Product.ERP_Unit.Name,
                                ProductTypeId = c.Shared_Product.ProductTypeId,
                                ProductGroupId = c.Shared_Product.ProductGroupId,
                                ProductTypeName = c.Shared_Product.Shared_ProductType.Name,
                                ProductGroupName = c.Shared_Product.Shared_ProductGroup.Name,
                                IsStock = c.IsStock,
                                Quantity = 0
                            }).ToList();
                }
            }
        }

        /// <summary>
        /// Returns an ActionItem without running it, so the caller decides when to start it
        /// (GetSave, by contrast, runs its own). The delegate loads the scrap bill with the given
        /// id and its two linked store bills, then hands all three to View.ShowDataById on the UI
        /// thread.
        /// </summary>
        internal ActionItem GetDataById(int id)
        {
            return new ActionItem(View, delegate
            {
                using (var cxt = ObdaVel.Accounting.Shared.ERPSystemHelper.CreateInstance())
                {
                    // Lists the related sets to load together with each scrap bill and store bill.
                    var loadOption = new DataLoadOptions();
                    loadOption.LoadWith<Acc_ScrappBill>(c => c.Acc_ScrappBillDetails);
                    loadOption.LoadWith<Acc_StoreBill>(c => c.Acc_StoreBillDetails);
                    loadOption.LoadWith<Acc_StoreBill>(c => c.Acc_General);
                    loadOption.LoadWith<Acc_ScrappBillDetail>(c => c.ERP_Product);
                    loadOption.LoadWith<ERP_Product>(c => c.Shared_Product);
                    loadOption.LoadWith<Shared_Product>(c => c.UnitId);

                    // The bill's MasterAutoCode and DetailAutoCode are the keys used below to find
                    // its two store bills.
                    var result = cxt.Acc_ScrappBills.FirstOrDefault(c => c.Id == id);
                    // First throws if no store bill carries the matching AutoCode, so every saved
                    // scrap bill must have both linked store bills present.
                    var StoreBillMaster = cxt.Acc_StoreBills.First(c => c.Acc_General.AutoCode == result.MasterAutoCode);
                    var StoreBillDetail = cxt.Acc_StoreBills.First(c => c.Acc_General.AutoCode == result.DetailAutoCode);
                    // The query work runs off the UI thread inside the ActionItem, so the view
                    // update is marshalled back with UIThreadCall.
                    ActionItem.UIThreadCall(() => View.ShowDataById(result, StoreBillMaster, StoreBillDetail));
                }
            });
        }

        #region Save

        /// <summary>
        /// Saves a scrap bill in two phases. First it reprices the bill and the lines in source in
        /// memory. Then, inside a single transaction, it either updates the existing store bills
        /// and scrap bill (when Id &gt; 0) or inserts new ones. Both oldscrappBill and the items in
        /// source are changed in place, so the caller sees the recalculated prices and, for a new
        /// bill, the assigned ids and AutoCodes.
        /// </summary>
        internal void GetSave(Acc_ScrappBill oldscrappBill, BindingList<StoreBillDetailInfo> source)
        {
            // Everything below runs in the ActionItem delegate, which is started at the end of
            // this method.
            ActionItem action = new ActionItem(View, delegate
            {
                // The term comes from DetailCreateDate and the center. The same termId is stamped
                // on every Acc_General built below, and on the scrap bill itself when it is new.
                var termId = AccSecurity.GetTermId(oldscrappBill.DetailCreateDate, SystemConfig.CenterId);
                // Requests prices for that term and for the month of DetailCreateDate. Each
                // returned entry is matched by Id to a product id, and only its MediumPrice is
                // used below.
                var Prices = AccClient.Proxy.PriceCalculate(SystemConfig.CustomerCode, Synchronization.SessionId, termId,
                    (byte)oldscrappBill.DetailCreateDate.Month, new List<short>(), true);
                // With IsScnapp set, each line is priced on its own and the master total is their
                // sum. Otherwise the master product's price sets the total, and that total is
                // spread across the lines.
                if (oldscrappBill.IsScnapp)
                {
                    //update price
                    foreach (var item in source)
                    {
                        // A product with no entry in Prices keeps whatever prices and amounts it
                        // already had.
                        var t = Prices.FirstOrDefault(c => c.Id == item.ProductId);
                        if (t == null) continue;
                        // Every price field is set to MediumPrice, and every amount field to
                        // MediumPrice × Quantity. For example, MediumPrice 12.5 with Quantity 4
                        // gives 50 in each amount field.
                        item.Price = t.MediumPrice;
                        item.ForeignPrice = t.MediumPrice;
                        item.ForeignPriceAfterTax = t.MediumPrice;
                        item.ImportCostPrice = t.MediumPrice;
                        item.ForeignAmount = t.MediumPrice * item.Quantity;
                        item.ForeignProductAmount = item.ForeignAmount;
                        item.Amount = item.ForeignAmount;
                        item.ProductAmount = item.ForeignAmount;
                        item.ForeignCostAmount = item.ForeignAmount;
                    }
                    // The master total is the sum of all line amounts, including any lines skipped
                    // above with their old values.
                    oldscrappBill.MasterAmount = source.Sum(c => c.Amount);
                    // MasterQuantity must be nonzero here. For example, lines of 50 and 30 with
                    // MasterQuantity 2 give MasterAmount 80 and MasterPrice 40.
                    oldscrappBill.MasterPrice = oldscrappBill.MasterAmount / oldscrappBill.MasterQuantity;
                }
                else
                {
                    // If the master product has no price entry, nothing is recalculated and the
                    // bill and lines are saved with their current values.
                    var price = Prices.FirstOrDefault(c => c.Id == oldscrappBill.MasterProductId);
                    if (price != null)
                    {
                        // For example, MediumPrice 40 and MasterQuantity 5 give MasterAmount 200.
                        // The next line then divides back to a MasterPrice of 40.
                        oldscrappBill.MasterAmount = price.MediumPrice * oldscrappBill.MasterQuantity;
                        oldscrappBill.MasterPrice = oldscrappBill.MasterAmount / oldscrappBill.MasterQuantity;
                        // The spreading basis depends on the lines. If any line already has a
                        // positive amount, the existing amounts are used as weights; otherwise the
                        // quantities are.
                        if (source.Any(c => c.Amount > 0))
                        {
                            // This sum is taken before the loop changes any amount, so every line
                            // is weighted by its old share.
                            var sumamount = source.Sum(c => c.Amount);
                            foreach (var item in source)
                            {
                                // Each line gets its old share of the new master total. For
                                // example, old amounts 30 and 70 (sum 100) with MasterAmount 250
                                // become 75 and 175.
                                item.Amount = item.Amount / sumamount * oldscrappBill.MasterAmount;
                                item.ForeignAmount = item.Amount;
                                item.ForeignProductAmount = item.Amount;
                                item.Amount = item.Amount;
                                item.ProductAmount = item.Amount;
                                item.ForeignCostAmount = item.Amount;
                                // The unit price is derived back from the new amount, so every
                                // line's Quantity must be nonzero.
                                var price2 = item.Amount / item.Quantity;
                                item.Price = price2;
                                item.ForeignPrice = price2;
                                item.ForeignPriceAfterTax = price2;
                                item.ImportCostPrice = price2;
                            }

                            // Proportional division can leave a small remainder; for example, 100
                            // split three ways gives 33.333… each. The last line with a positive
                            // amount absorbs it.
                            var Y = source.Where(c => c.Amount > 0).LastOrDefault();
                            if (Y != null)
                            {
                                // Adds the difference between MasterAmount and the current line
                                // total, so afterwards the lines add up exactly to MasterAmount.
                                // The line's price fields are then recomputed from the corrected
                                // amount.
                                Y.Amount = Y.Amount + (oldscrappBill.MasterAmount - source.Sum(c => c.Amount));
                                Y.ForeignAmount = Y.Amount;
                                Y.ForeignProductAmount = Y.Amount;
                                Y.Amount = Y.Amount;
                                Y.ProductAmount = Y.Amount;
                                Y.ForeignCostAmount = Y.Amount;
                                var price3 = Y.Amount / Y.Quantity;
                                Y.Price = price3;
                                Y.ForeignPrice = price3;
                                Y.ForeignPriceAfterTax = price3;
                                Y.ImportCostPrice = price3;
                            }
                        }
                        else
                        {
                            // No line had a positive amount, so the total quantity becomes the
                            // weight. A total quantity of 0 would make the division below
                            // undefined.
                            var sumamount = (decimal)source.Sum(c => c.Quantity);
                            foreach (var item in source)
                            {
                                // For example, quantities 1 and 3 (total 4) with MasterAmount 100
                                // give 25 and 75.
                                item.Amount = item.Quantity / sumamount * oldscrappBill.MasterAmount;
                                item.ForeignAmount = item.Amount;
                                item.ForeignProductAmount = item.Amount;
                                item.Amount = item.Amount;
                                item.ProductAmount = item.Amount;
                                item.ForeignCostAmount = item.Amount;
                                var price2 = item.Amount / item.Quantity;
                                item.Price = price2;
                                item.ForeignPrice = price2;
                                item.ForeignPriceAfterTax = price2;
                                item.ImportCostPrice = price2;
                            }

                            // This remainder correction matches the one in the amount-weighted
                            // branch: the last positive line takes whatever makes the total
                            // exactly MasterAmount.
                            var Y = source.Where(c => c.Amount > 0).LastOrDefault();
                            if (Y != null)
                            {
                                // Adds whatever the line total still lacks to reach MasterAmount,
                                // and then derives this line's price fields from the corrected
                                // amount.
                                Y.Amount = Y.Amount + (oldscrappBill.MasterAmount - source.Sum(c => c.Amount));
                                Y.ForeignAmount = Y.Amount;
                                Y.ForeignProductAmount = Y.Amount;
                                Y.Amount = Y.Amount;
                                Y.ProductAmount = Y.Amount;
                                Y.ForeignCostAmount = Y.Amount;
                                var price3 = Y.Amount / Y.Quantity;
                                Y.Price = price3;
                                Y.ForeignPrice = price3;
                                Y.ForeignPriceAfterTax = price3;
                                Y.ImportCostPrice = price3;
                            }
                        }
                    }
                }
                // All database writes share this scope, and trans.Complete is the last step. If
                // anything throws before it, disposing the scope rolls back the store bills, the
                // scrap bill and its details together.
                using (var trans = new TransactionScope())
                using (var cxt = ObdaVel.Accounting.Shared.ERPSystemHelper.CreateInstance())
                {
                    // An Id above 0 means the scrap bill already exists: both of its store bills
                    // are updated in place and its detail rows are replaced. Otherwise new store
                    // bills and a new scrap bill are inserted.
                    if (oldscrappBill.Id > 0)
                    {
                        // Loads the stored bill and, through its MasterAutoCode and
                        // DetailAutoCode, the two store bills to be updated. Each First throws if
                        // a record is missing.
                        var scrappBill = cxt.Acc_ScrappBills.First(c => c.Id == oldscrappBill.Id);
                        var masterStoreBill = cxt.Acc_StoreBills.First(c => c.Acc_General.AutoCode == oldscrappBill.MasterAutoCode);
                        var detailStoreBill = cxt.Acc_StoreBills.First(c => c.Acc_General.AutoCode == oldscrappBill.DetailAutoCode);
                        // This branch follows the IsScnapp value stored in the database, not the
                        // one in oldscrappBill. The edited value is written back at the end of
                        // either branch.
                        if (scrappBill.IsScnapp)
                        {
                            // Header data for the master store bill: type ExportForOther, built
                            // from the master date and description, with the term computed above.
                            var genAuto = new Acc_General()
                            {
                                CreateDate = oldscrappBill.MasterCreateDate,
                                Description = oldscrappBill.MasterDescription,
                                CreatedById = oldscrappBill.CreateById,
                                TermId = termId,
                                BranchId = SystemConfig.SubBranchId,
                                CurrencyId = 1,
                                BillTypeId = (byte)BillType.ExportForOther
                            };
                            // FireCompleted is carried over from the existing master store bill,
                            // so the update keeps that value.
                            var stoAuto = new Acc_StoreBill()
                            {
                                MethodId = (byte)ExportMethod.NoncommercialGoodsDisposal,
                                FireCompleted = masterStoreBill.FireCompleted
                            };

                            // The unit comes from the master product's Shared_Products row, and
                            // First throws if that product does not exist.
                            var unitId = cxt.Shared_Products.First(c => c.Id == oldscrappBill.MasterProductId).UnitId;
                            var storeBillDetail = new List<StoreBillDetailInfo>
                            {
                                new StoreBillDetailInfo()
                                {
                                    // The single master line reuses the Id and FiredImei of the
                                    // first detail row already stored on the master store bill. If
                                    // there is no stored row, it falls back to the defaults of a
                                    // new Acc_StoreBillDetail.
                                    Id=(masterStoreBill.Acc_StoreBillDetails.FirstOrDefault()??new Acc_StoreBillDetail()).Id,
                                    FiredImei=(masterStoreBill.Acc_StoreBillDetails.FirstOrDefault()??new Acc_StoreBillDetail()).FiredImei,
                                    InputStoreId = oldscrappBill.MasterStoreId,
                                    ProductId = oldscrappBill.MasterProductId,
                                    UnitId = unitId,
                                    Quantity = oldscrappBill.MasterQuantity,
                                    Price = oldscrappBill.MasterPrice,
                                    ImportCostPrice = oldscrappBill.MasterPrice,
                                    ForeignCostAmount = oldscrappBill.MasterAmount,
                                    Amount = oldscrappBill.MasterAmount,
                                    ProductAmount = oldscrappBill.MasterAmount,
                                    ForeignPrice = oldscrappBill.MasterPrice,
                                    ForeignPriceAfterTax = oldscrappBill.MasterPrice,
                                    ForeignAmount = oldscrappBill.MasterAmount,
                                    ForeignProductAmount = oldscrappBill.MasterAmount,
                                }
                            };

                            // Header data for the detail store bill: type Tabular, built from the
                            // detail date and description. Its lines come from source.
                            var genTabular = new Acc_General()
                            {
                                CreateDate = oldscrappBill.DetailCreateDate,
                                Description = oldscrappBill.DetailDescription,
                                CreatedById = oldscrappBill.CreateById,
                                TermId = termId,
                                BranchId = SystemConfig.SubBranchId,
                                CurrencyId = 1,
                                BillTypeId = (byte)BillType.Tabular
                            };
                            var stoTabular = new Acc_StoreBill()
                            {
                                MethodId = (byte)ImportMethod.ForOther,
                                FireCompleted = detailStoreBill.FireCompleted
                            };
                            // The edited lines go to the update call as a List built from the
                            // binding list.
                            var storeBillDetailSource = source.ToList();
                            // The master store bill is rewritten through the import update, with
                            // its old header, old lines and new header and lines. The detail store
                            // bill is rewritten through the export update with the lines from
                            // source.
                            View_INV01_PhieuNhapPresenter.GlobalUpdateImport(cxt, masterStoreBill.Acc_General, genAuto, masterStoreBill, stoAuto, new List<Acc_GeneralDetail>(), masterStoreBill.Acc_StoreBillDetails.ToList(), storeBillDetail, "", null, null);
                            View_PhieuXuat_NewPresenter.GlobalUpdate(cxt, detailStoreBill.Acc_General, genTabular, detailStoreBill, stoTabular, new List<Acc_GeneralDetail>(), detailStoreBill.Acc_StoreBillDetails.ToList(), storeBillDetailSource, "", null);

                            // Re-reads the scrap bill row and copies the edited fields onto it, so
                            // the tracked row is what SubmitChanges writes.
                            var sbmodify = cxt.Acc_ScrappBills.First(c => c.Id == oldscrappBill.Id);
                            sbmodify.BranchId = oldscrappBill.BranchId;
                            sbmodify.CreateById = oldscrappBill.CreateById;
                            sbmodify.MasterDescription = oldscrappBill.MasterDescription;
                            sbmodify.MasterProductId = oldscrappBill.MasterProductId;
                            sbmodify.MasterQuantity = oldscrappBill.MasterQuantity;
                            sbmodify.MasterPrice = oldscrappBill.MasterPrice;
                            sbmodify.MasterStoreId = oldscrappBill.MasterStoreId;
                            sbmodify.ReplaceBy = oldscrappBill.ReplaceBy;
                            sbmodify.TermId = oldscrappBill.TermId;
                            sbmodify.DetailCreateDate = oldscrappBill.DetailCreateDate;
                            sbmodify.DetailDescription = oldscrappBill.DetailDescription;
                            sbmodify.DetailStoreId = oldscrappBill.DetailStoreId;
                            sbmodify.IsScnapp = oldscrappBill.IsScnapp;
                            sbmodify.MasterCreateDate = oldscrappBill.MasterCreateDate;
                            // Ids and AutoCodes are read from genAuto and genTabular only after
                            // the two Global update calls, so these assignments must stay below
                            // those calls.
                            sbmodify.MasterId = genAuto.Id;
                            sbmodify.DetailAutoCode = genTabular.AutoCode;
                            sbmodify.MasterPrice = oldscrappBill.MasterPrice;
                            sbmodify.MasterAmount = oldscrappBill.MasterAmount;
                            sbmodify.DetailId = genTabular.Id;
                            sbmodify.MasterAutoCode = genAuto.AutoCode;
                        }
                        else
                        {
                            // Mirror of the IsScnapp branch with the roles swapped. Here the
                            // master store bill is a Tabular bill updated through
                            // View_PhieuXuat_NewPresenter, and the detail store bill is an
                            // ExportForOther bill updated through View_INV01_PhieuNhapPresenter.
                            var genTabular = new Acc_General()
                            {
                                CreateDate = oldscrappBill.MasterCreateDate,
                                Description = oldscrappBill.MasterDescription,
                                CreatedById = oldscrappBill.CreateById,
                                TermId = termId,
                                BranchId = SystemConfig.SubBranchId,
                                CurrencyId = 1,
                                BillTypeId = (byte)BillType.Tabular
                            };
                            var stoTabular = new Acc_StoreBill()
                            {
                                MethodId = (byte)ImportMethod.ForOther,
                                FireCompleted = masterStoreBill.FireCompleted
                            };
                            // Looks up the master product's unit for the one master line, and
                            // First throws if the product is missing.
                            var unitId = cxt.Shared_Products.First(c => c.Id == oldscrappBill.MasterProductId).UnitId;
                            var storeBillDetail = new List<StoreBillDetailInfo>
                            {
                                new StoreBillDetailInfo()
                                {
                                    // As in the other branch, the master line keeps the Id and
                                    // FiredImei of the first stored detail row. In this branch the
                                    // store is set as OutputStoreId rather than InputStoreId.
                                    Id=(masterStoreBill.Acc_StoreBillDetails.FirstOrDefault()??new Acc_StoreBillDetail()).Id,
                                    FiredImei=(masterStoreBill.Acc_StoreBillDetails.FirstOrDefault()??new Acc_StoreBillDetail()).FiredImei,
                                    OutputStoreId = oldscrappBill.MasterStoreId,
                                    ProductId = oldscrappBill.MasterProductId,
                                    UnitId = unitId,
                                    Quantity = oldscrappBill.MasterQuantity,
                                    Price = oldscrappBill.MasterPrice,
                                    ImportCostPrice = oldscrappBill.MasterPrice,
                                    ForeignCostAmount = oldscrappBill.MasterAmount,
                                    Amount = oldscrappBill.MasterAmount,
                                    ProductAmount = oldscrappBill.MasterAmount,
                                    ForeignPrice = oldscrappBill.MasterPrice,
                                    ForeignPriceAfterTax = oldscrappBill.MasterPrice,
                                    ForeignAmount = oldscrappBill.MasterAmount,
                                    ForeignProductAmount = oldscrappBill.MasterAmount,
                                }
                            };
                            var genAuto = new Acc_General()
                            {
                                CreateDate = oldscrappBill.DetailCreateDate,
                                Description = oldscrappBill.DetailDescription,
                                CreatedById = oldscrappBill.CreateById,
                                TermId = termId,
                                BranchId = SystemConfig.SubBranchId,
                                CurrencyId = 1,
                                BillTypeId = (byte)BillType.ExportForOther
                            };
                            var stoAuto = new Acc_StoreBill()
                            {
                                MethodId = (byte)ExportMethod.NoncommercialGoodsDisposal,
                                FireCompleted = detailStoreBill.FireCompleted
                            };
                            var storeBillDetailSource = source.ToList();
                            // The master side goes through the export update and the detail side
                            // through the import update, in that order, before any Id or AutoCode
                            // is read from the new headers.
                            View_PhieuXuat_NewPresenter.GlobalUpdate(cxt, masterStoreBill.Acc_General, genTabular, masterStoreBill, stoTabular, new List<Acc_GeneralDetail>(), masterStoreBill.Acc_StoreBillDetails.ToList(), storeBillDetail, "", null);
                            // The detail store bill receives the lines from source through the
                            // import update, paired with the ExportForOther header genAuto.
                            View_INV01_PhieuNhapPresenter.GlobalUpdateImport(cxt, detailStoreBill.Acc_General, genAuto, detailStoreBill, stoAuto, new List<Acc_GeneralDetail>(), detailStoreBill.Acc_StoreBillDetails.ToList(), storeBillDetailSource, "", null, null);

                            // Copies the edited scrap bill fields, and the new header Ids and
                            // AutoCodes, onto the tracked database row.
                            var sbmodify = cxt.Acc_ScrappBills.First(c => c.Id == oldscrappBill.Id);
                            sbmodify.DetailId = genTabular.Id;
                            sbmodify.DetailAutoCode = genTabular.AutoCode;
                            sbmodify.MasterPrice = oldscrappBill.MasterPrice;
                            sbmodify.MasterAmount = oldscrappBill.MasterAmount;
                            sbmodify.MasterAutoCode = genAuto.AutoCode;
                            sbmodify.MasterId = genAuto.Id;
                            sbmodify.BranchId = oldscrappBill.BranchId;
                            sbmodify.CreateById = oldscrappBill.CreateById;
                            sbmodify.DetailCreateDate = oldscrappBill.DetailCreateDate;
                            sbmodify.DetailDescription = oldscrappBill.DetailDescription;
                            sbmodify.DetailStoreId = oldscrappBill.DetailStoreId;
                            sbmodify.IsScnapp = oldscrappBill.IsScnapp;
                            sbmodify.MasterCreateDate = oldscrappBill.MasterCreateDate;
                            sbmodify.MasterDescription = oldscrappBill.MasterDescription;
                            sbmodify.MasterProductId = oldscrappBill.MasterProductId;
                            sbmodify.MasterQuantity = oldscrappBill.MasterQuantity;
                            sbmodify.MasterStoreId = oldscrappBill.MasterStoreId;
                            sbmodify.ReplaceBy = oldscrappBill.ReplaceBy;
                            sbmodify.TermId = oldscrappBill.TermId;
                        }

                        // Flushes the store bill and scrap bill changes before the detail rows are
                        // touched.
                        cxt.SubmitChanges();

                        // Deletes all existing detail rows of this scrap bill and flushes the
                        // deletes. The replacement rows are queued next and are written by the
                        // final SubmitChanges.
                        cxt.Acc_ScrappBillDetails.DeleteAllOnSubmit(
                            cxt.Acc_ScrappBillDetails.Where(c => c.ScrappBillId == oldscrappBill.Id));
                        cxt.SubmitChanges();

                        // Rebuilds the detail rows from source with Percent 0 and the prices and
                        // amounts computed above. ToList makes the projection run immediately.
                        cxt.Acc_ScrappBillDetails.InsertAllOnSubmit(source.Select(c => new Acc_ScrappBillDetail()
                        {
                            Percent = 0,
                            ProductId = c.ProductId,
                            Quantity = c.Quantity,
                            ScrappBillId = oldscrappBill.Id,
                            Price = c.Price,
                            Amount = c.Amount,
                        }).ToList());
                    }
                    else
                    {
                        // A new bill takes its branch, creator and term from the current session
                        // settings. The CreateById set here is also used on every header below.
                        oldscrappBill.BranchId = SystemConfig.SubBranchId;
                        oldscrappBill.CreateById = SystemConfig.UserLoginId;
                        oldscrappBill.TermId = termId;
                        // Inserts both store bills first and the scrap bill after them, because
                        // the scrap bill stores their Ids and AutoCodes.
                        if (oldscrappBill.IsScnapp)
                        {
                            var genTabular = new Acc_General()
                            {
                                CreateDate = oldscrappBill.MasterCreateDate,
                                Description = oldscrappBill.MasterDescription,
                                CreatedById = oldscrappBill.CreateById,
                                TermId = termId,
                                BranchId = SystemConfig.SubBranchId,
                                CurrencyId = 1,
                                BillTypeId = (byte)BillType.ExportForOther
                            };

                            // A new store bill has no FireCompleted to carry over, so only
                            // MethodId is set.
                            var stoTabular = new Acc_StoreBill()
                            {
                                MethodId = (byte)ExportMethod.NoncommercialGoodsDisposal,
                            };
                            var unitId = cxt.Shared_Products.First(c => c.Id == oldscrappBill.MasterProductId).UnitId;
                            var storeBillDetail = new List<StoreBillDetailInfo>
                            {
                                new StoreBillDetailInfo()
                                {
                                    // The one master line is built from the master fields, with no
                                    // Id or FiredImei, since no stored row exists yet.
                                    InputStoreId = oldscrappBill.MasterStoreId,
                                    ProductId = oldscrappBill.MasterProductId,
                                    UnitId = unitId,
                                    Quantity = oldscrappBill.MasterQuantity,
                                    Price = oldscrappBill.MasterPrice,
                                    ImportCostPrice = oldscrappBill.MasterPrice,
                                    ForeignCostAmount = oldscrappBill.MasterAmount,
                                    Amount = oldscrappBill.MasterAmount,
                                    ProductAmount = oldscrappBill.MasterAmount,
                                    ForeignPrice = oldscrappBill.MasterPrice,
                                    ForeignPriceAfterTax = oldscrappBill.MasterPrice,
                                    ForeignAmount = oldscrappBill.MasterAmount,
                                    ForeignProductAmount = oldscrappBill.MasterAmount,
                                }
                            };
                            var genAuto = new Acc_General()
                            {
                                CreateDate = oldscrappBill.DetailCreateDate,
                                Description = oldscrappBill.DetailDescription,
                                CreatedById = oldscrappBill.CreateById,
                                TermId = termId,
                                BranchId = SystemConfig.SubBranchId,
                                CurrencyId = 1,
                                BillTypeId = (byte)BillType.Tabular
                            };

                            var stoAuto = new Acc_StoreBill()
                            {
                                MethodId = (byte)ImportMethod.ForOther,
                            };
                            var storeBillDetailSource = source.ToList();
                            // The master ExportForOther bill is inserted through the import insert
                            // and the detail Tabular bill through the export insert. Their Ids and
                            // AutoCodes are read only after both calls.
                            View_INV01_PhieuNhapPresenter.GlobalInsert(cxt, genTabular, stoTabular, storeBillDetail, null, null, null);
                            View_PhieuXuat_NewPresenter.GlobalInsert(cxt, genAuto, stoAuto, storeBillDetailSource, 0, null, null);
                            // Links the scrap bill to the two new headers. In this branch the
                            // Tabular bill's header fills the detail fields and the ExportForOther
                            // bill's header fills the master fields.
                            oldscrappBill.DetailId = genAuto.Id;
                            oldscrappBill.DetailAutoCode = genAuto.AutoCode;
                            oldscrappBill.MasterId = genTabular.Id;
                            oldscrappBill.MasterAutoCode = genTabular.AutoCode;
                        }
                        else
                        {
                            // Mirror of the IsScnapp insert with the roles swapped: the Tabular
                            // header and OutputStoreId go with the master line through the export
                            // insert, and source goes through the import insert.
                            var genAuto = new Acc_General()
                            {
                                CreateDate = oldscrappBill.MasterCreateDate,
                                Description = oldscrappBill.MasterDescription,
                                CreatedById = oldscrappBill.CreateById,
                                TermId = termId,
                                BranchId = SystemConfig.SubBranchId,
                                CurrencyId = 1,
                                BillTypeId = (byte)BillType.Tabular
                            };
                            var stoAuto = new Acc_StoreBill()
                            {
                                MethodId = (byte)ImportMethod.ForOther,
                            };
                            var unitId = cxt.Shared_Products.First(c => c.Id == oldscrappBill.MasterProductId).UnitId;
                            var storeBillDetail = new List<StoreBillDetailInfo>
                            {
                                new StoreBillDetailInfo()
                                {
                                    OutputStoreId = oldscrappBill.MasterStoreId,
                                    ProductId = oldscrappBill.MasterProductId,
                                    UnitId = unitId,
                                    Quantity = oldscrappBill.MasterQuantity,
                                    Price = oldscrappBill.MasterPrice,
                                    ImportCostPrice = oldscrappBill.MasterPrice,
                                    ForeignCostAmount = oldscrappBill.MasterAmount,
                                    Amount = oldscrappBill.MasterAmount,
                                    ProductAmount = oldscrappBill.MasterAmount,
                                    ForeignPrice = oldscrappBill.MasterPrice,
                                    ForeignPriceAfterTax = oldscrappBill.MasterPrice,
                                    ForeignAmount = oldscrappBill.MasterAmount,
                                    ForeignProductAmount = oldscrappBill.MasterAmount,
                                }
                            };
                            var genTabular = new Acc_General()
                            {
                                CreateDate = oldscrappBill.DetailCreateDate,
                                Description = oldscrappBill.DetailDescription,
                                CreatedById = oldscrappBill.CreateById,
                                TermId = termId,
                                BranchId = SystemConfig.SubBranchId,
                                CurrencyId = 1,
                                BillTypeId = (byte)BillType.ExportForOther
                            };
                            var stoTabular = new Acc_StoreBill()
                            {
                                MethodId = (byte)ExportMethod.NoncommercialGoodsDisposal
                            };
                            var storeBillDetailSource = source.ToList();
                            // Both inserts run before the header Ids and AutoCodes are copied onto
                            // the scrap bill below.
                            View_PhieuXuat_NewPresenter.GlobalInsert(cxt, genAuto, stoAuto, storeBillDetail, 0, null, null);
                            View_INV01_PhieuNhapPresenter.GlobalInsert(cxt, genTabular, stoTabular, storeBillDetailSource, null, null, null);

                            // Copies the Ids and AutoCodes of the two newly inserted headers onto
                            // the scrap bill, so that GetDataById can later find its store bills
                            // by AutoCode.
                            oldscrappBill.DetailId = genAuto.Id;
                            oldscrappBill.DetailAutoCode = genAuto.AutoCode;
                            oldscrappBill.MasterId = genTabular.Id;
                            oldscrappBill.MasterAutoCode = genTabular.AutoCode;
                        }

                        // Flushes the inserted store bills before the scrap bill is queued.
                        cxt.SubmitChanges();
                        // The edited object itself is inserted. This is why the caller's instance
                        // ends up holding the database Id that ShowSave reports.
                        cxt.Acc_ScrappBills.InsertOnSubmit(oldscrappBill);
                        // Submitted on its own because each detail row below copies
                        // oldscrappBill.Id into ScrappBillId while the projection runs.
                        cxt.SubmitChanges();
                        // Details are built from source with Percent 0. They are written by the
                        // final SubmitChanges, still inside the transaction.
                        cxt.Acc_ScrappBillDetails.InsertAllOnSubmit(source.Select(c => new Acc_ScrappBillDetail()
                        {
                            Percent = 0,
                            ProductId = c.ProductId,
                            Quantity = c.Quantity,
                            ScrappBillId = oldscrappBill.Id,
                            Price = c.Price,
                            Amount = c.Amount,
                        }).ToList());
                    }
                    // Writes the queued detail rows for either path.
                    cxt.SubmitChanges();
                    // Only reached when every step above succeeded. Without this call, disposing
                    // the scope would undo all of the writes.
                    trans.Complete();
                }
                // Runs after the transaction scope is disposed, so the view is told about the Id
                // only once the save has committed.
                ActionItem.UIThreadCall(() => View.ShowSave(oldscrappBill.Id));
            });
            // Unlike GetDataById, this method starts its own ActionItem, so callers must not run
            // it again.
            action.Run();
        }

        #endregion

        /// <summary>
        /// Loads every ERP_ProductElements row and passes the list straight to
        /// View.ShowProductElements on the caller's thread.
        /// </summary>
        internal void GetProductElement()
        {
            using (var cxt = ObdaVel.Accounting.Shared.ERPSystemHelper.CreateInstance())
            {
                // Each element is loaded together with its ERP_Product1, that product's
                // Shared_Product and that product's ERP_Unit. The view can then read them after
                // the context is disposed.
                var loadOptions = new DataLoadOptions();
                loadOptions.LoadWith<ERP_ProductElement>(c => c.ERP_Product1);
                loadOptions.LoadWith<ERP_Product>(c => c.Shared_Product);
                loadOptions.LoadWith<Shared_Product>(c => c.ERP_Unit);
                // LoadOptions must be assigned before the first query on the context, which is why
                // it is set here ahead of the ToList.
                cxt.LoadOptions = loadOptions;
                var result = cxt.ERP_ProductElements.ToList();
                // The list is already materialized, so the view receives fully loaded objects even
                // though the context is disposed at the end of the using block.
                View.ShowProductElements(result);
            }
        }
    }
}

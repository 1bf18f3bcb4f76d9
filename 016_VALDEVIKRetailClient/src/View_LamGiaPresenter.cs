/*
 * Backs a price-setting view with three tasks: load one price list, build a per-product sales and
 * stock analysis, and save a price header with its detail lines. Each public method wraps its work
 * in an ActionItem bound to the view and passes the result back through ActionItem.UIThreadCall to
 * ShowData, ShowAnalys or ShowSave. The analysis merges gross-profit report rows and inventory
 * rows from the AccClient proxy into the local list of active products. Saving runs inside one
 * TransactionScope: an in-use price first ends overlapping prices of the same scope, then the
 * header is updated or inserted and its details are reconciled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module;
using ObdaVel.Infrastructure.Module.Utilities;
using System.Transactions;
using System.Data.Linq;
using DevExpress.XtraEditors;



namespace VALDEVIK.Retail.Client
{
    /// <summary>
    /// Presenter for IView_LamGia; it keeps no state of its own, and every call opens and disposes
    /// its own ERPSystemDataContext.
    /// </summary>
    public class View_LamGiaPresenter : Presenter<IView_LamGia>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            base.CloseView();
        }

        /// <summary>
        /// Reads the SO_Price whose Id equals PriceId, together with its detail rows, and hands it
        /// to the view; if no price has that Id, FirstOrDefault yields null and ShowData receives
        /// null.
        /// </summary>
        internal void GetData(int PriceId)
        {
            new ActionItem(View, () =>
                {
                    using (ERPSystemDataContext context = ERPSystemHelper.CreateInstance())
                    {
                        // LoadWith fetches SO_PriceDetails together with the header, so the view
                        // can read the details without lazy loading through a context that the
                        // using block disposes; LINQ to SQL requires LoadOptions to be set before
                        // the first query on the context.
                        var loadOptions = new DataLoadOptions();
                        loadOptions.LoadWith<SO_Price>(c => c.SO_PriceDetails);
                        context.LoadOptions = loadOptions;
                        var source = (from c in context.SO_Prices where c.Id == PriceId select c).FirstOrDefault();
                        ActionItem.UIThreadCall(() => View.ShowData(source));
                    }
                }).Run();
        }



        /// <summary>
        /// Builds one AnalysPriceInfo per active product and sends the list to ShowAnalys; only
        /// when IsCall is true are sales and stock figures fetched from the proxy and merged in,
        /// otherwise the products carry only their local fields.
        /// </summary>
        internal void GetAnalys(DateTime fromDate, DateTime todate, int centerid, int? branchId, int? ContactGroupId, bool IsCall)
        {
            new ActionItem(this.View, () =>
             {
                 List<short> contactGroup = new List<short>();
                 List<short> branch_id = new List<short>();
                 // A nullable filter becomes a one-element list when it has a value and stays an
                 // empty list when it does not, and in that form it goes to the proxy.
                 if (branchId.HasValue) branch_id.Add((short)branchId.Value);
                 if (ContactGroupId.HasValue) contactGroup.Add((short)ContactGroupId.Value);
                 List<InventoryAmountInfo> inventoryList = new List<InventoryAmountInfo>();
                 List<ManagementReportDetailInfo> reportDetails = new List<ManagementReportDetailInfo>();
                 try
                 {
                     // The sales report covers the clamped period, while the inventory query
                     // always uses the current moment and the term for that moment, whatever
                     // fromDate and todate are.
                     if (IsCall)
                     {
                         // Dates in the future are clamped to the current moment, so a todate one
                         // day ahead is sent as DateTime.Now.
                         var _fromDay = fromDate;
                         if(_fromDay > DateTime.Now)
                         {
                             _fromDay = DateTime.Now;
                         }
                         var _toDay = todate;
                         if(_toDay > DateTime.Now)
                         {
                             _toDay = DateTime.Now;
                         } 

                         //Đọc danh sách mặt hàng
                         reportDetails = AccClient.Proxy.ChiTietLaiGop(SystemConfig.CustomerCode, Synchronization.SessionId, centerid,
                            branch_id, new List<short>(), new List<int>(), new List<short>(), 0, contactGroup, new List<short>(), 0,
                             (bool?)null, _fromDay, _toDay, true);
                         //Bộ phận kho
                         //Đọc danh sách tột tồn kho::::

                         inventoryList = AccClient.Proxy.InventoryAmountList(SystemConfig.CustomerCode, Synchronization.SessionId, centerid,
                             new List<short>(), AccSecurity.GetTermId(DateTime.Now, centerid), DateTime.Now, DateTime.Now, true);
                     }

                 }
                 catch
                 {
                     throw;
                 }
                 using(ERPSystemDataContext isd = ERPSystemHelper.CreateInstance())
                 {
                     // Only products whose shared product is not inactive are listed;
                     // PurchasePrice starts from the ERP product and may be replaced below by the
                     // stock-based value.
                     var productList = (from c in isd.ERP_Products where c.Shared_Product.Inactive == false select new AnalysPriceInfo
                     {
                         ProductId = c.Id,
                         ProductCode = c.Shared_Product.Code,
                         ProductName = c.Shared_Product.Name,
                         UnitName = c.Shared_Product.ERP_Unit.Name,
                         ProductTypeName = c.Shared_Product.Shared_ProductType.Name,
                         ProductGroupName = c.Shared_Product.Shared_ProductGroup.Name,
                         PurchasePrice = c.PurchasePrice,
                     }).ToList();


                     if (IsCall)
                     {
                         foreach (var pro in productList)
                         {
                             // Lay ket qua ban tu bao cao lai gop.
                             var AnalyResult = reportDetails.Where(c => c.PI == pro.ProductId).ToList();
                             if (AnalyResult != null && AnalyResult.Count > 0)
                             {
                                 pro.SaleQuantity = AnalyResult.Sum(c => c.Quantity);
                                 // Net sale amount is the export amount with tax minus the import
                                 // amount with tax, summed over the matching rows.
                                 pro.SaleAmount = AnalyResult.Sum(c => c.AmountExportWithTax) - AnalyResult.Sum(c => c.AmountImportWithTax);
                                 pro.ProfixAmount = AnalyResult.Sum(c => c.Profit);
                                 var totalProductAmount = AnalyResult.Sum(c => c.ProductAmount);
                                 // DiscountPercent is a ratio rather than a value times 100:
                                 // discounts of 50 on a product amount of 1000 give 0.05; when the
                                 // product amount is zero or less, the field keeps its default
                                 // value.
                                 if (totalProductAmount > 0)
                                 {
                                     pro.DiscountPercent = AnalyResult.Sum(c => c.DiscountAmount) / totalProductAmount;
                                 }
                                 // VAT comes from the first matching row only, even when rows
                                 // differ.
                                 var _it = AnalyResult.FirstOrDefault();
                                 var _vAT = _it.VAT.HasValue ? (decimal?)_it.VAT.Value : null;
                                 pro.VAT = _vAT;
                                 // The quantity check prevents division by zero; with zero
                                 // quantity, CostPrice and SalePrice keep their default values.
                                 if (pro.SaleQuantity != 0)
                                 {
                                     // Cost price is total cost per unit grossed up by VAT and
                                     // rounded to whole units: a cost of 1,000,000 over 10 units
                                     // with VAT 10 gives 100,000 × 1.1 = 110,000; when VAT is
                                     // null, AccSecurity.VATDefault is used.
                                     pro.CostPrice = Math.Round(AnalyResult.Sum(c => c.CostAmount) / pro.SaleQuantity.GetValueOrDefault() * (((_vAT.GetValueOrDefault((decimal)AccSecurity.VATDefault)) / 100) + 1), 0);
                                     // Sale price is the net sale amount (already with tax)
                                     // divided by quantity, without rounding.
                                     pro.SalePrice = pro.SaleAmount / pro.SaleQuantity;
                                 }
                             }
                             // Lay ket qua ton tu bao cao ton.
                             var inventoryAmounts = inventoryList.Where(c => c.Id == pro.ProductId).ToList();
                             if (inventoryAmounts.Count > 0)
                             {
                                 // Stock quantity is the sum of EQ across matching inventory rows;
                                 // purchase price is recomputed only when that sum is positive.
                                 pro.Inventory = inventoryAmounts.Sum(c => c.EQ);
                                 if (pro.Inventory > 0)
                                 {
                                     // Stock value EA is grossed up by VAT and divided by
                                     // quantity: EA 500,000, EQ 5 and VAT 10 give 500,000 × 1.1 /
                                     // 5 = 110,000; pro.VAT is set only when report rows matched,
                                     // otherwise the default VAT applies.
                                     pro.PurchasePrice = Math.Round((inventoryAmounts.Sum(c => c.EA) * (((pro.VAT.GetValueOrDefault((decimal)AccSecurity.VATDefault)) / 100) + 1)) / pro.Inventory.GetValueOrDefault(), 0);
                                 }
                             }

                         }
                     }
                     // The list is shown whether or not IsCall was set.
                     ActionItem.UIThreadCall(() => View.ShowAnalys(productList));
                 }
                 
             }).Run();
        }

        /// <summary>
        /// Every SubmitChanges below enlists in the ambient transaction, so an exception before
        /// tran.Complete rolls back the closing of older prices as well as the header and detail
        /// changes.
        /// </summary>
        internal void GetSave(bool IsDistribution,ObdaVel.Accounting.Shared.SO_Price MainPrice,List<AnalysPriceInfo> source)
        {
            new ActionItem(View, () =>
                {
                    using (TransactionScope tran = new TransactionScope())
                    {
                        using (ERPSystemDataContext isd = ERPSystemHelper.CreateInstance())
                        {
                            // Candidates share the new price's center (also the configured
                            // CenterId), distribution flag, contact, contact group (null compared
                            // as 0) and apply-branch, start on or before the new FromDate, and are
                            // open-ended or end on or after it.
                            if(MainPrice.IsUsing)
                            {
                                //Nếu giá là giá áp dụng, thì sẽ phải xử lý put cuốn trên của loại giá này dừng nó lại (Để tự clear những cuốn trước đó)
                                var prices = (from c in isd.SO_Prices where c.FromDate.Date <= MainPrice.FromDate.Date &&
                                                       c.CenterId == SystemConfig.CenterId && c.IsDistribution == IsDistribution &&
                                                       (!c.ToDate.HasValue || ((c.ToDate.HasValue &&(c.ToDate.Value.Date >= MainPrice.FromDate.Date)))) &&
                                                       (c.ContactId == MainPrice.ContactId) &&
                                                       (c.ContactGroupId.HasValue ? c.ContactGroupId.Value : 0) == (MainPrice.ContactGroupId.HasValue ? MainPrice.ContactGroupId.Value : 0) &&
                                                       c.BranhApplyId == MainPrice.BranhApplyId &&
                                                       (c.CenterId == MainPrice.CenterId) && c.Id != MainPrice.Id
                                               select c).ToList();
                                foreach (var x in prices)
                                {
                                    if(!x.ToDate.HasValue || x.ToDate.Value.Date >= MainPrice.FromDate.Date)
                                    {
                                        // An overlapping price is closed on the day before the new
                                        // start, so a price starting on day D ends older ones on
                                        // day D-1 and the two do not overlap.
                                        x.ToDate = MainPrice.FromDate.Date.AddDays(-1);
                                    }
                                }
                                isd.SubmitChanges();
                            }
                            // A positive Id marks an existing header; First throws when no such
                            // header exists, and the exception aborts the transaction.
                            if (MainPrice.Id > 0)
                            {
                                var main = (from c in isd.SO_Prices where c.Id == MainPrice.Id select c).First();
                                main.CenterId = MainPrice.CenterId;
                                main.BranhApplyId = MainPrice.BranhApplyId;
                                main.ContactGroupId = MainPrice.ContactGroupId;
                                main.ContactId = MainPrice.ContactId;
                                main.IsUsing = MainPrice.IsUsing;
                                main.FromDate = MainPrice.FromDate;
                                main.ToDate = MainPrice.ToDate;
                                // Audit fields take the current user and time; the header's
                                // creation fields are not touched.
                                main.UdtBy = SystemConfig.UserName;
                                main.UdtDate = DateTime.Now;

                                isd.SubmitChanges();

                                var currentList = (from c in isd.SO_PriceDetails where c.PriceId == MainPrice.Id select c).ToList();
                                // Source rows with Id zero or below are new details; their PriceId
                                // is overwritten with the header Id in the loop below.
                                var _insert = source.Where(c => c.Id <= 0).Select(c => new SO_PriceDetail
                                {
                                    ProductId = c.ProductId,
                                    PriceId = c.PriceId,
                                    Price = c.Price,
                                    PriceA = c.PriceA,
                                    TagetQuantity = c.TagetQuantity,
                                    RewardSale = c.RewardSale,
                                    RewardCash = c.RewardCash,
                                    RewardTech = c.RewardTech,
                                    RewardStock = c.RewardStock,
                                    RewardManager = c.RewardManager
                                }).ToList();
                                // Stored details whose Id is absent from source are deleted, and
                                // those present are updated; a source row with a positive Id not
                                // stored for this header is neither inserted nor updated.
                                var _del = currentList.Where(c => !source.Any(s => s.Id == c.Id)).ToList();
                                var _update = currentList.Where(c => source.Any(s => s.Id == c.Id)).ToList();

                                foreach (var item in _update)
                                {
                                    var value = source.FirstOrDefault(c => c.Id == item.Id);
                                    if (value != null)
                                    {
                                        // Updated rows take PriceId from the source row, whereas
                                        // inserted rows always get MainPrice.Id.
                                        item.PriceId = value.PriceId;
                                        item.ProductId = value.ProductId;
                                        item.Price = value.Price;
                                        item.PriceA = value.PriceA;
                                        item.TagetQuantity = value.TagetQuantity;
                                        item.RewardSale = value.RewardSale;
                                        item.RewardCash = value.RewardCash;
                                        item.RewardTech = value.RewardTech;
                                        item.RewardStock = value.RewardStock;
                                        item.RewardManager = value.RewardManager;
                                    }
                                }

                                foreach (var c in _insert)
                                {
                                    c.PriceId = MainPrice.Id;
                                }
                                isd.SO_PriceDetails.InsertAllOnSubmit(_insert);
                                isd.SO_PriceDetails.DeleteAllOnSubmit(_del);


                                isd.SubmitChanges();
                            }
                            else
                            {
                                //Phát sinh Số phiếu .
                                MainPrice.PriceNo = AutoGenerateCode.Generate(isd, "BG", MainPrice.CreatedDate, SystemConfig.SubBranchCode, "", "");
                                // The caller's MainPrice object itself is inserted and then
                                // tracked by this context, after PriceNo is generated with the BG
                                // prefix from its CreatedDate.
                                isd.SO_Prices.InsertOnSubmit(MainPrice);
                                // The header is submitted before the details so that MainPrice.Id
                                // is available when the detail PriceId values are set in the loop
                                // below.
                                isd.SubmitChanges();
                                //Add chi tiết vào 
                                var _insert = source.Where(c => c.Id <= 0).Select(c => new SO_PriceDetail
                                {
                                    ProductId = c.ProductId,
                                    PriceId = c.PriceId,
                                    Price = c.Price,
                                    PriceA = c.PriceA,
                                    TagetQuantity = c.TagetQuantity,
                                    RewardSale = c.RewardSale,
                                    RewardCash = c.RewardCash,
                                    RewardTech = c.RewardTech,
                                    RewardStock = c.RewardStock,
                                    RewardManager = c.RewardManager
                                }).ToList();
                                foreach (var c in _insert)
                                {
                                    c.PriceId = MainPrice.Id;
                                }
                                isd.SO_PriceDetails.InsertAllOnSubmit(_insert);
                                isd.SubmitChanges();
                            }

                            isd.SubmitChanges();
                        }
                        //Hoàn thành giao dịch
                        tran.Complete();
                    }
                    //Đưa ra view về sự kiện hoàn thành !!!
                    ActionItem.UIThreadCall(() => View.ShowSave());


                }
             ).Run();
        }
    }
}

/*
 * Builds sales detail report rows from store bill lines. SaleLines filters in the database on the
 * date range, branch, bill type and method lists, and drops generals that have a ReplaceById. It
 * then filters in memory on store, product, contact, staff and the non-admin customer list, using
 * cached product, store and employee lookups. SetAmounts then signs each row: a sale stays
 * positive and a return becomes negative. ChiTietBanHang drops the line-id keys, and GetData runs
 * it in the background and shows the result on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Chi tiết bán hàng: các dòng phiếu xuất bán (dương) và phiếu nhập trả lại hàng bán (âm)
    /// trong kỳ, theo các bộ lọc của màn hình.
    /// </summary>
    public class View_SALE05_BaoCaoChiTietBanHangPresenter : Presenter<IView_SALE05_BaoCaoChiTietBanHang>
    {
        /// <summary>Phương thức xuất bán (phiếu xuất) như bảng kê hàng bán ra dùng.</summary>
        internal static readonly byte[] SaleMethodIds = { 10, 42, 43, 44, 45, 46, 16, 64, 65, 66, 19, 73, 74, 75, 18, 70, 71, 72, 14, 56, 57, 58 };
        /// <summary>Phương thức nhập trả lại hàng bán (phiếu nhập).</summary>
        internal static readonly byte[] ReturnMethodIds = { 3, 27, 28, 29 };

        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            base.CloseView();
        }

        public void GetData(List<short> branchIds, List<short> storeIds, List<int> productGroupIds, List<short> productTypeIds, int productId,
            List<short> contactGroupIds, List<short> contactTypeIds, int contactId, bool? isStock, DateTime fromDate, DateTime toDate, bool IsAdmin)
        {
            // The report is built inside the ActionItem, and only Show_Data runs on the UI thread.
            new ActionItem(View, () =>
            {
                var result = ChiTietBanHang(branchIds, storeIds, productGroupIds, productTypeIds, productId, contactGroupIds, contactTypeIds, contactId,
                    isStock, fromDate, toDate, new List<int>(), IsAdmin, SystemConfig.UserLoginId);
                ActionItem.UIThreadCall(() => View.Show_Data(result));
            }).Run();
        }

        /// <summary>
        /// Empty lists and zero ids add no condition; isStock null does not filter on stock goods.
        /// A user who is not admin sees only the customers he is responsible for.
        /// </summary>
        public static List<SaleReportDetailInfo> ChiTietBanHang(List<short> branchIds, List<short> storeIds, List<int> productGroupIds, List<short> productTypeIds,
            int productId, List<short> contactGroupIds, List<short> contactTypeIds, int contactId, bool? isStock, DateTime fromDate, DateTime toDate,
            List<int> staffIds, bool IsAdmin, int userLoginId)
        {
            // Keeps SaleLines' order and drops the bill-line ids.
            return SaleLines(branchIds, storeIds, productGroupIds, productTypeIds, productId, contactGroupIds, contactTypeIds, contactId, isStock, fromDate, toDate,
                staffIds, IsAdmin, userLoginId).Select(c => c.Value).ToList();
        }

        /// <summary>
        /// The report rows keyed by the id of their bill line.
        /// </summary>
        internal static List<KeyValuePair<int, SaleReportDetailInfo>> SaleLines(List<short> branchIds, List<short> storeIds, List<int> productGroupIds, List<short> productTypeIds,
            int productId, List<short> contactGroupIds, List<short> contactTypeIds, int contactId, bool? isStock, DateTime fromDate, DateTime toDate,
            List<int> staffIds, bool IsAdmin, int userLoginId)
        {
            // The end is exclusive and falls at midnight after toDate. A toDate of 31/03 14:00
            // gives 01/04 00:00, so the whole of 31/03 is included; fromDate is also cut to its
            // date.
            DateTime endDate = toDate.Date.AddDays(1);
            // Grouping by Id and taking the first item keeps ToDictionary from throwing when a
            // cached list has duplicate ids.
            var products = SharedData.ProductList(null).GroupBy(c => c.Id).ToDictionary(c => c.Key, c => c.First());
            var stores = SharedData.StoreListAll(null, true).GroupBy(c => c.Id).ToDictionary(c => c.Key, c => c.First().Name);
            var employees = SharedData.EmployeeAllList(null).GroupBy(c => c.Id).ToDictionary(c => c.Key, c => c.First().FullName);
            using (ERPSystemDataContext db = ERPSystemHelper.CreateInstance())
            {
                // Null for admins, meaning no customer limit; otherwise the contacts linked to
                // userLoginId in Acc_SaleStaffContacts.
                List<int> responsible = IsAdmin ? null : db.Acc_SaleStaffContacts.Where(c => c.StaffId == userLoginId).Select(c => c.ContactId).ToList();
                // The contact is a left join, so bills with no matching contact still appear with
                // ct null. branchIds is applied in the query, so an empty branch list returns no
                // lines.
                var lines = (from d in db.Acc_StoreBillDetails
                             join b in db.Acc_StoreBills on d.StoreBillId equals b.Id
                             join g in db.Acc_Generals on b.Id equals g.Id
                             join ct in db.Shared_Contacts on b.ContactId equals ct.Id into cts
                             from ct in cts.DefaultIfEmpty()
                             where !g.ReplaceById.HasValue && g.CreateDate >= fromDate.Date && g.CreateDate < endDate && branchIds.Contains(g.BranchId)
                                   && ((g.BillTypeId == ObdaVel.Accounting.Shared.Constants.BillTypeConst.Store_Export && SaleMethodIds.Contains(b.MethodId)) || (g.BillTypeId == ObdaVel.Accounting.Shared.Constants.BillTypeConst.Store_Import && ReturnMethodIds.Contains(b.MethodId)))
                             select new { d, b, g, ct, ContactGroupName = ct == null ? null : ct.Shared_ContactGroup.Name }).ToList();
                var result = new List<KeyValuePair<int, SaleReportDetailInfo>>();
                foreach (var l in lines)
                {
                    Caches_ProductFull p;
                    // p stays null when the product is missing from the cache.
                    products.TryGetValue(l.d.ProductId, out p);
                    bool isReturn = l.g.BillTypeId == ObdaVel.Accounting.Shared.Constants.BillTypeConst.Store_Import;
                    // A return counts against its input store and a sale against its output store;
                    // a missing store becomes 0.
                    short storeId = (isReturn ? l.d.InputStoreId : l.d.OutputStoreId).GetValueOrDefault();
                    if (storeIds.Count > 0 && !storeIds.Contains(storeId)) continue;
                    // With a product-group or type filter set, lines whose product is not cached
                    // are dropped.
                    if (productGroupIds.Count > 0 && (p == null || !productGroupIds.Contains(p.ProductGroupId))) continue;
                    if (productTypeIds.Count > 0 && (p == null || !productTypeIds.Contains(p.ProductTypeId))) continue;
                    if (productId != 0 && l.d.ProductId != productId) continue;
                    // A product missing from the cache counts as not stock.
                    if (isStock.HasValue && (p != null && p.IsStock) != isStock.Value) continue;
                    if (contactId != 0 && l.b.ContactId != contactId) continue;
                    // A null contact group counts as 0, and rows with no contact are dropped
                    // whenever a group or type filter is set.
                    if (contactGroupIds.Count > 0 && (l.ct == null || !contactGroupIds.Contains(l.ct.ContactGroupId.GetValueOrDefault()))) continue;
                    if (contactTypeIds.Count > 0 && (l.ct == null || !contactTypeIds.Contains((short)l.ct.ContactType))) continue;
                    if (staffIds.Count > 0 && !staffIds.Contains(l.b.SaleEmployeeId.GetValueOrDefault())) continue;
                    // The customer check uses the bill's ContactId, with null counted as 0.
                    if (responsible != null && !responsible.Contains(l.b.ContactId.GetValueOrDefault())) continue;

                    // The store and salesperson names stay null when the lookup finds nothing.
                    string storeName, saleName = null;
                    stores.TryGetValue(storeId, out storeName);
                    if (l.b.SaleEmployeeId.HasValue) employees.TryGetValue(l.b.SaleEmployeeId.Value, out saleName);
                    // ContactName and the address come from the bill itself, while code, phone and
                    // tax code come from the joined contact.
                    var row = new SaleReportDetailInfo
                    {
                        GeneralId = l.g.Id,
                        AutoCode = l.g.AutoCode,
                        CreateDate = l.g.CreateDate,
                        Description = l.g.Description,
                        SaleType = isReturn ? "Trả lại" : "Bán",
                        StoreName = storeName,
                        SaleName = saleName,
                        SaleStaffName = saleName,
                        ContactId = l.b.ContactId,
                        ContactCode = l.ct == null ? null : l.ct.Code,
                        ContactName = l.b.ContactName,
                        ContactAddress = l.b.ContactAddress,
                        Address = l.b.ContactAddress,
                        Phone = l.ct == null ? null : l.ct.Phone,
                        TaxCode = l.ct == null ? null : l.ct.TaxCode,
                        ContactGroupName = l.ContactGroupName,
                        ProductId = l.d.ProductId,
                        ProductGroupId = p != null ? p.ProductGroupId : 0,
                        ProductCode = p != null ? p.Code : null,
                        Code = p != null ? p.Code : null,
                        ProductName = p != null ? p.Name : null,
                        Name = p != null ? p.Name : null,
                        UnitName = p != null ? p.UnitName : null,
                        ProductGroupName = p != null ? p.ProductGroupName : null,
                        ProductTypeName = p != null ? p.ProductTypeName : null
                    };
                    // A missing discount or VAT is passed as 0.
                    SetAmounts(row, isReturn, l.d.Quantity, l.d.ProductAmount, l.d.DiscountAmount.GetValueOrDefault(), l.d.Amount, l.d.VATAmount.GetValueOrDefault());
                    // Keyed by the bill line's Id so callers can match a row back to its line.
                    result.Add(new KeyValuePair<int, SaleReportDetailInfo>(l.d.Id, row));
                }
                // Rows are sorted by bill date, then by bill code.
                return result.OrderBy(c => c.Value.CreateDate).ThenBy(c => c.Value.AutoCode).ToList();
            }
        }

        /// <summary>
        /// Đưa số lượng và tiền của một dòng vào cột xuất (bán) hoặc nhập (trả lại); các cột tổng
        /// là xuất trừ nhập. Giảm giá tính theo phần trăm của tiền hàng, giá sau giảm theo số lượng.
        /// </summary>
        public static void SetAmounts(SaleReportDetailInfo row, bool isReturn, int quantity, decimal productAmount, decimal discountAmount, decimal amount, decimal vatAmount)
        {
            // The export and import columns hold the unsigned values, while the total columns are
            // signed. A return of 2 units with ProductAmount 200, discount 20, Amount 180 and VAT
            // 18 gives QuantityImport 2, Quantity -2, ProductAmount -200, DiscountAmount -20,
            // Amount -180, AmountWithTax -198, PercentDiscount 0.1 and PriceAfterDiscount 90.
            int sign = isReturn ? -1 : 1;
            if (isReturn)
            {
                row.QuantityImport = quantity;
                row.ProductAmountImport = productAmount;
                row.AmountImport = amount;
            }
            else
            {
                row.QuantityExport = quantity;
                row.ProductAmountExport = productAmount;
                row.AmountExport = amount;
            }
            row.Quantity = sign * quantity;
            row.ProductAmount = sign * productAmount;
            row.DiscountAmount = sign * discountAmount;
            row.Amount = sign * amount;
            row.AmountWithTax = sign * (amount + vatAmount);
            // Holds the signed discount with no VAT added, so it equals DiscountAmount.
            row.DiscountAmountWithTax = sign * discountAmount;
            // Both ratios use unsigned inputs and return 0 when the divisor is 0, so returns keep
            // a positive percent and price.
            row.PercentDiscount = productAmount != 0 ? discountAmount / productAmount : 0;
            row.PriceAfterDiscount = quantity != 0 ? (productAmount - discountAmount) / quantity : 0;
        }
    }
}

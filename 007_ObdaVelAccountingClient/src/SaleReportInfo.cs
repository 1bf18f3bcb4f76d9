/*
 * Holds the sales report rows. SaleReportInfo is the summary row by contact and product.
 * SaleReportDetailInfo inherits all of it and adds the bill, store, staff, reward and
 * tax-inclusive price fields of a single line, so a list of detail rows can be used wherever
 * summary rows are expected. Neither class computes anything.
 */
using System;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Một dòng báo cáo tổng hợp bán hàng (theo khách hàng và vật tư).
    /// </summary>
    public class SaleReportInfo
    {
        /// <summary>
        /// ContactId is nullable, so a summary row may have no contact id at all.
        /// </summary>
        public int? ContactId { get; set; }
        public string ContactCode { get; set; }
        public string ContactName { get; set; }
        public string ContactGroupName { get; set; }
        public string Address { get; set; }
        public string Phone { get; set; }
        public string TaxCode { get; set; }
        public int ProductId { get; set; }
        public int ProductGroupId { get; set; }
        /// <summary>
        /// Code and Name sit beside ProductCode and ProductName, and nothing here ties the two
        /// pairs together. Which pair a report fills depends on the query that builds it.
        /// </summary>
        public string Code { get; set; }
        public string Name { get; set; }
        public string ProductCode { get; set; }
        public string ProductName { get; set; }
        public string ProductGroupName { get; set; }
        public string ProductTypeName { get; set; }
        public string UnitName { get; set; }
        public string Project { get; set; }
        public string SaleType { get; set; }
        /// <summary>
        /// Quantity and QuantityExport are non-nullable ints, while QuantityImport,
        /// ProductAmountImport and AmountImport are nullable. A missing import side therefore reads
        /// as null rather than 0, and any total over it needs a default such as ?? 0.
        /// </summary>
        public int Quantity { get; set; }
        public int QuantityExport { get; set; }
        public int? QuantityImport { get; set; }
        public decimal ProductAmount { get; set; }
        public decimal ProductAmountExport { get; set; }
        public decimal? ProductAmountImport { get; set; }
        public decimal? DiscountAmount { get; set; }
        public decimal? PercentDiscount { get; set; }
        public decimal Amount { get; set; }
        public decimal AmountExport { get; set; }
        public decimal? AmountImport { get; set; }
    }

    /// <summary>
    /// Một dòng chi tiết bán hàng (một dòng phiếu xuất/nhập trả).
    /// </summary>
    public class SaleReportDetailInfo : SaleReportInfo
    {
        public int GeneralId { get; set; }
        public string AutoCode { get; set; }
        public DateTime CreateDate { get; set; }
        public string Description { get; set; }
        public string ContactAddress { get; set; }
        public string StoreName { get; set; }
        public string PaymentName { get; set; }
        public string SaleName { get; set; }
        public string SaleStaffName { get; set; }
        public string NokiaCode { get; set; }
        public string SamsungCode { get; set; }
        public string TrustCode { get; set; }
        public decimal PriceAfterDiscount { get; set; }
        public decimal AmountWithTax { get; set; }
        public DateTime BillDate { get; set; }
        public string BillNo { get; set; }
        public string SeriNo { get; set; }
        /// <summary>
        /// StoreId, ContactGroupId and DepartmentId are nullable here, whereas
        /// PurchaseReportDetailInfo holds StoreId as short and DepartmentId as int. Code copying
        /// values between the two classes must therefore handle null.
        /// </summary>
        public short? StoreId { get; set; }
        public short ProductTypeId { get; set; }
        public string ProductSubCode { get; set; }
        public short? ContactGroupId { get; set; }
        public string ContactTypeName { get; set; }
        public string ContactProvinceName { get; set; }
        public int? DepartmentId { get; set; }
        public string DepartmentName { get; set; }
        /// <summary>
        /// Each staff column pairs a nullable id with a name string, so any of these ids can be
        /// null on a line.
        /// </summary>
        public int? SaleStaffId { get; set; }
        public int? CashStaffId { get; set; }
        public string CashStaffName { get; set; }
        public int? TechnicalStaffId { get; set; }
        public string TechnicalStaffName { get; set; }
        public int? StoreStaffId { get; set; }
        public string StoreStaffName { get; set; }
        public int? ManagerStaffId { get; set; }
        public string ManagerStaffName { get; set; }
        /// <summary>
        /// The five reward amounts are nullable decimals, and the class adds no total. A caller
        /// summing them must handle null itself.
        /// </summary>
        public decimal? RewardSale { get; set; }
        public decimal? RewardCash { get; set; }
        public decimal? RewardTech { get; set; }
        public decimal? RewardStock { get; set; }
        public decimal? RewardManager { get; set; }
        /// <summary>
        /// PriceImport, PriceExportWithTAX and the two with-tax discount values are nullable, while
        /// PriceAfterDiscount and AmountWithTax are not. A row can therefore have the amounts set
        /// but the tax-inclusive prices missing.
        /// </summary>
        public decimal? PriceImport { get; set; }
        public decimal? PriceExportWithTAX { get; set; }
        public decimal? PriceAfterDiscountWithTax { get; set; }
        public decimal? DiscountAmountWithTax { get; set; }
    }
}

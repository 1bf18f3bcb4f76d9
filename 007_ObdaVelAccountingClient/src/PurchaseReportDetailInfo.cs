/*
 * Carries one purchase report row as a settable data holder with no behavior of its own. Every
 * value is filled in by whatever code builds the row, including the tax-inclusive and returned
 * amounts, and nothing here computes or checks one value against another.
 */
using System;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// One purchased product line of an import bill, with its bill, supplier, store and product.
    /// Amounts with tax include the line's VAT.
    /// </summary>
    public class PurchaseReportDetailInfo
    {
        /// <summary>
        /// GeneralId, BillDate and CreateDate are non-nullable, so an unset row still reads 0 or
        /// DateTime.MinValue there rather than null.
        /// </summary>
        public int GeneralId { get; set; }
        public string AutoCode { get; set; }
        public string BillNo { get; set; }
        public string SeriNo { get; set; }
        public DateTime BillDate { get; set; }
        public DateTime CreateDate { get; set; }
        public short BranchId { get; set; }
        /// <summary>
        /// ContactId and ContactGroupId are nullable, so a line can carry no contact id, and its
        /// contact strings then default to null.
        /// </summary>
        public int? ContactId { get; set; }
        public string ContactCode { get; set; }
        public string ContactName { get; set; }
        public string ContactAddress { get; set; }
        public int? ContactGroupId { get; set; }
        public string ContactGroupName { get; set; }
        public int DepartmentId { get; set; }
        public string DepartmentName { get; set; }
        public short StoreId { get; set; }
        public string StoreName { get; set; }
        public int ProductId { get; set; }
        public string ProductCode { get; set; }
        public string ProductName { get; set; }
        public int ProductGroupId { get; set; }
        public string ProductGroupName { get; set; }
        public short ProductTypeId { get; set; }
        public string ProductTypeName { get; set; }
        public string UnitName { get; set; }
        /// <summary>
        /// Quantity is an int, so this row cannot hold a fractional quantity.
        /// </summary>
        public int Quantity { get; set; }
        public decimal ProductAmount { get; set; }
        /// <summary>
        /// DiscountAmount, DiscountAmountWithTax, PercentDiscount and the two unit prices are
        /// nullable, unlike Amount and AmountWithTax, so sums over them must treat null explicitly,
        /// as TmpProductBy.Profit does with ?? 0.
        /// </summary>
        public decimal? DiscountAmount { get; set; }
        public decimal Amount { get; set; }
        public decimal AmountWithTax { get; set; }
        public decimal? DiscountAmountWithTax { get; set; }
        public decimal? PercentDiscount { get; set; }
        public decimal? PriceImportWithTax { get; set; }
        public decimal? PriceAfterDiscountWithTax { get; set; }
        /// <summary>
        /// What was returned to the supplier from this line; null when nothing was.
        /// </summary>
        public int? QuantityExport { get; set; }
        /// <summary>
        /// AmountExport and AmountExportWithTax are nullable like QuantityExport, so all three can
        /// stay null rather than zero.
        /// </summary>
        public decimal? AmountExport { get; set; }
        public decimal? AmountExportWithTax { get; set; }
    }
}

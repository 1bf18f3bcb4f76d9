/*
 * Holds one store bill line with no behaviour. Most money fields come in local and Foreign pairs,
 * and they are stored separately with no conversion between them. Nullable fields may be absent,
 * while the non-nullable prices and amounts default to zero when never set.
 */
namespace ObdaVel.Accounting.Client.Entities
{
    /// <summary>
    /// Dòng chi tiết phiếu kho (các cột của Acc_StoreBillDetail) kèm tài khoản hàng, doanh thu,
    /// giá vốn của vật tư và giá vốn gốc; LedgerHelper định khoản phiếu từ các dòng này.
    /// </summary>
    public class Acc_StoreBillDetailEx
    {
        public int Id { get; set; }
        public int StoreBillId { get; set; }
        /// <summary>
        /// Both store ids are nullable, so a line can name an input store, an output store, both or
        /// neither.
        /// </summary>
        public short? InputStoreId { get; set; }
        public short? OutputStoreId { get; set; }
        public int ProductId { get; set; }
        public short UnitId { get; set; }
        public int Quantity { get; set; }
        public int? PromotionId { get; set; }
        public bool? AddBySystem { get; set; }
        public decimal Price { get; set; }
        /// <summary>
        /// ForeignPrice always has a value, but ForeignPriceWithTax is nullable.
        /// </summary>
        public decimal ForeignPrice { get; set; }
        public decimal? ForeignPriceWithTax { get; set; }
        public decimal ProductAmount { get; set; }
        public decimal ForeignProductAmount { get; set; }
        public decimal? ImportTaxRate { get; set; }
        public decimal? ImportTaxAmount { get; set; }
        public decimal? ForeignImportTaxAmount { get; set; }
        public decimal? DiscountAmount { get; set; }
        public decimal? ForeignDiscountAmount { get; set; }
        public decimal? VATAmount { get; set; }
        public decimal? ForeignVATAmount { get; set; }
        public decimal? FeeAmount { get; set; }
        public decimal? ForeignFeeAmount { get; set; }
        /// <summary>
        /// PaidAmount and UnpaidAmount are both stored, and nothing here makes their sum match
        /// Amount.
        /// </summary>
        public decimal? PaidAmount { get; set; }
        public decimal? ForeignPaidAmount { get; set; }
        public decimal? UnpaidAmount { get; set; }
        public decimal? ForeignUnpaidAmount { get; set; }
        /// <summary>
        /// ForeignCostAmount has no local counterpart among these fields.
        /// </summary>
        public decimal? ForeignCostAmount { get; set; }
        public int? FiredImei { get; set; }
        public decimal? ImportCostPrice { get; set; }
        /// <summary>
        /// Amount and ForeignAmount are required totals and are set independently of the tax,
        /// discount, VAT and fee parts above.
        /// </summary>
        public decimal Amount { get; set; }
        public decimal ForeignAmount { get; set; }
        public int? CareServiceId { get; set; }
        public int? SOOrderDetailId { get; set; }
        public string Description { get; set; }
        public string ReferenceExport { get; set; }
        /// <summary>
        /// The three account ids are nullable shorts, so any of them can be missing for a product.
        /// </summary>
        public short? ProductAccountId { get; set; }
        public short? SaleAccountId { get; set; }
        public short? CostAccountId { get; set; }
        /// <summary>
        /// RootCostAmount is nullable and stored separately from ImportCostPrice.
        /// </summary>
        public decimal? RootCostAmount { get; set; }
    }
}

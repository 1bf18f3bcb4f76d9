/*
 * Holds one product line of a bill report as flat settable properties: product and unit identity,
 * quantity, prices, discount, import tax, fees, paid amount, VAT and batch data. Most money values
 * come in pairs, one in the local currency and one with a Foreign prefix, and each value is stored
 * separately. Nothing here derives one value from another, so totals such as Amount stay
 * consistent only if the code filling the row sets them that way.
 */
namespace ObdaVel.Accounting.Client.ReportClass
{
    /// <summary>
    /// Report detail HĐ
    /// </summary>
    public class CR_StoreBillDetail
    {
        #region [ContructProperties]

        public int Id { get; set; }
        public int GeneralId { get; set; }
        public int ProductId { get; set; }
        public string ProductCode { get; set; }
        public string ProductName { get; set; }
        /// <summary>
        /// A short, unlike the int used for the other ids here, so values copied in from an int
        /// source need an explicit cast.
        /// </summary>
        public short UnitId { get; set; }
        public string UnitName { get; set; }
        public int ProductTypeId { get; set; }
        public bool IsStock { get; set; }
        public int Quantity { get; set; }
        public decimal Price { get; set; }
        public decimal FinalPrice { get; set; }
        /// <summary>
        /// Each Foreign* property is stored on its own beside the matching local value, with no
        /// exchange rate kept on this row, so neither can be worked out from the other here.
        /// </summary>
        public decimal ForeignPrice { get; set; }
        public decimal ProductAmount { get; set; }
        public decimal ForeignProductAmount { get; set; }
        public decimal DiscountPercent { get; set; }
        public decimal DiscountAmount { get; set; }
        public decimal ForeignDiscountAmount { get; set; }
        public decimal ImportTaxRate { get; set; }
        public decimal ImportTaxAmount { get; set; }
        public decimal ForeignImportTaxAmount { get; set; }
        public decimal FeeAmount { get; set; }
        public decimal ForeignFeeAmount { get; set; }
        public decimal PaidAmount { get; set; }
        public decimal ForeignPaidAmount { get; set; }
        public decimal ImportCostPrice { get; set; }
        /// <summary>
        /// Stored, not computed from Quantity and Price, so changing those later leaves Amount as
        /// it was.
        /// </summary>
        public decimal Amount { get; set; }
        public decimal ForeignAmount { get; set; }
        public decimal VATAmount { get; set; }
        public decimal ForeignVATAmount { get; set; }
        public int FiredImei { get; set; }
        public int RootBatchId { get; set; }
        public string BatchNo { get; set; }

        #endregion [ContructProperties]
    }
}

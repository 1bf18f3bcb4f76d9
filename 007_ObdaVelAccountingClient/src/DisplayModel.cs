/*
 * Holds export and import records as plain mutable data, with no computation or validation.
 * FIFOInfo carries one import-side record (center, batch, product, quantity, cost price, amount),
 * a flat copy of export fields, and a Details list of FIFODetailInfo entries. FIFODetailInfo
 * repeats only the export-side fields, so a single import row can carry any number of export rows.
 * Every property reads and writes its private backing field directly. Both classes also expose a
 * public IsOutput field outside the property pattern.
 */
namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// One export entry meant to sit in FIFOInfo.Details; its members match FIFOInfo's export-side
    /// fields by name and type, so values can be copied across one by one.
    /// </summary>
    public class FIFODetailInfo
    {
        private int generalIdExport;
        private string exportNo;
        private int quantityExport;
        private decimal priceExport;
        private decimal amountExport;
        private string contactName;
        private string description;
        private bool isChange;
        private string createdByName;
        /// <summary>
        /// Nullable, so an entry can exist with no export date; readers must check HasValue before
        /// using it.
        /// </summary>
        private System.DateTime? exportDate;
        /// <summary>
        /// A public field rather than a property, initialised to false, so any holder of the object
        /// can flip it directly; it starts false on every new instance.
        /// </summary>
        public bool IsOutput = false;

        public int GeneralIdExport
        {
            get { return generalIdExport; }
            set { generalIdExport = value; }
        }

        public string ExportNo
        {
            get { return exportNo; }
            set { exportNo = value; }
        }

        public int QuantityExport
        {
            get { return quantityExport; }
            set { quantityExport = value; }
        }

        public decimal PriceExport
        {
            get { return priceExport; }
            set { priceExport = value; }
        }

        /// <summary>
        /// The stored value is not derived from QuantityExport and PriceExport here; for example,
        /// setting quantity 3 and price 10 leaves AmountExport at 0 until the caller sets it.
        /// </summary>
        public decimal AmountExport
        {
            get { return amountExport; }
            set { amountExport = value; }
        }

        public string ContactName
        {
            get { return contactName; }
            set { contactName = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public bool IsChange
        {
            get { return isChange; }
            set { isChange = value; }
        }

        public string CreatedByName
        {
            get { return createdByName; }
            set { createdByName = value; }
        }

        public System.DateTime? ExportDate
        {
            get { return exportDate; }
            set { exportDate = value; }
        }
    }

    /// <summary>
    /// Import-side record with the same export fields FIFODetailInfo has, plus a Details list for
    /// multiple export entries, so export data can appear both flat on this object and inside
    /// Details.
    /// </summary>
    public class FIFOInfo
    {
        private int centerId;
        private int generalIdImport;
        private System.DateTime importDate;
        private int batchId;
        private string batchNo;
        private int productId;
        private string productCode;
        private string productName;
        private string unitName;
        private int quantityImport;
        /// <summary>
        /// Nullable, unlike QuantityImport, so "no total known" (null) stays distinct from a total
        /// of zero.
        /// </summary>
        private int? totalExportQuantity;
        private decimal importCostPrice;
        private decimal amountImport;
        /// <summary>
        /// These export fields mirror FIFODetailInfo; nothing here keeps them in step with the
        /// entries in Details.
        /// </summary>
        private int generalIdExport;
        private System.DateTime? exportDate;
        private string exportNo;
        private int quantityExport;
        private decimal priceExport;
        private decimal amountExport;
        private string contactName;
        private string description;
        private string createdByName;
        private bool isChange;
        public bool IsOutput = false;
        /// <summary>
        /// Created empty with each instance, so callers can add to Details without a null check
        /// unless they replace the list with null.
        /// </summary>
        public System.Collections.Generic.List<FIFODetailInfo> Details = new System.Collections.Generic.List<FIFODetailInfo>();
        public int CenterId
        {
            get { return centerId; }
            set { centerId = value; }
        }

        public int GeneralIdImport
        {
            get { return generalIdImport; }
            set { generalIdImport = value; }
        }

        /// <summary>
        /// Not nullable, so an unset ImportDate reads as DateTime.MinValue rather than null, unlike
        /// ExportDate.
        /// </summary>
        public System.DateTime ImportDate
        {
            get { return importDate; }
            set { importDate = value; }
        }

        public int BatchId
        {
            get { return batchId; }
            set { batchId = value; }
        }

        public string BatchNo
        {
            get { return batchNo; }
            set { batchNo = value; }
        }

        public int ProductId
        {
            get { return productId; }
            set { productId = value; }
        }

        public string ProductCode
        {
            get { return productCode; }
            set { productCode = value; }
        }

        public string ProductName
        {
            get { return productName; }
            set { productName = value; }
        }

        public string UnitName
        {
            get { return unitName; }
            set { unitName = value; }
        }

        public int QuantityImport
        {
            get { return quantityImport; }
            set { quantityImport = value; }
        }

        /// <summary>
        /// Exposes the nullable total as is; callers summing it should use GetValueOrDefault or
        /// handle null.
        /// </summary>
        public int? TotalExportQuantity
        {
            get { return totalExportQuantity; }
            set { totalExportQuantity = value; }
        }

        public decimal ImportCostPrice
        {
            get { return importCostPrice; }
            set { importCostPrice = value; }
        }

        public decimal AmountImport
        {
            get { return amountImport; }
            set { amountImport = value; }
        }

        public int GeneralIdExport
        {
            get { return generalIdExport; }
            set { generalIdExport = value; }
        }

        public System.DateTime? ExportDate
        {
            get { return exportDate; }
            set { exportDate = value; }
        }

        public string ExportNo
        {
            get { return exportNo; }
            set { exportNo = value; }
        }

        public int QuantityExport
        {
            get { return quantityExport; }
            set { quantityExport = value; }
        }

        public decimal PriceExport
        {
            get { return priceExport; }
            set { priceExport = value; }
        }

        public decimal AmountExport
        {
            get { return amountExport; }
            set { amountExport = value; }
        }

        public string ContactName
        {
            get { return contactName; }
            set { contactName = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public string CreatedByName
        {
            get { return createdByName; }
            set { createdByName = value; }
        }

        /// <summary>
        /// Plain flag with no effect inside this class; it defaults to false like every other bool
        /// here.
        /// </summary>
        public bool IsChange
        {
            get { return isChange; }
            set { isChange = value; }
        }
    }
}

/*
 * Holds one product record as a mutable bag of values. Each private field is read and written only
 * through a matching public property, whose getter returns it and whose setter stores the value
 * unchanged, with no validation, conversion or change notification. Nothing links the fields, so
 * pairs such as an id and its matching name or code can disagree and must be kept in step by
 * whoever fills the object. A new instance starts with every string null, every bool false, every
 * plain number zero and every nullable value null.
 */
namespace ObdaVel.IndexManager.Client
{
    /// <summary>
    /// Only the implicit parameterless constructor exists, so values are set afterwards through the
    /// properties, for example with an object initializer.
    /// </summary>
    public class ProductInfo
    {
        private bool isSelected;

        public bool IsSelected
        {
            get { return isSelected; }
            // The setter stores the value as given, and no other field reacts to it, so a change
            // is seen only by code that reads this property again.
            set { isSelected = value; }
        }

        private int id;

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        private string code;

        public string Code
        {
            get { return code; }
            set { code = value; }
        }

        private string model;

        public string Model
        {
            get { return model; }
            set { model = value; }
        }

        private string subCode;

        public string SubCode
        {
            get { return subCode; }
            set { subCode = value; }
        }

        private string name;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// A short holds only -32768 to 32767, and an int must be cast to fit; in an unchecked
        /// context a cast of 40000 wraps to -25536 instead of failing.
        /// </summary>
        private short unitId;

        public short UnitId
        {
            get { return unitId; }
            set { unitId = value; }
        }

        private string unitName;

        public string UnitName
        {
            get { return unitName; }
            set { unitName = value; }
        }

        private short productTypeId;

        public short ProductTypeId
        {
            get { return productTypeId; }
            set { productTypeId = value; }
        }

        private string productTypeName;

        public string ProductTypeName
        {
            get { return productTypeName; }
            set { productTypeName = value; }
        }

        private bool isStock;

        public bool IsStock
        {
            get { return isStock; }
            set { isStock = value; }
        }

        /// <summary>
        /// Inactive and IsStock are separate flags that both start false, and nothing here rejects
        /// any combination of them.
        /// </summary>
        private bool inactive;

        public bool Inactive
        {
            get { return inactive; }
            set { inactive = value; }
        }

        private int productGroupId;

        public int ProductGroupId
        {
            get { return productGroupId; }
            set { productGroupId = value; }
        }

        private string productGroupName;

        public string ProductGroupName
        {
            get { return productGroupName; }
            set { productGroupName = value; }
        }

        private int productGroupLevel;

        public int ProductGroupLevel
        {
            get { return productGroupLevel; }
            set { productGroupLevel = value; }
        }

        /// <summary>
        /// Being nullable, this id starts as null rather than 0, so an unset account can be told
        /// apart from an id of 0 by checking HasValue.
        /// </summary>
        private short? productAccountId;

        public short? ProductAccountId
        {
            get { return productAccountId; }
            set { productAccountId = value; }
        }

        private string productAccountCode;

        public string ProductAccountCode
        {
            get { return productAccountCode; }
            set { productAccountCode = value; }
        }

        private short? costAccountId;

        public short? CostAccountId
        {
            get { return costAccountId; }
            set { costAccountId = value; }
        }

        private string costAccountCode;

        public string CostAccountCode
        {
            get { return costAccountCode; }
            set { costAccountCode = value; }
        }

        private short? saleAccountId;

        public short? SaleAccountId
        {
            get { return saleAccountId; }
            set { saleAccountId = value; }
        }

        private string saleAccountCode;

        public string SaleAccountCode
        {
            get { return saleAccountCode; }
            set { saleAccountCode = value; }
        }

        /// <summary>
        /// The prices are nullable, so arithmetic on an unset price yields null: with PurchasePrice
        /// null, PurchasePrice * 2 is null, not 0.
        /// </summary>
        private decimal? purchasePrice;

        public decimal? PurchasePrice
        {
            get { return purchasePrice; }
            set { purchasePrice = value; }
        }

        private decimal? retailPrice;

        public decimal? RetailPrice
        {
            get { return retailPrice; }
            set { retailPrice = value; }
        }

        private decimal? wholeSalePrice;

        public decimal? WholeSalePrice
        {
            get { return wholeSalePrice; }
            set { wholeSalePrice = value; }
        }

        private string serial;

        public string Serial
        {
            get { return serial; }
            set { serial = value; }
        }

        /// <summary>
        /// When MinInventory is null, both MinInventory &gt; 5 and MinInventory &lt;= 5 are false,
        /// so a null check must come before any threshold test.
        /// </summary>
        private int? minInventory;

        public int? MinInventory
        {
            get { return minInventory; }
            set { minInventory = value; }
        }

        private bool isFireIMEI;

        public bool IsFireIMEI
        {
            get { return isFireIMEI; }
            set { isFireIMEI = value; }
        }

        /// <summary>
        /// Quantity is a plain int, so 0 stands both for unset and for a real zero, and negative
        /// values are stored without complaint.
        /// </summary>
        private int quantity;

        public int Quantity
        {
            get { return quantity; }
            set { quantity = value; }
        }
    }
}

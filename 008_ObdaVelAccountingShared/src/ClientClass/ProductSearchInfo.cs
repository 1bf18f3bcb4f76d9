/*
 * Carries one product from a product search: identity and text, unit, type and group, stock
 * quantity, a set of prices, VAT, posting accounts, behaviour flags and reward amounts. Every
 * member except VAT is a private field behind a plain property with no checks. The class therefore
 * holds no rule linking its values, such as one between Price and MinPrice.
 */
using System;

namespace ObdaVel.Accounting.Shared.ClientClass
{
    public class ProductSearchInfo
    {
        /// <summary>
        /// Non-null ids and type fields read 0 when unset, so 0 cannot be told apart from a missing
        /// value.
        /// </summary>
        private Int32 productId;
        private String productCode;
        private String productName;
        private String model;
        /// <summary>
        /// UnitId and ProductTypeId are Int16 while ProductGroupId is Int32, so copying the first
        /// two from wider integers needs a cast.
        /// </summary>
        private Int16 unitId;
        private String unitName;
        private Int16 productTypeId;
        private String productTypeName;
        private Int32 productGroupId;
        private String productGroupCode;
        private String productGroupName;
        /// <summary>
        /// Int32?, so null marks an unknown quantity distinct from 0. QuantityInfo carries
        /// quantities as a non-null Int64, so taking a value from it needs an explicit cast.
        /// </summary>
        private Int32? quantity;
        /// <summary>
        /// Price, PriceA to PriceD and MinPrice are independent nullable values. Nothing here
        /// compares Price with MinPrice or picks one of the lettered prices.
        /// </summary>
        private Decimal? price;
        private Decimal? priceA;
        private Decimal? priceB;
        private Decimal? priceC;
        private Decimal? priceD;
        private Decimal? minPrice;
        /// <summary>
        /// IsStock, AllowManualPrice, AllowManualDiscount and IsFireIMEI all default to false until
        /// set.
        /// </summary>
        private Boolean isStock;
        /// <summary>
        /// A public field rather than a property, so every new object starts with 10, and
        /// reflection or binding that lists only properties does not see it. It accepts null and
        /// any byte from 0 to 255.
        /// </summary>
        public byte? VAT = 10;
        /// <summary>
        /// Nullable Int16 account ids, matching the Int16 AccountId of LedgerBodyInfo; each is null
        /// when not given.
        /// </summary>
        private Int16? costAccountId;
        private Int16? saleAccountId;
        private Boolean allowManualPrice;
        private Boolean allowManualDiscount;
        private Boolean isFireIMEI;
        /// <summary>
        /// The five reward amounts are separate nullable decimals, so each can be absent
        /// independently of the others.
        /// </summary>
        private Decimal? rewardSale;
        private Decimal? rewardCash;
        private Decimal? rewardTech;
        private Decimal? rewardStock;
        private Decimal? rewardManager;

        public Int32 ProductId
        {
            get
            {
                return productId;
            }
            set
            {
                productId = value;
            }
        }
        public String ProductCode
        {
            get
            {
                return productCode;
            }
            set
            {
                productCode = value;
            }
        }
        public String ProductName
        {
            get
            {
                return productName;
            }
            set
            {
                productName = value;
            }
        }
        public String Model
        {
            get
            {
                return model;
            }
            set
            {
                model = value;
            }
        }
        public Int16 UnitId
        {
            get
            {
                return unitId;
            }
            set
            {
                unitId = value;
            }
        }
        /// <summary>
        /// UnitName, ProductTypeName and the group code and name are stored beside their ids, with
        /// nothing keeping the pairs in step.
        /// </summary>
        public String UnitName
        {
            get
            {
                return unitName;
            }
            set
            {
                unitName = value;
            }
        }
        public Int16 ProductTypeId
        {
            get
            {
                return productTypeId;
            }
            set
            {
                productTypeId = value;
            }
        }
        public String ProductTypeName
        {
            get
            {
                return productTypeName;
            }
            set
            {
                productTypeName = value;
            }
        }
        public Int32 ProductGroupId
        {
            get
            {
                return productGroupId;
            }
            set
            {
                productGroupId = value;
            }
        }
        public String ProductGroupCode
        {
            get
            {
                return productGroupCode;
            }
            set
            {
                productGroupCode = value;
            }
        }
        public String ProductGroupName
        {
            get
            {
                return productGroupName;
            }
            set
            {
                productGroupName = value;
            }
        }
        public Int32? Quantity
        {
            get
            {
                return quantity;
            }
            set
            {
                quantity = value;
            }
        }
        public Decimal? Price
        {
            get
            {
                return price;
            }
            set
            {
                price = value;
            }
        }
        public Decimal? PriceA
        {
            get
            {
                return priceA;
            }
            set
            {
                priceA = value;
            }
        }
        public Decimal? PriceB
        {
            get
            {
                return priceB;
            }
            set
            {
                priceB = value;
            }
        }
        public Decimal? PriceC
        {
            get
            {
                return priceC;
            }
            set
            {
                priceC = value;
            }
        }
        public Decimal? PriceD
        {
            get
            {
                return priceD;
            }
            set
            {
                priceD = value;
            }
        }
        public Decimal? MinPrice
        {
            get
            {
                return minPrice;
            }
            set
            {
                minPrice = value;
            }
        }
        /// <summary>
        /// Only stored here; no member of this class uses it to affect Quantity.
        /// </summary>
        public Boolean IsStock
        {
            get
            {
                return isStock;
            }
            set
            {
                isStock = value;
            }
        }
        public Int16? CostAccountId
        {
            get
            {
                return costAccountId;
            }
            set
            {
                costAccountId = value;
            }
        }
        public Int16? SaleAccountId
        {
            get
            {
                return saleAccountId;
            }
            set
            {
                saleAccountId = value;
            }
        }
        /// <summary>
        /// AllowManualPrice and AllowManualDiscount are only stored; no member of this class checks
        /// them when Price changes.
        /// </summary>
        public Boolean AllowManualPrice
        {
            get
            {
                return allowManualPrice;
            }
            set
            {
                allowManualPrice = value;
            }
        }
        public Boolean AllowManualDiscount
        {
            get
            {
                return allowManualDiscount;
            }
            set
            {
                allowManualDiscount = value;
            }
        }
        public Boolean IsFireIMEI
        {
            get
            {
                return isFireIMEI;
            }
            set
            {
                isFireIMEI = value;
            }
        }
        /// <summary>
        /// Values are stored exactly as given, including negatives or null; nothing here sums them.
        /// </summary>
        public Decimal? RewardSale
        {
            get
            {
                return rewardSale;
            }
            set
            {
                rewardSale = value;
            }
        }
        public Decimal? RewardCash
        {
            get
            {
                return rewardCash;
            }
            set
            {
                rewardCash = value;
            }
        }
        public Decimal? RewardTech
        {
            get
            {
                return rewardTech;
            }
            set
            {
                rewardTech = value;
            }
        }
        public Decimal? RewardStock
        {
            get
            {
                return rewardStock;
            }
            set
            {
                rewardStock = value;
            }
        }
        /// <summary>
        /// The last of the reward values; like the others, it returns what was last assigned and is
        /// null by default.
        /// </summary>
        public Decimal? RewardManager
        {
            get
            {
                return rewardManager;
            }
            set
            {
                rewardManager = value;
            }
        }
    }
}

/*
 * Holds one row of a sale report for an item tracked by a numeric IMEI: bill data, contact,
 * product, store, quantity and amounts, plus the cost data of the import record it traces back to.
 * Most members only store and return a backing field, with no checks. Read-only properties derive
 * unit prices, the import unit cost and a margin from those fields each time they are read, so
 * they keep no state of their own. Set the quantities and amounts first, because the derived
 * values read them directly and fall back to zero or no value while they are unset.
 */
namespace ObdaVel.Accounting.Client
{
    public class SaleReportIMEIInfo
    {
        /// <summary>
        /// Backing field for GeneralId; the property name differs from the field name.
        /// </summary>
        private int _Id;
        private string _AutoCode;

        /// <summary>
        /// Non-nullable, so an instance whose date was never set reports DateTime.MinValue rather
        /// than no value.
        /// </summary>
        private System.DateTime _CreateDate;

        private string _BillNo;

        private string _SeriNo;

        /// <summary>
        /// Unlike CreateDate, the bill date can be absent.
        /// </summary>
        private System.Nullable<System.DateTime> _BillDate;

        private System.Nullable<int> _ContactId;

        private string _ContactCode;

        private string _ContactName;

        private string _ContactAddress;

        private string _Description;
        private string _SaleName;
        private string _PaymentName;
        private string _TrustCode;
        private string _NokiaCode;
        private string _SamsungCode;

        private int _ProductId;

        private string _ProductCode;

        private string _ProductName;

        private string _UnitName;
        private int _ProductGroupId;
        private string _ProductGroupName;
        private string _StoreName;

        /// <summary>
        /// Stored as a 64-bit integer, so any leading zeros in the source digits are not kept;
        /// sIMEI gives the text form.
        /// </summary>
        private long _IMEI;

        private string _Model;

        /// <summary>
        /// The Root fields are all nullable and describe the import record; RootPrice and Profix
        /// read them through GetValueOrDefault, so a missing value counts as zero there.
        /// </summary>
        private System.Nullable<int> _RootImportDetailId;

        private System.Nullable<System.DateTime> _RootImportDate;

        private System.Nullable<decimal> _RootCostAmount;

        private System.Nullable<int> _RootQuantity;

        /// <summary>
        /// Divisor for Price and PriceWithVAT; zero makes both return 0.
        /// </summary>
        private int _Quantity;

        private short _ProductTypeId;

        private string _ProductSubCode;

        /// <summary>
        /// Divided by Quantity in Price and, through Price, used by Profix.
        /// </summary>
        private decimal _Amount;

        /// <summary>
        /// Divided by Quantity in PriceWithVAT only; Profix does not use it.
        /// </summary>
        private decimal _AmountWithVAT;

        /// <summary>
        /// Reads and writes _Id.
        /// </summary>
        public int GeneralId
        {
            get
            {
                return this._Id;
            }
            set
            {
                this._Id = value;
            }
        }

        public string AutoCode
        {
            get
            {
                return this._AutoCode;
            }
            set
            {
                this._AutoCode = value;
            }
        }

        public System.DateTime CreateDate
        {
            get
            {
                return this._CreateDate;
            }
            set
            {
                this._CreateDate = value;
            }
        }

        public string BillNo
        {
            get
            {
                return this._BillNo;
            }
            set
            {
                this._BillNo = value;
            }
        }

        public string SeriNo
        {
            get
            {
                return this._SeriNo;
            }
            set
            {
                this._SeriNo = value;
            }
        }

        public System.Nullable<System.DateTime> BillDate
        {
            get
            {
                return this._BillDate;
            }
            set
            {
                this._BillDate = value;
            }
        }

        public System.Nullable<int> ContactId
        {
            get
            {
                return this._ContactId;
            }
            set
            {
                this._ContactId = value;
            }
        }

        public string ContactCode
        {
            get
            {
                return this._ContactCode;
            }
            set
            {
                this._ContactCode = value;
            }
        }

        public string ContactName
        {
            get
            {
                return this._ContactName;
            }
            set
            {
                this._ContactName = value;
            }
        }

        public string ContactAddress
        {
            get
            {
                return this._ContactAddress;
            }
            set
            {
                this._ContactAddress = value;
            }
        }

        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                this._Description = value;
            }
        }

        public string SaleName
        {
            get
            {
                return this._SaleName;
            }
            set
            {
                this._SaleName = value;
            }
        }

        public string PaymentName
        {
            get
            {
                return this._PaymentName;
            }
            set
            {
                this._PaymentName = value;
            }
        }

        public string TrustCode
        {
            get
            {
                return this._TrustCode;
            }
            set
            {
                this._TrustCode = value;
            }
        }

        public string NokiaCode
        {
            get
            {
                return this._NokiaCode;
            }
            set
            {
                this._NokiaCode = value;
            }
        }

        public string SamsungCode
        {
            get
            {
                return this._SamsungCode;
            }
            set
            {
                this._SamsungCode = value;
            }
        }

        public int ProductId
        {
            get
            {
                return this._ProductId;
            }
            set
            {
                this._ProductId = value;
            }
        }

        public string ProductCode
        {
            get
            {
                return this._ProductCode;
            }
            set
            {
                this._ProductCode = value;
            }
        }

        public string ProductName
        {
            get
            {
                return this._ProductName;
            }
            set
            {
                this._ProductName = value;
            }
        }

        public string UnitName
        {
            get
            {
                return this._UnitName;
            }
            set
            {
                this._UnitName = value;
            }
        }

        public int ProductGroupId
        {
            get
            {
                return this._ProductGroupId;
            }
            set
            {
                this._ProductGroupId = value;
            }
        }

        public string ProductGroupName
        {
            get
            {
                return this._ProductGroupName;
            }
            set
            {
                this._ProductGroupName = value;
            }
        }

        public string StoreName
        {
            get
            {
                return this._StoreName;
            }
            set
            {
                this._StoreName = value;
            }
        }

        public long IMEI
        {
            get
            {
                return this._IMEI;
            }
            set
            {
                this._IMEI = value;
            }
        }
        /// <summary>
        /// Read-only decimal text of IMEI with no padding or grouping, so 12345 gives "12345". It
        /// has no setter, so changing the value goes through IMEI.
        /// </summary>
        public string sIMEI
        {
            get
            {
                return _IMEI.ToString();
            }
        }

        public string Model
        {
            get
            {
                return this._Model;
            }
            set
            {
                this._Model = value;
            }
        }

        public System.Nullable<int> RootImportDetailId
        {
            get
            {
                return this._RootImportDetailId;
            }
            set
            {
                this._RootImportDetailId = value;
            }
        }

        public System.Nullable<System.DateTime> RootImportDate
        {
            get
            {
                return this._RootImportDate;
            }
            set
            {
                this._RootImportDate = value;
            }
        }

        public System.Nullable<decimal> RootCostAmount
        {
            get
            {
                return this._RootCostAmount;
            }
            set
            {
                this._RootCostAmount = value;
            }
        }

        public System.Nullable<int> RootQuantity
        {
            get
            {
                return this._RootQuantity;
            }
            set
            {
                this._RootQuantity = value;
            }
        }
        /// <summary>
        /// Import unit cost, worked out as RootCostAmount divided by RootQuantity. With a cost of
        /// 1500000 and a quantity of 3 it gives 500000. A missing or zero RootQuantity returns no
        /// value instead of dividing by zero. A missing RootCostAmount with a nonzero quantity
        /// gives 0, not no value.
        /// </summary>
        public System.Nullable<decimal> RootPrice
        {
            get
            {
                // The zero test comes before the division, so the decimal division never runs with
                // a zero divisor.
                return RootQuantity.GetValueOrDefault(0)!=0 ? RootCostAmount.GetValueOrDefault(0)/RootQuantity.GetValueOrDefault(0) : new System.Nullable<decimal>();
            }
        }

        public int Quantity
        {
            get
            {
                return this._Quantity;
            }
            set
            {
                this._Quantity = value;
            }
        }
        /// <summary>
        /// Unit sale price before VAT, worked out as Amount / Quantity. An amount of 900 over 2
        /// units gives 450. A quantity of 0 returns 0 instead of throwing. A negative quantity
        /// divides normally and flips the sign.
        /// </summary>
        public decimal Price
        {
            get
            {
                return Quantity!=0 ?  Amount/Quantity : 0;
            }
        }
        /// <summary>
        /// Same rule as Price but over AmountWithVAT: 990 over 2 units gives 495, and a zero
        /// quantity gives 0.
        /// </summary>
        public decimal PriceWithVAT
        {
            get
            {
                return Quantity!=0 ? AmountWithVAT/Quantity : 0;
            }
        }

        /// <summary>
        /// Kept as a 16-bit value; nothing in this class reads it.
        /// </summary>
        public short ProductTypeId
        {
            get
            {
                return this._ProductTypeId;
            }
            set
            {
                this._ProductTypeId = value;
            }
        }

        public string ProductSubCode
        {
            get
            {
                return this._ProductSubCode;
            }
            set
            {
                this._ProductSubCode = value;
            }
        }

        public decimal Amount
        {
            get
            {
                return this._Amount;
            }
            set
            {
                this._Amount = value;
            }
        }

        public decimal AmountWithVAT
        {
            get
            {
                return this._AmountWithVAT;
            }
            set
            {
                this._AmountWithVAT = value;
            }
        }

        /// <summary>
        /// Unit margin, worked out as the pre-VAT Price minus RootPrice. A missing RootPrice counts
        /// as 0. Price 450 with RootPrice 300 gives 150. If the import quantity is zero or missing,
        /// the whole Price counts as margin. If Quantity is 0, Price is 0, and the result is minus
        /// the import unit cost.
        /// </summary>
        public decimal Profix
        {
            get
            {
                return Price - RootPrice.GetValueOrDefault(0);
            }
        }
    }
}

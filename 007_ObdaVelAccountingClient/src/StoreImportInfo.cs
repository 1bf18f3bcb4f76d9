/*
 * Carries one store import document as plain values: identity, branch, creator, contact, stores,
 * dates, quantities, tax, fee, discount and money totals, plus several status flags. Almost every
 * property is a direct read and write of its own field, with no validation or change notification.
 * DiscountAmountPercent is the only computed member. It is derived on each read from
 * DiscountAmount and ProductAmount, so it follows whatever those two hold at that moment. No total
 * such as Amount or UnpaidAmount is recalculated when the amounts it could depend on change, so
 * callers must set each value themselves.
 */
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq;

namespace ObdaVel.Accounting.Client
{
    public class StoreImportInfo
    {
        #region --> Entity setting
        private int _General_ID;

        public int GeneralId
        {
            get { return this._General_ID; }
            set
            {
                this._General_ID = value;
            }
        }

        /// <summary>
        /// An int here, wider than the short BranchId in ChungTuGhiSo.
        /// </summary>
        private int _Branch_ID;

        public int BranchId
        {
            get { return this._Branch_ID; }
            set
            {
                this._Branch_ID = value;
            }
        }
        private string _Branch_Name;

        public string BranchName
        {
            get { return this._Branch_Name; }
            set
            {
                this._Branch_Name = value;
            }
        } 

        private int _Created_By_ID;

        public int CreatedById
        {
            get { return this._Created_By_ID; }
            set
            {
                this._Created_By_ID = value;
            }
        }
        private string _Created_By_Name;

        public string CreatedByName
        {
            get { return this._Created_By_Name; }
            set
            {
                this._Created_By_Name = value;
            }
        } 

        private string _Auto_Code;

        public string AutoCode
        {
            get { return this._Auto_Code; }
            set
            {
                this._Auto_Code = value;
            }
        }
        
        private string _Bill_No;
        
        public string BillNo
        {
            get { return this._Bill_No; }
            set
            {
                this._Bill_No = value;
            }
        }

        /// <summary>
        /// CreateDate is non-nullable and defaults to DateTime.MinValue. BillDate and PrintDate are
        /// nullable and default to null.
        /// </summary>
        private DateTime _Create_Date;

        public DateTime CreateDate
        {
            get { return this._Create_Date; }
            set
            {
                this._Create_Date = value;
            }
        }

        private DateTime? _Bill_Date;

        public DateTime? BillDate
        {
            get { return this._Bill_Date; }
            set
            {
                this._Bill_Date = value;
            }
        }
        private string _Method_Name;

        public string MethodName
        {
            get { return this._Method_Name; }
            set
            {
                this._Method_Name = value;
            }
        } 

        private string _Sale_Employee_Name;
        
        public string SaleEmployeeName
        {
            get { return this._Sale_Employee_Name; }
            set
            {
                this._Sale_Employee_Name = value;
            }
        }

        private DateTime? _Print_Date;

        public DateTime? PrintDate
        {
            get { return this._Print_Date; }
            set
            {
                this._Print_Date = value;
            }
        }

        private string _Print_By_User;

        public string PrintbyUser
        {
            get { return this._Print_By_User; }
            set
            {
                this._Print_By_User = value;
            }
        }

        /// <summary>
        /// Quantity, FiredImei and TotalFireImei are stored independently. No count is checked
        /// against another, so a fired count may exceed Quantity.
        /// </summary>
        private int _Quantity;

        public int Quantity
        {
            get { return this._Quantity; }
            set
            {   
                this._Quantity = value;
            }
        }

        private int _Fired_IMEI;
        
        public int FiredImei
        {
            get { return this._Fired_IMEI; }
            set
            {
                this._Fired_IMEI = value;
            }
        }
        /// <summary>
        /// VAT is a nullable short and VATAmount a nullable decimal. VATAmount is not computed from
        /// VAT and any amount, and both can be null.
        /// </summary>
        private Nullable<short> _VAT;
                
        public Nullable<short> VAT
        {
            get { return this._VAT; }
            set
            {
                this._VAT = value;
            }
        }

        private Nullable<decimal> _VAT_Amount;
        
        public Nullable<decimal> VATAmount
        {
            get { return this._VAT_Amount; }
            set
            {
                this._VAT_Amount = value;
            }
        }
        
        private Nullable<decimal> _Import_Tax;
                
        public Nullable<decimal> ImportTax
        {
            get { return this._Import_Tax; }
            set
            {
                this._Import_Tax = value;
            }
        }

        private Nullable<decimal> _Import_Tax_Amount;

        public Nullable<decimal> ImportTaxAmount
        {
            get { return this._Import_Tax_Amount; }
            set
            {
                this._Import_Tax_Amount = value;
            }
        }
        /// <summary>
        /// FeeAmount is non-nullable, so an unset fee reads 0m. The neighbouring discount and
        /// unpaid amounts read null when unset.
        /// </summary>
        private decimal _Fee_Amount;
        
        public decimal FeeAmount
        {
            get { return this._Fee_Amount; }
            set
            {
                this._Fee_Amount = value;
            }
        }
        private Nullable<decimal> _Discount_Amount;

        public Nullable<decimal> DiscountAmount
        {
            get { return this._Discount_Amount; }
            set
            {
                this._Discount_Amount = value;
            }
        }
               
        /// <summary>
        /// Stored as given. It is not recomputed from Amount or any payment, so it goes stale if
        /// the other amounts change.
        /// </summary>
        private Nullable<decimal> _UnPaid_Amount;

        public Nullable<decimal>UnpaidAmount
        {
            get { return this._UnPaid_Amount; }
            set
            {   
                this._UnPaid_Amount = value;
            }
        }
       
        /// <summary>
        /// Read-only ratio of DiscountAmount to ProductAmount, returned as a fraction rather than
        /// scaled by 100. For example, DiscountAmount 50 and ProductAmount 200 give 0.25. It has no
        /// backing field and is evaluated on every read.
        /// </summary>
        public Nullable<decimal> DiscountAmountPercent
        {
            get
            {
                // The ProductAmount > 0 guard avoids a DivideByZeroException and also returns null
                // for negative totals. A null DiscountAmount also yields null. So null means
                // either no discount or no positive product total, not a zero discount.
                return (this.ProductAmount > 0) ? (DiscountAmount == null ? null : DiscountAmount / ProductAmount) : null;
            }
        }
        
        /// <summary>
        /// Plain decimal with no refresh logic. DiscountAmountPercent picks up a new value on its
        /// next read because it is computed, not cached.
        /// </summary>
        private decimal _Product_Amount;
        
        public decimal ProductAmount
        {
            get { return this._Product_Amount; }
            set
            {
                this._Product_Amount = value;
            }
        }
        /// <summary>
        /// Set directly and not derived from ProductAmount, tax, fee or discount fields. Callers
        /// must assign a total that matches those parts.
        /// </summary>
        private decimal _Amount;
        
        public decimal Amount
        {
            get { return this._Amount; }
            set
            {
                this._Amount = value;
            }
        }
        
        /// <summary>
        /// No exchange rate is stored. ForeignProductAmount and ProductAmount are set
        /// independently, and nothing converts between them.
        /// </summary>
        private string _Foreign_Currency;
                
        public string ForeignCurrency
        {
            get { return this._Foreign_Currency; }
            set
            {
                this._Foreign_Currency = value;
            }
        }

        private decimal _Foreign_Product_Amount;
        
        public decimal ForeignProductAmount
        {
            get { return this._Foreign_Product_Amount; }
            set
            {
                this._Foreign_Product_Amount = value;
            }
        }

        private Nullable<int> _Contact_ID;
        
        public Nullable<int> ContactId
        {
            get { return this._Contact_ID; }
            set
            {
                this._Contact_ID = value;
            }
        }
        private string _ContactName;
                
        public string ContactName
        {
            get { return this._ContactName; }
            set
            {
                this._ContactName = value;
            }
        }
        private string _ContactAddress;
                
        public string ContactAddress
        {
            get { return this._ContactAddress; }
            set
            {
                this._ContactAddress = value;
            }
        }
        private string _ContactTaxCode;
                
        public string ContactTaxCode
        {
            get { return this._ContactTaxCode; }
            set
            {
                this._ContactTaxCode = value;
            }
        }
                
        private string _Description;
        
        public string Description
        {
            get { return this._Description; }
            set
            {
                this._Description = value;
            }
        }
        private string _Input_Store_Name;
                
        public string InputStoreName
        {
            get { return this._Input_Store_Name; }
            set
            {
                this._Input_Store_Name = value;
            }
        }
        private string _Output_Store_Name;
                
        public string OutputStoreName
        {
            get { return this._Output_Store_Name; }
            set
            {
                this._Output_Store_Name = value;
            }
        }
        /// <summary>
        /// Nullable bool, so it has three states. Null is distinct from false, and callers testing
        /// it must decide how to treat null.
        /// </summary>
        private Nullable<bool> _Fire_Completed;
        
        public Nullable<bool> FireCompleted
        {
            get { return this._Fire_Completed; }
            set
            {
                this._Fire_Completed = value;
            }
        }

        private Nullable<int> _Total_Fire_Imei;
        
        public Nullable<int> TotalFireImei
        {
            get { return this._Total_Fire_Imei; }
            set
            {
                this._Total_Fire_Imei = value;
            }
        }
        /// <summary>
        /// A plain flag. The setters in this type do not consult it, so a locked object can still
        /// have any property changed.
        /// </summary>
        private bool _Locked;
        
        public bool Locked
        {
            get { return this._Locked; }
            set
            {
                this._Locked = value;
            }
        }
        /// <summary>
        /// Holds the System.Data.Linq.Binary reference it is given, unchanged. The setter neither
        /// copies nor compares it.
        /// </summary>
        private System.Data.Linq.Binary _TimeStamp;
        
        public System.Data.Linq.Binary Timestamp
        {
            get { return this._TimeStamp; }
            set
            {
                this._TimeStamp = value;
            }
        }

        private Nullable<int> _Fired_By_ID;
        
        public Nullable<int> FiredById
        {
            get { return this._Fired_By_ID; }
            set
            {
                this._Fired_By_ID = value;
            }
        }

        private string _Fired_By_Name;

        public string FiredByName
        {
            get { return this._Fired_By_Name; }
            set
            {
                this._Fired_By_Name = value;
            }
        }

        /// <summary>
        /// Nullable id, null when unset. Nothing here checks that it differs from GeneralId.
        /// </summary>
        private Nullable<int> _CancelFromID;
        
        public Nullable<int> CancelFromId
        {
            get { return this._CancelFromID; }
            set
            {
                this._CancelFromID = value;
            }
        }

        /// <summary>
        /// A default-false flag stored alongside the document data. Setting it changes no other
        /// member.
        /// </summary>
        private bool _IsSelect;
        
        public bool IsSelect
        {
            get { return this._IsSelect; }
            set
            {
                this._IsSelect = value;
            }
        }

        private string _Contact_Phone;
        
        public string ContactPhone
        {
            get { return this._Contact_Phone; }
            set
            {
                this._Contact_Phone = value;
            }
        }

        private string _Discount_Code;
        
        public string DiscountCode
        {
            get { return this._Discount_Code; }
            set
            {
                this._Discount_Code = value;
            }
        }

        /// <summary>
        /// Price is independent of Quantity, ProductAmount and Amount. No multiplication or
        /// consistency check links them.
        /// </summary>
        private decimal _Price;
        
        public decimal Price
        {
            get { return this._Price; }
            set
            {
                this._Price = value;
            }
        }
        #endregion
    }
}

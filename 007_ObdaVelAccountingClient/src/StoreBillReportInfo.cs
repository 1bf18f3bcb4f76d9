/*
 * Holds one row of a store bill report: the bill and contact header, the product line, local and
 * foreign currency amounts, input and output stores, and per-role reward amounts with staff ids.
 * Nearly every property is a plain get/set over a private field, with no validation or change
 * notification, so values stay exactly as a caller assigns them. Two read-only properties,
 * DiscountAmountPercent and CostAmount, are worked out from the stored amounts on each read.
 * Nothing in the type keeps related fields in step, so callers must fill them consistently.
 */
using System;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Instances start with every value-type field at its default, so unset ints and decimals read
    /// as 0, bools as false and nullable members as null.
    /// </summary>
    public class StoreBillReportInfo
    {
         private int _generalId;

		public int GeneralId
		{
			get { return _generalId; }
			set { _generalId = value; }
		}

		private string _autoCode;

		public string AutoCode
		{
			get { return _autoCode; }
			set { _autoCode = value; }
		}

		/// <summary>
		/// CreateDate is not nullable, so a row that never sets it reads DateTime.MinValue.
		/// BillDate, by contrast, stays null until it is assigned.
		/// </summary>
		private DateTime _createDate;

		public DateTime CreateDate
		{
			get { return _createDate; }
			set { _createDate = value; }
		}

		private DateTime? _billDate;

		public DateTime? BillDate
		{
			get { return _billDate; }
			set { _billDate = value; }
		}

		private string _billNo;

		public string BillNo
		{
			get { return _billNo; }
			set { _billNo = value; }
		}

		/// <summary>
		/// ContactId and the contact name, address and tax code strings are set separately.
		/// Changing the id does not refresh the text fields.
		/// </summary>
		private int? _contactId;

		public int? ContactId
		{
			get { return _contactId; }
			set { _contactId = value; }
		}

		private string _contactName;

		public string ContactName
		{
			get { return _contactName; }
			set { _contactName = value; }
		}

		private string _contactAddress;

		public string ContactAddress
		{
			get { return _contactAddress; }
			set { _contactAddress = value; }
		}

		private string _contactTaxCode;

		public string ContactTaxCode
		{
			get { return _contactTaxCode; }
			set { _contactTaxCode = value; }
		}

		private int _brachId;

		public int BrachId
		{
			get { return _brachId; }
			set { _brachId = value; }
		}

		private string _createdByName;

		public string CreatedByName
		{
			get { return _createdByName; }
			set { _createdByName = value; }
		}

		private int? _saleEmployeeId;

		public int? SaleEmployeeId
		{
			get { return _saleEmployeeId; }
			set { _saleEmployeeId = value; }
		}

		private string _saleEmployeeName;

		public string SaleEmployeeName
		{
			get { return _saleEmployeeName; }
			set { _saleEmployeeName = value; }
		}

		private int _productId;

		public int ProductId
		{
			get { return _productId; }
			set { _productId = value; }
		}

		private string _productCode;

		public string ProductCode
		{
			get { return _productCode; }
			set { _productCode = value; }
		}

		private string _productName;

		public string ProductName
		{
			get { return _productName; }
			set { _productName = value; }
		}

		private string _unitName;

		public string UnitName
		{
			get { return _unitName; }
			set { _unitName = value; }
		}

		private string _productGroupName;

		public string ProductGroupName
		{
			get { return _productGroupName; }
			set { _productGroupName = value; }
		}

		private string _productTypeName;

		public string ProductTypeName
		{
			get { return _productTypeName; }
			set { _productTypeName = value; }
		}

		/// <summary>
		/// Quantity is an int, and Price and ProductAmount are stored on their own. ProductAmount
		/// is never recalculated here as Quantity times Price, so both must be assigned by the
		/// caller.
		/// </summary>
		private int _quantity;

		public int Quantity
		{
			get { return _quantity; }
			set { _quantity = value; }
		}

		private decimal _price;

		public decimal Price
		{
			get { return _price; }
			set { _price = value; }
		}

		private decimal _productAmount;

		public decimal ProductAmount
		{
			get { return _productAmount; }
			set { _productAmount = value; }
		}

		/// <summary>
		/// VATAmount is stored only and does not enter CostAmount. A change to it affects no
		/// derived value in this type.
		/// </summary>
		private decimal? _vATAmount;

		public decimal? VATAmount
		{
			get { return _vATAmount; }
			set { _vATAmount = value; }
		}

		private decimal? _importTaxAmount;

		public decimal? ImportTaxAmount
		{
			get { return _importTaxAmount; }
			set { _importTaxAmount = value; }
		}

		private decimal? _feeAmount;

		public decimal? FeeAmount
		{
			get { return _feeAmount; }
			set { _feeAmount = value; }
		}

		private decimal? _unpaidAmount;

		public decimal? UnpaidAmount
		{
			get { return _unpaidAmount; }
			set { _unpaidAmount = value; }
		}
        /// <summary>
        /// Gives the discount as a ratio of ProductAmount, not multiplied by 100. For example,
        /// DiscountAmount 50 and ProductAmount 200 gives 0.25. When ProductAmount is 0 or negative
        /// the result is null, which avoids dividing by zero. When DiscountAmount is null, lifted
        /// decimal division also yields null.
        /// </summary>
        public decimal? DiscountAmountPercent
        {
            get
            {
                return ProductAmount > 0 ? (decimal?)(DiscountAmount / ProductAmount) : null;
            }
        }
		private decimal? _discountAmount;

		/// <summary>
		/// DiscountAmount feeds both DiscountAmountPercent and CostAmount, so setting it changes
		/// what both return on their next read.
		/// </summary>
		public decimal? DiscountAmount
		{
			get { return _discountAmount; }
			set { _discountAmount = value;}
		}

		private decimal _amount;

		/// <summary>
		/// Amount is a plain stored total, not derived from the other amounts. It can therefore
		/// differ from CostAmount or from ProductAmount plus VATAmount.
		/// </summary>
		public decimal Amount
		{
			get { return _amount; }
			set
			{
				_amount = value;
			}
		}
        /// <summary>
        /// Adds FeeAmount and ImportTaxAmount to ProductAmount, then subtracts DiscountAmount and
        /// UnpaidAmount, treating each null as 0. For example, 1000 + 50 + 100 - 30 - 200 gives
        /// 920. There is no setter, so the value is recalculated on every get.
        /// </summary>
        public decimal CostAmount 
        {
            get
            {
                return ProductAmount + (FeeAmount.HasValue ? FeeAmount.Value : 0) + (ImportTaxAmount.HasValue ? ImportTaxAmount.Value : 0) - (DiscountAmount.HasValue ? DiscountAmount.Value : 0) - (UnpaidAmount.HasValue ? UnpaidAmount.Value : 0);
            }
        
        }

		private bool _fireCompleted;

		public bool FireCompleted
		{
			get { return _fireCompleted; }
			set
			{
				_fireCompleted = value;
			}
		}

		/// <summary>
		/// Store ids are nullable shorts, so a row may carry only an input store, only an output
		/// store, both or neither. The matching name strings are set independently.
		/// </summary>
		private short? _inputStoreId;

		public short? InputStoreId
		{
			get { return _inputStoreId; }
			set { _inputStoreId = value; }
		}

		private short? _outputStoreId;

		public short? OutputStoreId
		{
			get { return _outputStoreId; }
			set { _outputStoreId = value; }
		}

		private string _inputStoreName;

		public string InputStoreName
		{
			get { return _inputStoreName; }
			set { _inputStoreName = value; }
		}

		private string _outputStoreName;

		public string OutputStoreName
		{
			get { return _outputStoreName; }
			set { _outputStoreName = value; }
		}

		/// <summary>
		/// VAT is a nullable byte, so any value assigned must lie between 0 and 255.
		/// </summary>
		private byte? _vAT;

		public byte? VAT
		{
			get { return _vAT; }
			set { _vAT = value; }
		}

		private string _projectName;

		public string ProjectName
		{
			get { return _projectName; }
			set { _projectName = value; }
		}

		private string _saleType;

		public string SaleType
		{
			get { return _saleType; }
			set { _saleType = value; }
		}

		private bool _isSelected;

		public bool IsSelected
		{
			get { return _isSelected; }
			set { _isSelected = value; }
		}

		/// <summary>
		/// Timestamp holds a System.Data.Linq.Binary from LINQ to SQL and is passed through
		/// unchanged.
		/// </summary>
		private System.Data.Linq.Binary _timestamp;

		public System.Data.Linq.Binary Timestamp
		{
			get { return _timestamp; }
			set { _timestamp = value; }
		}

		private short _unitId;

		public short UnitId
		{
			get { return _unitId; }
			set { _unitId = value; }
		}

		private bool _isStock;

		public bool IsStock
		{
			get { return _isStock; }
			set { _isStock = value; }
		}

		/// <summary>
		/// The foreign price and amount fields are stored alongside the local ones. No exchange
		/// rate or conversion links them here, and none of them enters CostAmount.
		/// </summary>
		private decimal _foreignPrice;

		public decimal ForeignPrice
		{
			get { return _foreignPrice; }
			set { _foreignPrice = value; }
		}

		private decimal _foreignProductAmount;

		public decimal ForeignProductAmount
		{
			get { return _foreignProductAmount; }
			set { _foreignProductAmount = value; }
		}

		private decimal? _foreignDiscountAmount;

		public decimal? ForeignDiscountAmount
		{
			get { return _foreignDiscountAmount; }
			set { _foreignDiscountAmount = value; }
		}

		private decimal? _foreignUnpaidAmount;

		public decimal? ForeignUnpaidAmount
		{
			get { return _foreignUnpaidAmount; }
			set { _foreignUnpaidAmount = value; }
		}

		private decimal? _paidAmount;

		public decimal? PaidAmount
		{
			get { return _paidAmount; }
			set { _paidAmount = value; }
		}

		private decimal? _foreignPaidAmount;

		public decimal? ForeignPaidAmount
		{
			get { return _foreignPaidAmount; }
			set { _foreignPaidAmount = value; }
		}

		private decimal _foreignAmount;

		public decimal ForeignAmount
		{
			get { return _foreignAmount; }
			set { _foreignAmount = value; }
		}
		private decimal? _foreignVATAmount;

        public decimal? ForeignVATAmount
        {
            get { return _foreignVATAmount; }
            set { _foreignVATAmount = value; }
        }

        /// <summary>
        /// The five reward amounts are nullable and independent of one another. Nothing here totals
        /// them or includes them in any derived amount.
        /// </summary>
        private decimal? _rewardSale;

        public decimal? RewardSale
        {
            get { return _rewardSale; }
            set { _rewardSale = value; }
        }

        private decimal? _rewardCash;

        public decimal? RewardCash
        {
            get { return _rewardCash; }
            set { _rewardCash = value; }
        }

        private decimal? _rewardTech;

        public decimal? RewardTech
        {
            get { return _rewardTech; }
            set { _rewardTech = value; }
        }

        private decimal? _rewardStock;

        public decimal? RewardStock
        {
            get { return _rewardStock; }
            set { _rewardStock = value; }
        }

        private decimal? _rewardManager;

        public decimal? RewardManager
        {
            get { return _rewardManager; }
            set { _rewardManager = value; }
        }

        /// <summary>
        /// The staff ids are nullable ints, stored separately from the reward amounts and from
        /// SaleEmployeeId. Nothing here checks that they agree with each other.
        /// </summary>
        private int? _saleStaffId;

        public int? SaleStaffId
        {
            get { return _saleStaffId; }
            set { _saleStaffId = value; }
        }

        private int? _cashStaffId;

        public int? CashStaffId
        {
            get { return _cashStaffId; }
            set { _cashStaffId = value; }
        }

        private int? _technicalStaffId;

        public int? TechnicalStaffId
        {
            get { return _technicalStaffId; }
            set { _technicalStaffId = value; }
        }

        private int? _managerStaffId;

        public int? ManagerStaffId
        {
            get { return _managerStaffId; }
            set { _managerStaffId = value; }
        }

        private int? _storeStaffId;

        public int? StoreStaffId
        {
            get { return _storeStaffId; }
            set { _storeStaffId = value; }
        }

      
    }
}

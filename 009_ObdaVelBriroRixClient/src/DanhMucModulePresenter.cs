/*
 * Defines five mutable data-holder classes, each a set of private fields exposed one to one
 * through public get/set properties with no validation, conversion or derived values. None of the
 * classes calls another or shares state, so instances can be filled in any order after the
 * parameterless constructor. Until a property is set it reads its type's default: 0 for int and
 * decimal, false for bool, null for string. ServiceErrorInfo and ServiceSolutionInfo have the same
 * shape: an Id, a ServiceId, a second id, and a code and name pair.
 */
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using System.Data.Linq;

namespace ObdaVel.BriroRix.Client
{
    /// <summary>
    /// Holds an Id, a ServiceId, an ErrorId and an ErrorCode/ErrorName pair as independent values;
    /// nothing links the code and name to the ids, so a caller must keep them consistent.
    /// </summary>
    public class ServiceErrorInfo
    {
        #region Khai báo biến
        private int _ID;
        private int _ServiceID;
        private int _ErrorID;
        private string _ErrorCode;
        private string _ErrorName;
        #endregion

        #region Hàm khởi tạo
        /// <summary>
        /// The constructor sets nothing, so a new instance has Id, ServiceId and ErrorId at 0 and
        /// both strings at null.
        /// </summary>
        public ServiceErrorInfo()
        {

        }
        #endregion

        #region Khai báo property
        /// <summary>
        /// Returns and stores _ID unchanged; any int, including 0 or a negative number, is
        /// accepted.
        /// </summary>
        public int Id
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
            }
        }
        public int ServiceId
        {
            get { return _ServiceID; }
            set { _ServiceID = value; }
        }
        public int ErrorId
        {
            get { return _ErrorID; }
            set { _ErrorID = value; }
        }
        public string ErrorCode
        {
            get { return _ErrorCode; }
            set { _ErrorCode = value; }
        }
        public string ErrorName
        {
            get { return _ErrorName; }
            set { _ErrorName = value; }
        }
        #endregion

    }
    /// <summary>
    /// Mirrors ServiceErrorInfo field for field, with SolutionId, SolutionCode and SolutionName in
    /// place of the error members.
    /// </summary>
    public class ServiceSolutionInfo
    {
        #region Khai báo biến
        private int _ID;
        private int _ServiceID;
        private int _SolutionID;
        private string _SolutionCode;
        private string _SolutionName;
        #endregion

        #region Hàm khởi tạo
        /// <summary>
        /// The empty constructor leaves all three ids at 0 and SolutionCode and SolutionName at
        /// null.
        /// </summary>
        public ServiceSolutionInfo()
        {

        }
        #endregion

        #region Khai báo property
        public int Id
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
            }
        }
        public int ServiceId
        {
            get { return _ServiceID; }
            set { _ServiceID = value; }
        }
        public int SolutionId
        {
            get { return _SolutionID; }
            set { _SolutionID = value; }
        }
        public string SolutionCode
        {
            get { return _SolutionCode; }
            set { _SolutionCode = value; }
        }
        public string SolutionName
        {
            get { return _SolutionName; }
            set { _SolutionName = value; }
        }
        #endregion

    }
    /// <summary>
    /// Groups two StoreTupe ids, two store ids, a product id, code and name, decimal quantity and
    /// price, a borrow flag and a total. Each value is stored exactly as assigned.
    /// </summary>
    public class LinhKienThayTheInfo
    {
        #region Khai báo biến
        /// <summary>
        /// The Out and In members are separate fields, so both may hold the same number; nothing
        /// here relates them.
        /// </summary>
        private int _StoreTupe_OutID;
        private int _StoreTupe_InID;
        private int _Out_StoreID;
        private int _In_StoreID;
        private int _ProductID;
        private string _Code;
        private string _Name;
        /// <summary>
        /// Quantity is decimal rather than int, so fractional amounts are kept exactly without
        /// binary rounding.
        /// </summary>
        private decimal _Quantity;
        private decimal _Price;
        /// <summary>
        /// Defaults to false when the property is never assigned.
        /// </summary>
        private bool _IsBorrow;
        /// <summary>
        /// Total is stored as given and is never computed from Quantity and Price. For example,
        /// setting Quantity to 2 and Price to 5 still leaves Total at 0 until it is assigned.
        /// </summary>
        private decimal _Total;
        #endregion
        #region Hàm khởi tạo
        /// <summary>
        /// Leaves every numeric member at 0, IsBorrow at false, and Code and Name at null.
        /// </summary>
        public LinhKienThayTheInfo()
        {
        }
        #endregion
        #region Khai báo Get/Set
        /// <summary>
        /// Passes _StoreTupe_OutID through unchanged; the property name keeps the same spelling as
        /// its field.
        /// </summary>
        public int StoreTupe_OutId
        {
            get
            {
                return _StoreTupe_OutID;
            }
            set
            {
                _StoreTupe_OutID = value;
            }
        }
        public int StoreTupe_InId
        {
            get
            {
                return _StoreTupe_InID;
            }
            set
            {
                _StoreTupe_InID = value;
            }
        }
        public int Out_StoreId
        {
            get
            {
                return _Out_StoreID;
            }
            set
            {
                _Out_StoreID = value;
            }
        }
        public int In_StoreId
        {
            get
            {
                return _In_StoreID;
            }
            set
            {
                _In_StoreID = value;
            }
        }
        public int ProductId
        {
            get
            {
                return _ProductID;
            }
            set
            {
                _ProductID = value;
            }
        }
        public string Code
        {
            get
            {
                return _Code;
            }
            set
            {
                _Code = value;
            }
        }
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                _Name = value;
            }
        }
        public decimal Quantity
        {
            get
            {
                return _Quantity;
            }
            set
            {
                _Quantity = value;
            }
        }
        public decimal Price
        {
            get
            {
                return _Price;
            }
            set
            {
                _Price = value;
            }
        }
        public bool IsBorrow
        {
            get
            {
                return _IsBorrow;
            }
            set
            {
                _IsBorrow = value;
            }
        }
        public decimal Total
        {
            get
            {
                return _Total;
            }
            set
            {
                _Total = value;
            }
        }
        #endregion
    }
    /// <summary>
    /// Stores a TechnicalId, an int TotalQuantity, a Code, a Name, a PhongBan text and a LevelId,
    /// all set independently.
    /// </summary>
    public class PhanCongInfo
    {
        #region Khai báo biến
        private int _TechnicalID;
        /// <summary>
        /// TotalQuantity is an int here, unlike the decimal Quantity in LinhKienThayTheInfo, so any
        /// fractional value must be converted before it is assigned.
        /// </summary>
        private int _TotalQuantity;
        private string _Code;
        private string _Name;
        private string _PhongBan;
        private int _LevelID;
        #endregion
        #region Hàm khởi tạo
        /// <summary>
        /// The constructor assigns nothing; TechnicalId, TotalQuantity and LevelId start at 0, and
        /// the strings start at null.
        /// </summary>
        public PhanCongInfo()
        {
        }
        #endregion
        #region Khai báo Get/Set
        public int TechnicalId
        {
            get
            {
                return _TechnicalID;
            }
            set
            {
                _TechnicalID = value;
            }
        }
        public int TotalQuantity
        {
            get
            {
                return _TotalQuantity;
            }
            set
            {
                _TotalQuantity = value;
            }
        }
        public string Code
        {
            get
            {
                return _Code;
            }
            set
            {
                _Code = value;
            }
        }
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                _Name = value;
            }
        }
        public string PhongBan
        {
            get
            {
                return _PhongBan;
            }
            set
            {
                _PhongBan = value;
            }
        }
        /// <summary>
        /// Any int is accepted; no range or lookup check is made on assignment.
        /// </summary>
        public int LevelId
        {
            get
            {
                return _LevelID;
            }
            set
            {
                _LevelID = value;
            }
        }
        #endregion
    }
    /// <summary>
    /// Has the same Code, Name and PhongBan members as PhanCongInfo, but an Id in place of
    /// TechnicalId and no count or level fields. Copying between the two types must map these
    /// members by hand.
    /// </summary>
    public class EmployeePhanCongInfo
    {
        #region Khai báo biến
        private int _ID;
        private string _Code;
        private string _Name;
        private string _PhongBan;
        #endregion
        #region Hàm khởi tạo
        /// <summary>
        /// The empty constructor leaves Id at 0 and Code, Name and PhongBan at null.
        /// </summary>
        public EmployeePhanCongInfo()
        {
        }
        #endregion

        #region Khai báo Get/Set
        public int Id
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
            }
        }
        public string Code
        {
            get
            {
                return _Code;
            }
            set
            {
                _Code = value;
            }
        }
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                _Name = value;
            }
        }
        /// <summary>
        /// Returns _PhongBan as stored, which stays null until it is assigned.
        /// </summary>
        public string PhongBan
        {
            get
            {
                return _PhongBan;
            }
            set
            {
                _PhongBan = value;
            }
        }
        #endregion
    }
}

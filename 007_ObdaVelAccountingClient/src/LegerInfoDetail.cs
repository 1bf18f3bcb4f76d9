/*
 * Carries one ledger entry as data, mostly through pass-through properties over private fields. A
 * few properties compute instead. BillNo returns its stored value, or falls back to GeneralCode
 * when that value is null, empty or whitespace. ForeignDebit and ForeignCredit are read-only and
 * divide Debit or Credit by ForeignRate when the rate is above 1. These getters read other
 * properties on every call, so setting GeneralCode, Debit, Credit or ForeignRate changes what they
 * return.
 */
using System;
using System.Data.Linq;
namespace ObdaVel.Accounting.Client
{
    /// <summary>
    ///     Mo ta thong tin cua  soso
    /// </summary>
    public class LegerInfoDetail
    {
        #region Khai báo biến

        private int _BranchID;
        private int _CenterID;
        private int _Page;
        private string _Code;
        private string _Name;
        private DateTime _CreateDate;
        /// <summary>
        /// DateBook is nullable so an entry can have no booking date; CreateDate and BillDate are
        /// not, and read as DateTime.MinValue until set.
        /// </summary>
        private DateTime? _DateBook;
        private DateTime _BillDate;
        /// <summary>
        /// BillDateDisplay is a separate string, not built from BillDate, so whoever sets one must
        /// keep the other in step.
        /// </summary>
        private string _BillDateDisplay;
        private string _Description;
        private int _ReciprocalAccount;
        private decimal? _Debit;
        private decimal? _Credit;
        /// <summary>
        /// ForeignRate defaults to zero, so a new instance reports null for both foreign amounts
        /// until a rate above 1 is assigned.
        /// </summary>
        private decimal _ForeignRate;
        private int _GeneralID;
        private string _GeneralCode;
        private string _AccountCode;
        private bool _isReceiptBill = false;
        private Binary _Timestamp;
        /// <summary>
        /// Dùng riêng cho Export dữ liệu
        /// </summary>
        private Binary _TimestampExport;
        #endregion

        #region Properties

        public int BranchId
        {
            get { return _BranchID; }
            set { _BranchID = value; }
        }

        public int CenterId
        {
            get { return _CenterID; }
            set { _CenterID = value; }
        }

        public int Page
        {
            get { return _Page; }
            set { _Page = value; }
        }

        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        public DateTime CreateDate
        {
            get { return _CreateDate; }
            set { _CreateDate = value; }
        }

        public DateTime? DateBook
        {
            get { return _DateBook; }
            set { _DateBook = value; }
        }

        /// <summary>
        /// Private auto-property holding the raw bill number; BillNo writes it directly but reads
        /// it through a fallback.
        /// </summary>
        private string _BillNo
        {
            get;
            set;
        }

        public string BillNo
        {
            get 
            {
                // For example, with the stored value "  " and GeneralCode "PT001" this returns
                // "PT001"; a non-blank stored value always wins, and if both are blank the result
                // is GeneralCode as it is, possibly null.
                return (!string.IsNullOrWhiteSpace(_BillNo) ? _BillNo : GeneralCode);
            }
            set { _BillNo = value; }
        }

        public DateTime BillDate
        {
            get { return _BillDate; }
            set { _BillDate = value; }
        }
        public string BillDateDisplay
        {
            get { return _BillDateDisplay; }
            set { _BillDateDisplay = value; }
        }

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        public int ReciprocalAccount
        {
            get { return _ReciprocalAccount; }
            set { _ReciprocalAccount = value; }
        }

        public decimal? Debit
        {
            get
            {
                return _Debit;
            }
            set { _Debit = value; }
        }

        public decimal? Credit
        {
            get { return _Credit; }
            set { _Credit = value; }
        }

        public decimal ForeignRate
        {
            get { return _ForeignRate; }
            set { _ForeignRate = value; }
        }

        public decimal? ForeignDebit
        {
            get
            {
                // A rate of 1 or less, including the default 0, yields null, so division by zero
                // cannot occur here; e.g. Debit 2,300,000 with ForeignRate 23,000 gives 100.
                if (this.ForeignRate > 1 && this.Debit!=null)
                {
                    return (this.Debit / this.ForeignRate);
                }
                else
                {
                    return null;
                }
            }
        }

        public decimal? ForeignCredit
        {
            get
            {
               
                // Same rule as ForeignDebit, applied to Credit: a null Credit or a rate not above
                // 1 yields null.
                if (this.ForeignRate > 1 && this.Credit!=null)
                {
                    return (this.Credit / this.ForeignRate);
                }
                else
                {
                    return null;
                }
            }
        }

        public int GeneralID
        {
            get { return _GeneralID; }
            set { _GeneralID = value; }
        }

        public string GeneralCode
        {
            get { return _GeneralCode; }
            set { _GeneralCode = value; }
        }

        public string AccountCode
        {
            get { return _AccountCode; }
            set { _AccountCode = value; }
        }

        public bool isReceiptBill
        {
            get { return _isReceiptBill; }
            set { _isReceiptBill = value; }
        }

        /// <summary>
        /// Timestamp holds a System.Data.Linq.Binary value and is null until set.
        /// </summary>
        public Binary Timestamp
        {
            get { return _Timestamp; }
            set { _Timestamp = value; }
        }

        public Binary TimestampExport
        {
            get { return _TimestampExport; }
            set { _TimestampExport = value; }
        }
        #endregion
    }

}

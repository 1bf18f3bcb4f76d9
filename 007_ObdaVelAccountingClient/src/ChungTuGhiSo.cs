/*
 * Holds one row of posting data as plain values: document identity, branch, center and department,
 * dates, a pair of account ids and codes, debit and credit amounts and a single Value. Every
 * property reads and writes its own private field with no validation, conversion or change
 * notification, so nothing links one member to another. No mapping attributes are applied, so the
 * System.Data.Linq usings add no behaviour to this type. Callers fill the object by setting
 * properties in any order and read them back unchanged.
 */
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq;

namespace ObdaVel.Accounting.Client
{
    public class ChungTuGhiSo
    {
        /// <summary>
        /// Plain int, so an object that was never assigned reads 0 rather than an empty marker.
        /// </summary>
        private int _GeneralID;

        public int GeneralId
        {
            get { return this._GeneralID; }
            set
            {
                this._GeneralID = value;
            }
        }

        private int _CreatedByID;

        public int CreatedById
        {
            get { return this._CreatedByID; }
            set
            {
                this._CreatedByID = value;
            }
        }

        /// <summary>
        /// A byte, so only 0 to 255 fit. The setter accepts any of them without checking which
        /// codes are meaningful.
        /// </summary>
        private byte _BillType;
        
        public byte BillType
        {
            get { return this._BillType; }
            set
            {
                this._BillType = value;
            }
        }

        /// <summary>
        /// Declared as short here. StoreImportInfo.BranchId is an int, so copying from that type
        /// needs an explicit narrowing cast.
        /// </summary>
        private short _BranchId;

        public short BranchId
        {
            get { return this._BranchId; }
            set
            {
                this._BranchId = value;
            }
        }

        private int _CenterId;

        public int CenterId
        {
            get { return this._CenterId; }
            set
            {
                this._CenterId = value;
            }
        }

        private string _AutoCode;

        public string AutoCode
        {
            get { return this._AutoCode; }
            set
            {
                this._AutoCode = value;
            }
        }
        
        /// <summary>
        /// Non-nullable, so an unset CreatedDate reads DateTime.MinValue. An unset BillDate reads
        /// null instead.
        /// </summary>
        private DateTime _CreatedDate;

        public DateTime CreatedDate
        {
            get { return this._CreatedDate; }
            set
            {
                this._CreatedDate = value;
            }
        }

        private string _BillNo;

        public string BillNo
        {
            get { return this._BillNo; }
            set
            {
                this._BillNo = value;
            }
        }

        private DateTime? _BillDate;

        public DateTime? BillDate
        {
            get { return this._BillDate; }
            set
            {
                this._BillDate = value;
            }
        }
        
        private string _DepartmentName;

        public string DepartmentName
        {
            get { return this._DepartmentName; }
            set
            {
                this._DepartmentName = value;
            }
        }


        /// <summary>
        /// The id and DepartmentName above are stored separately. Setting one never updates or
        /// checks the other.
        /// </summary>
        private Nullable<int> _DepartmentId;

        public Nullable<int> DepartmentId
        {
            get { return this._DepartmentId; }
            set
            {
                this._DepartmentId = value;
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

        /// <summary>
        /// Both account ids are nullable shorts and are held apart from AccountCode and
        /// ReciprocalAccountCode. Nothing here keeps an id and its code consistent.
        /// </summary>
        private Nullable<short> _AccountId;

        public Nullable<short> AccountId
        {
            get { return this._AccountId; }
            set
            {
                this._AccountId = value;
            }
        }

        private Nullable<short> _ReciprocalAccountId;

        public Nullable<short> ReciprocalAccountId
        {
            get { return this._ReciprocalAccountId; }
            set
            {
                this._ReciprocalAccountId = value;
            }
        }

        private string _AccountCode;

        public string AccountCode
        {
            get { return this._AccountCode; }
            set
            {
                this._AccountCode = value;
            }
        }

        
        private string _ReciprocalAccountCode;
        public string ReciprocalAccountCode
        {
            get { return this._ReciprocalAccountCode; }
            set
            {
                this._ReciprocalAccountCode = value;
            }
        }

        /// <summary>
        /// Debit and Credit are nullable, so null (not given) stays distinct from an explicit 0m.
        /// Callers summing them must handle null.
        /// </summary>
        private Nullable<decimal> _Debit;

        public Nullable<decimal> Debit
        {
            get { return this._Debit; }
            set
            {
                this._Debit = value;
            }
        }

        private Nullable<decimal> _Credit;

        public Nullable<decimal> Credit
        {
            get { return this._Credit; }
            set
            {
                this._Credit = value;
            }
        }

        private string _DebitCode;

        public string DebitCode
        {
            get { return this._DebitCode; }
            set
            {
                this._DebitCode = value;
            }
        }

        private string _CreditCode;

        public string CreditCode
        {
            get { return this._CreditCode; }
            set
            {
                this._CreditCode = value;
            }
        }

        /// <summary>
        /// Non-nullable and set directly. It is not computed from Debit or Credit, so the three can
        /// disagree unless callers keep them aligned.
        /// </summary>
        private decimal _Value;

        public decimal Value
        {
            get { return this._Value; }
            set
            {
                this._Value = value;
            }
        }
    }
}

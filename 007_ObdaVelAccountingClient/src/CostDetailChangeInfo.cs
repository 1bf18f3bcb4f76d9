/*
 * Holds one record's values in private fields behind public get/set properties, with no logic,
 * checks or links between them. Each setter stores its value as given and each getter returns it
 * unchanged, so any agreement between fields, such as quantities matching their identifiers,
 * depends entirely on the code that fills and reads the object. A new instance starts with null
 * strings, zero numbers, false flags, null nullable fields and DateTime.MinValue for the date.
 */
using System;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// The type has no constructor and no locking, so it is built empty and filled by property
    /// assignment, and a later assignment simply replaces the earlier value.
    /// </summary>
    public class CostDetailChangeInfo
    {
        /// <summary>
        /// A byte holds only 0 to 255, so a caller assigning an int must cast it explicitly, and a
        /// cast of 300 would wrap to 44 unless done in a checked context.
        /// </summary>
        private byte _BillTypeId;
        private string _BillTypeCode;
        private Int32 _GeneralId;
        private Int32 _LastDetailId;
        private Int32 _ExportOrReturnId;
        private Int32 _AncestorDetailId;
        private string _AutoCode;
        private string _ReferenceExport;
        private DateTime _CreateDate;
        private int _ProductId;
        /// <summary>
        /// Nullable shorts let null mean "not set" as distinct from 0; stored values are limited to
        /// -32768 through 32767.
        /// </summary>
        private Int16? _InputStoreId;
        private Int16? _OutputStoreId;
        private string _ProductCode;
        private string _ProductName;

        /// <summary>
        /// Null is distinct from 0 here; lifted arithmetic on these values yields null if either
        /// side is null, so 5 + null gives null rather than 5.
        /// </summary>
        private Int32? _ExportQuantity;
        private Int32? _ReturnQuantity;
        /// <summary>
        /// Decimal keeps exact base-10 values, so a cost such as 0.1 is stored exactly, unlike with
        /// double.
        /// </summary>
        private Decimal? _ImportCostPrice;
        /// <summary>
        /// The three flags default to false and are independent, so nothing here keeps them in step
        /// with each other or with the quantities.
        /// </summary>
        private bool _IsChange;
        private bool _IsOver;
        private bool _IsSelect;
        public byte BillTypeId
        {
            get
            {
                return _BillTypeId;
            }
            set
            {
                _BillTypeId = value;
            }
        }

        public string BillTypeCode
        {
            get
            {
                return _BillTypeCode;
            }
            set
            {
                _BillTypeCode = value;
            }
        }

        public Int32 GeneralId
        {
            get
            {
                return _GeneralId;
            }
            set
            {
                _GeneralId = value;
            }
        }

        public Int32 LastDetailId
        {
            get
            {
                return _LastDetailId;
            }
            set
            {
                _LastDetailId = value;
            }
        }

        public Int32 ExportOrReturnId
        {
            get
            {
                return _ExportOrReturnId;
            }
            set
            {
                _ExportOrReturnId = value;
            }
        }

        public Int32 AncestorDetailId
        {
            get
            {
                return _AncestorDetailId;
            }
            set
            {
                _AncestorDetailId = value;
            }
        }

        public string AutoCode
        {
            get
            {
                return _AutoCode;
            }
            set
            {
                _AutoCode = value;
            }
        }

        public string ReferenceExport
        {
            get
            {
                return _ReferenceExport;
            }
            set
            {
                _ReferenceExport = value;
            }
        }

        /// <summary>
        /// The DateTime is stored with whatever Kind the caller gave it; nothing here converts
        /// between local and UTC time.
        /// </summary>
        public DateTime CreateDate
        {
            get
            {
                return _CreateDate;
            }
            set
            {
                _CreateDate = value;
            }
        }

        public int ProductId
        {
            get
            {
                return _ProductId;
            }
            set
            {
                _ProductId = value;
            }
        }

        public Int16? InputStoreId
        {
            get
            {
                return _InputStoreId;
            }
            set
            {
                _InputStoreId = value;
            }
        }

        public Int16? OutputStoreId
        {
            get
            {
                return _OutputStoreId;
            }
            set
            {
                _OutputStoreId = value;
            }
        }

        public string ProductCode
        {
            get
            {
                return _ProductCode;
            }
            set
            {
                _ProductCode = value;
            }
        }

        public string ProductName
        {
            get
            {
                return _ProductName;
            }
            set
            {
                _ProductName = value;
            }
        }
        /// <summary>
        /// Reading .Value on an unset quantity throws InvalidOperationException, so callers should
        /// test HasValue or use GetValueOrDefault().
        /// </summary>
        public Int32? ExportQuantity
        {
            get
            {
                return _ExportQuantity;
            }
            set
            {
                _ExportQuantity = value;
            }
        }

        public Int32? ReturnQuantity
        {
            get
            {
                return _ReturnQuantity;
            }
            set
            {
                _ReturnQuantity = value;
            }
        }

        /// <summary>
        /// Unset means null here, not zero, so a total computed from this price stays null until a
        /// price is assigned.
        /// </summary>
        public Decimal? ImportCostPrice
        {
            get
            {
                return _ImportCostPrice;
            }
            set
            {
                _ImportCostPrice = value;
            }
        }

        public bool IsChange
        {
            get
            {
                return _IsChange;
            }
            set
            {
                _IsChange = value;
            }
        }

        public bool IsOver
        {
            get
            {
                return _IsOver;
            }
            set
            {
                _IsOver = value;
            }
        }

        /// <summary>
        /// Like the other flags, this only stores what callers set and has no effect inside the
        /// class.
        /// </summary>
        public bool IsSelect
        {
            get
            {
                return _IsSelect;
            }
            set
            {
                _IsSelect = value;
            }
        }

    }
}

/*
 * Holds one row of import and export movement as a mutable record: dates, description, import and
 * export bill numbers with their quantities and amounts, a remaining amount, TonQuantity, order,
 * import cost price, lot names and a change flag. Every property is a plain get/set over its
 * backing field with no validation. The one exception is BillNo, which has no setter and is worked
 * out on each read from ExportBillNo and ImportBillNo.
 */
using System;

namespace ObdaVel.Accounting.Client
{
    public class TheKhoInfo
    {
        private int _generalId;
        private int _centerId;
        private string _autoCode;
        private DateTime? _createDate;
        private DateTime? _billDate;
        private string _description;
        private string _importBillNo;
        /// <summary>
        /// The import and export quantities and amounts are nullable and stay null until assigned,
        /// so callers can tell a side that was never set apart from one set to zero.
        /// </summary>
        private int? _importQuantity;
        private decimal? _importAmount;
        private string _exportBillNo;
        private int? _exportQuantity;
        private decimal? _exportAmount;
        /// <summary>
        /// RemainAmount and TonQuantity are not nullable and default to 0; nothing in this class
        /// recomputes them from the import or export values.
        /// </summary>
        private decimal _remainAmount;
        private int _tonQuantity;
        private int? _order;
        private decimal? _importCostPrice;
        private string _lotName;
        private string _lotLastName;
        private bool _isChange;

        public int GeneralId
        {
            get { return _generalId; }
            set { _generalId = value; }
        }

        public int CenterId
        {
            get { return _centerId; }
            set { _centerId = value; }
        }

        public string AutoCode
        {
            get { return _autoCode; }
            set { _autoCode = value; }
        }

        public DateTime? CreateDate
        {
            get { return _createDate; }
            set { _createDate = value; }
        }

        public DateTime? BillDate
        {
            get { return _billDate; }
            set { _billDate = value; }
        }
        
        /// <summary>
        /// The export number wins unless it is null, empty or whitespace only; for example
        /// ExportBillNo "  " with ImportBillNo "N01" yields "N01". When both are blank the import
        /// value is returned as is, possibly null.
        /// </summary>
        public string BillNo
        {
            get { return string.IsNullOrWhiteSpace(ExportBillNo) ? ImportBillNo : ExportBillNo; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public string ImportBillNo
        {
            get { return _importBillNo; }
            set { _importBillNo = value; }
        }

        public int? ImportQuantity
        {
            get { return _importQuantity; }
            set { _importQuantity = value; }
        }

        public decimal? ImportAmount
        {
            get { return _importAmount; }
            set { _importAmount = value; }
        }

        public string ExportBillNo
        {
            get { return _exportBillNo; }
            set { _exportBillNo = value; }
        }

        public int? ExportQuantity
        {
            get { return _exportQuantity; }
            set { _exportQuantity = value; }
        }

        public decimal? ExportAmount
        {
            get { return _exportAmount; }
            set { _exportAmount = value; }
        }

        public decimal RemainAmount
        {
            get { return _remainAmount; }
            set { _remainAmount = value; }
        }

        public int TonQuantity
        {
            get { return _tonQuantity; }
            set { _tonQuantity = value; }
        }

        public int? Order
        {
            get { return _order; }
            set { _order = value; }
        }

        public decimal? ImportCostPrice
        {
            get { return _importCostPrice; }
            set { _importCostPrice = value; }
        }

        public string LotName
        {
            get { return _lotName; }
            set { _lotName = value; }
        }

        public string LotLastName
        {
            get { return _lotLastName; }
            set { _lotLastName = value; }
        }

        /// <summary>
        /// Only stored; no setter in this class flips it when other properties change.
        /// </summary>
        public bool IsChange
        {
            get { return _isChange; }
            set { _isChange = value; }
        }
    }
}

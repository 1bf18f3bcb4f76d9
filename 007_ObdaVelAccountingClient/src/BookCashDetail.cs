/*
 * Holds one cash-book line as plain properties: receipt, payment and save amounts in local and
 * foreign currency, bill numbers and dates, account codes, contact, creator and center and branch
 * ids. Most properties only wrap a private field. A few read-only properties derive display values
 * from the stored ones. ShowBillDate turns an unset bill date into null, BillNo picks one of the
 * two bill numbers, and the two Display properties format dates as text.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
#region Using Directives
// Import framework classes and interfaces
using System.ComponentModel;
#endregion
namespace ObdaVel.Accounting.Client
{
    public class BookCashDetail
    {

        private int generalId;

        #region Columns

        private DateTime createdDate;

        private DateTime billDate;

        private string receiptBillNo;

        private string paymentBillNo;

        private string description;

        /// <summary>
        /// Receipt, Payment and Save are nullable, so a missing amount stays null rather than
        /// reading as 0, and callers must handle null.
        /// </summary>
        private decimal? receipt;

        private decimal? payment;

        private decimal? save;

        /// <summary>
        /// Unlike the foreign amounts, ForeignRate is not nullable and reads 0 when never set.
        /// </summary>
        private decimal foreignRate;

        private decimal? foreignReceipt;

        private decimal? foreignPayment;

        private decimal? foreignSave;

        private string accountCode;

        private string reciprocalAccount;

        private string contactName;

        private string note;

        private bool isReceiptBill;

        private string createdByName;

        private int centerId;

        private Binary timestamp;

        private int branchId;

        public int GeneralId
        {
            get => generalId; set => generalId = value;
        }

        public DateTime CreatedDate
        {
            get => createdDate; set => createdDate = value;
        }

        public DateTime BillDate
        {
            get => billDate; set => billDate = value;
        }

        public DateTime? ShowBillDate
        {
            get
            {
                // DateTime.MinValue is default(DateTime), so a BillDate that was never assigned
                // gives null here instead of the year-1 date.
                if (BillDate == DateTime.MinValue)
                {
                    return null;
                }
                else
                {
                    return BillDate;
                }
            }
        }

        public string ReceiptBillNo
        {
            get => receiptBillNo; set => receiptBillNo = value;
        }

        public string PaymentBillNo
        {
            get => paymentBillNo; set => paymentBillNo = value;
        }

        public string BillNo
        {
            get
            {
                // IsNullOrWhiteSpace treats a payment number such as "  " as missing and falls
                // back to ReceiptBillNo. The result is still null when both are unset.
                if (!string.IsNullOrWhiteSpace(PaymentBillNo))
                {
                    return PaymentBillNo;
                }
                else
                {
                    return ReceiptBillNo;
                }
            }
        }

        public string Description
        {
            get => description; set => description = value;
        }

        public decimal? Receipt
        {
            get => receipt; set => receipt = value;
        }

        public decimal? Payment
        {
            get => payment; set => payment = value;
        }

        public decimal? Save
        {
            get => save; set => save = value;
        }

        public decimal ForeignRate
        {
            get => foreignRate; set => foreignRate = value;
        }

        public decimal? ForeignReceipt
        {
            get => foreignReceipt; set => foreignReceipt = value;
        }

        public decimal? ForeignPayment
        {
            get => foreignPayment; set => foreignPayment = value;
        }

        public decimal? ForeignSave
        {
            get => foreignSave; set => foreignSave = value;
        }

        public string AccountCode
        {
            get => accountCode; set => accountCode = value;
        }

        public string ReciprocalAccount
        {
            get => reciprocalAccount; set => reciprocalAccount = value;
        }

        public string ContactName
        {
            get => contactName; set => contactName = value;
        }

        public string Note
        {
            get => note; set => note = value;
        }

        public bool IsReceiptBill
        {
            get => isReceiptBill; set => isReceiptBill = value;
        }

        public string DateDisplay
        {
            get
            {
                // In a custom format string "/" is replaced by the current culture's date
                // separator, and dd and MM zero-pad, so day 5 of month 3 prints as "05" and "03".
                return CreatedDate.ToString("dd/MM/yyyy");
            }
        }

        public string BillDateDisplay
        {
            get
            {
                // Unlike ShowBillDate, this property does not check for MinValue, so an unset
                // BillDate prints as year 0001.
                return BillDate.ToString("dd/MM/yyyy");
            }
        }

        public string CreatedByName
        {
            get => createdByName; set => createdByName = value;
        }

        public int CenterId
        {
            get => centerId; set => centerId = value;
        }

        /// <summary>
        /// Binary is the LINQ to SQL byte-array wrapper from System.Data.Linq.
        /// </summary>
        public Binary Timestamp
        {
            get => timestamp; set => timestamp = value;
        }

        public int BranchId
        {
            get => branchId; set => branchId = value;
        }
        #endregion
    }
}

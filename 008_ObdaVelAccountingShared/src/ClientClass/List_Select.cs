/*
 * Groups several small transfer types: a product quantity pair, a ledger line, a debt comparison
 * line with its header, and a holder of shared static values. Most members are plain pass-through
 * properties. The logic lives in DebtComparisonInfo.UpdateOverdue, which fills the otherwise
 * read-only OverdueTime from DebtDate, Deadline and ReceiptDate, and in
 * DebtComparisonHeaderInfo.Discount, which is derived on each read. OverdueTime stays 0 until
 * UpdateOverdue runs on a line.
 */
using System;
using System.Collections.Generic;

namespace ObdaVel.Accounting.Shared.ClientClass
{
    public class QuantityInfo
    {
        private Int32 productId;
        /// <summary>
        /// Int64, so quantities beyond the Int32 range fit here, unlike the Int32? Quantity of
        /// ProductSearchInfo.
        /// </summary>
        private Int64 quantity;

        public Int32 ProductId
        {
            get { return productId; }
            set { productId = value; }
        }

        public Int64 Quantity
        {
            get { return quantity; }
            set { quantity = value; }
        }
    }

    public class LedgerBodyInfo
    {
        /// <summary>
        /// AccountId and ReciprocalAccount are Int16, capped at 32767, while other classes carry
        /// account ids as Int32. Assigning from those needs an explicit cast, which can overflow.
        /// </summary>
        private Int16 accountId;
        private Int16 reciprocalAccount;
        private Int32? departmentId;
        private String billNo;
        private DateTime? billDate;
        /// <summary>
        /// All four amounts are nullable, so each side can be absent on its own. Nothing enforces
        /// that only one of Debit or Credit is set.
        /// </summary>
        private Decimal? debit;
        private Decimal? credit;
        private Decimal? foreignDebit;
        private Decimal? foreignCredit;
        public Int16 AccountId
        {
            get
            {
                return accountId;
            }
            set
            {
                accountId = value;
            }
        }
        public Int16 ReciprocalAccount
        {
            get
            {
                return reciprocalAccount;
            }
            set
            {
                reciprocalAccount = value;
            }
        }
        public Int32? DepartmentId
        {
            get
            {
                return departmentId;
            }
            set
            {
                departmentId = value;
            }
        }
        public String BillNo
        {
            get
            {
                return billNo;
            }
            set
            {
                billNo = value;
            }
        }
        public DateTime? BillDate
        {
            get
            {
                return billDate;
            }
            set
            {
                billDate = value;
            }
        }
        public Decimal? Debit
        {
            get
            {
                return debit;
            }
            set
            {
                debit = value;
            }
        }
        public Decimal? Credit
        {
            get
            {
                return credit;
            }
            set
            {
                credit = value;
            }
        }
        public Decimal? ForeignDebit
        {
            get
            {
                return foreignDebit;
            }
            set
            {
                foreignDebit = value;
            }
        }
        public Decimal? ForeignCredit
        {
            get
            {
                return foreignCredit;
            }
            set
            {
                foreignCredit = value;
            }
        }
    }

    public class DebtComparisonInfo
    {
        private String billNo;
        private DateTime? debtDate;
        private DateTime? deadline;
        private DateTime? receiptDate;
        private Decimal? debit;
        private Decimal? credit;
        private Decimal? receiptAmount;
        /// <summary>
        /// Starts at 0 and is written only by UpdateOverdue, through the private setter.
        /// </summary>
        private Double overdueTime;
        private String description;
        private String note;

		/// <summary>
		/// A public field defaulting to 0, not a property, so tools that list only properties do
		/// not see it.
		/// </summary>
		public Int32 ExportId = 0;

        public String BillNo
        {
            get
            {
                return billNo;
            }
            set
            {
                billNo = value;
            }
        }
        public DateTime? DebtDate
        {
            get
            {
                return debtDate;
            }
            set
            {
                debtDate = value;
            }
        }
        public DateTime? Deadline
        {
            get
            {
                return deadline;
            }
            set
            {
                deadline = value;
            }
        }
        public DateTime? ReceiptDate
        {
            get
            {
                return receiptDate;
            }
            set
            {
                receiptDate = value;
            }
        }
        public Decimal? Debit
        {
            get
            {
                return debit;
            }
            set
            {
                debit = value;
            }
        }
        public Decimal? Credit
        {
            get
            {
                return credit;
            }
            set
            {
                credit = value;
            }
        }
        public Decimal? ReceiptAmount
        {
            get
            {
                return receiptAmount;
            }
            set
            {
                receiptAmount = value;
            }
        }
        public Double OverdueTime
        {
            get
            {
                return overdueTime;
            }
            private set
            {
                overdueTime = value;
            }
        }
        public String Description
        {
            get
            {
                return description;
            }
            set
            {
                description = value;
            }
        }
        public String Note
        {
            get
            {
                return note;
            }
            set
            {
                note = value;
            }
        }
        /// <summary>
        /// Computes whole days overdue. Both DebtDate and Deadline must have values. If ReceiptDate
        /// exists, it counts from Deadline to ReceiptDate; otherwise from Deadline to todate. It
        /// counts only when that later moment is after Deadline. The tick-based TimeSpan difference
        /// equals the fractional day gap: a receipt two days and 18 hours past the deadline gives
        /// 2.75, rounded to 3. Math.Round rounds midpoints to even, so 2.5 becomes 2.
        /// </summary>
        public void UpdateOverdue(DateTime todate)
        {
            if (DebtDate.HasValue && Deadline.HasValue)
            {
                if (ReceiptDate.HasValue)
                {
                    if (ReceiptDate.Value > Deadline.Value)
                        OverdueTime = (new TimeSpan(ReceiptDate.Value.Ticks)).TotalDays - (new TimeSpan(Deadline.Value.Ticks)).TotalDays;
                }
                else
                    if (todate > Deadline.Value)
                        OverdueTime = (new TimeSpan(todate.Ticks)).TotalDays - (new TimeSpan(Deadline.Value.Ticks)).TotalDays;
            }
            // Runs on every path, so when no branch assigns, the previous OverdueTime is kept and
            // rounded again rather than reset to 0.
            OverdueTime = Math.Round(OverdueTime);
        }
    }

    public class DebtComparisonHeaderInfo
    {
        private Int32 contactId;
        private Decimal awards;
        private Decimal fine;
        public Int32 ContactId
        {
            get { return contactId;}
            set { contactId = value; }
        }
        public Decimal Awards
        {
            get { return awards; }
            set { awards = value; }
        }
        public Decimal Fine
        {
            get { return fine; }
            set { fine = value; }
        }
        /// <summary>
        /// Recomputed on each read as Awards minus Fine, e.g. 500 - 200 = 300. It goes negative
        /// when Fine exceeds Awards and has no setter.
        /// </summary>
        public Decimal Discount
        {
            get {
                return Awards - Fine; }
        }
        /// <summary>
        /// A public field created empty with each header, so it stays non-null unless a caller
        /// replaces it.
        /// </summary>
        public List<DebtComparisonInfo> Details = new List<DebtComparisonInfo>();
    }

    /// <summary>
    /// Shared values held in public static fields that are not readonly, so any assignment changes
    /// them for every reader in the process.
    /// </summary>
    public class items
    {
        public static Int32 selectAllId = -1;
        public static String selectAllName = "";
        /// <summary>
        /// update and addNew are declared together as Int32?, so reading either as an Int32 needs
        /// .Value or a cast.
        /// </summary>
        public static Int32? update = 2, addNew = 1;
    }
}

/*
 * Holds one row of contact debt-report data as a plain mutable object: each property reads and
 * writes its own private field with no checks, so callers can fill and read values in any order.
 */
namespace ObdaVel.Accounting.Client.ReportClass
{
    #region Model

    /// <summary>
    /// Bao cao CR_SoTongHopCongNo
    /// </summary>
    public class CR_SoTongHopCongNo
    {
        private int _contactid;
        /// <summary>
        /// The string fields stay null until set, and they accept empty or null text without
        /// complaint.
        /// </summary>
        private string _contactgroupname;
        private string _contactname;
        private string _contactcode;
        /// <summary>
        /// Amounts use decimal, so money values keep exact base-10 digits instead of binary
        /// floating-point rounding.
        /// </summary>
        private decimal _maxdebtamount;
        /// <summary>
        /// A short holds only -32768 to 32767, so wider deadline values must be narrowed before
        /// assignment.
        /// </summary>
        private short _maxdeadline;
        private decimal _debitbalance;
        private decimal _creditbalance;
        private decimal _debitinmonth;
        private decimal _creditinmonth;
        /// <summary>
        /// Totals are stored, not derived: TotalDebit is never computed from DebitBalance and
        /// DebitInMonth here, so whoever fills the object keeps them consistent.
        /// </summary>
        private decimal _totaldebit;
        private decimal _totalcredit;
        public int ContactId
        {
            set { _contactid = value; }
            get { return _contactid; }
        }
        public string ContactGroupName
        {
            set { _contactgroupname = value; }
            get { return _contactgroupname; }
        }
        public string ContactName
        {
            set { _contactname = value; }
            get { return _contactname; }
        }
        public string ContactCode
        {
            set { _contactcode = value; }
            get { return _contactcode; }
        }
        public decimal MaxDebtAmount
        {
            set { _maxdebtamount = value; }
            get { return _maxdebtamount; }
        }
        public short MaxDeadline
        {
            set { _maxdeadline = value; }
            get { return _maxdeadline; }
        }
        public decimal DebitBalance
        {
            set { _debitbalance = value; }
            get { return _debitbalance; }
        }
        public decimal CreditBalance
        {
            set { _creditbalance = value; }
            get { return _creditbalance; }
        }
        public decimal DebitInMonth
        {
            set { _debitinmonth = value; }
            get { return _debitinmonth; }
        }
        public decimal CreditInMonth
        {
            set { _creditinmonth = value; }
            get { return _creditinmonth; }
        }
        public decimal TotalDebit
        {
            set { _totaldebit = value; }
            get { return _totaldebit; }
        }
        /// <summary>
        /// TotalCredit works like TotalDebit; setting either one never changes the other.
        /// </summary>
        public decimal TotalCredit
        {
            set { _totalcredit = value; }
            get { return _totalcredit; }
        }
    }
    #endregion Model
}

/*
 * Holds one account's ledger balance row: opening debit and credit, the month's movements and the
 * closing amounts, with a flat report row carrying the same figures. Calculate derives the closing
 * pair and netting leaves one side of each pair zero.
 */
using System;
using System.Linq;

namespace ObdaVel.Accounting.Client
{
    public class AccountBalanceInfo
    {
        private decimal _EndDebit;
        private decimal _EndCredit;

        public int LegderId { get; set; }
        public short AccountId { get; set; }
        public int? ParentId { get; set; }
        public string AccountCode { get; set; }
        public bool Inactive { get; set; }
        public string AccountName { get; set; }
        public decimal BeginDebit { get; set; }
        public decimal BeginCredit { get; set; }
        public decimal DebitInMonth { get; set; }
        public decimal CreditInMonth { get; set; }
        /// <summary>
        /// DebitSum and CreditSum read the current BeginDebit/BeginCredit, so after Calculate they
        /// use the netted opening values.
        /// </summary>
        public decimal DebitSum { get { return BeginDebit + DebitInMonth; } }
        public decimal CreditSum { get { return BeginCredit + CreditInMonth; } }
        public decimal EndDebit { get; set; }
        public decimal EndCredit { get; set; }
        /// <summary>
        /// Subtracts the smaller opening side from both, adds the month's movements, then nets
        /// again; e.g. opening 100/30 becomes 70/0, plus movements 10/90 gives 80/90, ending 0/10.
        /// </summary>
        public void Calculate()
        {
            decimal myNum = Math.Min(BeginDebit, BeginCredit);
            BeginDebit -= myNum; BeginCredit -= myNum;
            _EndDebit = BeginDebit + DebitInMonth;
            _EndCredit = BeginCredit + CreditInMonth;
            myNum = Math.Min(_EndCredit, _EndDebit);
            EndDebit=_EndDebit = _EndDebit - myNum;
            EndCredit=_EndCredit = _EndCredit - myNum;
        }
        public bool IsCheck = false;
    }
    public class AccountBalanceReportInfo
    {
        public int AccountId { get; set; }
        public string AccountCode { get; set; }
        public string AccountName { get; set; }
        public decimal BeginDebit { get; set; }
        public decimal BeginCredit { get; set; }
        public decimal DebitInMonth { get; set; }
        public decimal CreditInMonth { get; set; }
        public decimal EndDebit { get; set; }
        public decimal EndCredit { get; set; }
    }
}

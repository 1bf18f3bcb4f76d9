/*
 * Plain data holder for one ledger line. It holds the account and its reciprocal account, each by
 * short Id and by code, plus a byte currency Id and debit and credit amounts in both base and
 * foreign currency. It has no logic; every property just reads or writes its backing field.
 */
namespace ObdaVel.Accounting.Client.Entities
{
    public class LedgerDetail
    {
        private short accountId;
        private short reciprocalAccountId;
        private string accountCode;
        private string reciprocalAccountCode;
        private byte currencyId;
        /// <summary>
        /// The amounts are nullable, so an unset side stays null rather than zero, and readers must
        /// treat null and 0 apart.
        /// </summary>
        private decimal? debit;
        private decimal? credit;
        private decimal? foreignDebit;
        private decimal? foreignCredit;
        public short AccountId
        {
            get => accountId;
            set => accountId = value;
        }
        public short ReciprocalAccountId
        {
            get => reciprocalAccountId;
            set => reciprocalAccountId = value;
        }
        public string AccountCode
        {
            get => accountCode;
            set => accountCode = value;
        }
        public string ReciprocalAccountCode
        {
            get => reciprocalAccountCode;
            set => reciprocalAccountCode = value;
        }
        public byte CurrencyId
        {
            get => currencyId;
            set => currencyId = value;
        }
        public decimal? Debit
        {
            get => debit;
            set => debit = value;
        }
        public decimal? Credit
        {
            get => credit;
            set => credit = value;
        }
        public decimal? ForeignDebit
        {
            get => foreignDebit;
            set => foreignDebit = value;
        }
        public decimal? ForeignCredit
        {
            get => foreignCredit;
            set => foreignCredit = value;
        }
    }
}

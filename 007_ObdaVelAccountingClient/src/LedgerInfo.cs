/*
 * Holds one ledger balance row: an account (id, code and name) for a given term, branch and
 * currency, with its debit and credit balances in both base and foreign amounts. Every property is
 * a plain get/set over a private field with no validation, so nothing ties the code and name to
 * the account id or keeps the balances consistent; callers fill and read the values.
 */
namespace ObdaVel.Accounting.Client
{
    public class LedgerInfo
    {
        /// <summary>
        /// Defaults to 0 until assigned, and the setter stores any value as given with no range or
        /// uniqueness check.
        /// </summary>
        private int id;
        /// <summary>
        /// AccountId, TermId, BranchId and CurrencyId are short, so each must fit in -32768 to
        /// 32767, unlike the int Id.
        /// </summary>
        private short accountId;
        /// <summary>
        /// Reference-type fields start as null, so AccountCode and AccountName return null until
        /// set.
        /// </summary>
        private string accountCode;
        private string accountName;
        private short termId;
        private short branchId;
        private short currencyId;
        /// <summary>
        /// Debit and credit are kept as separate totals rather than one signed net balance, so any
        /// netting is left to the caller.
        /// </summary>
        private decimal debitBalance;
        private decimal creditBalance;
        /// <summary>
        /// Within this class, CurrencyId is the only field that names the currency of the foreign
        /// amounts.
        /// </summary>
        private decimal foreignDebitBalance;
        private decimal foreignCreditBalance;
        new public int Id
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }

        /// <summary>
        /// Tài khoản.
        /// </summary>
        public short AccountId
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
        public string AccountCode
        {
            get
            {
                return accountCode;
            }
            set
            {
                accountCode = value;
            }
        }
        public string AccountName
        {
            get
            {
                return accountName;
            }
            set
            {
                accountName = value;
            }
        }

        /// <summary>
        /// Kỳ kế toán.
        /// </summary>
        public short TermId
        {
            get
            {
                return termId;
            }
            set
            {
                termId = value;
            }
        }

        /// <summary>
        /// Chi nhánh.
        /// </summary>
        public short BranchId
        {
            get
            {
                return branchId;
            }
            set
            {
                branchId = value;
            }
        }

        /// <summary>
        /// Loại tiền.
        /// </summary>
        public short CurrencyId
        {
            get
            {
                return currencyId;
            }
            set
            {
                currencyId = value;
            }
        }
        public decimal DebitBalance
        {
            get
            {
                return debitBalance;
            }
            set
            {
                debitBalance = value;
            }
        }
        public decimal CreditBalance
        {
            get
            {
                return creditBalance;
            }
            set
            {
                creditBalance = value;
            }
        }
        public decimal ForeignDebitBalance
        {
            get
            {
                return foreignDebitBalance;
            }
            set
            {
                foreignDebitBalance = value;
            }
        }
        /// <summary>
        /// Like the other balances, this reads as 0 until set, so an unfilled row looks like a zero
        /// balance.
        /// </summary>
        public decimal ForeignCreditBalance
        {
            get
            {
                return foreignCreditBalance;
            }
            set
            {
                foreignCreditBalance = value;
            }
        }
    }
}

/*
 * A plain data holder for one bank account record: each property reads and writes its own private
 * backing field with no validation or side effects.
 */
namespace ObdaVel.IndexManager.Client
{
    public class BankAccountInfo
    {
        #region Fields And Properties

        /// <summary>
        /// The Id, BankId and AccountId keys are short values, while CenterId is an int.
        /// </summary>
        private short id;
        /// <summary>
        /// Get/Set BankAccountId
        /// </summary>
        public short Id
        {
            get { return id; }
            set { id = value; }
        }

        private int centerId;
        /// <summary>
        /// Get/Set CenterId
        /// </summary>
        public int CenterId
        {
            get { return centerId; }
            set { centerId = value; }
        }

        private short bankId;
        /// <summary>
        /// Get/Set BankId
        /// </summary>
        public short BankId
        {
            get { return bankId; }
            set { bankId = value; }
        }

        /// <summary>
        /// Unlike the other properties, this one has no summary, but it behaves the same way: a
        /// direct get/set of the backing field.
        /// </summary>
        private short accountId;
        public short AccountId
        {
            get { return accountId; }
            set { accountId = value; }
        }

        /// <summary>
        /// String fields start as null until assigned; nothing here replaces null with an empty
        /// string.
        /// </summary>
        private string bankAccountCode;
        /// <summary>
        /// Get/Set BankAccountCode
        /// </summary>
        public string BankAccountCode
        {
            get { return bankAccountCode; }
            set { bankAccountCode = value; }
        }

        private string registeredBankName;
        /// <summary>
        /// Get/Set RegisteredBankName
        /// </summary>
        public string RegisteredBankName
        {
            get { return registeredBankName; }
            set { registeredBankName = value; }
        }

        private string registeredAddress;
        /// <summary>
        /// Get/Set RegisteredAddress
        /// </summary>
        public string RegisteredAddress
        {
            get { return registeredAddress; }
            set { registeredAddress = value; }
        }

        /// <summary>
        /// Defaults to false, so a newly constructed instance counts as active until Inactive is
        /// set.
        /// </summary>
        private bool inactive;
        /// <summary>
        /// Get/Set Inactive
        /// </summary>
        public bool Inactive
        {
            get { return inactive; }
            set { inactive = value; }
        }

        #endregion
    }
}

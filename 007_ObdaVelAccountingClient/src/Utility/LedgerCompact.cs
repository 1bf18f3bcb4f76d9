/*
 * Carries a ledger, an account and a branch identifier together as plain get/set properties,
 * storing any assigned value without checks.
 */
namespace ObdaVel.Accounting.Client.Utility
{
    public class LedgerCompact
    {
        private int intLedgerID;
        private int intAccountID;
        /// <summary>
        /// Branch identifiers are 16-bit, so they range from -32768 to 32767, unlike the 32-bit
        /// ledger and account identifiers.
        /// </summary>
        private short intBranchID;

        public int LederId
        {
            get { return this.intLedgerID; }
            set { this.intLedgerID = value; }
        }

        public int AccountId
        {
            get { return this.intAccountID; }
            set { this.intAccountID = value; }
        }

        public short BranchId
        {
            get { return this.intBranchID; }
            set { this.intBranchID = value; }
        }
    }
}

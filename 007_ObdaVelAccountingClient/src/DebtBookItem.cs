/*
 * A plain data holder for one debt-book entry, with identifying codes, linked ids and balances,
 * and no logic of its own.
 */
namespace ObdaVel.Accounting.Client
{
    public class DebtBookItem
    {
        public int Id { get; set; }
        public int ContactId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string GroupCode { get; set; }
        public short AccountId { get; set; }
        public short TermId { get; set; }
        public short BranchId { get; set; }
        /// <summary>
        /// Debit and credit are stored as separate totals; nothing here nets them into one balance.
        /// </summary>
        public decimal DebitBalance { get; set; }
        public decimal CreditBalance { get; set; }
    }
}

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// One contact's open debit on the report date, split into overdue, due and not yet due.
    /// </summary>
    public class DebtDueItem
    {
        public int ContactId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string GroupName { get; set; }
        public string Phone { get; set; }
        public string Fax { get; set; }
        public string Address { get; set; }
        public int? MaxDeadline { get; set; }
        public decimal? OverDueAmount { get; set; }
        public decimal? DueAmount { get; set; }
        public decimal? UnDueAmount { get; set; }
        public decimal TotalAmount => OverDueAmount.GetValueOrDefault() + DueAmount.GetValueOrDefault() + UnDueAmount.GetValueOrDefault();
    }
}

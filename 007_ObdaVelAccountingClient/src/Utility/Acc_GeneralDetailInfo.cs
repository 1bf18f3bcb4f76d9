namespace ObdaVel.Accounting.Client.Utility
{
    /// <summary>
    /// One journal line as the tool and asset vouchers edit it in their entry grid. AccountId 0 is
    /// a line with no account yet; a null Debit or Credit is an empty side.
    /// </summary>
    public class Acc_GeneralDetailInfo
    {
        public int Id { get; set; }
        public int GeneralId { get; set; }
        public short AccountId { get; set; }
        public string AccountCode { get; set; }
        public decimal? Debit { get; set; }
        public decimal? Credit { get; set; }
    }
}

using System;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Phát sinh của một sổ tài khoản trong một ngày (kết quả sp_GetLedgerChanged).
    /// </summary>
    public class BalaceAccountInfo
    {
        public int LedgerId { get; set; }
        public DateTime CreatedDate { get; set; }
        public decimal? TotalDebit { get; set; }
        public decimal? TotalCredit { get; set; }
    }
}

/*
 * Holds one row of a ledger detail report; its only logic is the bill number falling back to the
 * auto code.
 */
using System;

namespace ObdaVel.Accounting.Client
{
    public class LegerDetailInfo
    {
        // Báo cáo chi tiết sổ cái

        #region Properties
        public int GeneralId { get; set; }
        public byte BillTypeId { get; set; }
        public DateTime? CreatedDate { get; set; }
        public DateTime? BillDate { get; set; }
        public string AutoCode { get; set; }
        public string AccountCode { get; set; }
        private string _BillNo;
        public string BillNo
        {
            get
            {
                // Null, empty or whitespace values count as unset, so a stored " " reads back as
                // AutoCode.
                return string.IsNullOrWhiteSpace(_BillNo) ? AutoCode : _BillNo;
            }
            set
            {
                // Stored raw, so the fallback applies on each read.
                _BillNo = value;
            }
        }
        public string Description { get; set; }
        public int? DepartmentId { get; set; }
        public string DepartmentName { get; set; }
        public decimal? Credit { get; set; }
        public decimal? Debit { get; set; }
        public decimal? DebitBalance { get; set; }
        public decimal? CreditBalance { get; set; }
        #endregion Properties

    }
}

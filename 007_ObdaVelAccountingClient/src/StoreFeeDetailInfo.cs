/*
 * Plain data holder for one fee detail row, with settable properties and no logic, so any checks
 * or defaults are left to whatever code fills it.
 */
using System;
namespace ObdaVel.Accounting.Client
{
    public class StoreFeeDetailInfo
    {
        public bool IsSelect { get; set; }

        public int StoreBillId { get; set; }

        public int AccountBillId { get; set; }

        public string AutoCode { get; set; }

        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// Nullable, so a row may have no bill date, while CreatedDate reads as DateTime.MinValue
        /// when never set.
        /// </summary>
        public DateTime? BillDate { get; set; }

        public string BillNo { get; set; }

        public string ContactName { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// Nullable, so a row may carry no amount at all, which is distinct from zero.
        /// </summary>
        public decimal? Amount { get; set; }
    }
}

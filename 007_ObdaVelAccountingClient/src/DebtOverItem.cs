/*
 * Carries one contact's overdue debt figures, contact and staff details, and three sequences of
 * DebtDetailItem entries.
 */
using System.Collections.Generic;
using ObdaVel.Accounting.Client.Entities;

namespace ObdaVel.Accounting.Client
{
    public class DebtOverItem
    {
        public int ContactId { get; set; }
        public decimal? Range1 { get; set; }
        public decimal? RangeOver { get; set; }
        /// <summary>
        /// Stored as given rather than derived from Range1, Range2 and RangeOver, so nothing here
        /// keeps it equal to their sum.
        /// </summary>
        public decimal? TotalAmount { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string GroupName { get; set; }
        public string Address { get; set; }
        public string Phone { get; set; }
        public string Fax { get; set; }
        public string Staffname { get; set; }
        public int? MaxDeadline { get; set; }
        public int GeneralId { get; set; }
        public string Mobile { get; set; }
        public string ContactEmail { get; set; }
        public decimal? Range2 { get; set; }
        /// <summary>
        /// The three sequences are separate properties, and any of them may be null since nothing
        /// here gives them a default.
        /// </summary>
        public IEnumerable<DebtDetailItem> Detail { get; set; }
        public IEnumerable<DebtDetailItem> PaymentDetail { get; set; }
        public IEnumerable<DebtDetailItem> IncurredDetail { get; set; }
    }
}

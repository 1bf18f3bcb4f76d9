/*
 * Holds one row of the project grid; the contact, both dates and the amount may be null.
 */
using System;

namespace ObdaVel.IndexManager.Client
{
    /// <summary>
    /// Dòng của lưới dự án (View_DuAn).
    /// </summary>
    public class ProjectInfo
    {
        public int Id { get; set; }
        public int CenterId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public int? ContactId { get; set; }
        public string ContactName { get; set; }
        public DateTime? BeginDate { get; set; }
        public DateTime? Endate { get; set; }
        public decimal? Amount { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// A plain bool, so every row has a value here, false unless set.
        /// </summary>
        public bool Inactive { get; set; }
    }
}

/*
 * Holds one store bill as plain settable properties that carry its code, date, contact, payment,
 * method, sale and description data together with the quantity and amount totals.
 */
using System;

namespace ObdaVel.Accounting.Client.Entities
{
    /// <summary>
    /// Entity class for StoreBill module.
    /// Carries data between DataAccess class and Client Layer.
    /// </summary>
    public class StoreBillInfo
    {
        public int Id { get; set; }
        public string AutoCode { get; set; }
        public DateTime CreateDate { get; set; }
        public string ContactCode { get; set; }
        public string ContactName { get; set; }
        public string ContactGroupName { get; set; }
        public string PaymentName { get; set; }
        public string MethodName { get; set; }
        public string SaleName { get; set; }
        public string Description { get; set; }
        public int TotalQuantity { get; set; }
        /// <summary>
        /// The three amount totals are nullable, so an unset amount stays null instead of zero,
        /// while TotalQuantity always has a value.
        /// </summary>
        public decimal? TotalProductAmount { get; set; }
        public decimal? TotalDiscountAmount { get; set; }
        public decimal? TotalAmount { get; set; }
    }
}

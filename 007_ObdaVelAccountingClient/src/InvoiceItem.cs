/*
 * Holds one invoice row for display: who created it, its bill type, its keys, replacement and
 * print details, and an amount, with IsSelect as a settable flag. Every member is a plain settable
 * property except IsNeedReePrint, which is computed from the dates.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
namespace ObdaVel.Accounting.Client
{
    public class InvoiceItem
    {
        public short BranchId { get; set; }
        public int Id { get; set; }
        public int CreatedById { get; set; }
        public string CreatedByName { get; set; }
        public byte BillTypeId { get; set; }
        public string BillTypeCode { get; set; }
        
        public string SearchKey { get; set; }
        public string SecondKey { get; set; }
        public DateTime CreateDate { get; set; }
        public string AutoCode { get; set; }
        public string Description { get; set; }
        public string CurrencyName { get; set; }
        public byte? ChangedCount { get; set; }
        public Binary Timestamp { get; set; }
        public DateTime? SystemDate { get; set; }
        public string Reasion { get; set; }

        public int? ReplaceById { get; set; }
        public string ReplaceByName { get; set; }
        public DateTime? ReplaceDate { get; set; }
        public DateTime? PrintDate { get; set; }
        public string PrintbyUser { get; set; }
        /// <summary>
        /// True only if a print date exists and is earlier than SystemDate, or CreateDate when
        /// SystemDate is null; for example, printed on the 1st with a system date of the 3rd gives
        /// true, and never printed gives false.
        /// </summary>
        public bool IsNeedReePrint { get { return (PrintDate.HasValue && PrintDate.Value < SystemDate.GetValueOrDefault(CreateDate)); } }
        public bool IsSelect { get; set; }
        public decimal Amount { get; set; }
    }
}

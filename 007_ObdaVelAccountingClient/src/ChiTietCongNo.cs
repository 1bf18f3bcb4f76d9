/*
 * Holds one line of a debt ledger with no logic. Remain is stored as given, so the running balance
 * must be accumulated line by line, in order, by the code that builds the list.
 */
using System;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Một dòng sổ chi tiết công nợ: chứng từ, phát sinh Nợ/Có và số dư lũy kế (Remain).
    /// </summary>
    public class ChiTietCongNo
    {
        public int GeneralId { get; set; }
        public string AutoCode { get; set; }
        public string BillType { get; set; }
        public byte BillTypeId { get; set; }
        public string BillNo { get; set; }
        /// <summary>
        /// BillDate is nullable while CreateDate always has a value.
        /// </summary>
        public DateTime? BillDate { get; set; }
        public DateTime CreateDate { get; set; }
        public string Description { get; set; }
        public int BranchId { get; set; }
        public short? StoreId { get; set; }
        public string StoreName { get; set; }
        public int? DepartmentId { get; set; }
        public string DepartmentName { get; set; }
        public string StaffName { get; set; }
        public string CreatedByName { get; set; }
        public string OtherAccount { get; set; }
        public int Quantity { get; set; }
        /// <summary>
        /// Debit and Credit are nullable, so a line may set only one side. Remain is a plain
        /// decimal and reads zero when never set.
        /// </summary>
        public decimal? Debit { get; set; }
        public decimal? Credit { get; set; }
        public decimal Remain { get; set; }
        /// <summary>
        /// DayDebt is a nullable count, so lines with no debt age leave it null.
        /// </summary>
        public int? DayDebt { get; set; }
    }
}

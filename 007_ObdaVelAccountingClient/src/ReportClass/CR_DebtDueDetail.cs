/*
 * Holds one row of a debt-due detail report, with bill fields, day counts and amounts from which
 * the outstanding balance is derived.
 */
using System;
namespace ObdaVel.Accounting.Client.ReportClass
{
    public class CR_DebtDueDetail
    {
        public int GeneralId { get; set; }	
        public int ContactId { get; set; }	
        public DateTime CreateDate { get; set; }	
        public decimal Debit { get; set; }	
        public decimal Credit { get; set; }
        public string AutoCode { get; set; }
        public string BillNo { get; set; }
        public string BillTypeCode { get; set; }
        public string Description { get; set; }
        public int DebtAge { get; set; }
        /// <summary>
        /// Computed on each read: Debit 500 and Credit 200 give 300, and a larger credit gives a
        /// negative value.
        /// </summary>
        public decimal Remain { get { return this.Debit - this.Credit; } }
        public int Dueday { get; set; }
        public int Overday { get; set; }
    }
}

/*
 * Holds one debt line as plain settable properties: the debit and credit pair, linked credit
 * references, ageing and due-day figures, and reward data. Remain is the one computed member: it
 * is worked out from Debit and Credit on every read, so it cannot be set and always follows their
 * current values.
 */
using System;
using System.Collections.Generic;

namespace ObdaVel.Accounting.Client.Entities
{
    public class DebtDetailItem
    {
        public string CreditAutoCode { get; set; }
        public int CreditGeneralId { get; set; }
        /// <summary>
        /// Nullable, unlike CreateDate, so a line with no linked credit can leave this date unset.
        /// </summary>
        public System.Nullable<DateTime> CreditCreateDate { get; set; }
        public int GeneralId { get; set; }
        public int ContactId { get; set; }
        public DateTime CreateDate { get; set; }
        public Nullable<decimal> Debit { get; set; }
        public Nullable<decimal> Credit { get; set; }
        public string StaffName { get; set; }
        public string AutoCode { get; set; }
        public string BillNo { get; set; }
        public string BillTypeCode { get; set; }
        public string Description { get; set; }
        public int DebtAge { get; set; }
        /// <summary>
        /// Hạn nợ tối đa (ngày) của đối tượng.
        /// </summary>
        public Nullable<int> MaxDeadline { get; set; }
        /// <summary>
        /// Missing Debit or Credit counts as zero: Debit 500 with Credit null gives 500, and Debit
        /// null with Credit 200 gives -200, so the result can be negative.
        /// </summary>
        public decimal Remain
        {
            get
            {
                return Debit.GetValueOrDefault() - Credit.GetValueOrDefault();
            }
        }

        public Nullable<int> Dueday { get; set; }

        public Nullable<int> Overday { get; set; }

        public int RewardId { get; set; }

        public string RewardNo { get; set; }
        
        public decimal RewardPercent { get; set; }

        public decimal RewardAmount { get; set; }
    }
}

/*
 * Holds a contact's outstanding debt split into age buckets, from within the deadline to older
 * than five months, together with the contact's details.
 */
using System.Collections.Generic;

namespace ObdaVel.Accounting.Client
{
    public class DebtAgeItem
    {
        public int ContactId { get; set; }
        public int? MaxDeadline { get; set; }
        public decimal? Month0 { get; set; } // trong thoi han
        public decimal? Month1 { get; set; } // 1 thang
        public decimal? Month2 { get; set; } // 2
        public decimal? Month3 { get; set; } // 3
        public decimal? Month4 { get; set; } // 4
        public decimal? Month5 { get; set; } // 5
        public decimal? Month6 { get; set; } // tren 5 thang

        /// <summary>
        /// Null buckets count as zero, so the total is never null. For example, Month0 = 100,
        /// Month3 = 50 and the rest null give 150.
        /// </summary>
        public decimal TotalAmount => Month0.GetValueOrDefault() + Month1.GetValueOrDefault() + Month2.GetValueOrDefault() + Month3.GetValueOrDefault() + Month4.GetValueOrDefault() + Month5.GetValueOrDefault() + Month6.GetValueOrDefault();

        public string Code { get; set; }
        public string Name { get; set; }
        public string Address { get; set; }
        public string GroupName { get; set; }
        public string Phone { get; set; }
    }
}

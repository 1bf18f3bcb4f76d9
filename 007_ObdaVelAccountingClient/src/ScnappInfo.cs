/*
 * Plain data holder with no behaviour: settable properties pairing a master record's code, date,
 * store, description, product, quantity, price and amount with a detail record's code and date,
 * plus three flags.
 */
using System;

namespace ObdaVel.Accounting.Client
{
    public class ScnappInfo
    {
        public int Id { get; set; }
        public string MasterAutoCode { get; set; }
        public DateTime MasterCreateDate { get; set; }

        public string DetailAutoCode { get; set; }
        public DateTime DetailCreateDate { get; set; }
        public short MasterStoreId { get; set; }
        public string MasterStoreName { get; set; }
        public string MasterDescription { get; set; }
        public string MasterProductCode { get; set; }
        public string MasterProductName { get; set; }

        /// <summary>
        /// Non-nullable, so it reads zero when never assigned.
        /// </summary>
        public decimal MasterQuantity { get; set; }
        /// <summary>
        /// These three can be null, so readers must handle a missing value.
        /// </summary>
        public decimal? MasterQuantity_Test { get; set; }
        public decimal? MasterPrice { get; set; }
        public decimal? MasterAmount { get; set; }
        public bool IsScnapp { get; set; }
        public bool IsFireIMEI { get; set; }
        public bool IsSelect { get; set; }
    }
}

/*
 * Plain data holder for an order: identifier, creation time, user and contact details, a check
 * flag, quantity, amount and description, all freely settable with no validation.
 */
using System;

namespace ObdaVel.Accounting.Client
{
    public class LnkOrderInfo
    {
        #region Properties

        public Int64 Id { get; set; }
        public DateTime CreatedDate { get; set; }
        public String UserName { get; set; }
        public String ContactName { get; set; }
        public String ContactAddress { get; set; }
        public String ContactPhone { get; set; }
        public String ContactEmail { get; set; }
        public Boolean IsCheck { get; set; }
        public int Quantity { get; set; }
        /// <summary>
        /// Nullable, unlike Quantity, so an order can carry no amount at all rather than zero.
        /// </summary>
        public decimal? Amount { get; set; }
        public String Description { get; set; }

        #endregion
    }
}

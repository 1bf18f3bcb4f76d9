/*
 * Describes one discount offered on a check, with its selection flag and a computed text of what
 * the discount gives.
 */
namespace ObdaVel.Accounting.Client
{
    public class CheckDiscountInfo
    {
        public int DiscountId { get; set; }
        public string DateTime { get; set; }
        public string Used { get; set; }
        public bool IsSelect { get; set; }
        public string Description { get; set; }
        public int OffForId { get; set; }
        public string OffFor { get; set; }
        /// <summary>
        /// Takes the first positive value in the order amount, percent, product id, so a set amount
        /// hides a percent. N0 formats with no decimals and the current culture's separators. For
        /// example, a null TakeAmount and a TakePercent of 15 give "15%". Returns an empty string
        /// when none is positive.
        /// </summary>
        public string TakeDescription
        {
            get
            {
                if (TakeAmount > 0 && TakeAmount.HasValue)
                {
                    return TakeAmount.Value.ToString("N0");
                }
                else if (TakePercent > 0 && TakePercent.HasValue)
                {
                    return TakePercent.Value.ToString("N0") + "%";
                }
                if (TakeProductId > 0 && TakeProductId.HasValue)
                {
                    return string.Format("{0} ({1})", TakeProductName, TakeProductQuantity);
                }
                return "";
            }
        }
        public decimal? TakeAmount { get; set; }
        public decimal? TakePercent { get; set; }
        public string TakeProductName { get; set; }
        public int? TakeProductId { get; set; }
        public int? TakeProductQuantity { get; set; }
    }
}

/*
 * Holds one product's row in a price analysis: list price, sales, stock, cost figures, target
 * quantity and reward amounts. Two read-only properties derive target profit and margin from
 * Price, PurchasePrice and VAT.
 */
using System.Collections.Generic;
using ObdaVel.Accounting.Shared;

namespace VALDEVIK.Retail.Client
{
  public class AnalysPriceInfo
    {
        public int Id { get; set; }
        public int PriceId { get; set; }
        public int ProductId { get; set; }
        public string ProductCode { get; set; }
        public string ProductName { get; set; }
        public string ProductGroupName { get; set; }
        public string ProductTypeName { get; set; }
        public decimal Price { get; set; }
        public decimal? Inventory { get; set; }
        public decimal? SaleAmount { get; set; }
        public decimal? SaleQuantity { get; set; }
        public decimal? CostPrice { get; set; }
        public decimal? SalePrice { get; set; }
        public decimal? ProfixAmount { get; set; }
        public decimal? DiscountPercent { get; set; }
        public string UnitName { get; set; }
        public decimal? PurchasePrice { get; set; }
        public decimal? TagetQuantity { get; set; }
        public decimal? TagetProfix
        {
            get
            {
                // Unit gain is Price minus PurchasePrice (0 if null), times TagetQuantity, then
                // divided by (1 + VAT/100) to strip VAT, where VAT falls back to
                // AccSecurity.VATDefault. A null TagetQuantity gives null. Example: 10 × (120 −
                // 100) / 1.2 = 166.67.
                return ((TagetQuantity * (Price - PurchasePrice.GetValueOrDefault(0))) / ((VAT.GetValueOrDefault(AccSecurity.VATDefault) / 100) + 1));
            }
        }

        public decimal? Margin
        {
            get
            {
                // Returns a fraction, not a percent, and null when Price is zero or below, which
                // avoids dividing by zero. Example: (120 − 90) / 120 = 0.25.
                if (Price > 0)
                    return (Price - PurchasePrice.GetValueOrDefault(0)) / Price;
                return null;
            }
        }
        /// <summary>
        /// Percent, for example 20.
        /// </summary>
        public decimal? VAT { get; set; }
        

        public decimal? PriceA { get; set; }
 
 
        public decimal? RewardSale { get; set; }
        public decimal? RewardCash { get; set; }
        public decimal? RewardTech { get; set; }
        public decimal? RewardStock { get; set; }
        public decimal? RewardManager { get; set; }
    }
}

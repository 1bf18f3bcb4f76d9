/*
 * Holds one order line's product, stores, quantity and pricing, and keeps its money fields
 * consistent. DiscountAmount, PercentDiscount and FinalPrice each derive the others and then call
 * UpdateAmountItem, which rounds ProductAmount, DiscountAmount and Amount to whole units. Changing
 * Quantity or Price does not recalculate anything, so callers must call UpdateAmountItem
 * afterwards.
 */
using System;
using System.Collections.Generic;

namespace ObdaVel.Accounting.Client
{
    public class OrderDetailInfo
    {
        public int Id { get; set; }
        public int OrderId { get; set; }
        public int ProductId { get; set; }
        public string ProductCode { get; set; }
        public string ProductName { get; set; }
        public Int16 UnitId { get; set; }
        public string UnitName { get; set; }
        public int ProductTypeId { get; set; }
        public bool IsStock { get; set; }
        public Nullable<Int16> InputStoreId { get; set; }
        public Nullable<Int16> OutputStoreId { get; set; }
        public int Quantity { get; set; }
        public Decimal Price { get; set; }
        public Decimal MinPrice { get; set; }
        public Decimal PriceA { get; set; }
        public Decimal PriceB { get; set; }
        public Decimal PriceC { get; set; }
        public Decimal PriceD { get; set; }
        public Decimal ProductAmount { get; set; }
        public Nullable<Decimal> UnpaidAmount { get; set; }
        /// <summary>
        /// When ProductAmount is zero the value is only stored: the percent stays as it was and
        /// nothing is rounded until a later UpdateAmountItem.
        /// </summary>
        public Nullable<Decimal> DiscountAmount
        {
            get 
            {
                return _DiscountAmount;
            }
            set
            {
                _DiscountAmount = value;
                if (ProductAmount > 0)
                {
                    if (ProductAmount > 0)
                    {
                        if (_PercentDiscount != (_DiscountAmount.GetValueOrDefault() / ProductAmount) * 100)
                            _PercentDiscount = (_DiscountAmount.GetValueOrDefault() / ProductAmount) * 100;
                    }
                    else
                        _PercentDiscount = 0;
                    // For example, with ProductAmount 1000, setting 150.4 gives 15.04 percent;
                    // UpdateAmountItem then resets it to 150 through this setter, which recurses
                    // once more and settles at 15 percent.
                    UpdateAmountItem();
                }                
            }
        }
        private Nullable<Decimal> _DiscountAmount;
        private Decimal _PercentDiscount;
        public Decimal PercentDiscount
        {
            get { return _PercentDiscount; }
            set
            {
                _PercentDiscount = value;
                // Only a gap of more than one unit rewrites the discount, so with ProductAmount
                // 1000, setting 10 percent leaves a discount of 100.5 untouched.
                if (Math.Abs(_DiscountAmount.GetValueOrDefault() - (ProductAmount * _PercentDiscount) / 100) > 1)
                {
                    // Writing the field skips the DiscountAmount setter; UpdateAmountItem then
                    // rounds it and recomputes the percent from the rounded value.
                    _DiscountAmount = (ProductAmount * _PercentDiscount) / 100;
                    UpdateAmountItem();
                }
            }
        }
        public Decimal Amount { get; set; }
        public Decimal FinalPrice
        {
            get
            {
                // Returns the discounted unit price, or 0 when Quantity is zero or negative.
                if (Quantity > 0)
                    return (ProductAmount - DiscountAmount.GetValueOrDefault()) / Quantity;
                return 0;
            }
            set
            {
                // For example, Price 50, Quantity 4 and value 45 give a discount of 20; a target
                // at or above Price yields no positive discount and is ignored.
                decimal temp = (Price - value) * Quantity;
                if (temp > 0 && Math.Abs(temp - DiscountAmount.GetValueOrDefault()) > 1)
                {
                    DiscountAmount = temp;
                    UpdateAmountItem();
                }
            }
        }
        public int CurrentQuantity { get; set; }
        public Nullable<int> CareServiceId { get; set; }
        public string CareServiceCode { get; set; }
        public string Description { get; set; }
        public void UpdateAmountItem()
        {
            // Each value is compared before it is written, so the DiscountAmount setter, which
            // calls back into this method, is re-entered only while the discount is still
            // fractional.
            if (ProductAmount != Math.Round((decimal)Quantity * Price, 0, MidpointRounding.AwayFromZero))
                ProductAmount = Math.Round((decimal)Quantity * Price, 0, MidpointRounding.AwayFromZero);
            if (DiscountAmount != Math.Round(DiscountAmount.GetValueOrDefault(), 0, MidpointRounding.AwayFromZero))
                DiscountAmount = Math.Round(DiscountAmount.GetValueOrDefault(), 0, MidpointRounding.AwayFromZero);
            // Amount is ProductAmount less discount and unpaid amount, where a null counts as
            // zero.
            if (Amount != Math.Round(ProductAmount - DiscountAmount.GetValueOrDefault() - UnpaidAmount.GetValueOrDefault(), 0, MidpointRounding.AwayFromZero))
                Amount = Math.Round(ProductAmount - DiscountAmount.GetValueOrDefault() - UnpaidAmount.GetValueOrDefault(), 0, MidpointRounding.AwayFromZero);
            if (ProductAmount > 0)
            {
                if (_PercentDiscount != (_DiscountAmount.GetValueOrDefault() / ProductAmount) * 100)
                    _PercentDiscount = (_DiscountAmount.GetValueOrDefault() / ProductAmount) * 100;
            }
        }
        public Guid UniqueKeyId { get; set; }
    }
}

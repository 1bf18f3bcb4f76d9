/*
 * Holds one line of a store bill: product, unit, stores, quantity, prices and a set of money
 * amounts, each kept twice, once in a foreign currency and once in base currency. UpdateAmountItem
 * does the central calculation: from ForeignPrice, Quantity, the discount, the unpaid amount and
 * the VAT rate it fills the foreign totals, then copies them to base currency when the rate is 1
 * or converts them with the rate otherwise. The discount exists in three linked forms,
 * DiscountAmount, ForeignDiscountAmount and PercentDiscount, which share _PercentDiscount, so
 * writing one adjusts the others and the last write wins. Product amounts should be set before
 * discount amounts, because the percentage is derived from them at assignment time.
 */
using System;
using System.Collections.Generic;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.Accounting.Client.Entities
{
    public class StoreBillDetailInfo
    {

        /// <summary>
        /// Assigned by the VAT setter but never read, because the VAT getter returns
        /// AccSecurity.VATDefault directly.
        /// </summary>
        private System.Nullable<byte> _VAT;
        private System.Nullable<decimal> _DiscountAmount;
        private System.Nullable<decimal> _ForeignDiscountAmount;
        /// <summary>
        /// Shared by DiscountAmount, ForeignDiscountAmount, PercentDiscount and UpdateAmountItem;
        /// when derived from an amount it is rounded to 4 decimals.
        /// </summary>
        private decimal _PercentDiscount;
   
        private int _Id;
        
        private int _GeneralId;
        
        private int _ProductId;
        
        private string _ProductCode;
        
        private string _ProductName;
        
        private short _UnitId;
        
        private string _UnitName;
        
        private string _ReferenceExport;
        
        private int _ProductTypeId;
        
        private bool _IsStock;
        
        private int _Inventory;
        
        private System.Nullable<short> _InputStoreId;
        
        private System.Nullable<short> _OutputStoreId;
        
        private int _Quantity;
        
        private decimal _Price;
        
        private decimal _ForeignPrice;
        
        private decimal _ForeignPriceAfterTax;

       
        
        private decimal _ProductAmount;
        
        private decimal _ForeignProductAmount;
        
        private decimal _ForeignCostAmount;
        
        private System.Nullable<decimal> _ImportTaxRate;
        
        private System.Nullable<decimal> _ImportTaxAmount;
        
        private System.Nullable<decimal> _ForeignImportTaxAmount;
        
        private decimal _PercentFee;
        
        private System.Nullable<decimal> _FeeAmount;
        
        private System.Nullable<decimal> _ForeignFeeAmount;
       
        private System.Nullable<decimal> _PaidAmount;
        
        private System.Nullable<decimal> _ForeignPaidAmount;
        
        private System.Nullable<decimal> _ImportCostPrice;
        
        private decimal _Amount;
        
        private decimal _ForeignAmount;
        
        private System.Nullable<decimal> _VATAmount;
        private System.Nullable<decimal> _ForeignVATAmount;
        private System.Nullable<int> _FiredImei;
      
        private System.Nullable<int> _CareServiceId;
        
        private string _CareServiceCode;

        private System.Nullable<int> _SOOrderDetailId;

        private System.Nullable<long> _IMEI;

        /// <summary>
        /// Most properties below are plain pass-through accessors; among properties, only
        /// FinalPrice, VAT, the WithVAT pair and the discount properties carry logic.
        /// </summary>
        public int Id { get { return _Id; } set { _Id = value; } }

        public int GeneralId { get { return _GeneralId; } set { _GeneralId = value; } }

        public int ProductId { get { return _ProductId; } set { _ProductId = value; } }
 
        public string ProductCode { get { return _ProductCode; } set { _ProductCode = value; } }

        public string ProductName { get { return _ProductName; } set { _ProductName = value; } }

        public short UnitId { get { return _UnitId; } set { _UnitId = value; } }

        public string UnitName { get { return _UnitName; } set { _UnitName = value; } }

        public string ReferenceExport { get { return _ReferenceExport; } set { _ReferenceExport = value; } }

        public int ProductTypeId { get { return _ProductTypeId; } set { _ProductTypeId = value; } }

        public bool IsStock { get { return _IsStock; } set { _IsStock = value; } }

        public int Inventory { get { return _Inventory; } set { _Inventory = value; } }

        public System.Nullable<short> InputStoreId { get { return _InputStoreId; } set { _InputStoreId = value; } }

        public System.Nullable<short> OutputStoreId { get { return _OutputStoreId; } set { _OutputStoreId = value; } }

        public int Quantity { get { return _Quantity; } set { _Quantity = value; } }

        public decimal Price { get { return _Price; } set { _Price = value; } }

        public decimal ForeignPrice { get { return _ForeignPrice; } set { _ForeignPrice = value; } }
        public decimal ForeignPriceAfterTax { get { return _ForeignPriceAfterTax; } set { _ForeignPriceAfterTax = value; } }

        public decimal FinalPrice{
            get {
                // Per-unit figure: ForeignAmount minus ForeignUnpaidAmount times a fixed 1.1,
                // divided by Quantity, and 0 when Quantity is not positive so there is no division
                // by zero. Example: amount 1100, unpaid 100, quantity 2 gives (1100 - 110) / 2 =
                // 495.
                return Quantity>0? (this.ForeignAmount - this.ForeignUnpaidAmount.GetValueOrDefault(0) * 1.1M)/this.Quantity:0;
            }
        }

        public decimal ProductAmount { get { return _ProductAmount; } set { _ProductAmount = value; } }

        public decimal ForeignProductAmount { get { return _ForeignProductAmount; } set { _ForeignProductAmount = value; } }

        public decimal ForeignCostAmount { get { return _ForeignCostAmount; } set { _ForeignCostAmount = value; } }

        public System.Nullable<decimal> ImportTaxRate { get { return _ImportTaxRate; } set { _ImportTaxRate = value; } }

        public System.Nullable<decimal> ImportTaxAmount { get { return _ImportTaxAmount; } set { _ImportTaxAmount = value; } }

        public System.Nullable<decimal> ForeignImportTaxAmount { get { return _ForeignImportTaxAmount; } set { _ForeignImportTaxAmount = value; } }

        public decimal PercentFee { get { return _PercentFee; } set { _PercentFee = value; } }

        public System.Nullable<decimal> FeeAmount { get { return _FeeAmount; } set { _FeeAmount = value; } }

        public System.Nullable<decimal> ForeignFeeAmount { get { return _ForeignFeeAmount; } set { _ForeignFeeAmount = value; } }

        public System.Nullable<decimal> PaidAmount { get { return _PaidAmount; } set { _PaidAmount = value; } }

        public System.Nullable<decimal> ForeignPaidAmount { get { return _ForeignPaidAmount; } set { _ForeignPaidAmount = value; } }

        public System.Nullable<decimal> ImportCostPrice { get { return _ImportCostPrice; } set { _ImportCostPrice = value; } }

        public decimal Amount { get { return _Amount; } set { _Amount = value; } }

        public decimal ForeignAmount { get { return _ForeignAmount; } set { _ForeignAmount = value; } }

        public System.Nullable<decimal> VATAmount { get { return _VATAmount; } set { _VATAmount = value; } }
        public System.Nullable<decimal> ForeignVATAmount { get { return _ForeignVATAmount; } set { _ForeignVATAmount = value; } }

        public System.Nullable<int> FiredImei { get { return _FiredImei; } set { _FiredImei = value; } }

        public System.Nullable<int> CareServiceId { get { return _CareServiceId; } set { _CareServiceId = value; } }

        public string CareServiceCode { get { return _CareServiceCode; } set { _CareServiceCode = value; } }

        public System.Nullable<int> SOOrderDetailId { get { return _SOOrderDetailId; } set { _SOOrderDetailId = value; } }

        public System.Nullable<long> IMEI { get { return _IMEI; } set { _IMEI = value; } }


        /// <summary>
        /// % thuế GTGT
        /// </summary>
        public System.Nullable<byte> VAT
        {
            // Both accessors use AccSecurity.VATDefault, so whatever is assigned has no effect on
            // what VAT returns.
            get { return AccSecurity.VATDefault; }
            set { _VAT = AccSecurity.VATDefault; }
        }

        public System.Nullable<decimal> ForeignDiscountAmountWithVAT {
            // Grosses the net discount up by the VAT percent and rounds to a whole number with
            // Math.Round's default to-even midpoint rule. Example: discount 95 at 10% gives 104.5,
            // which rounds to 104. The setter divides back, so 110 becomes 100, and it goes
            // through ForeignDiscountAmount, so the percentage is recomputed; a null value stays
            // null.
            get { return Math.Round(this.ForeignDiscountAmount.GetValueOrDefault(0) * (1 + (decimal)this.VAT.GetValueOrDefault(0) / 100), 0); }
            set { this.ForeignDiscountAmount = value / (1 + (decimal?)this.VAT.GetValueOrDefault(0) / 100); }
        
        }
        public System.Nullable<decimal> ForeignUnpaidAmountWithVAT
        {
            // Same gross-up as the discount pair, but the setter writes the plain
            // ForeignUnpaidAmount auto-property, so it does not touch the percentage.
            get { return Math.Round(this.ForeignUnpaidAmount.GetValueOrDefault(0) * (1 + (decimal)this.VAT.GetValueOrDefault(0) / 100), 0); }
            set { this.ForeignUnpaidAmount = value / (1 + (decimal?)this.VAT.GetValueOrDefault(0) / 100); }
        
        }
        public System.Nullable<decimal> UnpaidAmount { get; set; }
        public System.Nullable<decimal> DiscountAmount
        {
            get { return _DiscountAmount; }
            set
            {
                _DiscountAmount = value;
                // The percentage is taken from ProductAmount as it is at this moment; when
                // ProductAmount is 0 or negative it becomes 0 rather than dividing by zero.
                // Example: product 200 and discount 30 give 15.0000; a null discount counts as 0.
                if (this.ProductAmount > 0)
                {
                    if (_PercentDiscount != Math.Round(_DiscountAmount.GetValueOrDefault(0) /this.ProductAmount * 100, 4))
                        _PercentDiscount = Math.Round(_DiscountAmount.GetValueOrDefault(0) / this.ProductAmount * 100, 4);
                }
                else
                    _PercentDiscount = 0;
            }
        }

        public System.Nullable<decimal> ForeignUnpaidAmount { get; set; }
        public System.Nullable<decimal> ForeignDiscountAmount
        {
            get { return _ForeignDiscountAmount; }
            set
            {
                _ForeignDiscountAmount = value;
                // Same rule as DiscountAmount, but measured against ForeignProductAmount; both
                // write the same _PercentDiscount, so whichever setter runs last decides it.
                if (this.ForeignProductAmount > 0)
                {
                    if (_PercentDiscount != Math.Round(_ForeignDiscountAmount.GetValueOrDefault(0) / this.ForeignProductAmount * 100, 4))
                        _PercentDiscount = Math.Round(_ForeignDiscountAmount.GetValueOrDefault(0) / this.ForeignProductAmount * 100, 4);
                }
                else
                    _PercentDiscount = 0;
            }
        }
        public decimal PercentDiscount
        {
            get { return _PercentDiscount; }
            set
            {
                _PercentDiscount = value;
                // Each amount is rewritten only when it is more than 1 away from amount times
                // percent / 100, so small rounding gaps survive. Example: product 1000 at 5% gives
                // 50; a stored 50.8 is kept and a stored 40 becomes 50. The backing fields are
                // written directly, so the amount setters do not recompute the percentage again.
                if (Math.Abs(_DiscountAmount.GetValueOrDefault(0) - this.ProductAmount * _PercentDiscount / 100) > 1)
                {
                    _DiscountAmount = (this.ProductAmount * _PercentDiscount / 100);
                }
                if (Math.Abs(_ForeignDiscountAmount.GetValueOrDefault(0) - this.ForeignProductAmount * _PercentDiscount / 100) > 1)
                {
                    _ForeignDiscountAmount = this.ForeignProductAmount * _PercentDiscount / 100;
                }
            }
        }


        public System.Nullable<int> SaleStaffId { get; set; }

        public System.Nullable<int> CashStaffId { get; set; }


        public System.Nullable<int> TechnicalStaffId { get; set; }



        public System.Nullable<int> ManagerStaffId { get; set; }

        public System.Nullable<int> StoreStaffId { get; set; }

        public System.Nullable<int> SecondStoreStaffId { get; set; }



        /// <summary>
        /// Recomputes all amounts from the foreign price, quantity, discount and unpaid inputs.
        /// When foreignRate is 1, foreign values round to whole units and are copied to base
        /// currency; otherwise foreign product and discount amounts round to 2 decimals and base
        /// values are foreign values times the rate, rounded to whole units. The final step
        /// re-derives PercentDiscount from the base amounts.
        /// </summary>
        public void UpdateAmountItem(byte vat, decimal foreignRate,bool CalfromVATAmount, bool isAfterTax)
        {
            this.ForeignCostAmount = 0;
            if (foreignRate == 1)
            {
                // When isAfterTax is false the after-tax price is always rebuilt from
                // ForeignPrice, for example 100 at 10% VAT gives 110; when it is true the stored
                // value is kept unless it is 0.
                if (!isAfterTax)
                    this.ForeignPriceAfterTax = this.ForeignPrice * (1 + (decimal)vat / 100);
                else if (this.ForeignPriceAfterTax == 0)
                    this.ForeignPriceAfterTax = this.ForeignPrice * (1 + (decimal)vat / 100);
                this.ForeignProductAmount = Math.Round(this.Quantity * this.ForeignPrice, 0, MidpointRounding.AwayFromZero);
                // Gross total: the after-tax price times quantity, minus the discount and the
                // unpaid amount each grossed up by VAT, rounded to a whole number away from zero.
                // Example: 110 × 3 − 20 × 1.1 gives 308. It uses the discount before that discount
                // is rounded below.
                this.ForeignAmount = Math.Round(this.ForeignPriceAfterTax* this.Quantity - this.ForeignDiscountAmount.GetValueOrDefault(0) * (1 + (decimal)vat / 100) - this.ForeignUnpaidAmount.GetValueOrDefault(0) * (1 + (decimal)vat / 100), MidpointRounding.AwayFromZero);
                
                // Goes through the ForeignDiscountAmount setter, so the percentage is recomputed
                // against ForeignProductAmount here.
                this.ForeignDiscountAmount= Math.Round(this.ForeignDiscountAmount.GetValueOrDefault(), 0, MidpointRounding.AwayFromZero);
                this.ForeignUnpaidAmount = Math.Round(this.ForeignUnpaidAmount.GetValueOrDefault(), 0, MidpointRounding.AwayFromZero);

                this.ForeignCostAmount = this.ForeignProductAmount - this.ForeignDiscountAmount.GetValueOrDefault() - this.ForeignUnpaidAmount.GetValueOrDefault();
                // When CalfromVATAmount is true the stored ForeignVATAmount is kept and the total
                // follows from it; otherwise VAT becomes the difference. Example: cost 280 and
                // amount 308 give VAT 28.
                if (CalfromVATAmount)
                {
                    this.ForeignAmount = this.ForeignCostAmount + this.ForeignVATAmount.GetValueOrDefault(0);
                }
                else
                {
                    this.ForeignVATAmount = this.ForeignAmount-this.ForeignCostAmount;
                }

                
                
                
                // ProductAmount is assigned before DiscountAmount so that the DiscountAmount
                // setter derives the percentage from the new product amount and not a stale one.
                this.Price = this.ForeignPrice;
                this.ProductAmount = this.ForeignProductAmount;
                this.DiscountAmount = this.ForeignDiscountAmount;
                this.UnpaidAmount = this.ForeignUnpaidAmount;
                this.VATAmount = this.ForeignVATAmount;
                this.Amount = this.ForeignAmount;
            }
            else
            {
                
                // Unlike the rate-1 branch, isAfterTax keeps the stored after-tax price here even
                // when it is 0.
                if(!isAfterTax)
                    this.ForeignPriceAfterTax = this.ForeignPrice * (1 + (decimal)vat / 100);
                this.ForeignProductAmount = Math.Round(this.Quantity * this.ForeignPrice, 2, MidpointRounding.AwayFromZero);
                this.ForeignDiscountAmount = Math.Round(this.ForeignDiscountAmount.GetValueOrDefault(), 2, MidpointRounding.AwayFromZero);
                // ForeignUnpaidAmount is not rounded in this branch, so the cost can carry its
                // full precision.
                this.ForeignCostAmount = this.ForeignProductAmount - this.ForeignDiscountAmount.GetValueOrDefault() - this.ForeignUnpaidAmount.GetValueOrDefault();
                this.ForeignAmount = Math.Round(this.ForeignPriceAfterTax * this.Quantity - this.ForeignDiscountAmount.GetValueOrDefault(0) * (1 + (decimal)vat / 100) - this.ForeignUnpaidAmount.GetValueOrDefault(0) * (1 + (decimal)vat / 100), MidpointRounding.AwayFromZero);
                
                // A tolerance of 2 decides the VAT. A larger gap replaces the VAT with amount
                // minus cost; a smaller gap keeps the VAT and adjusts the total so that amount
                // equals cost plus VAT exactly. Example: cost 100.00, amount 110 and stored VAT
                // 9.50 differ by 0.5, so the amount becomes 109.50.
                if(Math.Abs(this.ForeignVATAmount.GetValueOrDefault(0)-(this.ForeignAmount-this.ForeignCostAmount))>2)
                {
                    this.ForeignVATAmount = this.ForeignAmount - this.ForeignCostAmount;
                }
                else
                {
                    this.ForeignAmount = this.ForeignCostAmount+this.ForeignVATAmount.GetValueOrDefault(0);
                }  
                // Each base value is converted and rounded on its own, so Amount need not equal
                // the sum of the converted parts exactly. Example: rate 23000 and price 1.25 give
                // 28750.
                this.Price = Math.Round(this.ForeignPrice * foreignRate, 0, MidpointRounding.AwayFromZero);
                this.ProductAmount = Math.Round(this.ForeignProductAmount * foreignRate, 0, MidpointRounding.AwayFromZero);
                this.DiscountAmount = Math.Round(this.ForeignDiscountAmount.GetValueOrDefault() * foreignRate, 0, MidpointRounding.AwayFromZero);
                this.UnpaidAmount = Math.Round(this.ForeignUnpaidAmount.GetValueOrDefault() * foreignRate, 0, MidpointRounding.AwayFromZero);
                this.VATAmount = Math.Round(this.ForeignVATAmount.GetValueOrDefault() * foreignRate, 0, MidpointRounding.AwayFromZero);
                this.Amount = Math.Round(this.ForeignAmount * foreignRate, 0, MidpointRounding.AwayFromZero);
            }
            // Reapplies the DiscountAmount rule against the base ProductAmount, overriding the
            // percentage that the foreign discount setter produced earlier in this method.
            if (this.ProductAmount > 0)
            {
                if (_PercentDiscount != Math.Round(_DiscountAmount.GetValueOrDefault(0) / this.ProductAmount * 100, 4))
                    _PercentDiscount = Math.Round(_DiscountAmount.GetValueOrDefault(0) / this.ProductAmount * 100, 4);
            }
            else
                _PercentDiscount = 0;
        }

        public decimal _Sys_LastId { get; set; }


        public System.Nullable<int> PromotionId { get; set; }

        public string Description { get; set; }

        public System.Nullable<int> UnitListId { get; set; }

        public System.Nullable<bool> AddBySystem { get; set; }

        public System.Data.Linq.Binary Timestamp { get; set; }

        public bool AllowManualPrice { get; set; }

        public bool AllowManualDiscount { get; set; }

        public int ProductGroupId { get; set; }
        /// <summary>
        /// The reward amounts are plain values; nothing in this class reads or computes them.
        /// </summary>
        public System.Nullable<decimal> RewardSale { get; set; }
        public System.Nullable<decimal> RewardCash { get; set; }
        public System.Nullable<decimal> RewardTech { get; set; }
        public System.Nullable<decimal> RewardStock { get; set; }
        public System.Nullable<decimal> RewardManager { get; set; }
    }
}

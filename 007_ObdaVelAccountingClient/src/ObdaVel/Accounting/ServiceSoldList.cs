/*
 * Represents one sold service line on a bill, deriving the pre-tax sale and the tax money from the
 * stored amounts.
 */
using System.Collections.Generic;
using System;

namespace ObdaVel.Accounting
{
    public class ServiceSoldList
    {
        public int GeneralId { get; set; }
        public string Symboll { get; set; }
        public string BillNo { get; set; }
        public DateTime Date { get; set; }
        public string BuyerName { get; set; }
        public string TaxCode { get; set; }
        public string ItemName { get; set; }
        public decimal? Discount { get; set; }
        private decimal? _totalAmount;
        /// <summary>
        /// The getter turns a null backing value into 0, so TotalAmount never reads null and
        /// SaleWithNotTax can safely call .Value.
        /// </summary>
        public decimal? TotalAmount { get { return _totalAmount.GetValueOrDefault(); } set { _totalAmount = value; } }
        public decimal? AmountTax { get; set; } // tien thue
        public short VAT { get; set; }
        public decimal SaleWithNotTax { get { return TotalAmount.Value - Discount.GetValueOrDefault(); } }
        public decimal MoneyTaxValue
        {
            get
            {
                // A stored AmountTax wins, even zero. Otherwise the tax is computed without
                // rounding: TotalAmount 1,000,000, Discount 100,000 and VAT 10 give 900,000 × 10 /
                // 100 = 90,000.
                if (AmountTax.HasValue)
                    return AmountTax.Value;
                else return SaleWithNotTax * (decimal)VAT / 100;
            }
        }
        public string Note { get; set; }
        public string BillDescription { get; set; }
        public string ReportTaxCode { get; set; }
        public bool IsDumpica { get; set; }
    }
}

/*
 * Holds one row of purchase invoice data as mutable properties: invoice serial, number and date,
 * contact name and tax code, amounts, discount, VAT rate and notes. Every property is a plain
 * field wrapper except TotalAmountVAT. TotalAmountVAT derives the tax from AmountTax, TotalAmount,
 * Discount and VAT, so those should be set before it is read.
 */
using System;

namespace ObdaVel.Accounting
{
    public class BangKeChiTietHangMuaVao
    {
        /// <summary>
        /// Backs GeneralId even though the field and property names differ.
        /// </summary>
        private int iD;
        public int GeneralId
        {
            get { return iD; }
            set { iD = value; }
        }

        private string seriNo;
        public string SeriNo
        {
            get { return seriNo; }
            set { seriNo = value; }
        }

        private string billNo;
        public string BillNo
        {
            get { return billNo; }
            set { billNo = value; }
        }

        private DateTime? billDate;
        public DateTime? BillDate
        {
            get { return billDate; }
            set { billDate = value; }
        }

        private string contactName;
        public string ContactName
        {
            get { return contactName; }
            set { contactName = value; }
        }

        private string taxCode;
        public string TaxCode
        {
            get { return taxCode; }
            set { taxCode = value; }
        }

        private string description;
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        private string reportTaxCode;
        public string ReportTaxCode
        {
            get { return reportTaxCode; }
            set { reportTaxCode = value; }
        }

        private decimal? totalAmount;
        public decimal? TotalAmount
        {
            get { return totalAmount; }
            set { totalAmount = value; }
        }

        private decimal? discount;
        public decimal? Discount
        {
            get { return discount; }
            set { discount = value; }
        }

        /// <summary>
        /// Whole-number percentage; TotalAmountVAT divides it by 100, so 10 means 10%.
        /// </summary>
        private short? vAT;
        public short? VAT
        {
            get { return vAT; }
            set { vAT = value; }
        }

        public decimal? TotalAmountVAT
        {
            get
            {
                // A positive AmountTax is returned as-is; a zero, negative or null AmountTax falls
                // through to the rate calculation.
                if(this.AmountTax != null && this.AmountTax > 0)
                    return this.AmountTax;

                // Reading this getter writes 0 into Discount when Discount is null, so after any
                // read Discount is no longer null.
                if (Discount == null)
                    Discount = 0;

                // Example: TotalAmount 1000, Discount 100 and VAT 10 give (1000 - 100) * 10 / 100
                // = 90. A null or zero TotalAmount, or a null VAT, returns 0 rather than null.
                if (this.TotalAmount != null && this.TotalAmount != 0 && this.VAT != null)
                    return (this.TotalAmount - Discount) * this.VAT / 100;
                else
                    return 0;
            }
        }

        /// <summary>
        /// Stored tax amount; when positive it replaces the computed value in TotalAmountVAT.
        /// </summary>
        private decimal? amountTax;
        public decimal? AmountTax
        {
            get { return amountTax; }
            set { amountTax = value; }
        }

        /// <summary>
        /// Backs GhiChu.
        /// </summary>
        private string gHICHU;
        public string GhiChu
        {
            get { return gHICHU; }
            set { gHICHU = value; }
        }

        private string billDescription;
        public string BillDescription
        {
            get { return billDescription; }
            set { billDescription = value; }
        }

        private bool isDumpica;
        public bool IsDumpica
        {
            get { return isDumpica; }
            set { isDumpica = value; }
        }
    }
}

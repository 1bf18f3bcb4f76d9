/*
 * Carries one report row as flat settable properties for the model, price, customer, receipt,
 * staff, branch and customer bank details. It has no logic, so every value, including Days and the
 * amounts, is exactly what the code filling it supplies.
 */
using System;

namespace ObdaVel.Accounting.Client.ReportClass
{
    /// <summary>
    /// Báo cáo kê số thu để trả cho nhà phân phối (chi tiết remain amount của năm cũ)
    /// </summary>
    public class CR_AmountInstallmentDetail
    {
        #region [Properties Mapping]

        public string ModelCode { get; set; }
        public string ModelName { get; set; }
        public string UnitName { get; set; }
        public decimal Price { get; set; }
        public decimal ReceiveAmount { get; set; }
        public string CustomerCode { get; set; }
        public string CustomerName { get; set; }
        public string CustomerTel { get; set; }
        public string CustomerAddress { get; set; }
        public string ReceiptNo { get; set; }
        public int Days { get; set; }
        public string BranchTel { get; set; }
        public string BillNo { get; set; }
        /// <summary>
        /// Nullable, unlike Price, ReceiveAmount and OtherIncomeAmount, so a row can leave this
        /// amount unset; code reading it must handle null rather than assume zero.
        /// </summary>
        public System.Nullable<decimal> InstallmentAmount { get; set; }
        public string StaffName { get; set; }
        public string StaffTel { get; set; }
        public string BranchName { get; set; }
        public string BranchAddress { get; set; }
        public string BranchCode { get; set; }
        public int OutputTypeId { get; set; }
        public string CustomerBankName { get; set; }
        public string CustomerBankNumber { get; set; }
        public string CustomerBankBranch { get; set; }

        /// <summary>
        /// Held as an int id next to the string BranchCode, so matching rows by branch depends on
        /// which of the two a caller compares.
        /// </summary>
        public int DistributionBranchId { get; set; }

        public decimal OtherIncomeAmount { get; set; }

        #endregion [Properties Mapping]
    }
}

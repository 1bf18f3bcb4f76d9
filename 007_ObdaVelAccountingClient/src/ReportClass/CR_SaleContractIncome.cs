/*
 * Describes one report row for a bill with its customer, receipt and staff fields, plus reward
 * fields like those on DebtDetailItem. It is a plain data holder with no computed members.
 */
using System;

namespace ObdaVel.Accounting.Client.ReportClass
{
    public class CR_SaleContractIncome
    {
        #region [Properties Mapping]

        public string BillNo { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// A nullable short here, while CR_AmountInstallmentDetail uses a plain int for the same
        /// name, so copying between them needs a cast and a null check.
        /// </summary>
        public System.Nullable<short> OutputTypeId { get; set; }
        public string AutoCode { get; set; }
        public string CustomerName { get; set; }
        public string CustomerTel { get; set; }
        public int Quantity { get; set; }
        public decimal Amount { get; set; }
        public decimal ReceiveAmount { get; set; }
        public string ReceiptNo { get; set; }
        public string ShortName { get; set; }
        public string StaffName { get; set; }
        public string BranchTel { get; set; }
        public int RewardId { get; set; }
        public string RewardNo { get; set; }
        public decimal RewardPercent { get; set; }
        public decimal RewardAmount { get; set; }

        #endregion [Properties Mapping]
    }
}

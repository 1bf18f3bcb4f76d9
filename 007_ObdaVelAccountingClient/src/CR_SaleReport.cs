/*
 * Four flat row classes for the sales and gross-profit reports, declared in two blocks of the same
 * namespace. None has behaviour, so every total, discount or difference a report prints is
 * computed before the rows are filled. The summary classes group by contact, and the detail
 * classes carry a bill id, code and date per line.
 */
using System;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Dòng in báo cáo tổng hợp bán hàng (rpt_TongHopBanHang).
    /// </summary>
    public class CR_SaleReportGeneral
    {
        public string ContactCode { get; set; }
        public string ContactName { get; set; }
        public string ContactGroupName { get; set; }
        /// <summary>
        /// Quantities here are decimal, while the stock report rows in the other file use int.
        /// </summary>
        public decimal TotalQuantity { get; set; }
        public decimal TotalProductAmount { get; set; }
        /// <summary>
        /// The discount is kept apart from the product amount, and TotalAmount is a separate stored
        /// figure that this class never derives from the two.
        /// </summary>
        public decimal TotalDiscountAmount { get; set; }
        public decimal TotalAmount { get; set; }
    }

    /// <summary>
    /// Dòng in báo cáo chi tiết bán hàng (rpt_ChiTietBanHang).
    /// </summary>
    public class CR_SaleReportDetail
    {
        /// <summary>
        /// GeneralId links each detail line back to its bill, so several lines can share one value.
        /// </summary>
        public int GeneralId { get; set; }
        public string AutoCode { get; set; }
        /// <summary>
        /// CreateDate is a real DateTime here, unlike CR_StoreCard, whose dates are preformatted
        /// strings.
        /// </summary>
        public DateTime CreateDate { get; set; }
        public string Description { get; set; }
        public string ContactCode { get; set; }
        public string ContactName { get; set; }
        public string PaymentName { get; set; }
        public string ProductCode { get; set; }
        public string ProductName { get; set; }
        public string UnitName { get; set; }
        public string ProductGroupName { get; set; }
        public string SaleName { get; set; }
        public decimal Quantity { get; set; }
        /// <summary>
        /// ProductAmount, DiscountAmount and Amount are set independently, and nothing here checks
        /// that they agree with each other.
        /// </summary>
        public decimal ProductAmount { get; set; }
        public decimal DiscountAmount { get; set; }
        public decimal Amount { get; set; }
    }
}

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Dòng in báo cáo tổng hợp lãi gộp (rpt_TongHopLaiGop): bán trừ trả lại.
    /// </summary>
    public class CR_ManagementReport
    {
        public int GeneralId { get; set; }
        public string ContactCode { get; set; }
        public string ContactName { get; set; }
        public string ContactGroupName { get; set; }
        public decimal TotalQuantity { get; set; }
        public decimal TotalProductAmount { get; set; }
        public decimal TotalDiscountAmount { get; set; }
        /// <summary>
        /// This summary row carries CostAmount but has no sale total field, so a report needing one
        /// must derive it from the product and discount amounts.
        /// </summary>
        public decimal CostAmount { get; set; }
    }

    /// <summary>
    /// Dòng in báo cáo chi tiết lãi gộp (rpt_ChiTietLaiGop): bán trừ trả lại.
    /// </summary>
    public class CR_ManagementReportDetail
    {
        public int GeneralId { get; set; }
        public string AutoCode { get; set; }
        /// <summary>
        /// Fully qualified System.DateTime, the same type as the DateTime used in the other
        /// classes.
        /// </summary>
        public System.DateTime CreateDate { get; set; }
        public string ContactCode { get; set; }
        public string ContactName { get; set; }
        /// <summary>
        /// Unlike CR_SaleReportDetail, this detail row carries the product group id as well as its
        /// name.
        /// </summary>
        public int ProductGroupId { get; set; }
        public string ProductGroupName { get; set; }
        public string ProductCode { get; set; }
        public string ProductName { get; set; }
        public string UnitName { get; set; }
        public string SaleName { get; set; }
        public decimal Quantity { get; set; }
        public decimal ProductAmount { get; set; }
        public decimal DiscountAmount { get; set; }
        public decimal CostAmount { get; set; }
    }
}

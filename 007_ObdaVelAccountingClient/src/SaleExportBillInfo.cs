/*
 * Holds the rows of the order list. SaleExportBillInfo is the order row, and
 * SaleExportBillDetailInfo inherits it and adds the product, store, guarantee and price-review
 * fields. Because of that inheritance, a detail row can be passed wherever an order row is
 * expected. Both classes are plain property bags with no logic.
 */
using System;
using System.Data.Linq;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Một đơn hàng trong danh sách đơn hàng (State: trạng thái duyệt của đơn).
    /// </summary>
    public class SaleExportBillInfo
    {
        public int Id { get; set; }
        public int State { get; set; }
        public int ContactId { get; set; }
        public string AutoCode { get; set; }
        public DateTime CreatedDate { get; set; }
        public int CreatedById { get; set; }
        public string CreatedByName { get; set; }
        public string ContactName { get; set; }
        public string SaleName { get; set; }
        /// <summary>
        /// ReviewBy is nullable, unlike CreatedById, so a row may carry no reviewer id.
        /// </summary>
        public int? ReviewBy { get; set; }
        public string ReviewByName { get; set; }
        public string ReviewDescription { get; set; }
        public string GuarantedByName { get; set; }
        public string GuaranteDescription { get; set; }
        public int Quantity { get; set; }
        public int QuantityExport { get; set; }
        /// <summary>
        /// Timestamp is a System.Data.Linq.Binary row version. It is kept as read so it can be
        /// compared with the stored value, as AccountUtility.DeleteBill does with its own timestamp
        /// argument.
        /// </summary>
        public Binary Timestamp { get; set; }
        public string Description { get; set; }
    }

    /// <summary>
    /// Một dòng đơn hàng (hoặc một vật tư của đơn) kèm người lập, người duyệt và bảo lãnh.
    /// </summary>
    public class SaleExportBillDetailInfo : SaleExportBillInfo
    {
        public int OrderId { get; set; }
        public string StoreName { get; set; }
        public string ContactAddress { get; set; }
        /// <summary>
        /// The review, guarantee and price-review ids and dates are each nullable on their own, so
        /// any of them can be missing independently of the others.
        /// </summary>
        public DateTime? ReviewByDate { get; set; }
        public int? GuarantedBy { get; set; }
        public DateTime? GuarantedDate { get; set; }
        public string GuaranteResion { get; set; }
        public int? ReviewPriceBy { get; set; }
        public string ReviewPriceByName { get; set; }
        public DateTime? ReviewPriceDate { get; set; }
        public string ReviewPriceDescription { get; set; }
        public DateTime? CreatedExportDate { get; set; }
        public int ProductId { get; set; }
        public string ProductName { get; set; }
        public string ProductCode { get; set; }
        /// <summary>
        /// ProductAmount, DiscountAmount and Amount are plain decimals with no relation enforced
        /// here. Any consistency between them comes from the code that fills the row.
        /// </summary>
        public decimal ProductAmount { get; set; }
        public decimal DiscountAmount { get; set; }
        public decimal Amount { get; set; }
    }
}

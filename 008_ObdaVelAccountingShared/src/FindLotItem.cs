using System;

namespace ObdaVel.Accounting.Shared
{
    /// <summary>
    /// Quantities are ints and amounts decimals, none nullable, so an unset field reads as 0 and
    /// cannot be told apart from a real zero.
    /// </summary>
    public class FindLotItem
    {
        public string AutoCode { get; set; }

        /// <summary>
        /// An unset date reads as DateTime.MinValue.
        /// </summary>
        public DateTime InputDate { get; set; }

        public int InputBillDetailId { get; set; }

        public int InputQuantity { get; set; }

        /// <summary>
        /// Tổng giá trị
        /// </summary>
        public decimal InputAmount { get; set; }

        /// <summary>
        /// Số lượng xuất
        /// </summary>
        public int OutputQuantity { get; set; }

        /// <summary>
        /// Tổng giá trị xuat
        /// </summary>
        public decimal OutputAmount { get; set; }

        /// <summary>
        /// Phục vụ tính toán
        /// </summary>
        public int BackupInputQuantity { get; set; }

        /// <summary>
        /// Phục vụ tính toán
        /// </summary>
        public int BackupOutputQuantity { get; set; }

        /// <summary>
        /// Giá vốn nhập hàng
        /// </summary>
        public decimal ImportCostPrice { get; set; }
    }
}

namespace ObdaVel.Accounting.Client
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Transactions;
    using ObdaVel.Accounting.Shared;
    using ObdaVel.Infrastructure.Library;
    using ObdaVel.Infrastructure.Interface;
    using ObdaVel.Infrastructure.Module.Utilities;

    /// <summary>
    /// Hiển thị thông tin số cái
    /// </summary>
    public class ThongTinHienThiSoCai
    {
        /// <summary>
        /// Tài khoản.
        /// </summary>
        public Int16 AccountId { get; set; }
        /// <summary>
        /// Chi nhánh.
        /// </summary>
        public int CenterId { get; set; }
        /// <summary>
        /// Từ ngày.
        /// </summary>
        public DateTime fromDate { get; set; }
        /// <summary>
        /// Đến ngày.
        /// </summary>
        public DateTime toDate { get; set; }
    }
}

/*
 * Holds one row of employee points and bonus with no logic. Any per-employee summing happens
 * outside this class.
 */
namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Điểm và tiền thưởng của một nhân viên (cộng theo nhân viên từ các chứng từ).
    /// </summary>
    public class ChiTietThuong
    {
        public int GeneralId { get; set; }
        public int EmployeeId { get; set; }
        public string EmployeeCode { get; set; }
        public string EmployeeFullName { get; set; }
        public string EmployeeDepartmentName { get; set; }
        /// <summary>
        /// Point and Amount are nullable, so a row may carry neither.
        /// </summary>
        public decimal? Point { get; set; }
        public decimal? Amount { get; set; }
        public string AutoCode { get; set; }
        /// <summary>
        /// Fully qualified System.DateTime, the same type as DateTime elsewhere.
        /// </summary>
        public System.DateTime CreateDate { get; set; }
        public string ProductCode { get; set; }
        public string ProductName { get; set; }
        public string ProductGroupName { get; set; }
        public string ProductTypeName { get; set; }
        public string UnitName { get; set; }
        /// <summary>
        /// IsStock is a plain bool that defaults to false when never set.
        /// </summary>
        public bool IsStock { get; set; }
        public int Quantity { get; set; }
        public string ReferenceExport { get; set; }
        public string Note { get; set; }
    }
}

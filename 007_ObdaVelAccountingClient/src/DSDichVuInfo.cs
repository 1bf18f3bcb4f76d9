namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// One row of the service-job listing report, with no logic of its own. Only TechnicalId and
    /// DeadLine are nullable, so a job with no technician or no deadline carries null there, while
    /// every other value property falls back to 0 or DateTime.MinValue when left unset. The
    /// warranty class is a bool, so it can hold only two classes.
    /// </summary>
    public class DSDichVuInfo
    {
        /// <summary>
        /// ID tương ứng trong DB
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// Mã CV
        /// </summary>
        public string AutoCode { get; set; }
        /// <summary>
        /// Ngày tạo
        /// </summary>
        public System.DateTime CreatedDate { get; set; }
        /// <summary>
        /// Tên người hẹn
        /// </summary>
        public string ContactName { get; set; }
        /// <summary>
        /// Tên người liên hệ
        /// </summary>
        public string ContactPerson { get; set; }
        /// <summary>
        /// ID trạng thái cuối cùng
        /// </summary>
        public int LastStateId { get; set; }
        /// <summary>
        /// Tên trạng thái cuối cùng
        /// </summary>
        public string LastStateName { get; set; }
        /// <summary>
        /// ID sản phẩm
        /// </summary>
        public int ProductId { get; set; }
        /// <summary>
        /// Mã sản phẩm
        /// </summary>
        public string ProductCode { get; set; }
        /// <summary>
        /// Tên sản phẩm
        /// </summary>
        public string ProductName { get; set; }
        /// <summary>
        /// Phân loại bảo hành
        /// </summary>
        public bool IsCare { get; set; }
        /// <summary>
        /// Mức bảo hành
        /// </summary>
        public string LevelName { get; set; }
        /// <summary>
        /// ID kỹ thuật viên
        /// </summary>
        public int? TechnicalId { get; set; }
        /// <summary>
        /// Tên kỹ thuật viên
        /// </summary>
        public string TechnicalName { get; set; }
        /// <summary>
        /// ID người tiếp nhận
        /// </summary>
        public int ReceptionId { get; set; }
        /// <summary>
        /// Tên người tiếp nhận
        /// </summary>
        public string ReceptionName { get; set; }
        /// <summary>
        /// Deadline
        /// </summary>
        public System.DateTime? DeadLine { get; set; }
        /// <summary>
        /// Số lần tiếp nhận
        /// </summary>
        public int ReceptionCount { get; set; }
        /// <summary>
        /// Mô tả tình trạng sản phẩm
        /// </summary>
        public string Description { get; set; }
    }
}

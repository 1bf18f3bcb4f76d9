namespace ObdaVel
{
    /// <summary>
    /// Phòng ban để chọn/hiện (ERP_Department + Shared_Department).
    /// </summary>
    public class DepartmentInfo
    {
        public decimal Id { get; set; }
        public string Name { get; set; }
        public bool Inactive { get; set; }
        public bool IsMain { get; set; }
    }
}

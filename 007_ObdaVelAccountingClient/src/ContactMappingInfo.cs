namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// Khách hàng trong phần mềm, chọn để ánh xạ với một khách hàng web.
    /// </summary>
    public class ContactMappingInfo
    {
        public int SoftId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string Address { get; set; }
        public bool IsSelect { get; set; }
    }

    /// <summary>
    /// Khách hàng đăng ký trên web.
    /// </summary>
    public class ContactMapLinkWebInfo
    {
        public string UserName { get; set; }
        public string CompanyName { get; set; }
        public string Address { get; set; }
    }
}

namespace ObdaVel.Infrastructure.Module
{
    /// <summary>
    /// Một cửa hàng (ERP_SubBranches) ở màn hình Hệ thống cửa hàng.
    /// </summary>
    public class BranchInfo
    {
        public short Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public string DisplayAddress { get; set; }
        public string DisplayPhones { get; set; }
        public int CenterId { get; set; }
        public string CenterName { get; set; }
        public bool Inactive { get; set; }
    }
}

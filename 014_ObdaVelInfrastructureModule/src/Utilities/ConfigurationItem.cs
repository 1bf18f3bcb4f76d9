namespace ObdaVel.Infrastructure.Module.Utilities
{
    /// <summary>
    /// Một dòng cấu hình hiển thị ở màn hình cấu hình hệ thống.
    /// </summary>
    public class ConfigurationItem
    {
        public int Id { get; set; }
        public string Module { get; set; }
        public string Name { get; set; }
        public string Descripsion { get; set; }
        public string Value { get; set; }
        public string DeafultValue { get; set; }
        public string TypeValue { get; set; }
        public int Scope { get; set; }
        public string ScopeName { get; set; }
        public bool AllowUserEdit { get; set; }
        public int? CenterId { get; set; }
        public string CenterName { get; set; }
        public int? UserId { get; set; }
        public string UserName { get; set; }
    }
}

using System;

namespace ObdaVel.Infrastructure.Module
{
    /// <summary>
    /// Tài khoản đăng nhập của một nhân viên (ERP_UserLogins) ở danh sách nhân viên.
    /// </summary>
    public class EmployeeInfo
    {
        public int Id { get; set; }
        public string UserName { get; set; }
        public DateTime? LastLogon { get; set; }
    }
}

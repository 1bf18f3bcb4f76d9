/*
 * Builds a new ERPSystemDataContext from SystemConfig.ConnectionString on every call, and throws a
 * plain Exception when that string is null or empty.
 */
using System;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Shared.Properties;


namespace ObdaVel.Infrastructure.Shared
{
    public static class ERPSystem
    {
        public static ERPSystemDataContext CreateInstance()
        {
            if (string.IsNullOrEmpty(SystemConfig.ConnectionString))
                throw new Exception("Chưa khởi tạo cấu hình CSDL.");
            return new ERPSystemDataContext(SystemConfig.ConnectionString);
        }
    }
}

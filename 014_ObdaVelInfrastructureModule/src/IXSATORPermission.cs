using ObdaVel.Infrastructure.Interface;

namespace ObdaVel.Infrastructure.Module
{
    /// <summary>
    /// Các mức quyền dùng khi lọc chức năng.
    /// </summary>
    public static class IXSATORPermission
    {
        /// <summary>Quyền xem (đọc).</summary>
        public const Permission PMSTT_READ = Permission.View;
    }
}

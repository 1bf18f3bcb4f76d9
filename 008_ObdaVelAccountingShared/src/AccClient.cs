using System.ServiceModel;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.Accounting.Shared
{
    /// <summary>
    /// Lớp Client của dịch vụ
    /// </summary>
    public static class AccClient
    {
        /// <summary>
        /// Static and shared by all callers; it is null until assigned, so calls made before then
        /// throw NullReferenceException.
        /// </summary>
        public static IAccService Proxy;
    }
}

using ObdaVel.Infrastructure.Shared;

namespace ObdaVel.Accounting.Shared
{
    /// <summary>
    /// Creates the accounting context from SystemConfig.ConnectionString; the one data model is built in
    /// VALDEVIK.Infrastructure.Shared, so this is ERPSystem.CreateInstance under the name the accounting parts use.
    /// </summary>
    public static class ERPSystemHelper
    {
        public static ERPSystemDataContext CreateInstance()
        {
            return ERPSystem.CreateInstance();
        }
    }
}

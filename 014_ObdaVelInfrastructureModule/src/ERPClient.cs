/*
 * Exposes the IERPService proxy stored in WCFManager.Clients under its contract type, casting it
 * on every read of Proxy.
 */
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Shared;

namespace ObdaVel.Infrastructure.Module
{
    public static class ERPClient
    {
        /// <summary>
        /// Proxy
        /// </summary>
         public static IERPService Proxy
        {
            get
            {
                return (IERPService)WCFManager.Clients[typeof(IERPService)];
            }
        }
    }
}

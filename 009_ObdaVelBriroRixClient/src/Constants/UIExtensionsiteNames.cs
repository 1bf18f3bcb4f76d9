/*
 * Re-exposes the base UI extension site name constants under this namespace, adding none.
 */
namespace ObdaVel.BriroRix.Client.Constants
{
    public class UIExtensionSiteNames : ObdaVel.Infrastructure.Interface.Constants.UIExtensionSiteNames
    {
    }
}
